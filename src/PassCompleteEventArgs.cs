/*
 * Event data that carries a Frame and a Bitmap together; both are set once by the constructor and
 * have only private setters.
 */
namespace mandelbrot
{
    using System;
    using System.Drawing;

    public class PassCompleteEventArgs : EventArgs
    {
        public Frame Frame { get; private set; }

        public Bitmap Bitmap { get; private set; }

        public PassCompleteEventArgs(Frame frame, Bitmap bitmap)
        {
            Frame = frame;
            Bitmap = bitmap;
        }
    }
}
