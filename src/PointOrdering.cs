/*
 * The orderings on offer, with None as the zero value and the rest numbered upward from 1.
 */
namespace mandelbrot
{
    public enum PointOrdering
    {
        None = 0,
        IrisClosing,
        IrisOpening,
        RadarSweep,
        RandomStatic,
        TopDown,
        BottomUp,
        LeftToRight,
        RightToLeft,
        HorizontalDoors,
        VerticalDoors,
    }
}
