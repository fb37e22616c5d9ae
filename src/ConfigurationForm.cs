/*
 * Loads the palette, sequencing and per-display framing settings into a tabbed editor, links every
 * change notification to a restart of the live preview, and writes all settings back when Ok is
 * pressed. The load handler builds one FrameSetBuilder per screen under the key "Display #n" and
 * gives them all the same OrderingConfiguration. It puts each builder in a tab and makes the
 * primary screen's builder the first one previewed. Selecting a framing tab switches the preview
 * to that tab's builder. ResetDemo stops, reconfigures and restarts the preview control, so
 * mPalette and mLastVisibleFrameSet must both be set before it first runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mandelbrot
{
    public partial class ConfigurationForm : Form
    {
        #region Constructor

        /// <summary>
        /// Construct a new ConfigurationForm.
        /// </summary>
        public ConfigurationForm()
        {
            InitializeComponent();
        }

        #endregion
        #region Implementation

        /// <summary>
        /// Fixed settings keys for the palette and the ordering. Framing settings are keyed by each
        /// builder's Name instead, for example "Display #0".
        /// </summary>
        const string PaletteKey = "palette";
        const string OrderingKey = "ordering";

        /// <summary>
        /// One builder per screen, in Screen.AllScreens order. Save walks this list to write every
        /// display's framing.
        /// </summary>
        List<FrameSetBuilder> mFraming = new List<FrameSetBuilder>();
        Palette mPalette;
        /// <summary>
        /// The builder whose frames the preview shows. It is set to the primary screen's builder on
        /// load and to a framing tab's builder when that tab is selected.
        /// </summary>
        FrameSetBuilder mLastVisibleFrameSet;
        OrderingConfiguration mOrderings;

		/// <summary>
		/// Each builder and its FrameConfiguration are saved under the same key, the builder's
		/// name, with different type arguments to Save.
		/// </summary>
		void Save()
		{
            SettingsRepository.Save<Palette>(mPalette, PaletteKey);
            SettingsRepository.Save<OrderingConfiguration>(mOrderings, OrderingKey);
            foreach (var framing in mFraming)
            {
                SettingsRepository.Save<FrameSetBuilder>(framing, framing.Name);
                SettingsRepository.Save<FrameConfiguration>(framing.FrameConfiguration, framing.Name);
            }            
		}
		
        #endregion
        #region Event Handlers

        /// <summary>
        /// mPalette and mOrderings must be loaded before the per-screen loop, because every builder
        /// is handed mOrderings and the final ResetDemo reads mPalette.
        /// </summary>
        private void ConfigurationForm_Load(object sender, EventArgs e)
        {
            ConfigureDemoFrame();

            // Load the palette configuration.
            mPalette = SettingsRepository.Load<Palette>(PaletteKey);

            // Load the ordering configuration.
            mOrderings = SettingsRepository.Load<OrderingConfiguration>(OrderingKey);
            // Any ordering change restarts the preview so it shows the new setting.
            mOrderings.PropertyChanged += new PropertyChangedEventHandler(
                delegate (object s,PropertyChangedEventArgs a)
                {
                    ResetDemo();
                });

            // Initialise the framing configurations.
            int tabIndex = 0;
            // Extra monitor tabs go in from index 2 onward, after Palette and the primary's
            // Framing tab, in the order of the screens.
            int paneIndex = 2;
            foreach (var screen in Screen.AllScreens)
            {
                // tabIndex counts every screen, the primary included, so the first screen is
                // "Display #0" and the third is "Display #2".
                var key = String.Format("Display #{0}", tabIndex);
                var builder = SettingsRepository.Load<FrameSetBuilder>(key);
                // Loaded from the same key as the builder; the type argument selects which stored
                // setting comes back.
                builder.FrameConfiguration = SettingsRepository.Load<FrameConfiguration>(key);
                builder.OrderingConfiguration = mOrderings;
                builder.Name = key;
                // Sized to the preview control rather than to the screen it stands for, so its
                // frames match what the demo draws.
                builder.Size = paneDemo.Size;
                builder.PropertyChanged += new PropertyChangedEventHandler(
                    delegate (object s, PropertyChangedEventArgs a)
                    {
                        ResetDemo();
                    });
                builder.FrameConfiguration.PropertyChanged += new PropertyChangedEventHandler(
                    delegate (object s, PropertyChangedEventArgs a)
                    {
                        ResetDemo();
                    });
                TabPage monitorPane;
                // The primary screen reuses the designer's Framing tab and becomes the first
                // preview; every other screen gets a new tab.
                if (screen.Primary)
                {
                    monitorPane = panePrimaryMonitor;
                    mLastVisibleFrameSet = builder;
                    monitorPane.Text = builder.Name + " (Primary)";
                }
                else
                {
                    monitorPane = new TabPage();
                    monitorPane.Text = builder.Name;
                    paneTabs.Controls.Add(monitorPane);
                    // Appended tabs are moved into place in turn: with two extra screens they land
                    // at indexes 2 and 3, before the Sequencing and About tabs added after the
                    // loop.
                    paneTabs.Controls.SetChildIndex(monitorPane, paneIndex++);
                }

                var framing = new MonitorConfigurationPane();
                framing.FrameSet = builder;

                monitorPane.Controls.Add(framing);
                framing.Dock = DockStyle.Fill;
                
                // Added in screen order whether the screen is primary or not, matching the keys
                // built from tabIndex.
                mFraming.Add(builder);
                tabIndex++;
            }

            // Add the ordering configuration pane.
            {
                var tabPage = new TabPage()
                {
                    Text = "Sequencing"
                };
                var pane = new PointOrderingConfigurationPane();
                tabPage.Controls.Add(pane);
                pane.Dock = DockStyle.Fill;
                pane.OrderingConfiguration = mOrderings;
                paneTabs.Controls.Add(tabPage);
            }

            // Add an about pane.
            {
                var pane = new AboutPane();
                {
                    var tab = new TabPage();
                    tab.Text = "About";
                    paneTabs.Controls.Add(tab);
                    tab.Controls.Add(pane);
                    pane.Dock = DockStyle.Fill;

                    // A palette property change only stops the preview; the PaletteChanged handler
                    // below is what restarts it.
                    mPalette.PropertyChanged += new PropertyChangedEventHandler(
                    delegate (object s, PropertyChangedEventArgs a)
                    {
                        paneDemo.Stop();
                    });

                    // Update the palette pane.
                    mPalette.PaletteChanged += new EventHandler<EventArgs>(
                        delegate (object s, EventArgs a)
                        {
                            ResetDemo();
                        });
                    editPalette.Palette = mPalette;

                    // First start of the preview, once the palette and the primary screen's
                    // builder are both in place.
                    ResetDemo();
                }
            }
        }

        /// <summary>
        /// Widens the frame to the primary screen's aspect ratio at the preview's current height,
        /// plus the frame padding. A 1920x1080 screen and a 135-pixel-high preview give round(135 ×
        /// 1.778) = 240, plus 8 + 8 padding, for a width of 256.
        /// </summary>
        private void ConfigureDemoFrame()
        {
            // Configure the demo frame for the height.
            var r = Screen.PrimaryScreen.Bounds;
            var aspectRatio = (double)r.Width / r.Height;
            paneDemoFrame.Width = (int)Math.Round(paneDemo.Height * aspectRatio)
                + paneDemoFrame.Padding.Left + paneDemoFrame.Padding.Right;
        }

        /// <summary>
        /// Configure rebuilds the frame list from the current builder and clears the image, then
        /// Start launches a new drawing loop.
        /// </summary>
        private void ResetDemo()
        {
            paneDemo.Stop();
            paneDemo.Configure(mPalette, mLastVisibleFrameSet);
            paneDemo.Start();
        }

        #endregion

        /// <summary>
        /// Only Ok saves. Cancel and closing the window leave the stored settings as they were.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            Save();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stop waits for the background drawing loop to end, so drawing does not continue onto a
        /// form that is going away.
        /// </summary>
        private void ConfigurationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            paneDemo.Stop();
        }

        /// <summary>
        /// Opens the link's address with the system's default handler.
        /// </summary>
        private void labelHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.fractalsaver.example/mandelbrot");
        }

        /// <summary>
        /// Only tabs that hold a MonitorConfigurationPane change the preview. The palette,
        /// sequencing and about tabs keep the last framing shown.
        /// </summary>
        private void paneTabs_Selected(object sender, TabControlEventArgs e)
        {
            var visible = e.TabPage.Controls.OfType<MonitorConfigurationPane>().FirstOrDefault();
            if (visible != null)
            {
                mLastVisibleFrameSet = visible.FrameSet;
                ResetDemo();
            }
        }
    }
}
