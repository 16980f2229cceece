using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Base of the library's dialogs: OK and Cancel along the bottom, and opening beside an
    /// anchor control when one is given. A dialog edits its own copy of the value it is given,
    /// so the caller reads the result only after OK.
    /// </summary>
    public class EditorDialog : Form
    {
        private readonly Control anchor;
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        protected EditorDialog(Control anchor)
        {
            this.anchor = anchor;
            InitializeComponent();
            if (anchor != null)
            {
                StartPosition = FormStartPosition.Manual;
            }
        }

        /// <summary>
        /// Places the dialog to the right of the anchor, kept inside the anchor's screen.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (anchor != null)
            {
                Rectangle area = Screen.FromControl(anchor).WorkingArea;
                Point location = anchor.PointToScreen(new Point(anchor.Width, 0));
                Location = new Point(
                    Math.Max(area.Left, Math.Min(location.X, area.Right - Width)),
                    Math.Max(area.Top, Math.Min(location.Y, area.Bottom - Height)));
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Opens the combo colour picker beside the swatch, starting from its colour. On OK the
        /// swatch takes the picked colour and true is returned.
        /// </summary>
        protected bool PickColor(Label swatch)
        {
            using (ComboColorPickerDialog dialog = new ComboColorPickerDialog(swatch.BackColor, swatch))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    swatch.BackColor = dialog.Color;
                    return true;
                }
                return false;
            }
        }

        private void InitializeComponent()
        {
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Padding = new System.Windows.Forms.Padding(4);
            this.buttonPanel.Size = new System.Drawing.Size(208, 36);
            this.buttonPanel.TabIndex = 100;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(64, 24);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 24);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // EditorDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(208, 128);
            this.Controls.Add(this.buttonPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditorDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
