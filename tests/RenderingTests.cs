using System;
using System.Drawing;
using Xunit;

namespace mandelbrot.Tests
{
    public class RenderingTests
    {
        /// <summary>
        /// A 64 by 48 frame at (16, 8) in a grey 100 by 80 image; its diagonal of 80 pixels spans
        /// the given size in the complex plane.
        /// </summary>
        static (MandelbrotFrame, Bitmap) Drawn(double centreReal, double size, Palette palette)
        {
            var image = new Bitmap(100, 80);
            using (var g = Graphics.FromImage(image))
            {
                g.Clear(Color.Gray);
            }
            var frame = new Frame(new Point(16, 8), new Size(64, 48), new OrderingConfiguration());
            var fractal = new MandelbrotFrame(centreReal, 0, size, frame, palette, palette.Count(), 1000);
            fractal.Draw(image);
            return (fractal, image);
        }

        [Fact]
        public void DrawColoursTheSetBlackAndTheRestFromThePaletteAtTheFramesLocation()
        {
            var palette = new Palette();
            var (fractal, image) = Drawn(-0.5, 4, palette);

            // The frame's centre is c = -0.5, inside the set.
            Assert.Equal(Color.Black.ToArgb(), image.GetPixel(16 + 32, 8 + 24).ToArgb());
            // Its corner is c = -2.1 - 1.2i, outside the set.
            var corner = new MandelbrotPoint(-2.1, -1.2, Point.Empty, fractal).Calculate();
            Assert.True(corner.Iterations > 0);
            var expected = palette.FromIndex(corner.Iterations);
            Assert.Equal(Color.FromArgb(255, expected.Red, expected.Green, expected.Blue).ToArgb(), image.GetPixel(16, 8).ToArgb());
            // Outside the frame the image is untouched.
            Assert.Equal(Color.Gray.ToArgb(), image.GetPixel(15, 7).ToArgb());
            Assert.Equal(Color.Gray.ToArgb(), image.GetPixel(80, 56).ToArgb());
        }

        [Fact]
        public void ZoomPointMovesToTheEdgeOfTheSetAndAFlatFrameReachesTheLimit()
        {
            var (fractal, _) = Drawn(-0.5, 4, new Palette());
            fractal.ZoomPoint(out var real, out var imag);

            Assert.False(fractal.ZoomLimitReached);
            Assert.InRange(real, -2.1, 1.1);
            Assert.InRange(imag, -1.2, 1.2);
            Assert.NotEqual((0.0, 0.0), (real, imag));

            // Deep inside the main cardioid every pixel is the same.
            var (flat, _) = Drawn(-0.2, 0.01, new Palette());
            flat.ZoomPoint(out _, out _);

            Assert.True(flat.ZoomLimitReached);
        }

        [Fact]
        public void AFrameKeepsItsOwnTileOfTheImage()
        {
            var image = new Bitmap(100, 80);
            image.SetPixel(16, 8, Color.Red);
            var frame = new Frame(new Point(16, 8), new Size(64, 48), new OrderingConfiguration());

            frame.Draw(image);

            Assert.Equal(Color.Red.ToArgb(), frame.Bitmap.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void StoppingAFrameMidPassLeavesTheRestUndrawn()
        {
            // At step 8 a 1024 pixel square has 16384 points, so the first batch is drawn before
            // the pass ends.
            var image = new Bitmap(1024, 1024);
            var frame = new Frame(Point.Empty, image.Size, new OrderingConfiguration());
            frame.Drawn += (s, a) => frame.Stopped = true;
            var palette = new Palette();

            new MandelbrotFrame(-0.5, 0, 4, frame, palette, palette.Count(), 1000).Draw(image);

            Assert.Equal(0, image.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void ABuilderDisposedEarlyUnlocksTheImageAndKeepsTheError()
        {
            var image = new Bitmap(4, 4);

            Assert.Throws<ApplicationException>(new Action(() =>
            {
                using (new BitmapBuilder(image))
                {
                    throw new ApplicationException();
                }
            }));
            image.SetPixel(0, 0, Color.Red);
        }
    }
}
