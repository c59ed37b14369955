/*
 * Converts colors between RGB and hue, saturation and lightness, holding all three HSL components
 * as fractions from 0 to 1. The constructor fills the fields through FromColor, the getters and
 * setters expose them one by one without range checks, and ToColor turns the current fields back
 * into an opaque Color. Hue is stored as a fraction of a full turn: FromColor divides a 0-to-6
 * sector value by 6, and ToColor multiplies by 6 to pick a sector again.
 */
using System;
using System.Drawing;

namespace Colors
{
    /// <summary>
    /// Represents a color in HSL format
    /// </summary>
    internal class HslColor
    {
        
        #region Fields

        /// <summary>
        /// Hue as a fraction of the color wheel; FromColor leaves 0 for grays and gives 1.0 for
        /// pure red, which ToColor treats the same as 0.
        /// </summary>
        private double h = 0;
        private double s = 0;
        private double l = 0;

        #endregion

        #region Constructors

        public HslColor(Color color)
        {
            FromColor(color);
        }

        #endregion

        #region Methods

        public double GetHue()
        {
            return this.h;
        }

        public void SetHue(double value)
        {
            this.h = value;
        }

        public double GetSaturation()
        {
            return this.s;
        }

        public void SetSaturation(double value)
        {
            this.s = value;
        }

        public double GetLightness()
        {
            return this.l;
        }

        public void SetLightness(double value)
        {
            this.l = value;
        }

        /// <summary>
        /// Returns a new Color object that is the converted HSL to RGB.
        /// </summary>
        public Color ToColor()
        {
            double p, q, fractionalPart;
            double outR = l;
            double outG = l;
            double outB = l;

            // q is the value of the strongest channel: for l = 0.5 and s = 1, q = 0.5 * 2 = 1.
            q = l <= 0.5 ? l * (1.0 + s) : l + s - (l * s);

            // For l of 0, q is 0, so this block is skipped and all channels stay at l, giving
            // black.
            if (q > 0)
            {
                p = l + l - q;

                // Because sextant is (q - p) / q, vsf below equals (q - p) times the position
                // within the sector, so mid1 rises from p toward q and mid2 falls from q toward p.
                double sextant = (q - p) / q;
                double scaledHue = h * 6;
                int sextantNumber = (int)scaledHue;
                fractionalPart = scaledHue - sextantNumber;
                // A hue of exactly 1.0 scales to 6, which wraps to sector 0 with fractional part
                // 0, so it maps to the same red as hue 0.
                if (sextantNumber == 6)
                    sextantNumber = 0;

                double vsf = q * sextant * fractionalPart;
                double mid1 = p + vsf;
                double mid2 = q - vsf;

                // Each case sets one channel to q, one to p and one to a ramp; for example h = 0,
                // s = 1, l = 0.5 gives q = 1, p = 0 and sector 0, so the result is (255, 0, 0).
                switch (sextantNumber)
                {
                    case 0:
                        outR = q;
                        outG = mid1;
                        outB = p;
                        break;
                    case 1:
                        outR = mid2;
                        outG = q;
                        outB = p;
                        break;
                    case 2:
                        outR = p;
                        outG = q;
                        outB = mid1;
                        break;
                    case 3:
                        outR = p;
                        outG = mid2;
                        outB = q;
                        break;
                    case 4:
                        outR = mid1;
                        outG = p;
                        outB = q;
                        break;
                    case 5:
                        outR = q;
                        outG = p;
                        outB = mid2;
                        break;
                }
            }

            // Convert.ToByte rounds to the nearest integer and throws OverflowException outside 0
            // to 255, so setter values that drive a channel beyond 0 to 1 make this throw.
            byte r = Convert.ToByte(outR * 255);
            byte g = Convert.ToByte(outG * 255);
            byte b = Convert.ToByte(outB * 255);

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Sets this object&apos;s HSL values from the specified Color
        /// </summary>
        public void FromColor(Color c)
        {
            double normalizedR = c.R / 255.0;
            double normalizedG = c.G / 255.0;
            double normalizedB = c.B / 255.0;

            double max;
            double min;
            double delta;

            double outH = 0;
            double outS = 0;
            double outL = 0;

            max = Math.Max(normalizedR, normalizedG);
            max = Math.Max(max, normalizedB);

            min = Math.Min(normalizedR, normalizedG);
            min = Math.Min(min, normalizedB);

            //Lightness
            outL = (min + max) / 2.0;
            // Hue and saturation stay 0 when one of the returns below is taken.
            h = outH;
            l = outL;
            s = outS;

            // Lightness is 0 only when max and min are both 0, so black keeps hue and saturation
            // at 0.
            if (outL <= 0)
                return;

            delta = max - min;

            //Saturation
            outS = delta;

            // Gray input, with all channels equal and delta 0, also stops here, which keeps the
            // divisions by delta below from dividing by zero.
            if (outS <= 0)
                return;

            // For pure red, max 1 and min 0 give l = 0.5, so saturation is 1 / (1 + 0) = 1.
            outS /= ((outL <= .5) ? (max + min) : (2 - max - min));

            double hue = 0;
            // rr, gg and bb measure how far each channel lies below the maximum, scaled to 0 to 1
            // by delta.
            double rr = (max - normalizedR) / delta;
            double gg = (max - normalizedG) / delta;
            double bb = (max - normalizedB) / delta;

            // Each branch picks a sector by which channel is the maximum and which is the minimum,
            // giving a hue from 0 to 6; pure red (R max, G min, bb = 1) gives 5 + 1 = 6, and
            // yellow (R max, B min, gg = 0) gives 1 - 0 = 1.
            if (normalizedR == max)
                hue = normalizedG == min ? 5.0 + bb : 1.0 - gg;
            else if (normalizedG == max)
                hue = normalizedB == min ? 1.0 + rr : 3.0 - bb;
            else
                hue = normalizedR == min ? 3.0 + gg : 5.0 - rr;

            // Scales to 0 to 1, so red ends as 1.0 and yellow as 1/6.
            hue /= 6.0;

            outH = hue;

            h = outH;
            l = outL;
            s = outS;
        }

        #endregion
    }
}
