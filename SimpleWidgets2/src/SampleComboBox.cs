using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Owner-drawn drop-down list that draws each item as a small sample beside its name.
    /// </summary>
    public abstract class SampleComboBox : ComboBox
    {
        protected SampleComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Draws the sample of the item into the bounds.
        /// </summary>
        protected abstract void DrawSample(Graphics g, Rectangle bounds, object item);

        /// <summary>
        /// The name drawn beside the item's sample.
        /// </summary>
        protected virtual string GetItemName(object item)
        {
            return item.ToString();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                object item = Items[e.Index];
                Utils.DrawItem(e, GetItemName(item), (g, bounds) => DrawSample(g, bounds, item));
            }
            base.OnDrawItem(e);
        }
    }
}
