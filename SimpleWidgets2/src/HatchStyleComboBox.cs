using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Lists every hatch style, each drawn black on white.
    /// </summary>
    public class HatchStyleComboBox : SampleComboBox
    {
        public HatchStyleComboBox()
        {
            foreach (HatchStyle style in Enum.GetValues(typeof(HatchStyle)).Cast<HatchStyle>().Distinct())
            {
                Items.Add(style);
            }
        }

        public HatchStyle SelectedHatchStyle
        {
            get { return SelectedItem == null ? HatchStyle.Horizontal : (HatchStyle)SelectedItem; }
            set { SelectedItem = value; }
        }

        protected override void DrawSample(Graphics g, Rectangle bounds, object item)
        {
            Filler filler = new Filler();
            filler.Kind = Filler.FillKind.Hatch;
            filler.HatchStyle = (HatchStyle)item;
            filler.Fill(g, bounds);
        }
    }
}
