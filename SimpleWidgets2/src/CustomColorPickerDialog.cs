/*
 * Wraps one CustomColorEditor in the OK and Cancel dialog base, passing the starting colour in and
 * reading the edited one back.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Picks any colour by its alpha, red, green and blue values.
    /// </summary>
    public class CustomColorPickerDialog : EditorDialog
    {
        private CustomColorEditor colorEditor;

        public CustomColorPickerDialog(Color color, Control anchor = null)
            : base(anchor)
        {
            InitializeComponent();
            colorEditor.Color = color;
        }

        public Color Color
        {
            // Rebuilt from the editor's four boxes on each read.
            get { return colorEditor.Color; }
        }

        /// <summary>
        /// The name of a known colour, else its ARGB values.
        /// </summary>
        public string ColorName
        {
            get { return Utils.ColorToText(Color); }
        }

        private void InitializeComponent()
        {
            this.colorEditor = new CustomColorEditor();
            this.SuspendLayout();
            // 
            // colorEditor
            // 
            this.colorEditor.Location = new System.Drawing.Point(8, 8);
            this.colorEditor.Name = "colorEditor";
            this.colorEditor.Size = new System.Drawing.Size(192, 108);
            this.colorEditor.TabIndex = 0;
            // 
            // CustomColorPickerDialog
            // 
            this.ClientSize = new System.Drawing.Size(208, 160);
            this.Controls.Add(this.colorEditor);
            this.Name = "CustomColorPickerDialog";
            this.Text = "Custom Color";
            this.ResumeLayout(false);
        }
    }
}
