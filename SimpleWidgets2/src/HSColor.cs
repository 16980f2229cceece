using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Builds colour wheels from hue and saturation.
    /// </summary>
    public static class HSColor
    {
        /// <summary>
        /// Returns a new bitmap of the given size holding a colour wheel centred in it: the hue
        /// follows the angle round the centre (red to the right, counter-clockwise), the
        /// saturation rises from 0 at innerRadius to 1 at outerRadius, and val is the V of HSV or
        /// the L of HSL. Pixels nearer than innerRadius take innerColor, farther than outerRadius
        /// outerColor. Each binning x binning block takes the colour of its centre.
        /// </summary>
        public static Bitmap GenerateCircle(Size size, int innerRadius, int outerRadius, int binning, Color innerColor, Color outerColor, ColorSpace space, double val)
        {
            if (innerRadius > outerRadius)
            {
                throw new ArgumentException("The inner radius is larger than the outer radius");
            }
            if (binning < 1)
            {
                throw new ArgumentException("Binning must be at least 1");
            }

            Bitmap bm = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            int[] pixels = new int[size.Width * size.Height];
            double centerX = size.Width / 2.0;
            double centerY = size.Height / 2.0;

            for (int blockY = 0; blockY < size.Height; blockY += binning)
            {
                for (int blockX = 0; blockX < size.Width; blockX += binning)
                {
                    double dx = blockX + binning / 2.0 - centerX;
                    double dy = blockY + binning / 2.0 - centerY;
                    double radius = Math.Sqrt(dx * dx + dy * dy);
                    Color color;
                    if (radius < innerRadius)
                    {
                        color = innerColor;
                    }
                    else if (radius > outerRadius)
                    {
                        color = outerColor;
                    }
                    else
                    {
                        double hue = Math.Atan2(-dy, dx) * 180 / Math.PI;
                        double saturation = outerRadius == innerRadius ? 1 : (radius - innerRadius) / (outerRadius - innerRadius);
                        color = space == ColorSpace.Hsv ? FromHsv(hue, saturation, val) : FromHsl(hue, saturation, val);
                    }

                    int argb = color.ToArgb();
                    for (int y = blockY; y < Math.Min(blockY + binning, size.Height); y++)
                    {
                        for (int x = blockX; x < Math.Min(blockX + binning, size.Width); x++)
                        {
                            pixels[y * size.Width + x] = argb;
                        }
                    }
                }
            }

            BitmapData data = bm.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < size.Height; y++)
            {
                Marshal.Copy(pixels, y * size.Width, data.Scan0 + y * data.Stride, size.Width);
            }
            bm.UnlockBits(data);
            return bm;
        }

        /// <summary>
        /// Converts hue (degrees), saturation and value, each of the last two from 0 to 1.
        /// </summary>
        private static Color FromHsv(double hue, double saturation, double value)
        {
            double sector = (hue % 360 + 360) % 360 / 60;
            double chroma = value * saturation;
            double second = chroma * (1 - Math.Abs(sector % 2 - 1));
            double r = 0, g = 0, b = 0;
            switch ((int)sector)
            {
                case 0: r = chroma; g = second; break;
                case 1: r = second; g = chroma; break;
                case 2: g = chroma; b = second; break;
                case 3: g = second; b = chroma; break;
                case 4: r = second; b = chroma; break;
                default: r = chroma; b = second; break;
            }
            double m = value - chroma;
            return Color.FromArgb(ToByte(r + m), ToByte(g + m), ToByte(b + m));
        }

        /// <summary>
        /// Converts hue, saturation and lightness through the equal HSV colour.
        /// </summary>
        private static Color FromHsl(double hue, double saturation, double lightness)
        {
            double value = lightness + saturation * Math.Min(lightness, 1 - lightness);
            return FromHsv(hue, value == 0 ? 0 : 2 * (1 - lightness / value), value);
        }

        private static int ToByte(double fraction)
        {
            return (int)Math.Round(Math.Max(0, Math.Min(1, fraction)) * 255);
        }
    }
}
