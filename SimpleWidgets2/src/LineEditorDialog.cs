/*
 * Edits a clone of the given Line, so the caller's object stays unchanged. Each control's handler
 * writes straight into the clone and invalidates the preview panel, which draws that same object.
 * The Line property hands back the clone.
 */
using System;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Edits a copy of a Line: its colour, width and dash style, with a preview.
    /// </summary>
    public class LineEditorDialog : EditorDialog
    {
        private Line line;
        private System.Windows.Forms.Label colorTextLabel;
        private System.Windows.Forms.Label colorLabel;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.Label widthTextLabel;
        private System.Windows.Forms.NumericUpDown widthNud;
        private System.Windows.Forms.Label dashStyleTextLabel;
        private DashStyleComboBox dashStyleComboBox;
        private LinePanel previewPanel;

        public LineEditorDialog(Line line, Control anchor = null)
            : base(anchor)
        {
            InitializeComponent();
            // The clone must exist before the controls are set. Setting widthNud.Value and the
            // dash selection raises their change handlers, which write into this.line.
            this.line = line.Clone();
            colorLabel.BackColor = line.Color;
            // A width above 50 (the box's Maximum) or below 0 (its default Minimum) makes this
            // assignment throw.
            widthNud.Value = (decimal)line.Width;
            dashStyleComboBox.SelectedDashStyle = line.DashStyle;
            previewPanel.Line = this.line;
        }

        public Line Line
        {
            get { return line; }
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            if (PickColor(colorLabel))
            {
                line.Color = colorLabel.BackColor;
                previewPanel.Invalidate();
            }
        }

        private void widthNud_ValueChanged(object sender, EventArgs e)
        {
            line.Width = (float)widthNud.Value;
            previewPanel.Invalidate();
        }

        private void dashStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            line.DashStyle = dashStyleComboBox.SelectedDashStyle;
            previewPanel.Invalidate();
        }

        private void InitializeComponent()
        {
            this.colorTextLabel = new System.Windows.Forms.Label();
            this.colorLabel = new System.Windows.Forms.Label();
            this.colorButton = new System.Windows.Forms.Button();
            this.widthTextLabel = new System.Windows.Forms.Label();
            this.widthNud = new System.Windows.Forms.NumericUpDown();
            this.dashStyleTextLabel = new System.Windows.Forms.Label();
            this.dashStyleComboBox = new DashStyleComboBox();
            this.previewPanel = new LinePanel();
            ((System.ComponentModel.ISupportInitialize)(this.widthNud)).BeginInit();
            this.SuspendLayout();
            // 
            // colorTextLabel
            // 
            this.colorTextLabel.Location = new System.Drawing.Point(8, 8);
            this.colorTextLabel.Name = "colorTextLabel";
            this.colorTextLabel.Size = new System.Drawing.Size(56, 20);
            this.colorTextLabel.TabIndex = 0;
            this.colorTextLabel.Text = "Color:";
            this.colorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colorLabel
            // 
            this.colorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabel.Location = new System.Drawing.Point(64, 8);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(40, 20);
            this.colorLabel.TabIndex = 1;
            // 
            // colorButton
            // 
            this.colorButton.Location = new System.Drawing.Point(104, 8);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(32, 20);
            this.colorButton.TabIndex = 2;
            this.colorButton.Text = "...";
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // widthTextLabel
            // 
            this.widthTextLabel.Location = new System.Drawing.Point(8, 36);
            this.widthTextLabel.Name = "widthTextLabel";
            this.widthTextLabel.Size = new System.Drawing.Size(56, 20);
            this.widthTextLabel.TabIndex = 3;
            this.widthTextLabel.Text = "&Width:";
            this.widthTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // widthNud
            // 
            this.widthNud.DecimalPlaces = 1;
            this.widthNud.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.widthNud.Location = new System.Drawing.Point(64, 36);
            this.widthNud.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.widthNud.Name = "widthNud";
            this.widthNud.Size = new System.Drawing.Size(72, 20);
            this.widthNud.TabIndex = 4;
            this.widthNud.ValueChanged += new System.EventHandler(this.widthNud_ValueChanged);
            // 
            // dashStyleTextLabel
            // 
            this.dashStyleTextLabel.Location = new System.Drawing.Point(8, 64);
            this.dashStyleTextLabel.Name = "dashStyleTextLabel";
            this.dashStyleTextLabel.Size = new System.Drawing.Size(56, 20);
            this.dashStyleTextLabel.TabIndex = 5;
            this.dashStyleTextLabel.Text = "&Dash:";
            this.dashStyleTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dashStyleComboBox
            // 
            this.dashStyleComboBox.Location = new System.Drawing.Point(64, 64);
            this.dashStyleComboBox.Name = "dashStyleComboBox";
            this.dashStyleComboBox.Size = new System.Drawing.Size(128, 21);
            this.dashStyleComboBox.TabIndex = 6;
            this.dashStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.dashStyleComboBox_SelectedIndexChanged);
            // 
            // previewPanel
            // 
            this.previewPanel.BackColor = System.Drawing.Color.White;
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Location = new System.Drawing.Point(8, 96);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(184, 32);
            this.previewPanel.TabIndex = 7;
            // 
            // LineEditorDialog
            // 
            this.ClientSize = new System.Drawing.Size(200, 172);
            this.Controls.Add(this.colorTextLabel);
            this.Controls.Add(this.colorLabel);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.widthTextLabel);
            this.Controls.Add(this.widthNud);
            this.Controls.Add(this.dashStyleTextLabel);
            this.Controls.Add(this.dashStyleComboBox);
            this.Controls.Add(this.previewPanel);
            this.Name = "LineEditorDialog";
            this.Text = "Line";
            ((System.ComponentModel.ISupportInitialize)(this.widthNud)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
