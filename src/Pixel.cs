/*
 * Holds one color as four bytes and builds new colors with each channel clamped to 0 to 255.
 * Adjust applies saturation, then brightness and contrast, all as whole-number percentages, and
 * returns a new Pixel that keeps the original alpha.
 */
using System;
using System.Drawing;

namespace mandelbrot
{
    public struct Pixel
    {
        public readonly Byte Blue;
        public readonly Byte Green;
        public readonly Byte Red;
        public readonly Byte Alpha;

        /// <summary>
        /// Luma weights that add up to 100, so a weighted sum divided by 100 gives a grey level.
        /// </summary>
        private const int redFactor = 30;
        private const int greenFactor = 59;
        private const int blueFactor = 11;

        public Pixel(Color c)
        {
            Red = c.R;
            Green = c.G;
            Blue = c.B;
            Alpha = c.A;
        }

        public Pixel(int aRed, int aGreen, int aBlue, int aAlpha)
        {
            Red = BoundByte(aRed);
            Green = BoundByte(aGreen);
            Blue = BoundByte(aBlue);
            Alpha = BoundByte(aAlpha);
        }

        public Pixel Adjust(int brightness, int contrast, int saturation)
        {
            // Apply saturation
            int satMax = saturation + 100;
            // With saturation 0, satMax is 100 and these terms are 0, so colors are unchanged.
            // With saturation -100 every channel becomes (30R + 59G + 11B) / 100, which is plain
            // grey.
            int redSat = redFactor - satMax * redFactor / 100;
            int greenSat = greenFactor - satMax * greenFactor / 100;
            int blueSat = blueFactor - satMax * blueFactor / 100;
            int red = (Red * (satMax + redSat) + Green * greenSat + Blue * blueSat) / 100;
            int green = (Red * redSat + Green * (satMax + greenSat) + Blue * blueSat) / 100;
            int blue = (Red * redSat + Green * greenSat + Blue * (satMax + blueSat)) / 100;

            // Apply brightness and contrast
            int mid = 128 + brightness * 255 / 100;
            // Contrast scales each channel's distance from 128, and brightness moves that center
            // by a percentage of 255. With contrast 100, a red of 200 becomes 128 + 72 * 2 = 272,
            // which is then clamped to 255.
            int contrastMax = contrast + 100;
            red = mid + (red - 128) * contrastMax / 100;
            green = mid + (green - 128) * contrastMax / 100;
            blue = mid + (blue - 128) * contrastMax / 100;

            // Bound red, green, and blue between 0 and 255 and return the new color
            return new Pixel(red, green, blue, Alpha);
        }

        private static Byte BoundByte(int aValue)
        {
            if (aValue < 0) return 0;
            if (aValue > 255) return 255;
            return (Byte)aValue;
        }
    }
}
