/*
 * Drives the configuration dialog as a user would and checks, through SettingsRepository, what it
 * leaves saved. EditAndPress clears the test registry tree, opens the form, checks the tab titles
 * and the About tab's labels and icon, ticks one box on each of three tabs, sets the matrix width
 * and presses OK or Cancel. The two facts then load each settings key and compare it with what was
 * edited.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mandelbrot.Tests
{
    public class ConfigurationFormTests
    {
        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all descendants; Single throws when the name matches no control of type T
            // or more than one, so a renamed or duplicated control fails the test here.
            return form.Controls.Find(name, true).OfType<T>().Single();
        }

        /// <summary>
        /// Shows the tab first, as a user would: controls on a tab never shown are not bound yet.
        /// </summary>
        static T OnTab<T>(TabControl tabs, int tab, string name) where T : Control
        {
            tabs.SelectedIndex = tab;
            // Lets the tab switch and the binding it starts run before the control is read.
            Application.DoEvents();
            return Find<T>(tabs.SelectedTab, name);
        }

        /// <summary>
        /// Opens the dialog on fresh settings, ticks White, Radar Sweep and Scan, sets the matrix
        /// width to 3, and presses the named button.
        /// </summary>
        static void EditAndPress(string button)
        {
            // With an empty tree every box loads unticked, so the Cancel test can tell whether
            // anything was written.
            TestSettings.Clear();
            using (var form = new ConfigurationForm())
            {
                form.Show();
                Application.DoEvents();
                var tabs = Find<TabControl>(form, "paneTabs");
                Assert.Equal(
                    new[] { "Palette", "Display #0 (Primary)", "Sequencing", "About" },
                    tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // The About tab's text is read from the program assembly's attributes when the
                // pane is built.
                Assert.Equal("Mandelbrot Screensaver", OnTab<Label>(tabs, 3, "showTitle").Text);
                Assert.Equal("Version 1.0.0.0", Find<Label>(tabs, "showVersion").Text);
                Assert.StartsWith("Copyright © 2026", Find<Label>(tabs, "showCopyright").Text);
                Assert.Equal(new Size(64, 64), Find<PictureBox>(tabs, "showIcon").Image.Size);

                OnTab<CheckBox>(tabs, 0, "editWhite").Checked = true;
                OnTab<CheckBox>(tabs, 2, "editRadarSweep").Checked = true;
                // The display tab is shown last, so editWidth, found next without switching tabs,
                // sits on a tab that is already bound.
                OnTab<CheckBox>(tabs, 1, "editScan").Checked = true;
                Find<NumericUpDown>(tabs, "editWidth").Value = 3;
                Find<Button>(form, button).PerformClick();
                // OK and Cancel alike must hide the form before it is disposed.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void OkSavesPaletteOrderingAndFramingForTheNextLoad()
        {
            EditAndPress("buttonOk");

            Assert.True(SettingsRepository.Load<Palette>("palette").White);
            Assert.True(SettingsRepository.Load<OrderingConfiguration>("ordering").RadarSweep);
            // The frame configuration and the frame set are stored under the same key, and the
            // frame set's name comes back as that key.
            Assert.True(SettingsRepository.Load<FrameConfiguration>("Display #0").Scan);
            var frames = SettingsRepository.Load<FrameSetBuilder>("Display #0");
            Assert.Equal(3, frames.MatrixWidth);
            Assert.Equal("Display #0", frames.Name);
        }

        [Fact]
        public void CancelSavesNothing()
        {
            EditAndPress("buttonCancel");

            Assert.False(SettingsRepository.Load<Palette>("palette").White, "palette");
            Assert.False(SettingsRepository.Load<OrderingConfiguration>("ordering").RadarSweep, "ordering");
            Assert.False(SettingsRepository.Load<FrameConfiguration>("Display #0").Scan);
        }
    }
}
