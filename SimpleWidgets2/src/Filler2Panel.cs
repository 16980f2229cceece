/*
 * A panel that previews a Filler2 by filling a rectangular path the size of its client area. It
 * repaints on resize and whenever Filler is assigned.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Paints its client area, taken as a rectangular path, with its Filler.
    /// </summary>
    public class Filler2Panel : Panel
    {
        /// <summary>
        /// Starts with a default Filler2 so that OnPaint has one before any assignment.
        /// </summary>
        private Filler2 filler = new Filler2();

        public Filler2Panel()
        {
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        public Filler2 Filler
        {
            get { return filler; }
            set
            {
                filler = value;
                // Invalidates even when the same instance is set again, which is how the editor
                // forces a repaint.
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddRectangle(ClientRectangle);
                filler.Fill(e.Graphics, path);
            }
        }
    }
}
