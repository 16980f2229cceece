/*
 * Owner-drawn list of Color values taken from the KnownColor enumeration, keeping the system
 * colours or the others as the constructor flag says. Each row passes its name and a callback that
 * fills the given bounds with that colour to Utils.DrawItem. The color field remembers the last
 * colour set, so Color still returns it when it is not in the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Lists the named web colours or the system colours, each drawn as a swatch beside its
    /// name. Color is the selected colour, else the one last set.
    /// </summary>
    public class KnownColorListBox : ListBox
    {
        private Color color;

        public KnownColorListBox(bool systemColors)
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 16;
            IntegralHeight = false;
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color knownColor = Color.FromKnownColor(known);
                if (knownColor.IsSystemColor == systemColors)
                {
                    Items.Add(knownColor);
                }
            }
        }

        public Color Color
        {
            get { return SelectedItem == null ? color : (Color)SelectedItem; }
            set
            {
                color = value;
                // IndexOf gives -1 for a colour not listed, which clears the selection. Color
                // equality also compares the name, so an unnamed ARGB colour equal to a known one
                // is not found.
                SelectedIndex = Items.IndexOf(value);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                Color item = (Color)Items[e.Index];
                Utils.DrawItem(e, item.Name, (g, bounds) =>
                {
                    using (Brush brush = new SolidBrush(item))
                    {
                        g.FillRectangle(brush, bounds);
                    }
                });
            }
            base.OnDrawItem(e);
        }
    }
}
