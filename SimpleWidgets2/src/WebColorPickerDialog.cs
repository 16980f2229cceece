using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Picks one of the named web colours from a list of swatches.
    /// </summary>
    public class WebColorPickerDialog : KnownColorPickerDialog
    {
        public WebColorPickerDialog(Color color, Control anchor = null)
            : base(false, color, anchor)
        {
            Text = "Web Colors";
        }
    }
}
