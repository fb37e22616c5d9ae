using System;
using System.Drawing;
using System.Windows.Forms;

namespace mandelbrot
{
    public partial class SaverForm : Form
    {
        #region Properties
        public MandelbrotControl FractalControl
        {
            get
            {
                return paneFractal;
            }
        }
        /// <summary>
        /// A width of 0 marks that no first position has been recorded yet.
        /// </summary>
        Rectangle mMouseFence = new Rectangle(0, 0, 0, 0);
        #endregion
        #region Initialization
        public SaverForm()
        {
            InitializeComponent();
        }
        public SaverForm(Screen screen):this()
        {
            // The designer sets StartPosition to Manual, so these bounds place the form over the
            // whole given monitor.
            this.Bounds = screen.Bounds;
        }
        public void Configure(Palette palette, FrameSetBuilder frames)
        {
            paneFractal.Configure(palette, frames);
        }
        #endregion
        #region Operation
        public void Start()
        {
            paneFractal.Start();
        }
        public void Stop()
        {
            paneFractal.Stop();
        }
        #endregion
        #region Events
        /// <summary>
        /// Closing any one form stops its rendering and then ends the application, which closes the
        /// forms on the other monitors too. A close raised by that Application.Exit only stops
        /// rendering, since exiting again would raise FormClosing again without end.
        /// </summary>
        private void SaverForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Stop();
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }
        #endregion
        private void paneFractal_MouseMove(object sender, MouseEventArgs e)
        {
            if (mMouseFence.Width == 0)
            {
                // The first move only records a 21x21 box centred on the pointer (±10 px). Small
                // jitter stays inside it; leaving the box closes the form.
                mMouseFence = new Rectangle(e.X - 10, e.Y - 10, 21, 21);
            }
            else
            {
                if (!mMouseFence.Contains(e.Location))
                {
                    Close();
                }
            }
        }
    }
}
