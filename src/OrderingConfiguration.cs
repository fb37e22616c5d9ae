/*
 * Keeps one on/off switch per point ordering and hands the enabled orderings out one at a time in
 * a repeating cycle. Each setter raises PropertyChanged only when its value really changes, so
 * bound views can track the switches. NextOrdering refills a private queue from CreateOrderings
 * whenever the queue runs dry. Because of this, a toggled switch takes effect only once the
 * orderings already queued have been used up. If every switch is off, each round holds TopDown
 * alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace mandelbrot {
    public class OrderingConfiguration: INotifyPropertyChanged {
        /// <summary>
        /// Holds the orderings still left in the current round; only NextOrdering reads or fills
        /// it, and the setters never clear it.
        /// </summary>
        Queue<PointOrdering> mPointOrderings = new Queue<PointOrdering>();
        bool mIrisClosing;
        bool mIrisOpening;
        bool mRadarSweep;
        bool mRandomStatic;
        /// <summary>
        /// The four straight sweeps start enabled, so a fresh instance cycles TopDown, BottomUp,
        /// LeftToRight, RightToLeft.
        /// </summary>
        bool mTopDown = true;
        bool mBottomUp = true;
        bool mLeftToRight = true;
        bool mRightToLeft = true;
        bool mHorizontalDoors;
        bool mVerticalDoors;

        public bool IrisClosing
        {
            get { return mIrisClosing; }
            set {
                // Setting the same value again raises no event; every setter below uses the same
                // guard.
                if (!object.Equals(mIrisClosing, value)) {
                    mIrisClosing = value;
                    OnPropertyChanged("IrisClosing");
                }
            }
        }

        public bool IrisOpening
        {
            get { return mIrisOpening; }
            set {
                if (!object.Equals(mIrisOpening, value)) {
                    mIrisOpening = value;
                    OnPropertyChanged("IrisOpening");
                }
            }
        }

        public bool RadarSweep
        {
            get { return mRadarSweep; }
            set {
                if (!object.Equals(mRadarSweep, value)) {
                    mRadarSweep = value;
                    OnPropertyChanged("RadarSweep");
                }
            }
        }

        public bool RandomStatic
        {
            get { return mRandomStatic; }
            set {
                if (!object.Equals(mRandomStatic, value)) {
                    mRandomStatic = value;
                    OnPropertyChanged("RandomStatic");
                }
            }
        }

        public bool TopDown
        {
            get { return mTopDown; }
            set {
                if (!object.Equals(mTopDown, value)) {
                    mTopDown = value;
                    OnPropertyChanged("TopDown");
                }
            }
        }

        public bool BottomUp
        {
            get { return mBottomUp; }
            set {
                if (!object.Equals(mBottomUp, value)) {
                    mBottomUp = value;
                    OnPropertyChanged("BottomUp");
                }
            }
        }

        public bool LeftToRight
        {
            get { return mLeftToRight; }
            set {
                if (!object.Equals(mLeftToRight, value)) {
                    mLeftToRight = value;
                    OnPropertyChanged("LeftToRight");
                }
            }
        }

        public bool RightToLeft
        {
            get { return mRightToLeft; }
            set {
                if (!object.Equals(mRightToLeft, value)) {
                    mRightToLeft = value;
                    OnPropertyChanged("RightToLeft");
                }
            }
        }

        public bool HorizontalDoors
        {
            get { return mHorizontalDoors; }
            set {
                if (!object.Equals(mHorizontalDoors, value)) {
                    mHorizontalDoors = value;
                    OnPropertyChanged("HorizontalDoors");
                }
            }
        }

        public bool VerticalDoors
        {
            get { return mVerticalDoors; }
            set {
                if (!object.Equals(mVerticalDoors, value)) {
                    mVerticalDoors = value;
                    OnPropertyChanged("VerticalDoors");
                }
            }
        }

        /// <summary>
        /// The enabled orderings come out in this fixed order, not the order in which they were
        /// switched on. With IrisOpening and TopDown on, it yields IrisOpening and then TopDown.
        /// The flags are read lazily, during enumeration.
        /// </summary>
        public IEnumerable<PointOrdering> CreateOrderings() {
            if (mIrisClosing) {
                yield return PointOrdering.IrisClosing;
            }
            if (mIrisOpening) {
                yield return PointOrdering.IrisOpening;
            }
            if (mRadarSweep) {
                yield return PointOrdering.RadarSweep;
            }
            if (mRandomStatic) {
                yield return PointOrdering.RandomStatic;
            }
            if (mTopDown) {
                yield return PointOrdering.TopDown;
            }
            if (mBottomUp) {
                yield return PointOrdering.BottomUp;
            }
            if (mLeftToRight) {
                yield return PointOrdering.LeftToRight;
            }
            if (mRightToLeft) {
                yield return PointOrdering.RightToLeft;
            }
            if (mHorizontalDoors) {
                yield return PointOrdering.HorizontalDoors;
            }
            if (mVerticalDoors) {
                yield return PointOrdering.VerticalDoors;
            }
        }

        /// <summary>
        /// With the defaults, calls return TopDown, BottomUp, LeftToRight, RightToLeft, then
        /// TopDown again. If RadarSweep is switched on after the second call, calls three and four
        /// still return LeftToRight and RightToLeft. The fifth call refills the queue and returns
        /// RadarSweep.
        /// </summary>
        public PointOrdering NextOrdering() {
            if (mPointOrderings.Count == 0) {
                // ToList reads all the flags once at refill time, so the new round is a snapshot
                // of the switches.
                var orderings = CreateOrderings().ToList();
                if (orderings.Count == 0) {
                    // This fallback keeps the queue non-empty, so the Dequeue below never throws
                    // on an empty queue.
                    orderings.Add(PointOrdering.TopDown);
                }
                orderings.ForEach(p => mPointOrderings.Enqueue(p));
            }
            return mPointOrderings.Dequeue();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string property) {
            // Copying the handler to a local means a subscriber removed between the null check and
            // the call cannot make the invocation hit null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(property));
            }
        }

    }
}
