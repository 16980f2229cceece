using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Helpers shared by the widgets and their callers.
    /// </summary>
    public static class Utils
    {
        private static readonly ColorConverter colorConverter = new ColorConverter();

        /// <summary>
        /// Returns a new blend from red through lime to blue over the positions 0 to 1.
        /// </summary>
        public static ColorBlend GetDefaultColorBlend()
        {
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { Color.Red, Color.Lime, Color.Blue };
            blend.Positions = new float[] { 0F, 0.5F, 1F };
            return blend;
        }

        /// <summary>
        /// Returns a blend holding copies of the colour and position arrays of the given one.
        /// </summary>
        internal static ColorBlend CloneBlend(ColorBlend blend)
        {
            ColorBlend clone = new ColorBlend();
            clone.Colors = (Color[])blend.Colors.Clone();
            clone.Positions = (float[])blend.Positions.Clone();
            return clone;
        }

        /// <summary>
        /// The name of a known colour, else its values as "A, R, G, B"; ColorFromText reads both.
        /// </summary>
        internal static string ColorToText(Color color)
        {
            return color.IsKnownColor ? color.Name : string.Format("{0}, {1}, {2}, {3}", color.A, color.R, color.G, color.B);
        }

        internal static Color ColorFromText(string text)
        {
            return (Color)colorConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// Draws an owner-drawn list item: its sample in a small framed box, then its text.
        /// </summary>
        internal static void DrawItem(DrawItemEventArgs e, string text, Action<Graphics, Rectangle> drawSample)
        {
            e.DrawBackground();
            Rectangle sample = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 32, e.Bounds.Height - 4);
            drawSample(e.Graphics, sample);
            e.Graphics.DrawRectangle(Pens.Gray, sample);
            using (Brush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, brush, sample.Right + 4, e.Bounds.Y + 1);
            }
            e.DrawFocusRectangle();
        }
    }
}
