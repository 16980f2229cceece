/*
 * Fills the whole client area with its Filler on every paint, and repaints when the Filler is
 * replaced.
 */
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Paints its client area with its Filler.
    /// </summary>
    public class FillerPanel : Panel
    {
        private Filler filler = new Filler();

        public FillerPanel()
        {
            // ResizeRedraw is needed because the fill depends on ClientRectangle, so a resize must
            // repaint the whole area, not just the exposed strip.
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        public Filler Filler
        {
            get { return filler; }
            set
            {
                filler = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            filler.Fill(e.Graphics, ClientRectangle);
        }
    }
}
