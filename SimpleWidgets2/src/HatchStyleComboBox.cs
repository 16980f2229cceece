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
        /// <summary>
        /// The style names without Min, Max and LargeGrid, which name Horizontal and Cross again.
        /// </summary>
        private static readonly string[] names = Enum.GetNames(typeof(HatchStyle)).Except(new string[] { "Min", "Max", "LargeGrid" }).ToArray();

        public HatchStyleComboBox()
        {
            foreach (string name in names)
            {
                Items.Add(Enum.Parse(typeof(HatchStyle), name));
            }
        }

        public HatchStyle SelectedHatchStyle
        {
            get { return SelectedItem == null ? HatchStyle.Horizontal : (HatchStyle)SelectedItem; }
            set { SelectedItem = value; }
        }

        protected override string GetItemName(object item)
        {
            return names[Items.IndexOf(item)];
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
