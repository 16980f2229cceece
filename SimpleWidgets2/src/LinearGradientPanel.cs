/*
 * Paints a linear gradient from its ColorBlend in its mode by building a Filler on each paint.
 * With a null Blend, the Filler is skipped.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Paints its Blend across its client area in its Mode; with no Blend only the background
    /// shows.
    /// </summary>
    public class LinearGradientPanel : Panel
    {
        private ColorBlend blend;
        private LinearGradientMode mode = LinearGradientMode.Horizontal;

        public LinearGradientPanel()
        {
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        public ColorBlend Blend
        {
            get { return blend; }
            set
            {
                blend = value;
                Invalidate();
            }
        }

        public LinearGradientMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Edits made inside the same ColorBlend object do not pass through the Blend setter, so a
        /// caller needs this method to repaint.
        /// </summary>
        public void Redraw()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (blend != null)
            {
                Filler filler = new Filler();
                filler.Kind = Filler.FillKind.LinearGradient;
                filler.Blend = blend;
                filler.GradientMode = mode;
                filler.Fill(e.Graphics, ClientRectangle);
            }
        }
    }
}
