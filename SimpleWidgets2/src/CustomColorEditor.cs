/*
 * Holds a colour as four NumericUpDown boxes, each limited to 0 to 255, and rebuilds it with
 * Color.FromArgb whenever it is read; every box's ValueChanged repaints the preview panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Edits a colour's alpha, red, green and blue values, with a preview.
    /// </summary>
    public class CustomColorEditor : UserControl
    {
        private System.Windows.Forms.Label alphaLabel;
        private System.Windows.Forms.NumericUpDown alphaNud;
        private System.Windows.Forms.Label redLabel;
        private System.Windows.Forms.NumericUpDown redNud;
        private System.Windows.Forms.Label greenLabel;
        private System.Windows.Forms.NumericUpDown greenNud;
        private System.Windows.Forms.Label blueLabel;
        private System.Windows.Forms.NumericUpDown blueNud;
        private System.Windows.Forms.Panel previewPanel;

        public CustomColorEditor()
        {
            InitializeComponent();
            // Paints the preview once for the starting values, since no ValueChanged has fired
            // yet.
            UpdatePreview(this, System.EventArgs.Empty);
        }

        public Color Color
        {
            // FromArgb gives an unnamed colour, so a named colour set here reads back without its
            // name.
            get { return Color.FromArgb((int)alphaNud.Value, (int)redNud.Value, (int)greenNud.Value, (int)blueNud.Value); }
            // Each changed box fires ValueChanged in turn, so the preview passes through mixed
            // colours and ends correct after blue.
            set
            {
                alphaNud.Value = value.A;
                redNud.Value = value.R;
                greenNud.Value = value.G;
                blueNud.Value = value.B;
            }
        }

        private void UpdatePreview(object sender, System.EventArgs e)
        {
            previewPanel.BackColor = Color;
        }

        private void InitializeComponent()
        {
            this.alphaLabel = new System.Windows.Forms.Label();
            this.alphaNud = new System.Windows.Forms.NumericUpDown();
            this.redLabel = new System.Windows.Forms.Label();
            this.redNud = new System.Windows.Forms.NumericUpDown();
            this.greenLabel = new System.Windows.Forms.Label();
            this.greenNud = new System.Windows.Forms.NumericUpDown();
            this.blueLabel = new System.Windows.Forms.Label();
            this.blueNud = new System.Windows.Forms.NumericUpDown();
            this.previewPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.alphaNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueNud)).BeginInit();
            this.SuspendLayout();
            // 
            // alphaLabel
            // 
            this.alphaLabel.Location = new System.Drawing.Point(8, 8);
            this.alphaLabel.Name = "alphaLabel";
            this.alphaLabel.Size = new System.Drawing.Size(48, 20);
            this.alphaLabel.TabIndex = 0;
            this.alphaLabel.Text = "&Alpha:";
            this.alphaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // alphaNud
            // 
            this.alphaNud.Location = new System.Drawing.Point(56, 8);
            this.alphaNud.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.alphaNud.Name = "alphaNud";
            this.alphaNud.Size = new System.Drawing.Size(56, 20);
            this.alphaNud.TabIndex = 1;
            this.alphaNud.ValueChanged += new System.EventHandler(this.UpdatePreview);
            // 
            // redLabel
            // 
            this.redLabel.Location = new System.Drawing.Point(8, 32);
            this.redLabel.Name = "redLabel";
            this.redLabel.Size = new System.Drawing.Size(48, 20);
            this.redLabel.TabIndex = 2;
            this.redLabel.Text = "&Red:";
            this.redLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // redNud
            // 
            this.redNud.Location = new System.Drawing.Point(56, 32);
            this.redNud.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.redNud.Name = "redNud";
            this.redNud.Size = new System.Drawing.Size(56, 20);
            this.redNud.TabIndex = 3;
            this.redNud.ValueChanged += new System.EventHandler(this.UpdatePreview);
            // 
            // greenLabel
            // 
            this.greenLabel.Location = new System.Drawing.Point(8, 56);
            this.greenLabel.Name = "greenLabel";
            this.greenLabel.Size = new System.Drawing.Size(48, 20);
            this.greenLabel.TabIndex = 4;
            this.greenLabel.Text = "&Green:";
            this.greenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // greenNud
            // 
            this.greenNud.Location = new System.Drawing.Point(56, 56);
            this.greenNud.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.greenNud.Name = "greenNud";
            this.greenNud.Size = new System.Drawing.Size(56, 20);
            this.greenNud.TabIndex = 5;
            this.greenNud.ValueChanged += new System.EventHandler(this.UpdatePreview);
            // 
            // blueLabel
            // 
            this.blueLabel.Location = new System.Drawing.Point(8, 80);
            this.blueLabel.Name = "blueLabel";
            this.blueLabel.Size = new System.Drawing.Size(48, 20);
            this.blueLabel.TabIndex = 6;
            this.blueLabel.Text = "&Blue:";
            this.blueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // blueNud
            // 
            this.blueNud.Location = new System.Drawing.Point(56, 80);
            this.blueNud.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.blueNud.Name = "blueNud";
            this.blueNud.Size = new System.Drawing.Size(56, 20);
            this.blueNud.TabIndex = 7;
            this.blueNud.ValueChanged += new System.EventHandler(this.UpdatePreview);
            // 
            // previewPanel
            // 
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Location = new System.Drawing.Point(128, 8);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(56, 92);
            this.previewPanel.TabIndex = 8;
            // 
            // CustomColorEditor
            // 
            this.Controls.Add(this.alphaLabel);
            this.Controls.Add(this.alphaNud);
            this.Controls.Add(this.redLabel);
            this.Controls.Add(this.redNud);
            this.Controls.Add(this.greenLabel);
            this.Controls.Add(this.greenNud);
            this.Controls.Add(this.blueLabel);
            this.Controls.Add(this.blueNud);
            this.Controls.Add(this.previewPanel);
            this.Name = "CustomColorEditor";
            this.Size = new System.Drawing.Size(192, 108);
            ((System.ComponentModel.ISupportInitialize)(this.alphaNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueNud)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
