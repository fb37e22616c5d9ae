/*
 * Edits a Palette through a user control, using two-way WinForms data binding between the check
 * boxes and track bars and the palette's properties, and draws a strip of the palette's colors
 * into the preview picture box. Setting Palette moves the PaletteChanged subscription from the old
 * palette to the new one and rebuilds every binding. Each later change on the bound palette
 * redraws the preview and then raises PaletteRebuilt for listeners of this pane.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace mandelbrot
{
    public partial class PaletteConfigurationPane : UserControl
    {
        private Palette mPalette;

        public Palette Palette
        {
            get { return mPalette; }
            set
            {
                // Assigning the palette already held does nothing, so bindings are not rebuilt for
                // it. Assigning null detaches and clears all bindings but leaves the last preview
                // image in place.
                if (!Object.Equals(mPalette, value))
                {
                    if (mPalette != null)
                    {
                        // Detach from the outgoing palette so its later changes no longer redraw
                        // the preview or raise PaletteRebuilt on this pane.
                        mPalette.PaletteChanged -= PaletteChanged;
                    }
                    mPalette = value;
                    if (mPalette != null)
                    {
                        mPalette.PaletteChanged += PaletteChanged;
                    }
                    BindPalette();
                }
            }
        }

        public PaletteConfigurationPane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the private delegate field through explicit accessors, so outside code can
        /// subscribe but cannot raise or clear it.
        /// </summary>
        public event EventHandler<EventArgs> PaletteRebuilt
        {
            add { mPaletteRebuilt += value; }
            remove { mPaletteRebuilt -= value; }
        }

        protected void OnPaletteRebuilt()
        {
            // Copies the delegate to a local first, so a handler removed between the null test and
            // the call cannot make the call fail.
            EventHandler<EventArgs> handler = mPaletteRebuilt;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void BindPalette()
        {
            // Strips every binding from the whole control tree first, so no control stays tied to
            // a previously bound palette.
            ClearDataBinding(this);
            if (mPalette == null)
            {
                return;
            }
            editWhite.DataBindings.Add("Checked", mPalette, "White", false, DataSourceUpdateMode.OnPropertyChanged);
            editRed.DataBindings.Add("Checked", mPalette, "Red", false, DataSourceUpdateMode.OnPropertyChanged);
            editLime.DataBindings.Add("Checked", mPalette, "Lime", false, DataSourceUpdateMode.OnPropertyChanged);
            editBlue.DataBindings.Add("Checked", mPalette, "Blue", false, DataSourceUpdateMode.OnPropertyChanged);
            editMagenta.DataBindings.Add("Checked", mPalette, "Magenta", false, DataSourceUpdateMode.OnPropertyChanged);
            editAqua.DataBindings.Add("Checked", mPalette, "Aqua", false, DataSourceUpdateMode.OnPropertyChanged);
            editYellow.DataBindings.Add("Checked", mPalette, "Yellow", false, DataSourceUpdateMode.OnPropertyChanged);
            editOrange.DataBindings.Add("Checked", mPalette, "Orange", false, DataSourceUpdateMode.OnPropertyChanged);
            editPurple.DataBindings.Add("Checked", mPalette, "Purple", false, DataSourceUpdateMode.OnPropertyChanged);
            editGreen.DataBindings.Add("Checked", mPalette, "Green", false, DataSourceUpdateMode.OnPropertyChanged);
            editBlack.DataBindings.Add("Checked", mPalette, "FadeFromBlack", false, DataSourceUpdateMode.OnPropertyChanged);
            editReverse.DataBindings.Add("Checked", mPalette, "ReverseSpans", false, DataSourceUpdateMode.OnPropertyChanged);
            // The slider stores a fifth of the palette value: Parse multiplies by 5 on the way in
            // and Format divides by 5 on the way out, so slider range 1 to 20 gives spans 5 to
            // 100.
            Binding stepBinding = new Binding("Value", mPalette, "BaseColorSpan", false, DataSourceUpdateMode.OnPropertyChanged);
            stepBinding.Parse += (s, a) => a.Value = (int)a.Value*5;
            stepBinding.Format += (s, a) => a.Value = (int)a.Value/5;
            editSteps.DataBindings.Add(stepBinding);
            // The label shows the palette's unscaled value, for example 35 while the slider sits
            // at 7.
            showSteps.DataBindings.Add("Text", mPalette, "BaseColorSpan", false, DataSourceUpdateMode.OnPropertyChanged);
            // Same five-to-one mapping as the steps slider, so slider range 0 to 19 gives deltas 0
            // to 95.
            Binding deltaBinding = new Binding("Value", mPalette, "ColorSpanDelta", false, DataSourceUpdateMode.OnPropertyChanged);
            deltaBinding.Parse += (s, a) => a.Value = (int)a.Value * 5;
            deltaBinding.Format += (s, a) => a.Value = (int)a.Value / 5;
            editDelta.DataBindings.Add(deltaBinding);
            showDelta.DataBindings.Add("Text", mPalette, "ColorSpanDelta", false, DataSourceUpdateMode.OnPropertyChanged);
            UpdatePalettePreview();
        }

        private void ClearDataBinding(Control control)
        {
            control.DataBindings.Clear();
            foreach (Control c in control.Controls)
            {
                ClearDataBinding(c);
            }
        }

        /// <summary>
        /// Needs a non-null palette; both callers only run while one is bound.
        /// </summary>
        private void UpdatePalettePreview()
        {
            int c = mPalette.Count();
            int w = showPalette.Width;
            Bitmap b = new Bitmap(w, 16, PixelFormat.Format32bppArgb);
            int l = 0;
            using (Graphics g = Graphics.FromImage(b))
            {
                g.FillRectangle(SystemBrushes.Window, 0, 0, w, 16);
                for (int i = 0; i < c; ++i)
                {
                    // Each color i covers the pixels from l up to r = (i + 1) * w / c, so the
                    // strip is split as evenly as whole pixels allow. With w = 348 and c = 100,
                    // color 0 ends at 3 and color 1 ends at 6.
                    int r = ((i + 1) * w) / c;
                    // Marks the left edge of every 25th color with a black line.
                    if (i % 25 == 0)
                    {
                        g.DrawLine(Pens.Black, l, 0, l, 16);
                    }
                    Pixel p = mPalette.FromIndex(i);
                    Color color = Color.FromArgb(p.Red, p.Green, p.Blue);
                    // Adds one pixel to the width so neighbouring bands overlap and no gap is left
                    // where rounding meets.
                    Rectangle r2 = new Rectangle(l, 3, r - l + 1, 10);
                    using (var brush = new SolidBrush(color)) g.FillRectangle(brush, r2);
                    l = r;
                }
            }
            // The new image is put in place before the old one is disposed, so the picture box
            // never holds a disposed image.
            var previous = showPalette.Image;
            showPalette.Image = b;
            previous?.Dispose();
        }

        private void PaletteChanged(object sender, EventArgs args)
        {
            UpdatePalettePreview();
            OnPaletteRebuilt();
        }

        private event EventHandler<EventArgs> mPaletteRebuilt;
    }
}
