using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Picks one of the named web colours or of the system colours from a list of swatches.
    /// </summary>
    public class KnownColorPickerDialog : EditorDialog
    {
        private KnownColorListBox colorListBox;

        protected KnownColorPickerDialog(bool systemColors, Color color, Control anchor)
            : base(anchor)
        {
            InitializeComponent(systemColors);
            colorListBox.Color = color;
        }

        /// <summary>
        /// The selected colour, or the one given while none is selected.
        /// </summary>
        public Color Color
        {
            get { return colorListBox.Color; }
        }

        /// <summary>
        /// The name of a known colour, else its ARGB values.
        /// </summary>
        public string ColorName
        {
            get { return Utils.ColorToText(Color); }
        }

        private void InitializeComponent(bool systemColors)
        {
            this.colorListBox = new KnownColorListBox(systemColors);
            this.SuspendLayout();
            // 
            // colorListBox
            // 
            this.colorListBox.Location = new System.Drawing.Point(8, 8);
            this.colorListBox.Name = "colorListBox";
            this.colorListBox.Size = new System.Drawing.Size(192, 256);
            this.colorListBox.TabIndex = 0;
            // 
            // KnownColorPickerDialog
            // 
            this.ClientSize = new System.Drawing.Size(208, 304);
            this.Controls.Add(this.colorListBox);
            this.Name = "KnownColorPickerDialog";
            this.ResumeLayout(false);
        }
    }
}
