using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Threading.Tasks;

namespace mandelbrot
{
	/// <summary>
	///  A single mandelbrot frame.
	/// </summary>
	public class MandelbrotFrame
	{
		public bool ZoomLimitReached
		{
			get;
			private set;
		}

		public Color CalculationHighlight
		{
			get;
			set;
		}

		//--------------------------------------------------------------------------
		//  Events
		//--------------------------------------------------------------------------
		#region Events

		public event EventHandler<PassCompleteEventArgs> PassComplete
		{
			add { mPassComplete += value; }
			remove { mPassComplete -= value; }
		}

		//  Raise the pass complete event
		protected void OnPassComplete(Frame frame, Bitmap bitmap)
		{

			// The delegate is copied to a local variable so that a handler removed on another
			// thread between the check and the call cannot leave a null to invoke.
			var evt = mPassComplete;
			if (evt != null)
			{
				PassCompleteEventArgs args = new PassCompleteEventArgs(frame, bitmap);
				evt(this, args);
			}
		}

		//  The pass complete event handler, hidden behind a property-like accessor
		//  so that the developer doesn't have to worry about thread-safety
		private event EventHandler<PassCompleteEventArgs>
		mPassComplete;

		#endregion Events

		//--------------------------------------------------------------------------
		//  Constructor
		//--------------------------------------------------------------------------
		#region Constructor

		//  Construct a frame
		public MandelbrotFrame(double centreReal, double centreImag, double size,
			Frame frame, Palette palette, int maxIterations, double maxDistance)
		{

			// store the settings
			mCentreReal = centreReal;
			mCentreImag = centreImag;
			mSize = size;
			mFrame = frame;
			mPalette = palette;
			mMaxIterations = maxIterations;
			mMaxDistance = maxDistance;
			// The ordinate calculations below may set this flag to true when adjacent pixels
			// collapse to the same value.
			ZoomLimitReached = false;

			// get the frame dimensions
			int width = frame.Size.Width;
			int height = frame.Size.Height;

			//  then the columns - the real parts
			CalculateColumnOrdinates();

			//  and then the rows - the imaginary parts
			CalculateRowOrdinates();

			// create the pixel array
			PopulatePixels(width, height);

			CalculationHighlight = Color.Transparent;
			// The sequencer maps each grid point to a sort key, which sets the order points are
			// calculated within a pass.
			mPointOrdering = mFrame.CreateSequencer();
		}

		#endregion Constructor

		//--------------------------------------------------------------------------
		//  Public methods
		//--------------------------------------------------------------------------
		#region Public methods

		public void Draw(Bitmap image)
		{
			int step;
			// The grid is refined in four passes, with steps 8, 4, 2 and 1. The loop stops early
			// once the frame reports it has been stopped.
			for (step = 8; step > 0 && !mFrame.Stopped; step /= 2)
			{
				// The first pass at step 8 has no computed neighbours to compare against, so
				// guessing is enabled only from step 4 onward.
				DrawPoints(image, SelectUsingSquareGridEnumerator(step, step != 8));

				// At step 1 the half step is 0 and the diamond grid would add nothing, so only the
				// square grid runs.
				if (step > 1 && !mFrame.Stopped)
				{
					DrawPoints(image, SelectUsingDiamondGridEnumerator(step));
				}
			}
		}

		void DrawPoints(Bitmap image, IEnumerable<MandelbrotPoint> pointSource)
		{
			// the points still to be calculated
			List<MandelbrotPoint> points = new List<MandelbrotPoint>();
			// Points are batched. A batch is calculated and drawn once it exceeds 10000 points,
			// and the remainder is flushed after enumeration ends. A stopped frame collects and
			// draws no more.
			points.Capacity = 100000;
	
			//  calculate the pixel values
			foreach (var p in pointSource.TakeWhile(q => !mFrame.Stopped))
			{
				points.Add(p);
				if (!mFrame.Stopped && points.Count > 10000)
				{
					MarkPoints(image, points, CalculationHighlight);
					Calculate(image, points);
					mFrame.Draw(image);
				}
			}

			// This repeats until every point in the remainder has finished, since MarkPoints
			// removes only the completed ones.
			while (points.Count > 0 && !mFrame.Stopped)
			{
				Calculate(image, points);
				MarkPoints(image, points, CalculationHighlight);
				mFrame.Draw(image);
			}
		}

		//  Get the centre of the highest interest zone
		public void ZoomPoint(out double centreReal, out double centreImag)
		{
			int count = 0;
			Random rnd = new Random();
			double maxReal = 0.0;
			double maxImag = 0.0;
			int maxInterest = 0;

			//  we keep trying random places to start from 100 times
			do
			{
				// pick a pixel at random, away from the edges
				int x = rnd.Next(mFrame.Size.Width - 10) + 5;
				int y = rnd.Next(mFrame.Size.Height - 10) + 5;

				// measure the interest in an 11x11 neighbourhood
				int interest = PixelInterest(x, y);
				// The comparison is strict. If no sample scores above 0, the returned centre is
				// (0, 0) and the zoom limit flag is set below.
				if (interest > maxInterest)
				{
					maxReal = mColumns[x];
					maxImag = mRows[y];
					maxInterest = interest;
				}

				// more than 90% is good enough!
				if (maxInterest > 90)
					break;

				++count;
			} while (count < 100);

			// we set a flag if the highest neighbourhood sample has
			//  less than 10% interest
			if (maxInterest < 10)
			{
				ZoomLimitReached = true;
			}

			// return the highest
			centreReal = maxReal;
			centreImag = maxImag;
		}

		//  Select points to calculate - standard square grid points
		IEnumerable<MandelbrotPoint> SelectUsingSquareGrid(int step, 
			bool allowGuessing)
		{
			Size s = mFrame.Size;
			//  the bounding rectangle - within which guessing will be allowed
			Rectangle bounds = 
			new Rectangle(step, step, s.Width - step * 2, s.Height - step * 2);

			// create a grid using the step
			for (int row = 0; row < s.Height; row += step)
				for (int col = 0; col < s.Width; col += step)
				// only process pixels that have not already been done in a previous pass
				if (mPixels[row, col] == -1)
				{
					// create a new point
					MandelbrotPoint p = 
						new MandelbrotPoint(mColumns[col], mRows[row], 
							new Point(col, row), this);

					//  if allowed, calculate the value of certain pixels from their neighbours
					if (allowGuessing && bounds.Contains(col, row))
					{
						// If the four pixels one step away share a value, this pixel is given that
						// value instead of being iterated.
						int colour = mPixels[row - step, col];
						if (colour == mPixels[row + step, col])
							if (colour == mPixels[row, col - step]
								&& colour == mPixels[row, col + step])
							{
								p.MarkInterpolated(colour);
							}
					}
					yield return p;
				}
		}

		IEnumerable<MandelbrotPoint> SelectUsingSquareGridEnumerator(int step, 
			bool allowGuessing)
		{
			Size s = mFrame.Size;
			Rectangle bounds = 
				new Rectangle(step, step, s.Width - step * 2, s.Height - step * 2);

			foreach (var pt in SquareGridPoints(step)
				.OrderBy(mPointOrdering))
			{
				// Pixels already set in an earlier pass are not produced again.
				if (mPixels[pt.Y, pt.X] == -1)
				{
					MandelbrotPoint p = 
						new MandelbrotPoint(mColumns[pt.X], mRows[pt.Y], 
							new Point(pt.X,pt.Y), this);

					if (allowGuessing &&
						bounds.Contains(pt.X, pt.Y))
					{
						// Bounds guarantees that pt.Y and pt.X plus or minus step stay within the
						// array.
						int colour = mPixels[pt.Y - step, pt.X];
						if (colour == mPixels[pt.Y + step, pt.X] &&
							colour == mPixels[pt.Y, pt.X - step] &&
							colour == mPixels[pt.Y, pt.X + step])
						{
							p.MarkInterpolated(colour);
						}
					}
					yield return p;
				}
			}
		}

		IEnumerable<MandelbrotPoint> SelectUsingSquareGridVenetian(int step, 
			bool allowGuessing)
		{
			Size s = mFrame.Size;
			Rectangle bounds = 
			new Rectangle(step, step, s.Width - step * 2, s.Height - step * 2);

			for (int j = 0; j < step; ++j)
			{
				for (int row = j * step; row < s.Height; row += step * step)
				{
					int col = 0;
					while (col < s.Width)
					{
						// only process pixels that have not already been done in a previous pass
						if (mPixels[row, col] == -1)
						{
							// create a new point
							MandelbrotPoint p = 
							new MandelbrotPoint(mColumns[col], mRows[row], 
								new Point(col, row), this);

							//  if allowed, calculate the value of certain pixels from their neighbours
							if (allowGuessing && bounds.Contains(col, row))
							{
								int colour = mPixels[row - step, col];
								if (colour == mPixels[row + step, col])
									if (colour == mPixels[row, col - step]
										&& colour == mPixels[row, col + step])
									{
										p.MarkInterpolated(colour);
										// This selector also writes the guessed value into mPixels
										// immediately, so later rows in the same pass can compare
										// against it.
										mPixels[row, col] = colour;
									}
							}
							yield return p;
						}
						col += step;
					}
				}
			}
		}

		IEnumerable<MandelbrotPoint> SelectUsingSquareGridDual(int step, 
			bool allowGuessing)
		{
			Size s = mFrame.Size;
			Rectangle bounds = 
				new Rectangle(step, step, s.Width - step * 2, s.Height - step * 2);

			// create the list of rows
			List<int> rows = new List<int>();
			for (int row = 0; row < s.Height; row += step)
				rows.Add(row);

			// create a grid using the step
			int index = 0;
			// Rows are taken in pairs from the top and bottom, working inward. Testing index !=
			// lower stops the middle row being produced twice.
			while (index <= rows.Count / 2)
			{
				int lower = rows.Count - index - 1;
				foreach (MandelbrotPoint p in 
					SelectRowUsingSquareGrid(rows[index], s, step, bounds, allowGuessing))
					yield return p;
				
				if (index != lower)
					foreach (MandelbrotPoint p in 
						SelectRowUsingSquareGrid(rows[lower], s, step, bounds, allowGuessing))
						yield return p;

				++index;
			}
		}

		IEnumerable<MandelbrotPoint> SelectRowUsingSquareGrid(int row, Size s, int step, 
			Rectangle bounds, bool allowGuessing)
		{
			// cycle through columns
			for (int col = 0; col < s.Width; col += step)
				if (mPixels[row, col] == -1)
				{
					// create a new point
					MandelbrotPoint p = 
						new MandelbrotPoint(mColumns[col], mRows[row], 
							new Point(col, row), this);

					//  if allowed, calculate the value of certain pixels from their neighbours
					if (allowGuessing && bounds.Contains(col, row))
					{
						int colour = mPixels[row - step, col];
						if (colour == mPixels[row + step, col])
							if (colour == mPixels[row, col - step]
								&& colour == mPixels[row, col + step])
							{
								p.MarkInterpolated(colour);
							}
					}
					yield return p;
				}
		}		

		//  Select points to calculate - diamond grid points
		IEnumerable<MandelbrotPoint> SelectUsingDiamondGrid(int step) 
		{
			int halfStep = step >> 1;
			Size s = mFrame.Size;
			// The width and height are reduced by a full step, so +/- halfStep stays within the
			// array. For example, with width 800 and step 8, x runs 4..795.
			Rectangle bounds = 
				new Rectangle(halfStep, halfStep, s.Width - step, s.Height - step);

			// create the list of column locs
			List<int> columns = new List<int>();
			for (int col = halfStep; col < s.Width; col += step)
				columns.Add(col);

			// go through the columns
			foreach (int col in columns)
			{
				foreach (MandelbrotPoint p in 
					SelectColumnUsingDiamondGrid(step, col, bounds))
					yield return p;
			}
		}

		//  Select points to calculate - diamond grid points
		IEnumerable<MandelbrotPoint> SelectUsingDiamondGridEnumerator(int step) 
		{
			int halfStep = step >> 1;
			Size s = mFrame.Size;
			Rectangle bounds = 
				new Rectangle(halfStep, halfStep, s.Width - step, s.Height - step);

			// Diamond points are not filtered by -1. Each centre of a square cell is produced once
			// per pass.
			foreach (var pt in DiamondGridPoints(step).OrderBy(mPointOrdering))
			{
				MandelbrotPoint p = 
					new MandelbrotPoint(mColumns[pt.X], mRows[pt.Y], 
						new Point(pt.X,pt.Y), this);

				if (bounds.Contains(pt.X, pt.Y))
				{
					// The four diagonal corners lie on the square grid of the same step, which was
					// calculated just before this pass.
					int colour = mPixels[pt.Y - halfStep, pt.X - halfStep];
					if (colour == mPixels[pt.Y + halfStep, pt.X + halfStep] &&
						colour == mPixels[pt.Y - halfStep, pt.X + halfStep] &&
						colour == mPixels[pt.Y + halfStep, pt.X - halfStep])
					{
						p.MarkInterpolated(colour);
					}
				}
				yield return p;
			}
		}

		IEnumerable<MandelbrotPoint> SelectUsingDiamondGridDual(int step)
		{
			int halfStep = step >> 1;
			Size s = mFrame.Size;
			Rectangle bounds = 
				new Rectangle(halfStep, halfStep, s.Width - step, s.Height - step);

			// create the list of columns
			List<int> columns = new List<int>();
			for (int col = halfStep; col < s.Width; col += step)
				columns.Add(col);

			// go through the columns
			int index = 0;
			// Columns are taken in pairs from the left and right edges, working inward.
			while (index <= columns.Count / 2)
			{
				foreach (MandelbrotPoint p in 
					SelectColumnUsingDiamondGrid(step, columns[index], bounds))
					yield return p;

				foreach (MandelbrotPoint p in 
					SelectColumnUsingDiamondGrid(step, columns[columns.Count - index - 1], bounds))
					yield return p;

				++index;
			}
		}

		IEnumerable<MandelbrotPoint> SelectColumnUsingDiamondGrid(int step, int col, 
			Rectangle bounds)
		{
			Size s = mFrame.Size;
			int halfStep = step >> 1;

			// cycle through rows
			for (int row = halfStep; row < s.Height; row += step)
			{
				// create a new point
				MandelbrotPoint p =
						new MandelbrotPoint(mColumns[col], mRows[row], 
						new Point(col, row), this);

				//  calculate the value of certain pixels from their neighbours
				if (bounds.Contains(col, row))
				{
					int colour = mPixels[row - halfStep, col - halfStep];
					if (colour == mPixels[row + halfStep, col + halfStep])
						if (colour == mPixels[row - halfStep, col + halfStep]
							&& colour == mPixels[row + halfStep, col - halfStep])
						{
							p.MarkInterpolated(colour);
						}
				}
				yield return p;
			}
		}

		IEnumerable<Point> SquareGridPoints(int step)
		{
			Size s = mFrame.Size;

			// create a grid using the step
			for (int row = 0; row < s.Height; row += step)
				for (int col = 0; col < s.Width; col += step)
					// only process pixels that have not already been done in a 
					// previous pass
					if (mPixels[row, col] == -1)
						yield return new Point(col, row);
		}

		IEnumerable<Point> DiamondGridPoints(int step)
		{
			int halfStep = step >> 1;
			Size s = mFrame.Size;

			// create a grid using the step
			for (int col = halfStep; col < s.Width; col += step)
				for (int row = halfStep; row < s.Height; row += step)
					yield return new Point(col, row);
		}

		#endregion

		//--------------------------------------------------------------------------
		//  Private methods
		//--------------------------------------------------------------------------
		#region Private

		//  The number of iterations before divergence is determined for each pixel
		void Calculate(Bitmap image, List<MandelbrotPoint> points)
		{
			// calculate the value of each pixel
			bool expired = false;
			bool incomplete = true;
			// The timer sets expired after 100 ms, so each batch is calculated in bounded time
			// slices and the caller can mark and draw between slices.
			using (Timer timer = new Timer((o) => { expired = true; }, null, 100, 100))
				do
				{
					Parallel.ForEach(points, (p) =>
					{
						// This runs on pool threads and reads the flag that the timer thread sets.
						// Points already completed are skipped, so repeated loops only advance
						// unfinished points.
						if (!p.Completed && !expired)
							if (!p.Iterate())
								incomplete = true;
					});
				} while (incomplete && !expired);
		}

		//  Mark the points as complete and set their colour to indicate such
		void MarkPoints(Bitmap image, List<MandelbrotPoint> points, Color color)
		{
			Point location = mFrame.Location;
			using (BitmapBuilder b = new BitmapBuilder(image))
			{
				// register the pixels for subsequent passes, and set base colour
				foreach (MandelbrotPoint p in points.Where(p => p.Completed))
				{
					Point pt = p.Pixel;
					// Points hold coordinates local to the frame. The bitmap is addressed in
					// full-image coordinates, so the frame location is added. mPixels stays
					// frame-local.
					b[location.Y + pt.Y, location.X + pt.X] = 
						mPalette.FromIndex(p.Iterations);
					mPixels[pt.Y, pt.X] = p.Iterations;
				}
				// Completed points are dropped so the caller's while loop ends once every point in
				// the batch has finished.
				points.RemoveAll(p => p.Completed);

				// Transparent means no highlight. Otherwise the points still being calculated are
				// painted in the highlight colour.
				if (color != Color.Transparent)
				{
					Pixel pxlColor = new Pixel(color);
					foreach (MandelbrotPoint p in points)
					{
						Point pt = p.Pixel;
						b[location.Y + pt.Y, location.X + pt.X] = pxlColor;
					}
				}

				b.ReleaseImage();
			}
		}

		//  Count the pixels that differ from the centre in an 11x11 pixel neighbourhood
		int PixelInterest(int col, int row)
		{
			// The count starts at 121 and drops once for each pixel equal to the centre, including
			// the centre itself. For example, 60 equal pixels gives 61 * 100 / 121 = 50. The
			// caller must keep col and row at least 5 pixels from every edge.
			int count = 11 * 11;
			int val = mPixels[row, col];
			for (int x = col - 5; x <= col + 5; ++x)
				for (int y = row - 5; y <= row + 5; ++y)
					if (mPixels[y, x] == val)
						--count;

			return 100 * count / (11 * 11);
		}

		void CalculateColumnOrdinates()
		{
			// create the x axis values
			int width = mFrame.Size.Width;
			int height = mFrame.Size.Height;
			// mSize spans the frame diagonal. For example, an 800x600 frame has a 1000-pixel
			// diagonal, so with a size of 3 each pixel is 0.003 wide and the frame is 2.4 wide in
			// the complex plane.
			double unitsPerPixel = mSize / Math.Sqrt(width * width + height * height);
			double frameWidth = unitsPerPixel * width;

			// create the columns array
			mColumns = new double[width];
			for (int col = 0; col < width; ++col)
			{
				// calculate the value by distributing the column by index between the centre real
				// value +/- half of the size
				mColumns[col] = mCentreReal + frameWidth * (col - width / 2) / width;

				// if the resulting value is the same as the value that came before it, then we
				// are unable to get to this resolution using the required precision
				if (col > 0 && mColumns[col] == mColumns[col - 1])
					ZoomLimitReached = true;
			}
		}

		void CalculateRowOrdinates()
		{
			// create the y axis values
			int width = mFrame.Size.Width;
			int height = mFrame.Size.Height;
			double unitsPerPixel = mSize / Math.Sqrt(width * width + height * height);
			double frameHeight = unitsPerPixel * height;

			// create the rows array
			mRows = new double[height];
			for (int row = 0; row < height; ++row)
			{
				// calculate the value by distributing the row by index between the centre imaginary
				// value +/- half of the size
				mRows[row] = mCentreImag + frameHeight * (row - height / 2) / height;
			 
				// if the resulting value is the same as the value that came before it, then we
				// are unable to get to this resolution using the required precision
				if (row > 0 && mRows[row] == mRows[row - 1])
					ZoomLimitReached = true;
			}
		}

		void PopulatePixels(int width, int height)
		{
			mPixels = new int[height, width];

			for (int row = 0; row < height; ++row)
				for (int col = 0; col < width; ++col)
					mPixels[row, col] = -1;
		}

		#endregion

		#region Fields

		double mCentreReal;		// the centre point of the frame, in the complex plane 
		double mCentreImag;		// the centre point of the frame, in the complex plane 
		double mSize;			// the maximum size of the frame, in the complex plane

		// the frame on the bitmap that this object represents
		Frame mFrame;

		// the column values for each column on the frame; contain real values		
		double[] mColumns;

		// ditto rows; contain imaginary values
		double[] mRows;

		// the values (iterations) for each pixel within the frame
		int[,] mPixels;
		internal int mMaxIterations;
		internal double mMaxDistance;

		Palette	mPalette;

		Func<Point, int> mPointOrdering;

		#endregion
	}
}
