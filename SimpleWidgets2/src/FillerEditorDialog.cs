/*
 * A dialog that edits a clone of a Filler and shows the result live. Each control's handler writes
 * one property into the clone and calls UpdatePreview. UpdatePreview enables only the group box
 * for the current kind and reassigns the clone to the preview panel so it repaints. The blend is
 * edited in a nested ColorGradientEditorDialog, and the caller reads the edited copy from Filler.
 */
using System;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Edits a copy of a Filler: its kind, the solid colour, the hatch style and colours, and the
    /// gradient's blend and mode, with a preview.
    /// </summary>
    public class FillerEditorDialog : EditorDialog
    {
        private Filler filler;
        private System.Windows.Forms.Label kindTextLabel;
        private System.Windows.Forms.ComboBox kindComboBox;
        private System.Windows.Forms.GroupBox solidGroupBox;
        private System.Windows.Forms.Label colorTextLabel;
        private System.Windows.Forms.Label colorLabel;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.GroupBox hatchGroupBox;
        private HatchStyleComboBox hatchStyleComboBox;
        private System.Windows.Forms.Label hatchColorTextLabel;
        private System.Windows.Forms.Label hatchColorLabel;
        private System.Windows.Forms.Button hatchColorButton;
        private System.Windows.Forms.Label hatchBackColorTextLabel;
        private System.Windows.Forms.Label hatchBackColorLabel;
        private System.Windows.Forms.Button hatchBackColorButton;
        private System.Windows.Forms.GroupBox gradientGroupBox;
        private LinearGradientModeComboBox gradientModeComboBox;
        private System.Windows.Forms.Button gradientButton;
        private FillerPanel previewPanel;

        public FillerEditorDialog(Filler filler, Control anchor = null)
            : base(anchor)
        {
            InitializeComponent();
            // The clone is made before any control selection is set, because the combo box
            // selections set below can raise change handlers that write to this.filler.
            this.filler = filler.Clone();
            colorLabel.BackColor = filler.Color;
            hatchColorLabel.BackColor = filler.HatchColor;
            hatchBackColorLabel.BackColor = filler.HatchBackColor;
            hatchStyleComboBox.SelectedHatchStyle = filler.HatchStyle;
            gradientModeComboBox.SelectedMode = filler.GradientMode;
            // Set last so that the kind handler runs UpdatePreview, setting the group states and
            // the first preview, after every other value is in place.
            kindComboBox.SelectedItem = filler.Kind;
        }

        public Filler Filler
        {
            get { return filler; }
        }

        /// <summary>
        /// Enables the group of the chosen kind and repaints the preview.
        /// </summary>
        private void UpdatePreview()
        {
            solidGroupBox.Enabled = filler.Kind == Filler.FillKind.Solid;
            hatchGroupBox.Enabled = filler.Kind == Filler.FillKind.Hatch;
            gradientGroupBox.Enabled = filler.Kind == Filler.FillKind.LinearGradient;
            // Reassigning the same reference still repaints, since the panel's setter invalidates.
            previewPanel.Filler = filler;
        }

        private void kindComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are the FillKind values themselves, added in InitializeComponent, so the
            // cast holds.
            filler.Kind = (Filler.FillKind)kindComboBox.SelectedItem;
            UpdatePreview();
        }

        private void hatchStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            filler.HatchStyle = hatchStyleComboBox.SelectedHatchStyle;
            UpdatePreview();
        }

        private void gradientModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            filler.GradientMode = gradientModeComboBox.SelectedMode;
            UpdatePreview();
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            // The colour is taken from the label's BackColor only when PickColor returns true.
            // Otherwise the filler keeps its colour.
            if (PickColor(colorLabel))
            {
                filler.Color = colorLabel.BackColor;
                UpdatePreview();
            }
        }

        private void hatchColorButton_Click(object sender, EventArgs e)
        {
            if (PickColor(hatchColorLabel))
            {
                filler.HatchColor = hatchColorLabel.BackColor;
                UpdatePreview();
            }
        }

        private void hatchBackColorButton_Click(object sender, EventArgs e)
        {
            if (PickColor(hatchBackColorLabel))
            {
                filler.HatchBackColor = hatchBackColorLabel.BackColor;
                UpdatePreview();
            }
        }

        private void gradientButton_Click(object sender, EventArgs e)
        {
            // The current blend goes to the nested dialog, with the button as its anchor. The
            // dialog is disposed on leaving the using block, whatever the result.
            using (ColorGradientEditorDialog dialog = new ColorGradientEditorDialog(filler.Blend, gradientButton))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only OK replaces the blend. The assignment swaps in the dialog's object
                    // rather than changing the old one.
                    filler.Blend = dialog.Blend;
                    UpdatePreview();
                }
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
            this.hatchGroupBox = new System.Windows.Forms.GroupBox();
            this.hatchStyleComboBox = new HatchStyleComboBox();
            this.hatchColorTextLabel = new System.Windows.Forms.Label();
            this.hatchColorLabel = new System.Windows.Forms.Label();
            this.hatchColorButton = new System.Windows.Forms.Button();
            this.hatchBackColorTextLabel = new System.Windows.Forms.Label();
            this.hatchBackColorLabel = new System.Windows.Forms.Label();
            this.hatchBackColorButton = new System.Windows.Forms.Button();
            this.gradientGroupBox = new System.Windows.Forms.GroupBox();
            this.gradientModeComboBox = new LinearGradientModeComboBox();
            this.gradientButton = new System.Windows.Forms.Button();
            this.previewPanel = new FillerPanel();
            this.solidGroupBox.SuspendLayout();
            this.hatchGroupBox.SuspendLayout();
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
            Filler.FillKind.Solid,
            Filler.FillKind.Hatch,
            Filler.FillKind.LinearGradient});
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
            // hatchGroupBox
            // 
            this.hatchGroupBox.Controls.Add(this.hatchStyleComboBox);
            this.hatchGroupBox.Controls.Add(this.hatchColorTextLabel);
            this.hatchGroupBox.Controls.Add(this.hatchColorLabel);
            this.hatchGroupBox.Controls.Add(this.hatchColorButton);
            this.hatchGroupBox.Controls.Add(this.hatchBackColorTextLabel);
            this.hatchGroupBox.Controls.Add(this.hatchBackColorLabel);
            this.hatchGroupBox.Controls.Add(this.hatchBackColorButton);
            this.hatchGroupBox.Location = new System.Drawing.Point(8, 96);
            this.hatchGroupBox.Name = "hatchGroupBox";
            this.hatchGroupBox.Size = new System.Drawing.Size(152, 104);
            this.hatchGroupBox.TabIndex = 3;
            this.hatchGroupBox.TabStop = false;
            this.hatchGroupBox.Text = " Hatch ";
            // 
            // hatchStyleComboBox
            // 
            this.hatchStyleComboBox.Location = new System.Drawing.Point(8, 18);
            this.hatchStyleComboBox.Name = "hatchStyleComboBox";
            this.hatchStyleComboBox.Size = new System.Drawing.Size(136, 21);
            this.hatchStyleComboBox.TabIndex = 0;
            this.hatchStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.hatchStyleComboBox_SelectedIndexChanged);
            // 
            // hatchColorTextLabel
            // 
            this.hatchColorTextLabel.Location = new System.Drawing.Point(8, 46);
            this.hatchColorTextLabel.Name = "hatchColorTextLabel";
            this.hatchColorTextLabel.Size = new System.Drawing.Size(56, 20);
            this.hatchColorTextLabel.TabIndex = 1;
            this.hatchColorTextLabel.Text = "Hatch:";
            this.hatchColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hatchColorLabel
            // 
            this.hatchColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hatchColorLabel.Location = new System.Drawing.Point(64, 46);
            this.hatchColorLabel.Name = "hatchColorLabel";
            this.hatchColorLabel.Size = new System.Drawing.Size(40, 20);
            this.hatchColorLabel.TabIndex = 2;
            // 
            // hatchColorButton
            // 
            this.hatchColorButton.Location = new System.Drawing.Point(104, 46);
            this.hatchColorButton.Name = "hatchColorButton";
            this.hatchColorButton.Size = new System.Drawing.Size(32, 20);
            this.hatchColorButton.TabIndex = 3;
            this.hatchColorButton.Text = "...";
            this.hatchColorButton.UseVisualStyleBackColor = true;
            this.hatchColorButton.Click += new System.EventHandler(this.hatchColorButton_Click);
            // 
            // hatchBackColorTextLabel
            // 
            this.hatchBackColorTextLabel.Location = new System.Drawing.Point(8, 74);
            this.hatchBackColorTextLabel.Name = "hatchBackColorTextLabel";
            this.hatchBackColorTextLabel.Size = new System.Drawing.Size(56, 20);
            this.hatchBackColorTextLabel.TabIndex = 4;
            this.hatchBackColorTextLabel.Text = "Back:";
            this.hatchBackColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hatchBackColorLabel
            // 
            this.hatchBackColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hatchBackColorLabel.Location = new System.Drawing.Point(64, 74);
            this.hatchBackColorLabel.Name = "hatchBackColorLabel";
            this.hatchBackColorLabel.Size = new System.Drawing.Size(40, 20);
            this.hatchBackColorLabel.TabIndex = 5;
            // 
            // hatchBackColorButton
            // 
            this.hatchBackColorButton.Location = new System.Drawing.Point(104, 74);
            this.hatchBackColorButton.Name = "hatchBackColorButton";
            this.hatchBackColorButton.Size = new System.Drawing.Size(32, 20);
            this.hatchBackColorButton.TabIndex = 6;
            this.hatchBackColorButton.Text = "...";
            this.hatchBackColorButton.UseVisualStyleBackColor = true;
            this.hatchBackColorButton.Click += new System.EventHandler(this.hatchBackColorButton_Click);
            // 
            // gradientGroupBox
            // 
            this.gradientGroupBox.Controls.Add(this.gradientModeComboBox);
            this.gradientGroupBox.Controls.Add(this.gradientButton);
            this.gradientGroupBox.Location = new System.Drawing.Point(8, 208);
            this.gradientGroupBox.Name = "gradientGroupBox";
            this.gradientGroupBox.Size = new System.Drawing.Size(152, 56);
            this.gradientGroupBox.TabIndex = 4;
            this.gradientGroupBox.TabStop = false;
            this.gradientGroupBox.Text = " Gradient ";
            // 
            // gradientModeComboBox
            // 
            this.gradientModeComboBox.Location = new System.Drawing.Point(8, 20);
            this.gradientModeComboBox.Name = "gradientModeComboBox";
            this.gradientModeComboBox.Size = new System.Drawing.Size(88, 21);
            this.gradientModeComboBox.TabIndex = 0;
            this.gradientModeComboBox.SelectedIndexChanged += new System.EventHandler(this.gradientModeComboBox_SelectedIndexChanged);
            // 
            // gradientButton
            // 
            this.gradientButton.Location = new System.Drawing.Point(104, 20);
            this.gradientButton.Name = "gradientButton";
            this.gradientButton.Size = new System.Drawing.Size(40, 22);
            this.gradientButton.TabIndex = 1;
            this.gradientButton.Text = "&Edit";
            this.gradientButton.UseVisualStyleBackColor = true;
            this.gradientButton.Click += new System.EventHandler(this.gradientButton_Click);
            // 
            // previewPanel
            // 
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Location = new System.Drawing.Point(168, 8);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(128, 256);
            this.previewPanel.TabIndex = 5;
            // 
            // FillerEditorDialog
            // 
            this.ClientSize = new System.Drawing.Size(304, 308);
            this.Controls.Add(this.kindTextLabel);
            this.Controls.Add(this.kindComboBox);
            this.Controls.Add(this.solidGroupBox);
            this.Controls.Add(this.hatchGroupBox);
            this.Controls.Add(this.gradientGroupBox);
            this.Controls.Add(this.previewPanel);
            this.Name = "FillerEditorDialog";
            this.Text = "Filler";
            this.solidGroupBox.ResumeLayout(false);
            this.hatchGroupBox.ResumeLayout(false);
            this.gradientGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
