/*
 * Builds a table of colours looked up by iteration count and rebuilds it whenever a setting
 * changes. Each setter stores the new value, raises PropertyChanged, then calls Rebuild, which
 * raises PaletteChanged once the table is refilled; a PropertyChanged handler therefore still sees
 * the old table. The table holds black at position 0, followed by one gradient span per selected
 * peak colour per repetition. Each span blends from black or from the previous peak into the next
 * peak, and FromIndex wraps counts above 0 around the spans so the colours cycle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace mandelbrot
{
    public class Palette : INotifyPropertyChanged
    {
        /// <summary>
        /// With the defaults there are two spans of 16 entries, Red and Blue, one repetition,
        /// fading from black, which gives 1 + 16 + 16 = 33 entries.
        /// </summary>
        private int mColorSpan = 16;
        private int mColorSpanDelta;
        private int mRepetitions = 1;
        private bool mFadeFromBlack = true;
        private bool mReverseSpans;
        private bool mRed = true;
        private bool mWhite;
        private bool mLime;
        private bool mBlue = true;
        private bool mMagenta;
        private bool mAqua;
        private bool mYellow;
        private bool mPurple;
        private bool mOrange;
        private bool mGreen;

        /// <summary>
        /// Position 0 is always black; every other entry comes from a span.
        /// </summary>
        private readonly List<Pixel> mPalette = new List<Pixel>();

        public Palette()
        {
            Rebuild();
        }

        public int BaseColorSpan
        {
            get { return mColorSpan; } 
            set 
            {
                // Setting an equal value does nothing, so there is no event and no rebuild; every
                // setter below follows the same pattern.
                if (!Equals(mColorSpan, value))
                {
                    mColorSpan = value;
                    OnPropertyChanged("BaseColorSpan");
                    Rebuild();
                }
            }
        }

        public int ColorSpanDelta
        {
            get { return mColorSpanDelta; }
            set
            {
                if (!Equals(mColorSpanDelta, value))
                {
                    mColorSpanDelta = value;
                    OnPropertyChanged("ColorSpanDelta");
                    Rebuild();
                }
            }
        }

        public int Repetitions
        {
            get { return mRepetitions; }
            set
            {
                if (!Equals(mRepetitions, value))
                {
                    mRepetitions = value;
                    OnPropertyChanged("Repetitions");
                    Rebuild();
                }
            }
        }

        public bool FadeFromBlack
        {
            get { return mFadeFromBlack; }
            set
            {
                if (!Equals(mFadeFromBlack, value))
                {
                    mFadeFromBlack = value;
                    OnPropertyChanged("FadeFromBlack");
                    Rebuild();
                }
            }
        }

        public bool ReverseSpans
        {
            get { return mReverseSpans; }
            set
            {
                if (!Equals(mReverseSpans, value))
                {
                    mReverseSpans = value;
                    OnPropertyChanged("ReverseSpans");
                    Rebuild();
                }
            }
        }

        public bool White
        {
            get { return mWhite; }
            set
            {
                if (!Equals(mWhite, value))
                {
                    mWhite = value;
                    OnPropertyChanged("White");
                    Rebuild();
                }
            }
        }

        public bool Red
        {
            get { return mRed; }
            set
            {
                if (!Equals(mRed, value))
                {
                    mRed = value;
                    OnPropertyChanged("Red");
                    Rebuild();
                }
            }
        }

        public bool Lime
        {
            get { return mLime; }
            set
            {
                if (!Equals(mLime, value))
                {
                    mLime = value;
                    OnPropertyChanged("Lime");
                    Rebuild();
                }
            }
        }

        public bool Blue
        {
            get { return mBlue; }
            set
            {
                if (!Equals(mBlue, value))
                {
                    mBlue = value;
                    OnPropertyChanged("Blue");
                    Rebuild();
                }
            }
        }

        public bool Magenta
        {
            get { return mMagenta; }
            set
            {
                if (!Equals(mMagenta, value))
                {
                    mMagenta = value;
                    OnPropertyChanged("Magenta");
                    Rebuild();
                }
            }
        }

        public bool Aqua
        {
            get { return mAqua; }
            set
            {
                if (!Equals(mAqua, value))
                {
                    mAqua = value;
                    OnPropertyChanged("Aqua");
                    Rebuild();
                }
            }
        }

        public bool Yellow
        {
            get { return mYellow; }
            set
            {
                if (!Equals(mYellow, value))
                {
                    mYellow = value;
                    OnPropertyChanged("Yellow");
                    Rebuild();
                }
            }
        }

        public bool Purple
        {
            get { return mPurple; }
            set
            {
                if (!Equals(mPurple, value))
                {
                    mPurple = value;
                    OnPropertyChanged("Purple");
                    Rebuild();
                }
            }
        }

        public bool Orange
        {
            get { return mOrange; }
            set
            {
                if (!Equals(mOrange, value))
                {
                    mOrange = value;
                    OnPropertyChanged("Orange");
                    Rebuild();
                }
            }
        }

        public bool Green
        {
            get { return mGreen; }
            set
            {
                if (!Equals(mGreen, value))
                {
                    mGreen = value;
                    OnPropertyChanged("Green");
                    Rebuild();
                }
            }
        }

        public Pixel FromIndex(int index)
        {
            // Index 0 is handled apart so that it always maps to black and never enters the cycle.
            if (index == 0)
            {
                return mPalette[0];
            }
            // Position 0 is reserved, so counts cycle over the Count - 1 span entries. With the
            // 33-entry default, index 40 gives 1 + 40 % 32 = 9 and index 32 wraps to 1. The index
            // is expected to be 0 or more, since % keeps the sign of a negative index.
            var paletteColourIndex = 1 + (index % (mPalette.Count - 1));
            return mPalette[paletteColourIndex];
        }

        // Implement INotifyPropertyChanged interface.
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string property)
        {
            // If something is listening for property change events,
            // send one.
            var handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(property);
                handler(this, e);
            }
        }

        public event EventHandler<EventArgs> PaletteChanged;

        protected void OnPaletteChanged()
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot leave it null.
            var handler = PaletteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void Rebuild()
        {
            // Each rebuild starts from an empty list, and black is added first so that position 0
            // stays reserved.
            mPalette.Clear();
            mPalette.Add(new Pixel(Color.Black));
            var colors = new List<Color>(SpanPeakColours());
            var repeats = new List<Color>();
            // Repetitions copies the whole selected sequence back to back; a value of 0 or less
            // leaves it empty.
            for (var i = 0; i < Repetitions; ++i )
            {
                repeats.AddRange(colors);
            }
            // With no colour selected or no repetitions, a single white span keeps the table from
            // holding only black.
            if (repeats.Count == 0)
            {
                repeats.Add(Color.White);
            }

            var colorSpan = BaseColorSpan;
            // Starting at the last entry means the first span blends from the final peak when
            // FadeFromBlack is off, so the cycle joins up as FromIndex wraps around.
            var colorIndex = (repeats.Count - 1);
            for (var i = 0; i < repeats.Count; i++)
            {
                // With FadeFromBlack on, every span starts at black; otherwise each span starts at
                // the previous peak.
                var lowColor = FadeFromBlack ? Color.Black : repeats[colorIndex];
                var highColor = repeats[i];

                if (ReverseSpans)
                {
                    // ReverseSpans runs each span from the peak down to its low colour.
                    AddColorSpan(highColor, lowColor, colorSpan);
                }
                else
                {
                    AddColorSpan(lowColor, highColor, colorSpan);
                }
                colorIndex = i;

                // Each later span is ColorSpanDelta longer: with span 16 and delta 4 the lengths
                // run 16, 20, 24. A negative delta can shrink spans to 0 or below, and such spans
                // add no entries.
                colorSpan += ColorSpanDelta;
            }
            OnPaletteChanged();
        }

        /// <summary>
        /// Yields the selected peaks in a fixed order that differs from the order of the
        /// properties: Yellow comes before Aqua.
        /// </summary>
        private IEnumerable<Color> SpanPeakColours()
        {
            if (White)
            {
                yield return Color.White;
            }

            if (Red)
            {
                yield return Color.Red;
            }

            if (Lime)
            {
                yield return Color.Lime;
            }

            if (Blue)
            {
                yield return Color.Blue;
            }

            if (Magenta)
            {
                yield return Color.Magenta;
            }

            if (Yellow)
            {
                yield return Color.Yellow;
            }

            if (Aqua)
            {
                yield return Color.Aqua;
            }

            if (Purple)
            {
                yield return Color.Purple;
            }

            if (Orange)
            {
                yield return Color.Orange;
            }

            if (Green)
            {
                yield return Color.Green;
            }
        }

        private void AddColorSpan(Color startColor, Color finishColor, int length)
        {
            // Starting at 1 means the start colour itself is not added, and the finish colour is
            // the last entry. A length of 0 or less adds nothing, so the division is never
            // reached.
            for (var i = 1; i <= length; i++)
            {
                // This is a weighted integer blend. From black to Red (255, 0, 0) over 16 steps,
                // step 1 gives 255 / 16 = 15 and step 16 gives 255.
                var r = ((finishColor.R * i) + (startColor.R * (length - i))) / length;
                var g = ((finishColor.G * i) + (startColor.G * (length - i))) / length;
                var b = ((finishColor.B * i) + (startColor.B * (length - i))) / length;
                mPalette.Add(new Pixel(r, g, b, 255));
            }
        }

        /// <summary>
        /// Counts every entry, black included.
        /// </summary>
        public int Count()
        {
            return mPalette.Count;
        }
    }
}
