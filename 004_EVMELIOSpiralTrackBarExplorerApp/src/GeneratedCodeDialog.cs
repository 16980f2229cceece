/*
 * Shows a code string in a read-only monospaced box that scrolls both ways and grows with the
 * window; Escape or Close dismisses it with Cancel.
 */
using System.Windows.Forms;

namespace EVMELIO.SpiralTrackBar.ExplorerApp
{
    /// <summary>
    /// Shows generated code read-only, for copying, with a Close button.
    /// </summary>
    public class GeneratedCodeDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.Button closeButton;

        public GeneratedCodeDialog(string code)
        {
            InitializeComponent();
            // Set after InitializeComponent, which creates the text box.
            codeTextBox.Text = code;
        }

        private void InitializeComponent()
        {
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // codeTextBox
            // 
            this.codeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codeTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.codeTextBox.Location = new System.Drawing.Point(8, 8);
            this.codeTextBox.Multiline = true;
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.ReadOnly = true;
            this.codeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.codeTextBox.Size = new System.Drawing.Size(616, 344);
            this.codeTextBox.TabIndex = 0;
            this.codeTextBox.WordWrap = false;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(552, 360);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(72, 24);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "&Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // GeneratedCodeDialog
            // 
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(632, 392);
            this.Controls.Add(this.codeTextBox);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MinimizeBox = false;
            this.Name = "GeneratedCodeDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generated Code";
            this.ResumeLayout(false);
        }
    }
}
