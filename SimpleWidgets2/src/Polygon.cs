using System.Drawing;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// A closed shape given by its points, in pixels round (0,0).
    /// </summary>
    public class Polygon
    {
        public Polygon()
        {
            Points = new PointF[0];
        }

        /// <summary>
        /// One point for each pair xs[i], ys[i].
        /// </summary>
        public Polygon(float[] xs, float[] ys)
        {
            Points = new PointF[xs.Length];
            for (int i = 0; i < xs.Length; i++)
            {
                Points[i] = new PointF(xs[i], ys[i]);
            }
        }

        public PointF[] Points { get; set; }

        public Polygon Clone()
        {
            Polygon clone = new Polygon();
            clone.Points = (PointF[])Points.Clone();
            return clone;
        }
    }
}
