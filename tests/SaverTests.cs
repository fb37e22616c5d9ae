/*
 * Runs the screensaver end to end on the real screens. Saved palette and frame settings are
 * loaded, a SaverForm per screen is configured and added to one MandelbrotRunner, and after a few
 * seconds each screen is sampled for red. Pump keeps the message loop running for a set time,
 * ColouredPixels counts reddish pixels on a 4-pixel grid of a screen capture, and MoveMouse raises
 * mouse moves on a control without moving the real pointer.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace mandelbrot.Tests
{
    public class SaverTests
    {
        static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            // Keeps processing window messages so the runner's drawing reaches the forms while the
            // test waits.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
            }
        }

        static int ColouredPixels(Rectangle bounds)
        {
            using (var shot = new Bitmap(bounds.Width, bounds.Height))
            {
                using (var g = Graphics.FromImage(shot))
                {
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                var count = 0;
                for (var y = 0; y < bounds.Height; y += 4)
                    for (var x = 0; x < bounds.Width; x += 4)
                    {
                        var c = shot.GetPixel(x, y);
                        // Blue is off in the saved palette, so drawn pixels are red; these limits
                        // keep out the black set and other colours.
                        if (c.R > 40 && c.G < 20 && c.B < 20) ++count;
                    }
                return count;
            }
        }

        static void MoveMouse(Control control, int x, int y)
        {
            // OnMouseMove is protected, so it is reached through reflection.
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
        }

        /// <summary>
        /// Joins the saved settings, the forms and the runner as Program does for /s, with a red
        /// palette saved for the test.
        /// </summary>
        [Fact]
        public void SaverDrawsFromTheSavedSettingsAndAMouseMoveEndsIt()
        {
            TestSettings.Clear();
            SettingsRepository.Save(new Palette { Blue = false }, "palette");
            SettingsRepository.Save(new FrameConfiguration { Scan = true }, "Display #0");

            var palette = SettingsRepository.Load<Palette>("palette");
            // Set on the loaded copy only; it is not saved.
            palette.Repetitions = 10;
            var runner = new MandelbrotRunner();
            var savers = new List<SaverForm>();
            var displayNumber = 0;
            foreach (var screen in Screen.AllScreens)
            {
                // Keys follow the order of the screens, so the first screen reads "Display #0",
                // the key saved above.
                var key = $"Display #{displayNumber++}";
                var frames = SettingsRepository.Load<FrameSetBuilder>(key);
                frames.FrameConfiguration = SettingsRepository.Load<FrameConfiguration>(key);
                frames.OrderingConfiguration = SettingsRepository.Load<OrderingConfiguration>("ordering");
                var saver = new SaverForm(screen) { Bounds = screen.Bounds };
                saver.Configure(palette, frames);
                saver.Show();
                runner.Add(saver.FractalControl);
                savers.Add(saver);
            }
            runner.Start();
            try
            {
                Pump(3000);
                // Over 100 samples means over 1600 red pixels, at one sample per 4 by 4 block.
                Assert.All(savers, s => Assert.True(ColouredPixels(s.Bounds) > 100, "drawn"));

                // The first move, maybe the display's own as the form appeared under the pointer,
                // sets a box of 10 px about it; leaving the box closes the form.
                var primary = savers[0].FractalControl;
                var pointer = primary.PointToClient(Cursor.Position);
                MoveMouse(primary, pointer.X, pointer.Y);
                // A move of 2 pixels stays inside the box, so the form stays open.
                MoveMouse(primary, pointer.X + 2, pointer.Y - 2);
                Assert.True(savers[0].Visible, "inside");
                // A move of 30 pixels leaves the box.
                MoveMouse(primary, pointer.X + 30, pointer.Y);
                Pump(200);

                Assert.All(savers, s => Assert.False(s.Visible));
            }
            finally
            {
                // In finally so the runner stops and the forms close even when an assertion fails.
                runner.Stop();
                savers.ForEach(s => s.Dispose());
            }
        }
    }
}
