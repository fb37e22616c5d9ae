using System;
using System.Drawing;

namespace mandelbrot
{
	/// <summary>
	/// Event arguments for bitmap builder events.
	/// </summary>
	public class BitmapEventArgs : EventArgs
	{
		public Bitmap Bitmap
		{
			get { return mBitmap; }
		}

		public BitmapEventArgs( Bitmap bitmap )
		{
			// The bitmap is held by reference; handlers share the caller's instance.
			mBitmap = bitmap;
		}

		Bitmap mBitmap;
	}
}
