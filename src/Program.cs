/*
 * Picks a mode from the first command-line argument, after making sure no other instance holds the
 * named mutex. With no argument, or one starting with /c, it shows the configuration form. With /s
 * it loads the saved palette and the settings for each display, opens a saver form on every
 * screen, gives each form's fractal control to one shared runner, and runs the message loop on the
 * primary screen's form. Any other argument only pumps pending messages and exits.
 */
namespace mandelbrot
{
    using System;
    using System.Windows.Forms;
    using System.Threading;

    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // createdNew is false when the named mutex already exists, so a second copy returns at
            // once; the handle is closed at the end of the using block.
            using (new Mutex(true, "mandelbrotScreensaver", out bool createdNew))
            {
                if (!createdNew)
                {
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // StartsWith lets forms such as /c:1234 or /C count as configuration mode.
                if (args.Length == 0 || args[0].StartsWith("/c", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Configuration mode.
                    var configForm = new ConfigurationForm();
                    Application.Run(configForm);
                }
                else if (args[0].StartsWith("/s", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Saver mode.
                    var palette = SettingsRepository.Load<Palette>("palette");
                    // Forced after loading and not saved back; the setter rebuilds the palette
                    // with each peak colour repeated ten times.
                    palette.Repetitions = 10;

                    Form primaryForm = null;
                    var runner = new MandelbrotRunner();
                    var displayNumber = 0;
                    foreach (var screen in Screen.AllScreens)
                    {
                        // Settings are keyed by the screen's position in Screen.AllScreens, so the
                        // first screen reads Display #0.
                        var key = $"Display #{displayNumber}";
                        var frames = SettingsRepository.Load<FrameSetBuilder>(key);
                        frames.FrameConfiguration = SettingsRepository.Load<FrameConfiguration>(key);
                        // Each display loads its own ordering object from the shared "ordering"
                        // key.
                        frames.OrderingConfiguration = SettingsRepository.Load<OrderingConfiguration>("ordering");
                        var saver = RunScreen(screen, palette, frames);
                        runner.Add(saver.FractalControl);
                        if (screen.Primary)
                        {
                            primaryForm = saver;
                        }

                        ++displayNumber;
                    }
                    // The runner starts only after every screen's control has been added.
                    runner.Start();

                    // Blocks until the primary form closes, and the runner is stopped only after
                    // that.
                    Application.Run(primaryForm);
                    runner.Stop();
                }
                else
                {
                    Application.DoEvents();
                }
            }
        }

        private static SaverForm RunScreen(Screen screen, Palette palette, FrameSetBuilder frames)
        {
            var saver = new SaverForm(screen);
            saver.Bounds = screen.Bounds;
            saver.Configure(palette, frames);
            saver.Show();
            return saver;
        }
    }

}
