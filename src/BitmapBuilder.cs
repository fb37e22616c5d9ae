using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace mandelbrot
{
	/// <summary>
	/// Builds bitmaps by allowing you to directly manipulate the pixels.
	/// </summary>
	public sealed unsafe class BitmapBuilder : IDisposable
	{
		#region fields
		public int Width
		{
			get { return mWidth; }
		}
		public int Height
		{
			get { return mHeight; }
		}
		public Pixel this[int row, int col]
		{
			get { return mRows[row][col]; }
			set { mRows[row][col] = value; }
		}
		#endregion fields
		#region events
		public event EventHandler<BitmapEventArgs> BuildComplete
		{
			add { mBuildComplete += value; }
			remove { mBuildComplete -= value; }
		}
		#endregion events
		#region initialization
		public BitmapBuilder( Int32 width, Int32 height )
		{
			if ( width <= 0 )
				throw new ArgumentException( "width" );
			if ( height <= 0 )
				throw new ArgumentException( "height" );

			mWidth = width;
			mHeight = height;

			//
			// Create a bitmap and lock its bits.
			//
			mImage = new Bitmap( width, height, PixelFormat.Format32bppArgb );
			var bounds = new Rectangle( 0, 0, width, height );
			mPixelData = mImage.LockBits( bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );

			FindRowPointers();
		}

		public BitmapBuilder( Bitmap bitmap )
		{
			if ( bitmap == null )
				throw new ArgumentNullException( "bitmap" );

			mWidth = bitmap.Width;
			mHeight = bitmap.Height;
			mImage = bitmap;
			LockBits();
		}
		#endregion initialization
		#region destruction
		/// <summary>
		/// Properly destroys the bitmap builder.
		/// </summary>
		~BitmapBuilder()
		{
			Dispose( false );
		}

		/// <summary>
		/// Properly destroys the bitmap builder.
		/// </summary>
		public void Dispose()
		{
			Dispose( true );
		}
		#endregion destruction
		#region methods
		public void WithImage( Action<Bitmap> action )
		{
			// The bitmap must be unlocked while the action uses it; it is locked again afterwards
			// and the row pointers are rebuilt, so pointers taken before the call must not be
			// reused.
			UnlockBits();
			action( mImage );
			LockBits();
		}

		/// <summary>
		/// Returns the result image.
		/// </summary>
		public Bitmap ReleaseImage()
		{
			// The bits are unlocked and mImage is cleared before listeners run, so Dispose(true)
			// no longer throws and handlers get a usable bitmap.
			UnlockBits();
			Bitmap result = mImage;
			mImage = null;
			OnBuildComplete( result );
			return result;
		}

		void LockBits()
		{
			var bounds = new Rectangle( 0, 0, mWidth, mHeight );
			// ReadWrite, as in the width/height constructor, so pixels read after WithImage or
			// through the Bitmap constructor show the image.
			mPixelData = mImage.LockBits( bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );
			FindRowPointers();
		}

		void UnlockBits()
		{
			mImage.UnlockBits( mPixelData );
		}

		void FindRowPointers()
		{
			mRows = new Pixel*[ mPixelData.Height ];
			for ( int i = 0
			      ; i < mPixelData.Height
			      ; ++i )
			{
				// Rows are Stride bytes apart, which can differ from Width times the pixel size;
				// e.g. row 3 starts at Scan0 + 3 * Stride.
				byte* src = ( byte* )mPixelData.Scan0;
				src += mPixelData.Stride * i;
				mRows[ i ] = ( Pixel* )src;
			}
		}

		void Dispose( bool includeManaged )
		{
			// Disposing before ReleaseImage unlocks the bits, so the image can be used again and an
			// error that ended a using block is not hidden; a finalizer call (false) skips this.
			if ( includeManaged && mImage != null )
				{
					UnlockBits();
					mImage = null;
				}
			GC.SuppressFinalize( this );
		}

		void OnBuildComplete( Bitmap resultImage )
		{
			if ( mBuildComplete != null )
				{
					var e = new BitmapEventArgs( resultImage );
					mBuildComplete( this, e );
				}
		}
		#endregion methods

		#region variables
		Int32 mWidth;
		Int32 mHeight;
		Bitmap mImage;
		BitmapData mPixelData;
		Pixel*[] mRows;
		EventHandler<BitmapEventArgs> mBuildComplete;
		#endregion variables
	}
}
