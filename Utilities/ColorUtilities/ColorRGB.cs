/*
 * Holds an RGBA color as mutable bytes, converts to and from System.Drawing.Color, and builds
 * colors from hue, saturation and lightness given as 0 to 1. The H, S and L properties read those
 * values back through the implicit conversion to Color.
 */
using System;
using System.Drawing;

namespace BelleNia.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// Defaults to opaque white.
        /// </summary>
        public ColorRGB()
        {
            this.R = 255;
            this.G = 255;
            this.B = 255;
            this.A = 255;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1);
        }

        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Only values above 1 are clamped; a negative A, or a channel scaled outside 0 to 255,
            // makes Convert.ToByte throw.
            if (A > 1)
            {
                A = 1;
            }
            double r, g, b, temp1, temp2;

            r = L;   // default to gray
            g = L;
            b = L;
            // temp2 is the largest channel value and temp1 below the smallest, so every channel
            // ends between them.
            temp2 = ((L <= 0.5) ? L * (1.0 + S) : L + S - (L * S));

            // Skipping a zero temp2 avoids dividing by zero below and keeps the gray default,
            // black when L is 0.
            if (temp2 > 0)
            {
                temp1 = L + L - temp2;
                double saturation = (temp2 - temp1) / temp2;
                // Splits the hue into six 60-degree sectors. For example, H=0.25 gives 1.5, so
                // sector 1 and fraction 0.5. H=1.0 wraps round to sector 0, the same hue as 0.
                H = H * 6.0 % 6.0;
                int sector = (int)H;
                double fraction = H - sector;
                // delta works out to (temp2 - temp1) * fraction, so rising climbs from temp1 and
                // falling drops from temp2 across a sector.
                double delta = temp2 * saturation * fraction;
                double rising = temp1 + delta;
                double falling = temp2 - delta;

                // Each sector pins one channel at temp2 and one at temp1 and moves the third; H=0,
                // S=1, L=0.5 gives temp2=1, temp1=0, so r=1, g=0, b=0, pure red. A negative H
                // yields a negative sector, matching no case, so gray stays.
                switch (sector)
                {
                    case 0:
                        r = temp2;
                        g = rising;
                        b = temp1;
                        break;
                    case 1:
                        r = falling;
                        g = temp2;
                        b = temp1;
                        break;
                    case 2:
                        r = temp1;
                        g = temp2;
                        b = rising;
                        break;
                    case 3:
                        r = temp1;
                        g = falling;
                        b = temp2;
                        break;
                    case 4:
                        r = rising;
                        g = temp1;
                        b = temp2;
                        break;
                    case 5:
                        r = temp2;
                        g = temp1;
                        b = falling;
                        break;
                }
            }

            ColorRGB newColor = new ColorRGB();
            // Convert.ToByte rounds rather than truncates.
            newColor.R = Convert.ToByte(r * 255);
            newColor.G = Convert.ToByte(g * 255);
            newColor.B = Convert.ToByte(b * 255);
            newColor.A = Convert.ToByte(A * 255);

            return newColor;
        }

        /// <summary>
        /// 0 - 1
        /// </summary>
        public float H
        {
            get
            {
                Color color = this;
                // GetHue returns degrees from 0 up to 360, so dividing gives the 0 to 1 scale
                // FromHSLA takes.
                return color.GetHue() / 360f;
            }
        }

        /// <summary>
        /// 0 - 1
        /// </summary>
        public float S
        {
            get
            {
                Color color = this;
                return color.GetSaturation();
            }
        }

        /// <summary>
        /// 0 - 1
        /// </summary>
        public float L
        {
            get
            {
                Color color = this;
                // GetBrightness gives the HSL lightness, matching FromHSLA's L.
                return color.GetBrightness();
            }
        }
    }
}
