/*
 * Tests a colour type made from hue, saturation and lightness, each given from 0 to 1. Its
 * channels are read back as bytes, and it converts both ways with System.Drawing.Color.
 */
using System.Drawing;
using BelleNia.Utilities.ColorUtilities;
using Xunit;

namespace BelleNia.Tests
{
    public class ColorRGBTests
    {
        [Fact]
        public void FromHSL_GivesTheOpaqueColourOfTheHue()
        {
            // A hue of 1/3 of the circle is 120 degrees, which is pure green at full saturation
            // and half lightness; alpha defaults to an opaque 255.
            var green = ColorRGB.FromHSL(1.0 / 3, 1, 0.5);

            Assert.Equal(new byte[] { 0, 255, 0, 255 }, new[] { green.R, green.G, green.B, green.A });
        }

        [Fact]
        public void FromHSL_HueOfOneIsTheSameHueAsZero()
        {
            var one = ColorRGB.FromHSL(1.0, 1, 0.5);
            var zero = ColorRGB.FromHSL(0.0, 1, 0.5);

            Assert.Equal(new byte[] { 255, 0, 0 }, new[] { one.R, one.G, one.B });
            Assert.Equal(new[] { zero.R, zero.G, zero.B }, new[] { one.R, one.G, one.B });
        }

        [Fact]
        public void FromHSL_ZeroSaturationOrLightnessGivesGrey()
        {
            var grey = ColorRGB.FromHSL(0.6, 0, 0.5);
            var black = ColorRGB.FromHSL(0.6, 1, 0);

            // With saturation 0, every channel equals the lightness: 0.5 × 255 = 127.5, which is
            // expected as 128.
            Assert.Equal(new byte[] { 128, 128, 128 }, new[] { grey.R, grey.G, grey.B });
            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { black.R, black.G, black.B });
        }

        [Fact]
        public void FromHSLA_CapsAlphaAtOne()
        {
            // An alpha of 7 is capped to 1 and scales to 255, while 0.5 gives 128.
            Assert.Equal(255, ColorRGB.FromHSLA(0.5, 1, 0.5, 7).A);
            Assert.Equal(128, ColorRGB.FromHSLA(0.5, 1, 0.5, 0.5).A);
        }

        [Fact]
        public void HslReadBack_GivesTheValuesTheColourWasMadeFrom()
        {
            var colour = ColorRGB.FromHSL(0.5, 1, 0.25);

            Assert.Equal(0.5f, colour.H, 2);
            Assert.Equal(1f, colour.S, 2);
            Assert.Equal(0.25f, colour.L, 2);
        }

        [Fact]
        public void ColorConversions_KeepEveryChannel()
        {
            var source = Color.FromArgb(10, 20, 30, 40);

            var rgb = (ColorRGB)source;
            Color back = rgb;

            // Color.FromArgb takes alpha first, so (10, 20, 30, 40) means A 10, R 20, G 30 and B
            // 40.
            Assert.Equal(new byte[] { 20, 30, 40, 10 }, new[] { rgb.R, rgb.G, rgb.B, rgb.A });
            Assert.Equal(source.ToArgb(), back.ToArgb());
        }
    }
}
