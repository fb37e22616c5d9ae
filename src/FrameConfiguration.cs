/*
 * Holds the framing choices for one display as nineteen boolean flags and reports each real change
 * through INotifyPropertyChanged. Every setter compares the old and new value, stores the new one
 * and calls OnPropertyChanged with the property's name, so assigning the current value raises
 * nothing. The flags are independent of one another: no setter reads or changes any other flag.
 * The configuration form listens to this event to restart its preview, and the settings repository
 * loads and saves instances by key.
 */
using System;
using System.ComponentModel;

namespace mandelbrot
{
    /// <summary>
    /// An instance is shared between a FrameSetBuilder and the form's listeners, so a change made
    /// through either is seen by both.
    /// </summary>
    public class FrameConfiguration
         : INotifyPropertyChanged
    {
        /// <summary>
        /// SingleFrame, Letterbox, LeftEdge and RightEdge start true and all other flags start
        /// false, so a new instance already has four flags set.
        /// </summary>
        bool mSingleFrame = true;
        bool mScan;
        bool mRandomScan;
        bool mCheckerboard;
        bool mSpiral;
        bool mPillar;
        bool mLetterbox = true;
        bool mBorderedFrame;
        bool mLeftEdge = true;
        bool mRightEdge = true;
        bool mTopEdge;
        bool mBottomEdge;
        bool mTopLeft;
        bool mTopRight;
        bool mBottomLeft;
        bool mBottomRight;
        bool mTwinLeftEdge;
        bool mTwinRightEdge;
        bool mTwinEdgedPillar;
        
        /// <summary>
        /// Starts true. Setting it does not clear Scan, Spiral or any other flag, so several
        /// choices can be on at once.
        /// </summary>
        public bool SingleFrame 
        {
            get
            {
                return mSingleFrame;
            }
            set
            {
                // Object.Equals boxes both bools and compares their values. An equal assignment is
                // skipped, so setting true on a flag that is already true raises no event.
                if (!Object.Equals(mSingleFrame, value))
                {
                    mSingleFrame = value;
                    // The string becomes the event's PropertyName, so it must be changed together
                    // with the property if the property is renamed.
                    OnPropertyChanged("SingleFrame");
                }
            }
        }

        public bool Scan 
        {
            get
            {
                return mScan;
            }
            set
            {
                if (!Object.Equals(mScan, value))
                {
                    mScan = value;
                    OnPropertyChanged("Scan");
                }
            }
        }

        /// <summary>
        /// Independent of Scan: setting RandomScan true leaves Scan as it was, and both may be true
        /// together.
        /// </summary>
        public bool RandomScan 
        {
            get
            {
                return mRandomScan;
            }
            set
            {
                if (!Object.Equals(mRandomScan, value))
                {
                    mRandomScan = value;
                    OnPropertyChanged("RandomScan");
                }
            }
        }

        public bool Checkerboard 
        {
            get
            {
                return mCheckerboard;
            }
            set
            {
                if (!Object.Equals(mCheckerboard, value))
                {
                    mCheckerboard = value;
                    OnPropertyChanged("Checkerboard");
                }
            }
        }

        public bool Spiral
        {
            get
            {
                return mSpiral;
            }
            set
            {
                if (!Object.Equals(mSpiral, value))
                {
                    mSpiral = value;
                    OnPropertyChanged("Spiral");
                }
            }
        }

        public bool Pillar
        {
            get
            {
                return mPillar;
            }
            set
            {
                if (!Object.Equals(mPillar, value))
                {
                    mPillar = value;
                    OnPropertyChanged("Pillar");
                }
            }
        }

        /// <summary>
        /// Starts true, like SingleFrame, so a fresh configuration has it selected until a user
        /// clears it.
        /// </summary>
        public bool Letterbox
        {
            get
            {
                return mLetterbox;
            }
            set
            {
                if (!Object.Equals(mLetterbox, value))
                {
                    mLetterbox = value;
                    OnPropertyChanged("Letterbox");
                }
            }
        }

        public bool BorderedFrame
        {
            get
            {
                return mBorderedFrame;
            }
            set
            {
                if (!Object.Equals(mBorderedFrame, value))
                {
                    mBorderedFrame = value;
                    OnPropertyChanged("BorderedFrame");
                }
            }
        }

        /// <summary>
        /// LeftEdge and RightEdge both start true, while TopEdge and BottomEdge start false.
        /// </summary>
        public bool LeftEdge
        {
            get
            {
                return mLeftEdge;
            }
            set
            {
                if (!Object.Equals(mLeftEdge, value))
                {
                    mLeftEdge = value;
                    OnPropertyChanged("LeftEdge");
                }
            }
        }

        public bool RightEdge
        {
            get
            {
                return mRightEdge;
            }
            set
            {
                if (!Object.Equals(mRightEdge, value))
                {
                    mRightEdge = value;
                    OnPropertyChanged("RightEdge");
                }
            }
        }

        public bool TopEdge
        {
            get
            {
                return mTopEdge;
            }
            set
            {
                if (!Object.Equals(mTopEdge, value))
                {
                    mTopEdge = value;
                    OnPropertyChanged("TopEdge");
                }
            }
        }

        public bool BottomEdge
        {
            get
            {
                return mBottomEdge;
            }
            set
            {
                if (!Object.Equals(mBottomEdge, value))
                {
                    mBottomEdge = value;
                    OnPropertyChanged("BottomEdge");
                }
            }
        }

        /// <summary>
        /// The four corner flags all start false and, like the edge flags, can be combined in any
        /// mix.
        /// </summary>
        public bool TopLeft
        {
            get
            {
                return mTopLeft;
            }
            set
            {
                if (!Object.Equals(mTopLeft, value))
                {
                    mTopLeft = value;
                    OnPropertyChanged("TopLeft");
                }
            }
        }

        public bool TopRight
        {
            get
            {
                return mTopRight;
            }
            set
            {
                if (!Object.Equals(mTopRight, value))
                {
                    mTopRight = value;
                    OnPropertyChanged("TopRight");
                }
            }
        }

        public bool BottomLeft
        {
            get
            {
                return mBottomLeft;
            }
            set
            {
                if (!Object.Equals(mBottomLeft, value))
                {
                    mBottomLeft = value;
                    OnPropertyChanged("BottomLeft");
                }
            }
        }

        public bool BottomRight
        {
            get
            {
                return mBottomRight;
            }
            set
            {
                if (!Object.Equals(mBottomRight, value))
                {
                    mBottomRight = value;
                    OnPropertyChanged("BottomRight");
                }
            }
        }

        /// <summary>
        /// Separate from LeftEdge and RightEdge: setting a twin flag leaves the single-edge flag
        /// unchanged.
        /// </summary>
        public bool TwinLeftEdge
        {
            get
            {
                return mTwinLeftEdge;
            }
            set
            {
                if (!Object.Equals(mTwinLeftEdge, value))
                {
                    mTwinLeftEdge = value;
                    OnPropertyChanged("TwinLeftEdge");
                }
            }
        }

        public bool TwinRightEdge
        {
            get
            {
                return mTwinRightEdge;
            }
            set
            {
                if (!Object.Equals(mTwinRightEdge, value))
                {
                    mTwinRightEdge = value;
                    OnPropertyChanged("TwinRightEdge");
                }
            }
        }

        public bool TwinEdgedPillar
        {
            get
            {
                return mTwinEdgedPillar;
            }
            set
            {
                if (!Object.Equals(mTwinEdgedPillar, value))
                {
                    mTwinEdgedPillar = value;
                    OnPropertyChanged("TwinEdgedPillar");
                }
            }
        }

        /// <summary>
        /// Raised synchronously on the thread that called the setter, once for each property whose
        /// value actually changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Emit property changed notification.
        /// </summary>
        /// <param name="property">The name of the property that changed</param>
        protected void OnPropertyChanged(string property)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot make the call use null.
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
            {
                // A new args object is created for each notification and carries only the changed
                // property's name.
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(property);
                changed(this, e);
            }
        }
    }
}
