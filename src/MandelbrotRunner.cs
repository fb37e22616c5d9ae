/*
 * Drives several MandelbrotControl instances from one background loop that calls DrawFrame on each
 * in turn until stopped. Controls are registered with Add, Start begins the loop asynchronously,
 * and Stop clears the flag and waits for the loop to end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mandelbrot
{
    public class MandelbrotRunner
    {
        #region Constructor

        /// <summary>
        /// Create a new instance of a MandelbrotRunner.
        /// </summary>
        public MandelbrotRunner()
        {
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Add controls before Start, because the loop thread enumerates mControls and a List
        /// throws if it changes during enumeration.
        /// </summary>
        public void Add(MandelbrotControl control)
        {
            mControls.Add(control);
        }

        public void Start()
        {
            if (!mRunning)
            {
                mRunning = true;
                mAction = new Action(this.RunControls);
                mActivity = mAction.BeginInvoke(null, null);
            }
        }

        public void Stop()
        {
            if (mRunning)
            {
                mRunning = false;
                mAction.EndInvoke(mActivity);
            }
        }

        #endregion

        private List<MandelbrotControl> mControls = new List<MandelbrotControl>();
        private Action mAction;
        private IAsyncResult mActivity;
        /// <summary>
        /// Marked volatile because Stop writes it on the caller's thread while RunControls reads it
        /// on the loop thread.
        /// </summary>
        private volatile bool mRunning;
        

        /// <summary>
        /// mRunning is checked before each control, so Stop takes effect after at most one more
        /// DrawFrame rather than after a full pass.
        /// </summary>
        private void RunControls()
        {
            do
            {
                foreach (var control in mControls)
                {
                    if (mRunning)
                    {
                        control.DrawFrame();
                    }
                }
            } while (mRunning);            
        }
    }
}
