/*
 * Groups MandelbrotPoint objects so they can be calculated together. Calculate runs each point's
 * own Calculate in list order and returns the same batch, so the call can be chained or handed on
 * as a result.
 */
using System.Collections.Generic;

namespace mandelbrot
{
    public class MandelbrotPointBatch
    {
        /// <summary>
        /// Returns the live list, not a copy, so callers see the batch's own points and any changes
        /// they make to them.
        /// </summary>
        public List<MandelbrotPoint> Content
        {
            get
            {
                return mPoints;
            }
        }
        
        List<MandelbrotPoint> mPoints = new List<MandelbrotPoint>();

        /// <summary>
        /// Construct a new MandelbrotPointBatch.
        /// </summary>
        public MandelbrotPointBatch(IEnumerable<MandelbrotPoint> points)
        {
            mPoints.AddRange(points);
        }

        /// <summary>
        /// Perform calculation of the complex values.
        /// </summary>
        /// <returns>this instance.</returns>
        public MandelbrotPointBatch Calculate()
        {
            foreach (var p in mPoints)
            {
                p.Calculate();
            }

            return this;
        }
    }
}
