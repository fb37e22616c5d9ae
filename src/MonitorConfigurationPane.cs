/*
 * Edits a FrameSetBuilder and shows a preview of its screen matrix. Assigning FrameSet rebinds the
 * width and height boxes and every frame-set checkbox two-way, so edits go straight into the
 * builder. Changes to width or height, and the control's Load, redraw the preview from a separate
 * throwaway builder, so drawing never touches the edited one. The Default button only calls the
 * builder, and any visible change comes back through the bindings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace mandelbrot {
    public partial class MonitorConfigurationPane : UserControl {
        /// <summary>
        /// Controls stay unbound to this initial builder until FrameSet is assigned an object that
        /// is not equal to it.
        /// </summary>
        private FrameSetBuilder mFrameSet = new FrameSetBuilder();

        public FrameSetBuilder FrameSet {
            get {
                return mFrameSet;
            }
            set {
                // Assigning the current builder, or one equal to it, leaves the existing bindings
                // untouched.
                if ( !object.Equals( mFrameSet, value ) ) {
                    mFrameSet = value;
                    BindFrameSet();
                }
            }
        }

        public MonitorConfigurationPane() {
            InitializeComponent();
        }

        /// <summary>
        /// Each control's bindings are cleared first because WinForms throws if a second binding
        /// targets the same control property. OnPropertyChanged writes to the source as soon as a
        /// value or check changes, not when focus leaves the control.
        /// </summary>
        private void BindFrameSet() {
            editWidth.DataBindings.Clear();
            editHeight.DataBindings.Clear();

            editFullScreen.DataBindings.Clear();
            editScan.DataBindings.Clear();
            editSpiral.DataBindings.Clear();
            editCheckerboard.DataBindings.Clear();
            editRandom.DataBindings.Clear();

            editLeft.DataBindings.Clear();
            editRight.DataBindings.Clear();
            editTop.DataBindings.Clear();
            editBottom.DataBindings.Clear();
            editPillar.DataBindings.Clear();

            editTopLeft.DataBindings.Clear();
            editBottomLeft.DataBindings.Clear();
            editLeftDual.DataBindings.Clear();
            editRightDual.DataBindings.Clear();
            editLetterbox.DataBindings.Clear();
            editBorder.DataBindings.Clear();
            editPillarDual.DataBindings.Clear();
            editTopRight.DataBindings.Clear();
            editBottomRight.DataBindings.Clear();

            editWidth.DataBindings.Add("Value", FrameSet, "MatrixWidth", false, DataSourceUpdateMode.OnPropertyChanged);
            editHeight.DataBindings.Add("Value", FrameSet, "MatrixHeight", false, DataSourceUpdateMode.OnPropertyChanged);

            // The checkboxes bind to the FrameConfiguration object, not to the builder itself, so
            // a later replacement of that object is not picked up until FrameSet is reassigned.
            editFullScreen.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "SingleFrame", false, DataSourceUpdateMode.OnPropertyChanged);
            editScan.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "Scan", false, DataSourceUpdateMode.OnPropertyChanged);
            editSpiral.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "Spiral", false, DataSourceUpdateMode.OnPropertyChanged);
            editCheckerboard.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "Checkerboard", false, DataSourceUpdateMode.OnPropertyChanged);
            editRandom.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "RandomScan", false, DataSourceUpdateMode.OnPropertyChanged);

            editLeft.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "LeftEdge", false, DataSourceUpdateMode.OnPropertyChanged);
            editRight.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "RightEdge", false, DataSourceUpdateMode.OnPropertyChanged);
            editTop.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "TopEdge", false, DataSourceUpdateMode.OnPropertyChanged);
            editBottom.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "BottomEdge", false, DataSourceUpdateMode.OnPropertyChanged);
            editPillar.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "Pillar", false, DataSourceUpdateMode.OnPropertyChanged);

            editTopLeft.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "TopLeft", false, DataSourceUpdateMode.OnPropertyChanged);
            editBottomLeft.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "BottomLeft", false, DataSourceUpdateMode.OnPropertyChanged);
            editLeftDual.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "TwinLeftEdge", false, DataSourceUpdateMode.OnPropertyChanged);
            editRightDual.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "TwinRightEdge", false, DataSourceUpdateMode.OnPropertyChanged);
            editLetterbox.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "Letterbox", false, DataSourceUpdateMode.OnPropertyChanged);
            editBorder.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "BorderedFrame", false, DataSourceUpdateMode.OnPropertyChanged);
            editPillarDual.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "TwinEdgedPillar", false, DataSourceUpdateMode.OnPropertyChanged);
            editTopRight.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "TopRight", false, DataSourceUpdateMode.OnPropertyChanged);
            editBottomRight.DataBindings.Add("Checked", FrameSet.FrameConfiguration, "BottomRight", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// The bitmap matches the picture box's current size, and the builder lays its frames out
        /// in that size. Each frame from ScanSet is filled with a grey that darkens toward black
        /// for earlier frames, so scan order reads as a gradient.
        /// </summary>
        private Bitmap GenerateMatrixPreview(int width, int height) {
            Bitmap result = new Bitmap( showMatrix.Width, showMatrix.Height );
            var builder = new FrameSetBuilder {
                MatrixWidth = width,
                MatrixHeight = height,
                Size = result.Size
            };
            List<Frame> scans = new List<Frame>( builder.ScanSet() );

            using ( var graphics = Graphics.FromImage( result ) ) {
                graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, result.Width, result.Height));

                int i = 0;
                foreach ( Frame frame in scans ) {
                    // Integer arithmetic: with 6 frames, i=0 gives 0 (black), i=1 gives 255/7=36,
                    // and i=5 gives 1275/7=182. The first frame is always black.
                    var l = ( i * 255 / ( scans.Count + 1 ) ) % 256;
                    var color = Color.FromArgb(l,l,l);
                    // Shrinking each rectangle by one pixel leaves the white background showing as
                    // grid lines between neighbouring frames.
                    using ( var brush = new SolidBrush( color ) ) graphics.FillRectangle(brush, new Rectangle(frame.Location.X, frame.Location.Y, frame.Size.Width - 1, frame.Size.Height - 1));
                    i++;
                }
            }

            return result;
        }

        /// <summary>
        /// The new image is assigned before the old one is disposed, so the picture box never holds
        /// a disposed bitmap. The null-conditional call covers the first call, when there is no
        /// image yet.
        /// </summary>
        private void UpdateMatrixPreview() {
            var previous = showMatrix.Image;
            // It reads the control values rather than the builder, so the preview still works
            // before any builder is bound.
            showMatrix.Image = GenerateMatrixPreview((int)editWidth.Value, (int)editHeight.Value);
            previous?.Dispose();
        }

        private void MonitorConfigurationPane_Load(object sender, EventArgs e) {
            UpdateMatrixPreview();
        }

        private void editWidth_ValueChanged(object sender, EventArgs e) {
            UpdateMatrixPreview();
        }

        private void editHeight_ValueChanged(object sender, EventArgs e) {
            UpdateMatrixPreview();
        }

        private void buttonMatrixDefault_Click(object sender, EventArgs e) {
            FrameSet.ApplyDefaultMatrix();
        }
    }
}
