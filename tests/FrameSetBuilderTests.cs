/*
 * Checks how FrameSetBuilder cuts an area into tiles from its matrix and the sets ticked in a
 * FrameConfiguration. Builder starts from a configuration with SingleFrame, Letterbox, LeftEdge
 * and RightEdge cleared and lets the caller tick sets; Rectangles reduces each selected frame to
 * its location and size so lists compare directly. The facts cover tile edges, the order and
 * coverage of several sets, the fallback to one whole frame, the limits on tile and matrix size,
 * and the default matrix taken from the primary screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mandelbrot.Tests
{
    public class FrameSetBuilderTests
    {
        /// <summary>
        /// A builder with every set unticked but those the caller ticks.
        /// </summary>
        static FrameSetBuilder Builder(int width, int height, Action<FrameConfiguration> choose)
        {
            // Clearing these leaves only what choose ticks in force.
            var configuration = new FrameConfiguration { SingleFrame = false, Letterbox = false, LeftEdge = false, RightEdge = false };
            choose(configuration);
            return new FrameSetBuilder { MatrixWidth = width, MatrixHeight = height, FrameConfiguration = configuration };
        }

        static Rectangle[] Rectangles(FrameSetBuilder builder, Size size)
        {
            return builder.SelectedFrames(size).Select(f => new Rectangle(f.Location, f.Size)).ToArray();
        }

        [Fact]
        public void TilesLieOnTheSnaplinesOfTheSizeGiven()
        {
            var builder = Builder(3, 3, c => c.Letterbox = true);

            // Worked: 1000 / 3 gives columns of 333 with the remainder on the last (666 + 334 =
            // 1000), and 600 / 3 gives rows of 200; letterbox keeps the top and bottom rows as
            // tiles and makes the middle row one 1000-wide band, listed last.
            Assert.Equal(new[]
            {
                new Rectangle(0, 0, 333, 200), new Rectangle(333, 0, 333, 200), new Rectangle(666, 0, 334, 200),
                new Rectangle(0, 400, 333, 200), new Rectangle(333, 400, 333, 200), new Rectangle(666, 400, 334, 200),
                new Rectangle(0, 200, 1000, 200),
            }, Rectangles(builder, new Size(1000, 600)));
        }

        [Fact]
        public void ChosenSetsFollowOneAnotherAndEachCoversEveryTileOnce()
        {
            var builder = Builder(4, 3, c => { c.Scan = true; c.Checkerboard = true; c.Spiral = true; c.RandomScan = true; });
            var frames = Rectangles(builder, new Size(400, 300));
            var tiles = Rectangles(Builder(4, 3, c => c.Scan = true), new Size(400, 300));

            // A 4 by 3 matrix has 12 tiles, and four sets are ticked, so 48 frames.
            Assert.Equal(48, frames.Length);
            Assert.All(Enumerable.Range(0, 4), set => Assert.Equal(
                tiles.OrderBy(r => r.Y).ThenBy(r => r.X),
                frames.Skip(set * 12).Take(12).OrderBy(r => r.Y).ThenBy(r => r.X)));
            // Checkerboard takes the even cells first; the spiral runs the top row, then down the
            // right column.
            Assert.All(frames.Skip(12).Take(6), r => Assert.Equal(0, (r.X / 100 + r.Y / 100) % 2));
            // Frame 4 of the set starting at 36: the top row takes frames 0 to 3, so this is the
            // first step down the right column, at (300, 100).
            Assert.Equal(new Point(300, 100), frames[36 + 4].Location);
        }

        [Fact]
        public void NothingChosenOrNothingThatFitsGivesOneWholeFrame()
        {
            var whole = new[] { new Rectangle(0, 0, 640, 480) };

            Assert.Equal(whole, Rectangles(Builder(4, 3, c => { }), new Size(640, 480)));
            // Sets with inner tiles need a wider or taller matrix than these.
            Assert.Equal(whole, Rectangles(Builder(2, 2, c => { c.Pillar = true; c.Letterbox = true; c.BorderedFrame = true; c.TwinLeftEdge = true; c.TwinRightEdge = true; }), new Size(640, 480)));
            Assert.Equal(whole, Rectangles(Builder(4, 3, c => c.TwinEdgedPillar = true), new Size(640, 480)));
        }

        [Fact]
        public void TilesStayAtLeastSixteenPixelsAndTheMatrixAtMostSixtyFour()
        {
            // A height of 100 is cut to 64 as soon as it is set.
            var builder = Builder(10, 100, c => c.Scan = true);
            Assert.Equal(64, builder.MatrixHeight);

            var frames = Rectangles(builder, new Size(100, 40));

            // Worked: 100 / 16 leaves 6 columns and 40 / 16 leaves 2 rows, so 12 tiles, each at
            // least 16 pixels.
            Assert.Equal((6, 2), (builder.MatrixWidth, builder.MatrixHeight));
            Assert.Equal(12, frames.Length);
            Assert.All(frames, r => Assert.True(r.Width >= 16 && r.Height >= 16));
            // Under 16 pixels one tile is left across; the spiral then runs down a single column.
            Assert.Equal(new[] { new Rectangle(0, 0, 10, 20), new Rectangle(0, 20, 10, 20) },
                Rectangles(Builder(4, 3, c => c.Spiral = true), new Size(10, 40)));
            // A width of 64 allows the four columns, but 10 pixels is under 16, so one row of four
            // tiles.
            Assert.Equal(4, Rectangles(Builder(4, 3, c => c.Spiral = true), new Size(64, 10)).Length);
        }

        [Fact]
        public void DefaultMatrixFollowsThePrimaryScreensAspect()
        {
            var screen = Screen.PrimaryScreen.Bounds;
            var builder = new FrameSetBuilder { MatrixWidth = 2, MatrixHeight = 2 };

            builder.ApplyDefaultMatrix();

            // Cross-multiplying compares the two aspects without any division or rounding.
            Assert.Equal(screen.Width * builder.MatrixHeight, screen.Height * builder.MatrixWidth);
            Assert.True(builder.MatrixWidth > 2);
        }
    }
}
