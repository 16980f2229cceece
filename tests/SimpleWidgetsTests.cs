/*
 * Paints the fill panels of the widget library into 40 by 40 bitmaps without showing them, then
 * checks sampled pixels for each fill kind. Paint attaches the fill through the panel's Filler
 * property, which lets one helper serve both FillerPanel and Filler2Panel. Row collects a whole
 * line of pixels for the hatch check, where a single pixel could land on either hatch colour.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EVMELIO.SimpleWidgets2;
using Xunit;

namespace EVMELIO.Tests
{
    public class SimpleWidgetsTests
    {
        [Fact]
        public void FillersPaintTheirKindsWhereTheyShould()
        {
            Filler filler = new Filler();
            filler.Color = Color.Red;
            // A solid fill must cover the sample point in exactly its colour, so whole ARGB values
            // are compared.
            Assert.Equal(Color.Red.ToArgb(), Paint(new FillerPanel(), filler).GetPixel(20, 20).ToArgb());

            filler.Kind = Filler.FillKind.Hatch;
            filler.HatchStyle = HatchStyle.Vertical;
            filler.HatchColor = Color.Blue;
            filler.HatchBackColor = Color.Yellow;
            Bitmap hatch = Paint(new FillerPanel(), filler);
            // A vertical hatch alternates stripes across a row, so the row at y 20 must hold both
            // the hatch colour and the back colour somewhere; the test does not fix which pixel
            // gets which.
            Assert.Contains(Color.Blue.ToArgb(), Row(hatch, 20));
            Assert.Contains(Color.Yellow.ToArgb(), Row(hatch, 20));

            filler.Kind = Filler.FillKind.LinearGradient;
            filler.GradientMode = LinearGradientMode.Vertical;
            Bitmap gradient = Paint(new FillerPanel(), filler);
            // The default blend runs red, lime, blue from top to bottom.
            Assert.True(gradient.GetPixel(20, 1).R > 200 && gradient.GetPixel(20, 38).B > 200);
            Assert.True(gradient.GetPixel(20, 20).G > 200);

            // The colour is given with alpha 255, so it compares equal to the three-argument
            // Color.FromArgb used in the assertion.
            Filler2 filler2 = new Filler2(Color.FromArgb(255, 0, 128, 0));
            Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), Paint(new Filler2Panel(), filler2).GetPixel(20, 20).ToArgb());
            filler2.Kind = Filler2.FillKind.PathGradient;
            filler2.CenterColor = Color.White;
            filler2.EdgeColor = Color.Black;
            Bitmap path = Paint(new Filler2Panel(), filler2);
            // A path gradient runs from the centre colour in the middle to the edge colour at the
            // border, so the middle pixel is bright green and the corner is near black.
            Assert.True(path.GetPixel(20, 20).G > 200 && path.GetPixel(1, 1).G < 60);
        }

        [Fact]
        public void LinearGradientPanelWithoutBlendPaintsOnlyItsBackground()
        {
            LinearGradientPanel panel = new LinearGradientPanel();
            panel.Size = new Size(40, 40);
            panel.BackColor = Color.Navy;
            // With no blend set, only BackColor is painted, and the centre pixel must show it
            // exactly.
            Assert.Null(panel.Blend);
            Bitmap bitmap = new Bitmap(40, 40);
            panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 40));
            Assert.Equal(Color.Navy.ToArgb(), bitmap.GetPixel(20, 20).ToArgb());
        }

        private static Bitmap Paint(Panel panel, object filler)
        {
            panel.Size = new Size(40, 40);
            // The two panel types each have a property named Filler of a different type, so it is
            // set by reflection; a panel without such a property makes GetProperty return null and
            // this line throw.
            panel.GetType().GetProperty("Filler").SetValue(panel, filler);
            Bitmap bitmap = new Bitmap(40, 40);
            panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 40));
            return bitmap;
        }

        /// <summary>
        /// Returns the ARGB value of each pixel in row y, from left to right.
        /// </summary>
        private static int[] Row(Bitmap bitmap, int y)
        {
            int[] row = new int[bitmap.Width];
            for (int x = 0; x < row.Length; x++)
            {
                row[x] = bitmap.GetPixel(x, y).ToArgb();
            }
            return row;
        }
    }
}
