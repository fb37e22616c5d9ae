/*
 * Checks the colour table Palette builds: entry 0 black, then one span per ticked colour peak per
 * repetition, the spans growing by ColorSpanDelta. Entry maps a table position to the index
 * FromIndex needs, since FromIndex wraps over entries 1 to Count - 1. Further facts cover spans
 * that start from the previous peak, reversed spans, the white fallback, the wrap itself, and that
 * the palette pane's preview redraws only for the palette bound to it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mandelbrot.Tests
{
    public class PaletteTests
    {
        /// <summary>
        /// Entry k of the table: FromIndex(i) reads entry 1 + i % (Count - 1), so entry 1 comes
        /// from the last index.
        /// </summary>
        static (int, int, int) Entry(Palette palette, int k)
        {
            // Worked with Count 71: entry 1 comes from index 70, since 1 + 70 % 70 = 1, and entry
            // 10 from index 9, since 1 + 9 % 70 = 10.
            var p = palette.FromIndex(k == 1 ? palette.Count() - 1 : k - 1);
            return (p.Red, p.Green, p.Blue);
        }

        [Fact]
        public void TableIsBlackThenOneSpanPerTickedPeakAndRepetition()
        {
            // Red and Blue are ticked by default; spans of 10, 15, 20 and 25 entries.
            var palette = new Palette { BaseColorSpan = 10, ColorSpanDelta = 5, Repetitions = 2 };

            Assert.Equal((0, 0, 0), (palette.FromIndex(0).Red, palette.FromIndex(0).Green, palette.FromIndex(0).Blue));
            Assert.Equal(1 + 10 + 15 + 20 + 25, palette.Count());
            // Red's span of 10 rises from black, so its first entry is 255 / 10 = 25 with the
            // fraction dropped; blue's span of 15 then starts at 255 / 15 = 17.
            Assert.Equal((25, 0, 0), Entry(palette, 1));
            Assert.Equal((255, 0, 0), Entry(palette, 10));
            Assert.Equal((0, 0, 17), Entry(palette, 11));
            Assert.Equal((0, 0, 255), Entry(palette, 25));
            // The second repetition: red's span of 20 ends at entry 45 and blue's span of 25 at
            // entry 70.
            Assert.Equal((255, 0, 0), Entry(palette, 45));
            Assert.Equal((0, 0, 255), Entry(palette, 70));
        }

        [Fact]
        public void WithoutFadeFromBlackEachSpanStartsFromThePreviousPeak()
        {
            var palette = new Palette { FadeFromBlack = false };

            // The first span starts from the last peak, so the cycle joins when it wraps.
            Assert.Equal((15, 0, 239), Entry(palette, 1));
            Assert.Equal((255, 0, 0), Entry(palette, 16));
            Assert.Equal((239, 0, 15), Entry(palette, 17));
        }

        [Fact]
        public void ReversedSpansRunFromThePeakDown()
        {
            var palette = new Palette { ReverseSpans = true };

            Assert.Equal((239, 0, 0), Entry(palette, 1));
            Assert.Equal((0, 0, 0), Entry(palette, 16));
            Assert.Equal((0, 0, 239), Entry(palette, 17));
        }

        [Fact]
        public void NoColourTickedGivesOneWhitePeak()
        {
            var palette = new Palette { Red = false, Blue = false };

            // Black plus one white span of the default 16 entries.
            Assert.Equal(17, palette.Count());
            Assert.Equal((255, 255, 255), Entry(palette, 16));
        }

        [Fact]
        public void FromIndexWrapsOverEntriesOneToCountLessOne()
        {
            var palette = new Palette();
            var span = palette.Count() - 1;

            Assert.All(Enumerable.Range(1, span), i =>
            {
                Assert.Equal(palette.FromIndex(i), palette.FromIndex(i + span));
                Assert.Equal(palette.FromIndex(i), palette.FromIndex(i + 3 * span));
            });
            // Index 0 alone is black; no other index reaches entry 0.
            Assert.DoesNotContain(Enumerable.Range(1, 2 * span), i => palette.FromIndex(i).Equals(palette.FromIndex(0)));
        }

        [Fact]
        public void ThePanesPreviewFollowsOnlyTheBoundPalette()
        {
            var first = new Palette();
            var second = new Palette();
            var pane = new PaletteConfigurationPane { Palette = first };
            // Rebinding must detach the pane from the first palette.
            pane.Palette = second;
            var preview = pane.Controls.Find("showPalette", true).OfType<PictureBox>().Single();
            var shown = preview.Image;

            first.White = true;
            // A change to the palette no longer bound leaves the same preview image.
            Assert.Same(shown, preview.Image);
            second.White = true;
            Assert.NotSame(shown, preview.Image);

            // With nothing bound, a change to the old palette must not reach the pane; the test
            // passes if this raises nothing.
            pane.Palette = null;
            second.Lime = true;
        }
    }
}
