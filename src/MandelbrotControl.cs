/*
 * Renders a sequence of zooming Mandelbrot images into a set of frames on a user control, with the
 * drawing done on a background thread. Configure takes a palette and a FrameSetBuilder, builds
 * frames for the control's size and creates a black backing bitmap. Start runs DrawFractals
 * asynchronously, and DrawFractals calls DrawFrame in a loop that cycles through the frames and
 * zooms toward a new point each time. Each frame's Drawn event copies that frame's region of the
 * bitmap onto the control. Stop flags every frame and waits for the loop to finish, and Configure
 * must run before Start because drawing needs the frames and bitmap it creates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace mandelbrot
{
    public partial class MandelbrotControl : UserControl
    {
        Bitmap mImage;
        Palette mPalette;
        FrameSetBuilder mBuilder;
        List<Frame> mFrames = new List<Frame>();

        public int MaxIterations 
        {
            get;
            private set;
        }

        public float MaxDistance 
        {
            get;
            private set;
        }

        /// <summary>
        /// Width of the complex-plane region drawn next. It shrinks after every frame and goes back
        /// to 5.65 on Reset.
        /// </summary>
        double mFractalSize = 4;
        Random mRandomNumber = new Random(); 
        Action mAction;
        IAsyncResult mActivity;
        /// <summary>
        /// Marked volatile because Stop clears it on the caller's thread while DrawFractals reads
        /// it on the worker thread.
        /// </summary>
        volatile bool mRunning;

        double mFractalCentreReal;
        double mFractalCentreImag;

        /// <summary>
        /// Index of the next frame to draw; it wraps around mFrames.
        /// </summary>
        int mNextFrame = 0;
        Frame mCurrentFrame;
        
        #region Constructor

        /// <summary>
        /// Construct a new MandelbrotControl.
        /// </summary>
        public MandelbrotControl()
        {
            InitializeComponent();

            MaxIterations = 1000;
            MaxDistance = 1000;
            Reset();
        }

        #endregion
        #region Implementation

        public void Configure(Palette palette, FrameSetBuilder builder)
        {
            Stop();

            mPalette = palette;
            mBuilder = builder;
            // The palette's entry count becomes the iteration limit, replacing the 1000 set in the
            // constructor.
            MaxIterations = palette.Count();
            mFrames.Clear();
            mFrames.AddRange(builder.SelectedFrames(Size));
            foreach(var frame in mFrames)
            {
                // Each frame's Drawn event repaints that frame's area of the control from the
                // shared bitmap.
                frame.Drawn += new EventHandler<EventArgs>(
                    delegate(object s, EventArgs a)
                    {
                        UpdateFrame(s as Frame);
                    });
            }

            // Create a new image and clear it.
            mImage?.Dispose();
            // Sized to the control at configure time, the same Size the frames were built for.
            mImage = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
            using(var g = Graphics.FromImage(mImage))
            {
                g.FillRectangle(Brushes.Black, 0, 0, Width, Height);
            }
        }

        public void Start()
        {
            if(!mRunning)
            {
                mRunning = true;
                foreach(var frame in mFrames)
                {
                    // Frames flagged by an earlier Stop are drawn again.
                    frame.Stopped = false;
                }
                mAction = new Action(this.DrawFractals);
                // BeginInvoke runs DrawFractals on a thread-pool thread. mActivity is kept so that
                // Stop can wait for it to finish.
                mActivity = mAction.BeginInvoke(null, null);
            }
        }

        public void Stop()
        {
            // Frames are flagged even when nothing is running, so UpdateFrame skips repainting any
            // of them until Start clears the flags.
            foreach(var frame in mFrames)
            {
                frame.Stopped = true;
            }

            if(mRunning)
            {
                mRunning = false;
                // Blocks until DrawFractals finishes its current DrawFrame and then sees mRunning
                // as false.
                mAction.EndInvoke(mActivity);
            }
        }

        /// <summary>
        /// Draw a complete Mandelbrot set fractal.
        /// </summary>
        public void DrawFrame()
        {
            // Frames are drawn in turn, each zooming further than the last: with three frames the
            // order is 0, 1, 2, 0 and so on.
            mCurrentFrame = mFrames[mNextFrame];
            mNextFrame = (mNextFrame + 1) % mFrames.Count;
            var fractal = new MandelbrotFrame(
                mFractalCentreReal,
                mFractalCentreImag,
                mFractalSize,
                mCurrentFrame,
                mPalette,
                MaxIterations,
                MaxDistance);
            fractal.Draw(mImage);

            fractal.ZoomPoint(
                out mFractalCentreReal,
                out mFractalCentreImag);
            // Scales the region by a random factor from 0.5 up to just under 0.833. For example, a
            // 4.0 region with NextDouble 0.3 becomes 4.0 × 0.6 = 2.4.
            mFractalSize = mFractalSize * (0.5 + (mRandomNumber.NextDouble() / 3));
            // When the frame reports the zoom limit, the next frame starts again from the full
            // view, overriding the size set just above.
            if (fractal.ZoomLimitReached)
            {
                Reset();
            }
        }

        /// <summary>
        /// Draw continuously until stopped.
        /// </summary>
        void DrawFractals()
        {
            // Each run starts from the first frame. The centre and size carry over from the
            // previous run unless Reset has been called.
            mNextFrame = 0;
            while (mRunning)
            {
                if (mCurrentFrame != null)
                {
                    mCurrentFrame.Stopped = !mRunning;
                }
                DrawFrame();
            }
        }

        /// <summary>
        /// Set the fractal parameters back to their starting state.
        /// </summary>
        private void Reset()
        {
            mFractalCentreReal = 0;
            mFractalCentreImag = 0;
            mFractalSize = 5.65;
        }

        /// <summary>
        /// Handle a frame being updated and rendered.
        /// </summary>
        void UpdateFrame(Frame frame)
        {
            // Skips repainting once the control has been disposed.
            if(IsDisposed)
            {
                return;
            }
            
            // Refresh the display.
            if (!frame.Stopped)
            {
                // Locks the bitmap itself, and the lock is released on the same object even if
                // mImage is replaced meanwhile.
                lock (mImage)
                {
                    // Draws straight onto the control instead of waiting for a Paint event.
                    using (Graphics g = this.CreateGraphics())
                    {
                        try
                        {
                            // Copies only the frame's rectangle from the bitmap to the same
                            // position on the control.
                            g.DrawImage(
                                mImage,
                                 frame.Location.X,
                                 frame.Location.Y,
                                 new Rectangle(frame.Location, frame.Size),
                                 GraphicsUnit.Pixel);
                        }
                        catch (ExternalException e)
                        {
                            // A GDI+ failure is logged and this repaint is skipped; the exception
                            // does not propagate out of the handler.
                            Debug.WriteLine("Failed to draw [{0}]", e);
                        }
                    }
                }
            }
        }
        
        #endregion
    }
}
