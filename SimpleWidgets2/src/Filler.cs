/*
 * Describes a fill of one of three kinds and paints it into a rectangle: Fill builds a brush from
 * Kind and reads only that kind's properties, keeping the rest as stored settings. Colours and the
 * blend are XmlIgnore and travel through the string properties, whose setters rebuild the typed
 * values. Clone gives an editor its own copy, including a separate Blend reference.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Fills a rectangle with a solid colour, a hatch or a linear gradient.
    /// </summary>
    public class Filler
    {
        public enum FillKind
        {
            Solid,
            Hatch,
            LinearGradient
        }

        public Filler()
        {
            Kind = FillKind.Solid;
            Color = Color.White;
            HatchStyle = HatchStyle.Cross;
            HatchColor = Color.Black;
            HatchBackColor = Color.White;
            Blend = Utils.GetDefaultColorBlend();
            GradientMode = LinearGradientMode.Horizontal;
        }

        public FillKind Kind { get; set; }

        /// <summary>
        /// The colour of a solid fill.
        /// </summary>
        [XmlIgnore]
        public Color Color { get; set; }

        public HatchStyle HatchStyle { get; set; }

        [XmlIgnore]
        public Color HatchColor { get; set; }

        [XmlIgnore]
        public Color HatchBackColor { get; set; }

        /// <summary>
        /// The colours and positions of a linear gradient, positions ascending from 0 to 1.
        /// </summary>
        [XmlIgnore]
        public ColorBlend Blend { get; set; }

        public LinearGradientMode GradientMode { get; set; }

        [XmlElement("Color")]
        public string ColorText
        {
            get { return Utils.ColorToText(Color); }
            set { Color = Utils.ColorFromText(value); }
        }

        [XmlElement("HatchColor")]
        public string HatchColorText
        {
            get { return Utils.ColorToText(HatchColor); }
            set { HatchColor = Utils.ColorFromText(value); }
        }

        [XmlElement("HatchBackColor")]
        public string HatchBackColorText
        {
            get { return Utils.ColorToText(HatchBackColor); }
            set { HatchBackColor = Utils.ColorFromText(value); }
        }

        /// <summary>
        /// Blend as text, for the XML form: "position=colour" pairs separated by ';'.
        /// </summary>
        [XmlElement("Blend")]
        public string BlendText
        {
            get
            {
                // Each position is paired with the colour at the same index in Colors. The "R"
                // format with the invariant culture lets the setter's float.Parse read back the
                // same value on any locale. Positions {0, 0.5, 1} give three "position=colour"
                // stops.
                return string.Join(";", Blend.Positions.Select((position, index) =>
                    position.ToString("R", CultureInfo.InvariantCulture) + "=" + Utils.ColorToText(Blend.Colors[index])));
            }
            set
            {
                // Index 0 of each stop is the position and index 1 is the colour text. An empty
                // string, a stop without '=', or a position that cannot be read makes the setter
                // throw.
                string[][] stops = value.Split(';').Select(stop => stop.Split('=')).ToArray();
                Blend = new ColorBlend();
                Blend.Positions = stops.Select(stop => float.Parse(stop[0], CultureInfo.InvariantCulture)).ToArray();
                Blend.Colors = stops.Select(stop => Utils.ColorFromText(stop[1])).ToArray();
            }
        }

        public Filler Clone()
        {
            // MemberwiseClone copies the Blend reference, so the next line replaces it with
            // Utils.CloneBlend's result. Colours and enums are structs and are copied by value.
            Filler clone = (Filler)MemberwiseClone();
            clone.Blend = Utils.CloneBlend(Blend);
            return clone;
        }

        /// <summary>
        /// Fills the rectangle; an empty rectangle is left alone.
        /// </summary>
        public void Fill(Graphics g, Rectangle rect)
        {
            // This check also keeps a zero-size rectangle away from the LinearGradientBrush
            // constructor, which rejects it.
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }

            Brush brush;
            if (Kind == FillKind.Hatch)
            {
                brush = new HatchBrush(HatchStyle, HatchColor, HatchBackColor);
            }
            else if (Kind == FillKind.LinearGradient)
            {
                // The rectangle sets the gradient's extent, so the gradient spans the filled area
                // in GradientMode's direction. InterpolationColors then replaces the black and
                // white ends.
                LinearGradientBrush gradientBrush = new LinearGradientBrush(rect, Color.Black, Color.White, GradientMode);
                gradientBrush.InterpolationColors = Blend;
                brush = gradientBrush;
            }
            else
            {
                brush = new SolidBrush(Color);
            }

            using (brush)
            {
                g.FillRectangle(brush, rect);
            }
        }
    }
}
