/*
 * Round-trips settings objects through the registry with SettingsRepository. xUnit builds a new
 * instance for each fact, so the constructor empties the tree before every test.
 */
using Microsoft.Win32;
using Xunit;

namespace mandelbrot.Tests
{
    public class SettingsRepositoryTests
    {
        public SettingsRepositoryTests()
        {
            TestSettings.Clear();
        }

        [Fact]
        public void SaveThenLoadRoundTripsAPaletteAndAFrameSet()
        {
            SettingsRepository.Save(new Palette { White = true, Red = false, BaseColorSpan = 30, ReverseSpans = true }, "palette");
            SettingsRepository.Save(new FrameSetBuilder { Name = "Display #1", MatrixWidth = 7, MatrixHeight = 2 }, "Display #1");
            // Saved under the same key as the frame set; both come back unchanged.
            SettingsRepository.Save(new FrameConfiguration { Scan = true, Letterbox = false }, "Display #1");

            var palette = SettingsRepository.Load<Palette>("palette");
            var frames = SettingsRepository.Load<FrameSetBuilder>("Display #1");
            var configuration = SettingsRepository.Load<FrameConfiguration>("Display #1");

            Assert.Equal((true, false, 30, true), (palette.White, palette.Red, palette.BaseColorSpan, palette.ReverseSpans));
            Assert.Equal(("Display #1", 7, 2), (frames.Name, frames.MatrixWidth, frames.MatrixHeight));
            // SingleFrame was not set here and loads as true, its default.
            Assert.Equal((true, false, true), (configuration.Scan, configuration.Letterbox, configuration.SingleFrame));
        }

        [Fact]
        public void AValueThatFailsToConvertKeepsItsDefault()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(TestSettings.Path + @"\palette"))
            {
                // "wide" cannot be converted to a number, while the string "3" can, so only
                // Repetitions takes the stored value.
                key.SetValue("BaseColorSpan", "wide");
                key.SetValue("Repetitions", "3");
            }

            var palette = SettingsRepository.Load<Palette>("palette");

            Assert.Equal((16, 3), (palette.BaseColorSpan, palette.Repetitions));
        }

        [Fact]
        public void AnAbsentKeyGivesTheDefaults()
        {
            // With no such key, every property keeps the default a new object has.
            var ordering = SettingsRepository.Load<OrderingConfiguration>("absent");

            Assert.Equal((true, true, true, true, false),
                (ordering.TopDown, ordering.BottomUp, ordering.LeftToRight, ordering.RightToLeft, ordering.RadarSweep));
        }
    }
}
