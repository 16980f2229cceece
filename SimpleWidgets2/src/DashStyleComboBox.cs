/*
 * Fills a SampleComboBox with five DashStyle values and draws each as a one-pixel black line of
 * that style on a white cell.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Lists every dash style but Custom, each drawn as a line.
    /// </summary>
    public class DashStyleComboBox : SampleComboBox
    {
        public DashStyleComboBox()
        {
            Items.AddRange(new object[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot });
        }

        public DashStyle SelectedDashStyle
        {
            // With nothing selected this reports Solid.
            get { return SelectedItem == null ? DashStyle.Solid : (DashStyle)SelectedItem; }
            set { SelectedItem = value; }
        }

        protected override void DrawSample(Graphics g, Rectangle bounds, object item)
        {
            g.FillRectangle(Brushes.White, bounds);
            Line line = new Line(Color.Black, 1F, (DashStyle)item);
            using (Pen pen = line.CreatePen())
            {
                // Half the height, so the line runs along the middle of the item's bounds.
                int y = bounds.Y + bounds.Height / 2;
                g.DrawLine(pen, bounds.Left, y, bounds.Right, y);
            }
        }
    }
}
