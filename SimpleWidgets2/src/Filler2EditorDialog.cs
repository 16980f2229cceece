/*
 * A dialog that edits a clone of a Filler2, so the caller's object stays unchanged and the result
 * is read from Filler afterwards. The kind combo box and the colour buttons write into the clone
 * and call UpdatePreview. UpdatePreview enables only the group for the current kind and hands the
 * clone to the preview panel.
 */
using System;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Edits a copy of a Filler2: its kind, the solid colour and the path gradient's centre and
    /// edge colours, with a preview.
    /// </summary>
    public class Filler2EditorDialog : EditorDialog
    {
        private Filler2 filler;
        private System.Windows.Forms.Label kindTextLabel;
        private System.Windows.Forms.ComboBox kindComboBox;
        private System.Windows.Forms.GroupBox solidGroupBox;
        private System.Windows.Forms.Label colorTextLabel;
        private System.Windows.Forms.Label colorLabel;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.GroupBox gradientGroupBox;
        private System.Windows.Forms.Label centerColorTextLabel;
        private System.Windows.Forms.Label centerColorLabel;
        private System.Windows.Forms.Button centerColorButton;
        private System.Windows.Forms.Label edgeColorTextLabel;
        private System.Windows.Forms.Label edgeColorLabel;
        private System.Windows.Forms.Button edgeColorButton;
        private Filler2Panel previewPanel;

        public Filler2EditorDialog(Filler2 filler, Control anchor = null)
            : base(anchor)
        {
            InitializeComponent();
            // The clone must exist before SelectedItem is set below, because that raises
            // SelectedIndexChanged, whose handler writes to this.filler.
            this.filler = filler.Clone();
            colorLabel.BackColor = filler.Color;
            centerColorLabel.BackColor = filler.CenterColor;
            edgeColorLabel.BackColor = filler.EdgeColor;
            // Through that handler, Kind is written to the clone and UpdatePreview sets the first
            // group states and the preview.
            kindComboBox.SelectedItem = filler.Kind;
        }

        public Filler2 Filler
        {
            get { return filler; }
        }

        /// <summary>
        /// Enables the group of the chosen kind and repaints the preview.
        /// </summary>
        private void UpdatePreview()
        {
            solidGroupBox.Enabled = filler.Kind == Filler2.FillKind.Solid;
            gradientGroupBox.Enabled = filler.Kind == Filler2.FillKind.PathGradient;
            // The same reference is passed each time. The panel's setter invalidates, so this
            // assignment is what repaints the preview after an edit.
            previewPanel.Filler = filler;
        }

        private void kindComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box items are the FillKind values themselves, so SelectedItem casts
            // straight back.
            filler.Kind = (Filler2.FillKind)kindComboBox.SelectedItem;
            UpdatePreview();
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            // The filler changes only when PickColor returns true. The picked colour is then read
            // back from the label's BackColor.
            if (PickColor(colorLabel))
            {
                filler.Color = colorLabel.BackColor;
                UpdatePreview();
            }
        }

        private void centerColorButton_Click(object sender, EventArgs e)
        {
            if (PickColor(centerColorLabel))
            {
                filler.CenterColor = centerColorLabel.BackColor;
                UpdatePreview();
            }
        }

        private void edgeColorButton_Click(object sender, EventArgs e)
        {
            if (PickColor(edgeColorLabel))
            {
                filler.EdgeColor = edgeColorLabel.BackColor;
                UpdatePreview();
            }
        }

        private void InitializeComponent()
        {
            this.kindTextLabel = new System.Windows.Forms.Label();
            this.kindComboBox = new System.Windows.Forms.ComboBox();
            this.solidGroupBox = new System.Windows.Forms.GroupBox();
            this.colorTextLabel = new System.Windows.Forms.Label();
            this.colorLabel = new System.Windows.Forms.Label();
            this.colorButton = new System.Windows.Forms.Button();
            this.gradientGroupBox = new System.Windows.Forms.GroupBox();
            this.centerColorTextLabel = new System.Windows.Forms.Label();
            this.centerColorLabel = new System.Windows.Forms.Label();
            this.centerColorButton = new System.Windows.Forms.Button();
            this.edgeColorTextLabel = new System.Windows.Forms.Label();
            this.edgeColorLabel = new System.Windows.Forms.Label();
            this.edgeColorButton = new System.Windows.Forms.Button();
            this.previewPanel = new Filler2Panel();
            this.solidGroupBox.SuspendLayout();
            this.gradientGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // kindTextLabel
            // 
            this.kindTextLabel.Location = new System.Drawing.Point(8, 8);
            this.kindTextLabel.Name = "kindTextLabel";
            this.kindTextLabel.Size = new System.Drawing.Size(40, 21);
            this.kindTextLabel.TabIndex = 0;
            this.kindTextLabel.Text = "&Kind:";
            this.kindTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kindComboBox
            // 
            this.kindComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kindComboBox.Items.AddRange(new object[] {
            Filler2.FillKind.Solid,
            Filler2.FillKind.PathGradient});
            this.kindComboBox.Location = new System.Drawing.Point(56, 8);
            this.kindComboBox.Name = "kindComboBox";
            this.kindComboBox.Size = new System.Drawing.Size(104, 21);
            this.kindComboBox.TabIndex = 1;
            this.kindComboBox.SelectedIndexChanged += new System.EventHandler(this.kindComboBox_SelectedIndexChanged);
            // 
            // solidGroupBox
            // 
            this.solidGroupBox.Controls.Add(this.colorTextLabel);
            this.solidGroupBox.Controls.Add(this.colorLabel);
            this.solidGroupBox.Controls.Add(this.colorButton);
            this.solidGroupBox.Location = new System.Drawing.Point(8, 40);
            this.solidGroupBox.Name = "solidGroupBox";
            this.solidGroupBox.Size = new System.Drawing.Size(152, 48);
            this.solidGroupBox.TabIndex = 2;
            this.solidGroupBox.TabStop = false;
            this.solidGroupBox.Text = " Solid ";
            // 
            // colorTextLabel
            // 
            this.colorTextLabel.Location = new System.Drawing.Point(8, 18);
            this.colorTextLabel.Name = "colorTextLabel";
            this.colorTextLabel.Size = new System.Drawing.Size(56, 20);
            this.colorTextLabel.TabIndex = 0;
            this.colorTextLabel.Text = "Color:";
            this.colorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colorLabel
            // 
            this.colorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabel.Location = new System.Drawing.Point(64, 18);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(40, 20);
            this.colorLabel.TabIndex = 1;
            // 
            // colorButton
            // 
            this.colorButton.Location = new System.Drawing.Point(104, 18);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(32, 20);
            this.colorButton.TabIndex = 2;
            this.colorButton.Text = "...";
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // gradientGroupBox
            // 
            this.gradientGroupBox.Controls.Add(this.centerColorTextLabel);
            this.gradientGroupBox.Controls.Add(this.centerColorLabel);
            this.gradientGroupBox.Controls.Add(this.centerColorButton);
            this.gradientGroupBox.Controls.Add(this.edgeColorTextLabel);
            this.gradientGroupBox.Controls.Add(this.edgeColorLabel);
            this.gradientGroupBox.Controls.Add(this.edgeColorButton);
            this.gradientGroupBox.Location = new System.Drawing.Point(8, 96);
            this.gradientGroupBox.Name = "gradientGroupBox";
            this.gradientGroupBox.Size = new System.Drawing.Size(152, 76);
            this.gradientGroupBox.TabIndex = 3;
            this.gradientGroupBox.TabStop = false;
            this.gradientGroupBox.Text = " Path Gradient ";
            // 
            // centerColorTextLabel
            // 
            this.centerColorTextLabel.Location = new System.Drawing.Point(8, 18);
            this.centerColorTextLabel.Name = "centerColorTextLabel";
            this.centerColorTextLabel.Size = new System.Drawing.Size(56, 20);
            this.centerColorTextLabel.TabIndex = 0;
            this.centerColorTextLabel.Text = "Center:";
            this.centerColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // centerColorLabel
            // 
            this.centerColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.centerColorLabel.Location = new System.Drawing.Point(64, 18);
            this.centerColorLabel.Name = "centerColorLabel";
            this.centerColorLabel.Size = new System.Drawing.Size(40, 20);
            this.centerColorLabel.TabIndex = 1;
            // 
            // centerColorButton
            // 
            this.centerColorButton.Location = new System.Drawing.Point(104, 18);
            this.centerColorButton.Name = "centerColorButton";
            this.centerColorButton.Size = new System.Drawing.Size(32, 20);
            this.centerColorButton.TabIndex = 2;
            this.centerColorButton.Text = "...";
            this.centerColorButton.UseVisualStyleBackColor = true;
            this.centerColorButton.Click += new System.EventHandler(this.centerColorButton_Click);
            // 
            // edgeColorTextLabel
            // 
            this.edgeColorTextLabel.Location = new System.Drawing.Point(8, 46);
            this.edgeColorTextLabel.Name = "edgeColorTextLabel";
            this.edgeColorTextLabel.Size = new System.Drawing.Size(56, 20);
            this.edgeColorTextLabel.TabIndex = 3;
            this.edgeColorTextLabel.Text = "Edge:";
            this.edgeColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edgeColorLabel
            // 
            this.edgeColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edgeColorLabel.Location = new System.Drawing.Point(64, 46);
            this.edgeColorLabel.Name = "edgeColorLabel";
            this.edgeColorLabel.Size = new System.Drawing.Size(40, 20);
            this.edgeColorLabel.TabIndex = 4;
            // 
            // edgeColorButton
            // 
            this.edgeColorButton.Location = new System.Drawing.Point(104, 46);
            this.edgeColorButton.Name = "edgeColorButton";
            this.edgeColorButton.Size = new System.Drawing.Size(32, 20);
            this.edgeColorButton.TabIndex = 5;
            this.edgeColorButton.Text = "...";
            this.edgeColorButton.UseVisualStyleBackColor = true;
            this.edgeColorButton.Click += new System.EventHandler(this.edgeColorButton_Click);
            // 
            // previewPanel
            // 
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Location = new System.Drawing.Point(168, 8);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(128, 164);
            this.previewPanel.TabIndex = 4;
            // 
            // Filler2EditorDialog
            // 
            this.ClientSize = new System.Drawing.Size(304, 216);
            this.Controls.Add(this.kindTextLabel);
            this.Controls.Add(this.kindComboBox);
            this.Controls.Add(this.solidGroupBox);
            this.Controls.Add(this.gradientGroupBox);
            this.Controls.Add(this.previewPanel);
            this.Name = "Filler2EditorDialog";
            this.Text = "Filler2";
            this.solidGroupBox.ResumeLayout(false);
            this.gradientGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
