/*
 * Tracks one complex point through the iteration z = z² + c. It keeps the running z between calls,
 * so the work can be split across several Iterate calls or done in one Calculate call. A point is
 * completed when z passes the frame's distance limit, or when it reaches the frame's iteration
 * cap, in which case its count becomes 0. MarkInterpolated sets a count directly without
 * iterating.
 */
using System.Drawing;

namespace mandelbrot
{
    public class MandelbrotPoint
    {
        public const int IterationBatch = 100;

        private readonly double mOriginalReal;
        private readonly double mOriginalImag;

        private double mCurrentReal;
        private double mCurrentImag;
        
        private int mIterations;
        private bool mCompleted;

        public int Iterations { get { return mIterations; } }

        public Point Pixel { get; private set; }

        public MandelbrotFrame Frame { get; private set; }

        public bool Completed { get { return mCompleted; } }

        public MandelbrotPoint(double real, double imag, Point pixel, MandelbrotFrame frame)
        {
            mOriginalReal = real;
            mOriginalImag = imag;
            // Set to -1 because the loop increments before it checks, so the first pass counts as
            // iteration 0. z starts at 0 because the current fields default to zero.
            mIterations = -1;
            
            Pixel = pixel;
            Frame = frame;
        }

        public MandelbrotPoint Calculate()
        {
            Iterate(this.Frame.mMaxIterations);
            return this;
        }

        public bool Iterate()
        {
            // Resumes from the stored z for up to 1000 more iterations; on a fresh point the limit
            // is -1 + 1000 = 999.
            return Iterate(mIterations + 1000);
        }

        public bool Iterate(int limit)
        {
            if (mCompleted)
            {
                return true;
            }

            var distance = Frame.mMaxDistance;
            double hyp;

            while (true)
            {
                var realSquared = mCurrentReal * mCurrentReal;
                var imagSquared = mCurrentImag * mCurrentImag;
                mCurrentImag = 2 * mCurrentReal * mCurrentImag + mOriginalImag;
                mCurrentReal = realSquared - imagSquared + mOriginalReal;

                // The escape test uses the squared magnitude of z from before this step, so
                // Frame.mMaxDistance acts as a squared radius.
                hyp = realSquared + imagSquared;
                ++mIterations;

                // The test comes after the step, so at least one iteration runs even when the
                // limit is already reached.
                if (mIterations >= limit || hyp > distance)
                {
                    break;
                }
            }
            // Reaching the frame's cap means the point never escaped, so its count becomes 0,
            // which Palette.FromIndex maps to its black entry.
            if (mIterations >= Frame.mMaxIterations)
            {
                mIterations = 0;
                mCompleted = true;
            }
            else if (hyp > Frame.mMaxDistance)
            {
                mCompleted = true;
            }
            // False means the batch limit stopped the loop first; calling again continues from the
            // saved z.
            return mCompleted;
        }

        public void MarkInterpolated(int iterations)
        {
            mIterations = iterations;
            mCompleted = true;
        }
    }
}
