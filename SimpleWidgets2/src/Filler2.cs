using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Fills a shape's path with a solid colour or a gradient from its centre to its edge.
    /// </summary>
    public class Filler2
    {
        public enum FillKind
        {
            Solid,
            PathGradient
        }

        public Filler2()
            : this(Color.Gray)
        {
        }

        /// <summary>
        /// A solid fill of the colour, alpha included.
        /// </summary>
        public Filler2(Color color)
        {
            Kind = FillKind.Solid;
            Color = color;
            CenterColor = Color.White;
            EdgeColor = Color.Black;
        }

        public FillKind Kind { get; set; }

        /// <summary>
        /// The colour of a solid fill.
        /// </summary>
        [XmlIgnore]
        public Color Color { get; set; }

        [XmlIgnore]
        public Color CenterColor { get; set; }

        [XmlIgnore]
        public Color EdgeColor { get; set; }

        [XmlElement("Color")]
        public string ColorText
        {
            get { return Utils.ColorToText(Color); }
            set { Color = Utils.ColorFromText(value); }
        }

        [XmlElement("CenterColor")]
        public string CenterColorText
        {
            get { return Utils.ColorToText(CenterColor); }
            set { CenterColor = Utils.ColorFromText(value); }
        }

        [XmlElement("EdgeColor")]
        public string EdgeColorText
        {
            get { return Utils.ColorToText(EdgeColor); }
            set { EdgeColor = Utils.ColorFromText(value); }
        }

        public Filler2 Clone()
        {
            return (Filler2)MemberwiseClone();
        }

        /// <summary>
        /// Fills the path; a path without area is left alone.
        /// </summary>
        public void Fill(Graphics g, GraphicsPath path)
        {
            RectangleF bounds = path.GetBounds();
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }

            Brush brush;
            if (Kind == FillKind.PathGradient)
            {
                PathGradientBrush gradientBrush = new PathGradientBrush(path);
                gradientBrush.CenterColor = CenterColor;
                gradientBrush.SurroundColors = new Color[] { EdgeColor };
                brush = gradientBrush;
            }
            else
            {
                brush = new SolidBrush(Color);
            }

            using (brush)
            {
                g.FillPath(brush, path);
            }
        }
    }
}
