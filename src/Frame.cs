/*
 * Holds one rectangular tile of a larger image in a bitmap of its own; Draw copies that tile's
 * region out of a full-size image unless Stopped is set, then raises Drawn.
 */
using System;
using System.Drawing;

namespace mandelbrot {
    public class Frame {
        public Point Location { get; private set; }
        public Size Size { get; private set; }
        public OrderingConfiguration OrderingConfiguration { get; private set; }
        public Bitmap Bitmap { get; private set; }
        public Boolean Stopped { get; set; }

        public Frame(Point location, Size size, OrderingConfiguration orderingConfiguration) {
            // A zero width or height is rejected here because it would produce an empty bitmap.
            if (size.Width == 0 || size.Height == 0) {
                throw new ArgumentException("size");
            }

            this.Location = location;
            this.Size = size;
            this.OrderingConfiguration = orderingConfiguration;
            this.Bitmap = new Bitmap(size.Width, size.Height);
        }

        public void Draw(Bitmap image) {
            if (Stopped) {
                return;
            }

            // Locking on the tile's bitmap keeps two Draw calls from writing it at the same time.
            lock (Bitmap) {
                using (var g = Graphics.FromImage(Bitmap)) {
                    g.DrawImage(image, 0, 0, new Rectangle(Location, Size), GraphicsUnit.Pixel);
                }
            }

            OnDrawn();
        }

        public Func<Point, Int32> CreateSequencer() {
            // Each call asks the ordering configuration for its next ordering, sized to this tile.
            return OrderingConfiguration.NextOrdering().CreateSequencer(Size.Width, Size.Height);
        }

        public event EventHandler<EventArgs> Drawn;

        protected void OnDrawn() {
            // Copying the delegate first means a handler removed on another thread cannot leave a
            // null call.
            var handler = Drawn;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
