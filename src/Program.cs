namespace mandelbrot
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Threading;

    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // The named mutex is held until Main exits. A second launch sees createdNew as false
            // and quits at once.
            using (new Mutex(true, "mandelbrotScreensaver", out bool createdNew))
            {
                if (!createdNew)
                {
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // No arguments, or a switch starting with /c, opens the settings dialog. Any
                // switch other than /c or /s shows nothing.
                if (args.Length == 0 || args[0].StartsWith("/c", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Configuration mode.
                    var configForm = new ConfigurationForm();
                    Application.Run(configForm);
                }
                else if (args[0].StartsWith("/s", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Saver mode.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    var settings = new Properties.Settings();

                    var palette = SettingsRepository.Load<Palette>("palette");
                    // Overrides whatever repetition count was saved, for saver mode only.
                    palette.Repetitions = 10;
                    var ordering = SettingsRepository.Load<OrderingConfiguration>("ordering");

                    var savers = new List<SaverForm>();
                    Form primaryForm = null;
                    var runner = new MandelbrotRunner();
                    // Counts the screens in the order Screen.AllScreens lists them. The count
                    // gives each display its registry key, "Display #0", "Display #1" and so on,
                    // which the dialog must use too.
                    var seed = 0;
                    foreach (var screen in Screen.AllScreens)
                    {
                        var suffix = $"Display #{seed}";
                        var frames = SettingsRepository.Load<FrameSetBuilder>(suffix);
                        frames.FrameConfiguration = SettingsRepository.Load<FrameConfiguration>(suffix);
                        // Each display loads its own ordering object from the shared "ordering"
                        // key, rather than using the instance loaded above.
                        frames.OrderingConfiguration = SettingsRepository.Load<OrderingConfiguration>("ordering");
                        var saver = RunScreen(screen, palette, frames);
                        runner.Add(saver.FractalControl);
                        if (screen.Primary)
                        {
                            primaryForm = saver;
                        }

                        ++seed;
                    }
                    runner.Start();

                    // Only the primary screen's form drives the message loop. Closing it ends the
                    // run, after which the runner is stopped.
                    Application.Run(primaryForm);
                    runner.Stop();
                }
                else
                {
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Shows a saver form covering the whole of the given screen, using the shared palette and
        /// that display's frame settings.
        /// </summary>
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
