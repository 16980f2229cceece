using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Picks one of the system colours from a list of swatches.
    /// </summary>
    public class SystemColorPickerDialog : KnownColorPickerDialog
    {
        public SystemColorPickerDialog(Color color, Control anchor = null)
            : base(true, color, anchor)
        {
            Text = "System Colors";
        }
    }
}
