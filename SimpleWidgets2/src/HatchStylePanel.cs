/*
 * Draws a hatch by building a fresh Filler on each paint from the stored style, the hatch colour
 * and the panel's BackColor. The panel keeps only those values, and a change to any of them
 * invalidates it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Paints its client area with a hatch of HatchColor on BackColor.
    /// </summary>
    public class HatchStylePanel : Panel
    {
        private HatchStyle hatchStyle = HatchStyle.Cross;
        private Color hatchColor = Color.Black;

        public HatchStylePanel()
        {
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        public HatchStyle HatchStyle
        {
            get { return hatchStyle; }
            set
            {
                hatchStyle = value;
                Invalidate();
            }
        }

        public Color HatchColor
        {
            get { return hatchColor; }
            set
            {
                hatchColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Each assignment invalidates on its own, and the paint that follows reads all three
        /// values.
        /// </summary>
        public void Set(HatchStyle style, Color hatchColor, Color backColor)
        {
            HatchStyle = style;
            HatchColor = hatchColor;
            BackColor = backColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Filler filler = new Filler();
            filler.Kind = Filler.FillKind.Hatch;
            filler.HatchStyle = hatchStyle;
            filler.HatchColor = hatchColor;
            // The panel's BackColor fills the space between the hatch lines.
            filler.HatchBackColor = BackColor;
            filler.Fill(e.Graphics, ClientRectangle);
        }
    }
}
