/*
 * Splits an image into a grid of tiles and builds Frames covering that grid in several visiting
 * orders. SelectedFrames is the entry point: it stores the size, rebuilds the pixel boundaries of
 * columns and rows, then appends every set that FrameConfiguration enables. Each set is an
 * iterator that turns grid cells into Frames through CreateFrame, which reads the shared boundary
 * arrays. Those arrays must therefore match the current MatrixWidth, MatrixHeight and Size when a
 * set is enumerated. Property setters raise PropertyChanged only when the stored value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mandelbrot {
    public class FrameSetBuilder : INotifyPropertyChanged {
        private String mName;
        private Size mSize = new Size(1024, 768);
        private Int32 mMatrixWidth = 4;
        private Int32 mMatrixHeight = 3;
        /// <summary>
        /// Column boundaries in pixels, MatrixWidth + 1 entries from 0 to Size.Width, so column c
        /// spans entries c and c + 1; the row array below works the same way.
        /// </summary>
        private Int32[] mVerticalSnaplines;
        private Int32[] mHorizontalSnaplines;
        /// <summary>
        /// Shared by RandomScanSet for shuffling.
        /// </summary>
        private Random mRandom = new Random();

        private FrameConfiguration mFrameConfiguration = new FrameConfiguration();
        private OrderingConfiguration mOrderingConfiguration = new OrderingConfiguration();

        public String Name {
            get { return mName; }
            set {
                if (!Object.Equals(mName, value)) {
                    mName = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public Size Size {
            get { return mSize; }
            set {
                if (!Object.Equals(mSize, value)) {
                    mSize = value;
                    OnPropertyChanged("Size");
                }
            }
        }

        public Int32 MatrixWidth {
            get { return mMatrixWidth; }
            set {
                if (!Object.Equals(mMatrixWidth, value)) {
                    // The equality check uses the uncapped value, so setting 100 while 64 is
                    // stored still raises the event; zero or negative values pass unchanged.
                    mMatrixWidth = value > 64 ? 64 : value;
                    OnPropertyChanged("MatrixWidth");
                }
            }
        }

        public Int32 MatrixHeight {
            get { return mMatrixHeight; }
            set {
                if (!Object.Equals(mMatrixHeight, value)) {
                    mMatrixHeight = value > 64 ? 64 : value;
                    OnPropertyChanged("MatrixHeight");
                }
            }
        }

        public FrameConfiguration FrameConfiguration {
            get { return mFrameConfiguration; }
            set {
                if (!Object.Equals(mFrameConfiguration, value)) {
                    mFrameConfiguration = value;
                    OnPropertyChanged("FrameConfiguration");
                }
            }
        }

        public OrderingConfiguration OrderingConfiguration {
            get { return mOrderingConfiguration; }
            set {
                if (!Object.Equals(mOrderingConfiguration, value)) {
                    mOrderingConfiguration = value;
                    OnPropertyChanged("OrderingConfiguration");
                }
            }
        }

        /// <summary>
        /// Starts from the primary screen's aspect ratio instead of the 4 by 3 field defaults.
        /// </summary>
        public FrameSetBuilder() {
            ApplyDefaultMatrix();
        }

        private void RebuildSnaplines() {
            // With zero columns or rows the arrays keep their old contents, or stay null, and no
            // division by zero is reached.
            if (MatrixWidth == 0 || MatrixHeight == 0) return;

            // Tiles are kept at least 16 pixels on each axis, e.g. 1024 wide allows at most 64
            // columns and 200 wide at most 12, but one tile is always left. This lowers
            // MatrixWidth and MatrixHeight permanently.
            MatrixWidth = Math.Max(1, Math.Min(Size.Width / 16, MatrixWidth));
            MatrixHeight = Math.Max(1, Math.Min(Size.Height / 16, MatrixHeight));
            // Integer division spreads the remainder. For example, 1000 wide with 3 columns gives
            // 0, 333, 666 and 1000, so the last boundary always lands exactly on Size.Width.
            mVerticalSnaplines = new Int32[MatrixWidth + 1];
            for (var col = 0; col <= MatrixWidth; ++col) {
                mVerticalSnaplines[col] = col * Size.Width / MatrixWidth;
            }
            mHorizontalSnaplines = new Int32[MatrixHeight + 1];
            for (var row = 0; row <= MatrixHeight; ++row) {
                mHorizontalSnaplines[row] = row * Size.Height / MatrixHeight;
            }
        }

        #region Frame sets

        public IEnumerable<Frame> SelectedFrames(Size size) {
            Size = size;
            // Sets are enumerated into the list right away, so every frame from this call uses the
            // boundaries built here.
            RebuildSnaplines();
            var list = new List<Frame>();

            if (FrameConfiguration.SingleFrame) list.AddRange(SingleSet());
            if (FrameConfiguration.Scan) list.AddRange(ScanSet());
            if (FrameConfiguration.Checkerboard) list.AddRange(CheckerboardSet());
            if (FrameConfiguration.RandomScan) list.AddRange(RandomScanSet());
            if (FrameConfiguration.Spiral) list.AddRange(SpiralSet());

            // These sets need a middle band at least one cell wide after removing their edge
            // columns or rows, hence the lower bounds.
            if (FrameConfiguration.Pillar && MatrixWidth > 2) list.AddRange(PillarSet());
            if (FrameConfiguration.Letterbox && MatrixHeight > 2) list.AddRange(LetterboxSet());
            if (FrameConfiguration.BorderedFrame && MatrixWidth > 2 && MatrixHeight > 2) list.AddRange(BorderedFrameSet());

            // edges
            if (FrameConfiguration.LeftEdge) list.AddRange(LeftSet());
            if (FrameConfiguration.RightEdge) list.AddRange(RightSet());
            if (FrameConfiguration.TopEdge) list.AddRange(TopSet());
            if (FrameConfiguration.BottomEdge) list.AddRange(BottomSet());

            if (FrameConfiguration.TopLeft) list.AddRange(TopLeftSet());
            if (FrameConfiguration.TopRight) list.AddRange(TopRightSet());
            if (FrameConfiguration.BottomLeft) list.AddRange(BottomLeftSet());
            if  (FrameConfiguration.BottomRight) list.AddRange(BottomRightSet());

            // twin edges
            if (FrameConfiguration.TwinLeftEdge && MatrixWidth > 2) list.AddRange(TwinLeftSet());
            if (FrameConfiguration.TwinRightEdge && MatrixWidth > 2) list.AddRange(TwinRightSet());

            // Four edge columns plus a middle band need at least five columns.
            if (FrameConfiguration.TwinEdgedPillar && MatrixWidth > 4) list.AddRange(TwinEdgedPillarSet());

            // With nothing enabled, the whole image becomes one frame.
            if (list.Count == 0) list.AddRange(SingleSet());
            return list;
        }

        public IEnumerable<Frame> SingleSet() {
            yield return CreateFrame(0, 0, MatrixWidth, MatrixHeight);
        }

        public IEnumerable<Frame> ScanSet() {
            for (var row = 0; row < MatrixHeight; ++row) {
                for (var col = 0; col < MatrixWidth; ++col) {
                    // CreateFrame takes the row first, then the column.
                    yield return CreateFrame(row, col);
                }
            }
        }

        /// <summary>
        /// The first pass yields cells where row + col is even, the second those where it is odd.
        /// On 4 by 3 the first pass yields (0,0), (0,2), (1,1), (1,3), (2,0) and (2,2).
        /// </summary>
        public IEnumerable<Frame> CheckerboardSet() {
            for (var row = 0; row < MatrixHeight; ++row) {
                for (var col = row % 2; col < MatrixWidth; col += 2) {
                    yield return CreateFrame(row, col);
                }
            }

            for (var row = 0; row < MatrixHeight; ++row) {
                for (var col = (row + 1) % 2; col < MatrixWidth; col += 2) {
                    yield return CreateFrame(row, col);
                }
            }
        }

        public IEnumerable<Frame> RandomScanSet() {
            // you know what they say about down and dirty computer science.
            return ScanSet().OrderBy(f => mRandom.NextDouble());
        }

        /// <summary>
        /// Each pass goes clockwise around the grid: top row, right column, bottom row, then left
        /// column. Every loop spans the full row or column, and the skip by Location keeps only
        /// cells not yet emitted. That works because each tile is at least one pixel wide and high,
        /// so different cells never share a Location. The list lookup is linear, so the cost grows
        /// with the square of the cell count.
        /// </summary>
        public IEnumerable<Frame> SpiralSet() {
            var locationsEmitted = new List<Point>();
            // For example, 4 by 3 gives min(2, 2) = 2 layers.
            var maxLayers = Math.Min((MatrixWidth + 1) / 2, (MatrixHeight + 1) / 2);
            var layer = 0;

            // The layers below maxLayers already sweep every row or every column.
            while (layer < maxLayers) {
                // top row
                for (var col = 0; col < MatrixWidth; ++col) {
                    var f = CreateFrame(layer, col);
                    if (!locationsEmitted.Contains(f.Location)) {
                        locationsEmitted.Add(f.Location);
                        yield return f;
                    }
                }

                // right column
                for (var row = 0; row < MatrixHeight; ++row) {
                    var f = CreateFrame(row, MatrixWidth - layer - 1);
                    if (!locationsEmitted.Contains(f.Location)) {
                        locationsEmitted.Add(f.Location);
                        yield return f;
                    }
                }

                // bottom row
                for (var col = MatrixWidth - 1; col >= 0; --col) {
                    var f = CreateFrame(MatrixHeight - layer - 1, col);
                    if (!locationsEmitted.Contains(f.Location)) {
                        locationsEmitted.Add(f.Location);
                        yield return f;
                    }
                }

                // left column
                for (var row = MatrixHeight - 1; row >= 0; --row) {
                    var f = CreateFrame(row, layer);
                    if (!locationsEmitted.Contains(f.Location)) {
                        locationsEmitted.Add(f.Location);
                        yield return f;
                    }
                }

                ++layer;
            }
        }

        /// <summary>
        /// Yields the left column one cell at a time from top to bottom, then one frame for all
        /// remaining columns.
        /// </summary>
        public IEnumerable<Frame> LeftSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, 0);
            yield return CreateFrame(0, 1, MatrixWidth - 1, MatrixHeight);
        }

        /// <summary>
        /// Yields the two left columns cell by cell, then the rest as one frame.
        /// </summary>
        public IEnumerable<Frame> TwinLeftSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, 0);
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, 1);
            yield return CreateFrame(0, 2, MatrixWidth - 2, MatrixHeight);
        }

        /// <summary>
        /// Yields the top row cell by cell, then everything below it as one frame.
        /// </summary>
        public IEnumerable<Frame> TopSet() {
            for (var col = 0; col < MatrixWidth; ++col) yield return CreateFrame(0, col);
            yield return CreateFrame(1, 0, MatrixWidth, MatrixHeight - 1);
        }

        /// <summary>
        /// Yields the right column from top to bottom, then everything to its left as one frame.
        /// </summary>
        public IEnumerable<Frame> RightSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 1);
            yield return CreateFrame(0, 0, MatrixWidth - 1, MatrixHeight);
        }

        public IEnumerable<Frame> TwinRightSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 1);
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 2);
            yield return CreateFrame(0, 0, MatrixWidth - 2, MatrixHeight);
        }

        /// <summary>
        /// Yields the bottom row from left to right, then everything above it as one frame.
        /// </summary>
        public IEnumerable<Frame> BottomSet() {
            for (var col = 0; col < MatrixWidth; ++col) yield return CreateFrame(MatrixHeight - 1, col);
            yield return CreateFrame(0, 0, MatrixWidth, MatrixHeight - 1);
        }

        /// <summary>
        /// Yields the top row, then the bottom row, then the band between them.
        /// </summary>
        public IEnumerable<Frame> LetterboxSet() {
            for (var col = 0; col < MatrixWidth; ++col) yield return CreateFrame(0, col);
            for (var col = 0; col < MatrixWidth; ++col) yield return CreateFrame(MatrixHeight - 1, col);
            yield return CreateFrame(1, 0, MatrixWidth, MatrixHeight - 2);
        }

        public IEnumerable<Frame> BorderedFrameSet() {
            // The outer ring holds 2W + 2H - 4 cells, with each corner counted once; 4 by 3 gives
            // 10. That is exactly what the spiral's first layer emits, so Take stops it before any
            // inner cell.
            foreach (var f in SpiralSet().Take(MatrixWidth * 2 + MatrixHeight * 2 - 4)) {
                yield return f;
            }

            yield return CreateFrame(1, 1, MatrixWidth - 2, MatrixHeight - 2);
        }

        /// <summary>
        /// Yields the left column, then the right column, then the columns between them as one
        /// frame.
        /// </summary>
        public IEnumerable<Frame> PillarSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, 0);
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 1);
            yield return CreateFrame(0, 1, MatrixWidth - 2, MatrixHeight);
        }

        /// <summary>
        /// Yields the outer pair of columns, then the inner pair, then the middle band.
        /// </summary>
        public IEnumerable<Frame> TwinEdgedPillarSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, 0);
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 1);
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, 1);
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 2);
            yield return CreateFrame(0, 2, MatrixWidth - 4, MatrixHeight);
        }

        public IEnumerable<Frame> TopLeftSet() {
            // Yields the left column bottom-up, then the top row left to right, tracing an L
            // through the corner before the remaining block.
            for (var row = MatrixHeight - 1; row >= 0; --row) yield return CreateFrame(row, 0);
            for (var col = 1; col < MatrixWidth; ++col) yield return CreateFrame(0, col);
            yield return CreateFrame(1, 1, MatrixWidth - 1, MatrixHeight - 1);
        }

        public IEnumerable<Frame> TopRightSet() {
            for (var col = 0; col < MatrixWidth; ++col) yield return CreateFrame(0, col);
            for (var row = 1; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 1);
            yield return CreateFrame(1, 0, MatrixWidth - 1, MatrixHeight - 1);
        }

        public IEnumerable<Frame> BottomLeftSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, 0);
            for (var col = 1; col < MatrixWidth; ++col) yield return CreateFrame(MatrixHeight - 1, col);
            yield return CreateFrame(0, 1, MatrixWidth - 1, MatrixHeight - 1);
        }

        public IEnumerable<Frame> BottomRightSet() {
            for (var row = 0; row < MatrixHeight; ++row) yield return CreateFrame(row, MatrixWidth - 1);
            for (var col = MatrixWidth - 1; col >= 0; --col) yield return CreateFrame(MatrixHeight - 1, col);
            yield return CreateFrame(0, 0, MatrixWidth - 1, MatrixHeight - 1);
        }

        #endregion

        /// <summary>
        /// Reduces the screen size to its aspect ratio, for example 1920 by 1080 with divisor 120
        /// gives 16 by 9. The setters cap larger results: 1366 by 768 gives 683 by 384, which
        /// becomes 64 by 64.
        /// </summary>
        public void ApplyDefaultMatrix() {
            var bounds = Screen.PrimaryScreen.Bounds;
            var gcd = Gcd(bounds.Width, bounds.Height);
            MatrixWidth = bounds.Width / gcd;
            MatrixHeight = bounds.Height / gcd;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String property) {
            if (PropertyChanged != null) {
                var e = new PropertyChangedEventArgs(property);
                PropertyChanged(this, e);
            }
        }

        private Frame CreateFrame(Int32 row, Int32 col) {
            return CreateFrame(row, col, 1, 1);
        }

        /// <summary>
        /// Width and height are counted in cells, and the pixel size comes from boundary
        /// differences. Column 1 of a 3-column, 1000-pixel grid starts at x 333 and is 333 wide.
        /// Boundaries are rebuilt here only when still null; every frame shares the same ordering
        /// configuration instance.
        /// </summary>
        private Frame CreateFrame(Int32 row, Int32 col, Int32 width, Int32 height) {
            if (mVerticalSnaplines == null || mHorizontalSnaplines == null) RebuildSnaplines();
            return new Frame(
                new Point(mVerticalSnaplines[col], mHorizontalSnaplines[row]),
                new Size(
                    mVerticalSnaplines[col + width] - mVerticalSnaplines[col],
                    mHorizontalSnaplines[row + height] - mHorizontalSnaplines[row]),
                mOrderingConfiguration);
        }

        private Int32 Gcd(Int32 a, Int32 b) {
            // Euclid's algorithm: Gcd(1920, 1080) goes through (1080, 840), (840, 240), (240, 120)
            // and (120, 0), giving 120.
            if (b == 0) return a;
            return Gcd(b, a % b); // I knew recursion would come in handy!
        }
    }
}
