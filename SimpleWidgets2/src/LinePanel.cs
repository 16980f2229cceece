/*
 * Draws its Line as one straight stroke through the middle of the client area, horizontal or
 * vertical. Replacing the Line, changing the Orientation or resizing repaints it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Draws its Line across its middle, horizontally or vertically.
    /// </summary>
    public class LinePanel : Panel
    {
        private Line line = new Line();
        private Orientation orientation = Orientation.Horizontal;

        public LinePanel()
        {
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        public Line Line
        {
            get { return line; }
            set
            {
                line = value;
                Invalidate();
            }
        }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size size = ClientSize;
            // A new pen is made from the Line on every paint and disposed after it, so edits made
            // to the same Line object appear once the panel is invalidated.
            using (Pen pen = line.CreatePen())
            {
                if (orientation == Orientation.Horizontal)
                {
                    // Integer division puts the line at y = 15 for a client height of 31.
                    e.Graphics.DrawLine(pen, 0, size.Height / 2, size.Width, size.Height / 2);
                }
                else
                {
                    e.Graphics.DrawLine(pen, size.Width / 2, 0, size.Width / 2, size.Height);
                }
            }
        }
    }
}
