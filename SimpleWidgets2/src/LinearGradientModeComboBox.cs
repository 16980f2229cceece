/*
 * Combo box whose items are the four LinearGradientMode values. Each sample is drawn through a new
 * Filler set to a linear gradient in that item's mode.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Lists the linear gradient modes, Horizontal first, each drawn with the default blend.
    /// </summary>
    public class LinearGradientModeComboBox : SampleComboBox
    {
        public LinearGradientModeComboBox()
        {
            Items.AddRange(new object[] { LinearGradientMode.Horizontal, LinearGradientMode.Vertical, LinearGradientMode.ForwardDiagonal, LinearGradientMode.BackwardDiagonal });
        }

        public LinearGradientMode SelectedMode
        {
            // With nothing selected the getter reports Horizontal, the first item.
            get { return SelectedItem == null ? LinearGradientMode.Horizontal : (LinearGradientMode)SelectedItem; }
            set { SelectedItem = value; }
        }

        protected override void DrawSample(Graphics g, Rectangle bounds, object item)
        {
            Filler filler = new Filler();
            filler.Kind = Filler.FillKind.LinearGradient;
            filler.GradientMode = (LinearGradientMode)item;
            filler.Fill(g, bounds);
        }
    }
}
