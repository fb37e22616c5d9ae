/*
 * Turns a PointOrdering into a function that gives each pixel position an integer key. The linear
 * orderings use one coordinate, with its sign flipped for the reverse direction. The radial,
 * angular and door orderings measure from the centre or the edges, using the width and height
 * passed in.
 */
using System;
using System.Drawing;
using System.Linq;

namespace mandelbrot
{
    public static class PointOrderingExtensions
    {
        private readonly static Random mRandomGenerator = new Random();

        public static Func<Point, int> CreateSequencer(this PointOrdering ordering, int width, int height)
        {
            switch (ordering)
            {
                case PointOrdering.TopDown: return p => p.Y;
                case PointOrdering.BottomUp: return p => -p.Y;
                case PointOrdering.LeftToRight: return p => p.X;
                case PointOrdering.RightToLeft: return p => -p.X;
                case PointOrdering.RadarSweep: return RadarSweep(width, height);
                case PointOrdering.IrisOpening: return IrisOpening(width, height);
                case PointOrdering.IrisClosing: return IrisClosing(width, height);
                case PointOrdering.RandomStatic: return RandomStatic();
                case PointOrdering.HorizontalDoors: return HorizontalDoors(width, height);
                case PointOrdering.VerticalDoors: return VerticalDoors(width, height);
                // Orderings not listed give every point the key 0, so no point ranks before
                // another.
                default: return p => 0;
            }
        }

        private static Func<Point, int> DiagonalSweep()
        {
            return p => p.X + p.Y;
        }

        /// <summary>
        /// Negated squared distance from the centre (width / 2, height / 2, integer division): with
        /// 640 by 480, point (0,0) gives dx 320, dy 240 and key -160000, below any point nearer the
        /// centre.
        /// </summary>
        private static Func<Point, int> IrisClosing(int width, int height)
        {
            return p =>
                {
                    int dx = width / 2 - p.X;
                    int dy = height / 2 - p.Y;
                    return -(dx * dx + dy * dy);
                };
        }

        private static Func<Point, int> IrisOpening(int width, int height)
        {
            return p =>
                {
                    int dx = width / 2 - p.X;
                    int dy = height / 2 - p.Y;
                    return (dx * dx + dy * dy);
                };
        }

        /// <summary>
        /// Angle of the vector from the point to the centre, scaled by 10000 and rounded, so keys
        /// run from about -31416 to 31416; a point left of the centre gets 0, one right of it
        /// 31416.
        /// </summary>
        private static Func<Point, int> RadarSweep(int width, int height)
        {
            return p =>
                {
                    int dx = width / 2 - p.X;
                    int dy = height / 2 - p.Y;
                    return (int)Math.Round(Math.Atan2(dy, dx) * 10000.0);
                };
        }
        /// <summary>
        /// A fresh random key is drawn on every call, so the same point need not get the same key
        /// twice.
        /// </summary>
        private static Func<Point, int> RandomStatic()
        {
            return p => mRandomGenerator.Next();
        }

        private static Func<Point, int> HorizontalDoors(int width, int height)
        {
            // Rows the same distance from the top and bottom share a band, ordered by X within it.
            // With height 480, Y=10 and Y=469 both give band 10.
            return p => Math.Min(p.Y, height - p.Y - 1) * width + p.X;
        }

        /// <summary>
        /// Columns the same distance from the left and right edges share a band, ordered by Y
        /// within it; with width 640, X=5 and X=634 both give band 5.
        /// </summary>
        private static Func<Point, int> VerticalDoors(int width, int height)
        {
            return p => Math.Min(p.X, width - p.X - 1) * height + p.Y;
        }
    }
}
