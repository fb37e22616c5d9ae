/*
 * Checks how OrderingConfiguration cycles through its ticked orderings and how each
 * PointOrdering's sequencer ranks the points of a frame.
 */
using System.Drawing;
using Xunit;

namespace mandelbrot.Tests
{
    public class SequencingTests
    {
        [Fact]
        public void NextOrderingCyclesTheTickedOrderingsAndFallsBackToTopDown()
        {
            // TopDown stays ticked by default, so IrisClosing and TopDown are the two left.
            var ordering = new OrderingConfiguration { IrisClosing = true, BottomUp = false, LeftToRight = false, RightToLeft = false };

            // The two ticked orderings alternate, IrisClosing first.
            Assert.Equal(
                new[] { PointOrdering.IrisClosing, PointOrdering.TopDown, PointOrdering.IrisClosing, PointOrdering.TopDown },
                new[] { ordering.NextOrdering(), ordering.NextOrdering(), ordering.NextOrdering(), ordering.NextOrdering() });

            ordering.IrisClosing = false;
            ordering.TopDown = false;
            // With none ticked, TopDown is returned on every call.
            Assert.Equal(PointOrdering.TopDown, ordering.NextOrdering());
            Assert.Equal(PointOrdering.TopDown, ordering.NextOrdering());
        }

        /// <summary>
        /// On a 9 by 9 frame the first point is drawn before the second, as the ordering's name
        /// says.
        /// </summary>
        [Theory]
        [InlineData(PointOrdering.TopDown, 8, 0, 0, 8)]
        [InlineData(PointOrdering.BottomUp, 0, 8, 8, 0)]
        [InlineData(PointOrdering.LeftToRight, 0, 8, 8, 0)]
        [InlineData(PointOrdering.RightToLeft, 8, 0, 0, 8)]
        [InlineData(PointOrdering.IrisOpening, 4, 4, 0, 0)]
        [InlineData(PointOrdering.IrisClosing, 0, 0, 4, 4)]
        [InlineData(PointOrdering.HorizontalDoors, 8, 0, 0, 4)]
        [InlineData(PointOrdering.VerticalDoors, 0, 8, 4, 0)]
        [InlineData(PointOrdering.RadarSweep, 0, 4, 4, 0)]
        public void SequencerOrdersPointsAsItsNameSays(PointOrdering ordering, int x1, int y1, int x2, int y2)
        {
            // The sequencer maps a point to a rank, and the smaller rank is drawn first; for
            // IrisOpening the centre (4, 4) ranks below the corner (0, 0).
            var sequencer = ordering.CreateSequencer(9, 9);

            Assert.True(sequencer(new Point(x1, y1)) < sequencer(new Point(x2, y2)));
        }
    }
}
