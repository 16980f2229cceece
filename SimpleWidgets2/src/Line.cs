using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Colour, width and dash style of a drawn line.
    /// </summary>
    public class Line
    {
        public Line()
            : this(Color.Black, 1F, DashStyle.Solid)
        {
        }

        public Line(Color color, float width, DashStyle dashStyle)
        {
            Color = color;
            Width = width;
            DashStyle = dashStyle;
        }

        [XmlIgnore]
        public Color Color { get; set; }

        /// <summary>
        /// Color as text, for the XML form.
        /// </summary>
        [XmlElement("Color")]
        public string ColorText
        {
            get { return Utils.ColorToText(Color); }
            set { Color = Utils.ColorFromText(value); }
        }

        public float Width { get; set; }

        public DashStyle DashStyle { get; set; }

        public Line Clone()
        {
            return (Line)MemberwiseClone();
        }

        /// <summary>
        /// Returns a new pen drawing this line; the caller disposes it.
        /// </summary>
        public Pen CreatePen()
        {
            Pen pen = new Pen(Color, Width);
            pen.DashStyle = DashStyle;
            return pen;
        }
    }
}
