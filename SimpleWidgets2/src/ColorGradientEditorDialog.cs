/*
 * Edits a private copy of a ColorBlend. Each change rewrites the blend's arrays or one entry, then
 * calls UpdateControls, which rebuilds the list, reselects a stop, loads the position and colour
 * editors and hands the blend to the preview. The updating flag keeps the events that this refill
 * raises from writing back into the blend. Only inner stops can be moved or removed, and a moved
 * stop is clamped between its neighbours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace EVMELIO.SimpleWidgets2
{
    /// <summary>
    /// Edits the stops of a colour blend: adds and removes stops and changes a stop's colour and
    /// position, with a preview. The first stop stays at 0 and the last at 1, and each other
    /// stop keeps between its neighbours, so the positions stay ascending.
    /// </summary>
    public class ColorGradientEditorDialog : EditorDialog
    {
        private ColorBlend blend;
        /// <summary>
        /// True while UpdateControls sets the controls, so the change handlers ignore the events it
        /// raises.
        /// </summary>
        private bool updating;
        private System.Windows.Forms.ListBox stopsListBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Label positionTextLabel;
        private System.Windows.Forms.NumericUpDown positionNud;
        private System.Windows.Forms.Label colorTextLabel;
        private System.Windows.Forms.Label colorLabel;
        private System.Windows.Forms.Button colorButton;
        private LinearGradientPanel previewPanel;

        /// <summary>
        /// Starts from a copy of the blend, or from the default blend when it is null.
        /// </summary>
        public ColorGradientEditorDialog(ColorBlend blend, Control anchor = null)
            : base(anchor)
        {
            InitializeComponent();
            this.blend = blend == null ? Utils.GetDefaultColorBlend() : Utils.CloneBlend(blend);
            // Selects the first stop; this needs a blend with at least one stop.
            UpdateControls(0);
        }

        /// <summary>
        /// Returns the dialog's working copy itself, so it holds the edits made so far.
        /// </summary>
        public ColorBlend Blend
        {
            get { return blend; }
        }

        /// <summary>
        /// Refills the list, selects the stop at the index and shows it in the editors.
        /// </summary>
        private void UpdateControls(int index)
        {
            updating = true;
            stopsListBox.Items.Clear();
            for (int i = 0; i < blend.Colors.Length; i++)
            {
                stopsListBox.Items.Add(string.Format("{0:0.000}  {1}", blend.Positions[i], Utils.ColorToText(blend.Colors[i])));
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which the updating flag turns
            // away instead of recursing.
            stopsListBox.SelectedIndex = index;
            positionNud.Value = (decimal)blend.Positions[index];
            // The end stops get a disabled position box and Remove button, so the handlers below
            // only see an index with a neighbour on each side.
            positionNud.Enabled = removeButton.Enabled = index > 0 && index < blend.Colors.Length - 1;
            colorLabel.BackColor = blend.Colors[index];
            previewPanel.Blend = blend;
            updating = false;
        }

        private void stopsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (!updating && stopsListBox.SelectedIndex >= 0)
            {
                UpdateControls(stopsListBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Inserts a stop of the selected stop's colour halfway to the next one, or to the
        /// previous one when the last stop is selected.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            int selected = stopsListBox.SelectedIndex;
            // With stops at 0 and 1, selecting either one gives index 1, so the new stop goes
            // between them; only a middle selection inserts after itself.
            int index = Math.Min(selected + 1, blend.Colors.Length - 1);
            List<Color> colors = blend.Colors.ToList();
            List<float> positions = blend.Positions.ToList();
            colors.Insert(index, colors[selected]);
            // positions[index] is now the old stop shifted up by the insert, so this is the
            // midpoint of the two neighbours: 0 and 1 give 0.5.
            positions.Insert(index, (positions[index - 1] + positions[index]) / 2);
            blend.Colors = colors.ToArray();
            blend.Positions = positions.ToArray();
            UpdateControls(index);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            int index = stopsListBox.SelectedIndex;
            // Remove is only enabled for an inner stop, so index - 1 below is still a valid stop
            // to select.
            blend.Colors = blend.Colors.Where((color, i) => i != index).ToArray();
            blend.Positions = blend.Positions.Where((position, i) => i != index).ToArray();
            UpdateControls(index - 1);
        }

        private void positionNud_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                int index = stopsListBox.SelectedIndex;
                // Example: neighbours at 0.2 and 0.6 and a typed 0.8 store 0.6; UpdateControls
                // then writes the clamped value back into the box.
                blend.Positions[index] = Math.Max(blend.Positions[index - 1], Math.Min(blend.Positions[index + 1], (float)positionNud.Value));
                UpdateControls(index);
            }
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            if (PickColor(colorLabel))
            {
                // PickColor has already put the picked colour on the swatch label.
                blend.Colors[stopsListBox.SelectedIndex] = colorLabel.BackColor;
                UpdateControls(stopsListBox.SelectedIndex);
            }
        }

        private void InitializeComponent()
        {
            this.stopsListBox = new System.Windows.Forms.ListBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.positionTextLabel = new System.Windows.Forms.Label();
            this.positionNud = new System.Windows.Forms.NumericUpDown();
            this.colorTextLabel = new System.Windows.Forms.Label();
            this.colorLabel = new System.Windows.Forms.Label();
            this.colorButton = new System.Windows.Forms.Button();
            this.previewPanel = new LinearGradientPanel();
            ((System.ComponentModel.ISupportInitialize)(this.positionNud)).BeginInit();
            this.SuspendLayout();
            // 
            // stopsListBox
            // 
            this.stopsListBox.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.stopsListBox.IntegralHeight = false;
            this.stopsListBox.Location = new System.Drawing.Point(8, 8);
            this.stopsListBox.Name = "stopsListBox";
            this.stopsListBox.Size = new System.Drawing.Size(184, 160);
            this.stopsListBox.TabIndex = 0;
            this.stopsListBox.SelectedIndexChanged += new System.EventHandler(this.stopsListBox_SelectedIndexChanged);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(200, 8);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(64, 24);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "&Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(272, 8);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(64, 24);
            this.removeButton.TabIndex = 2;
            this.removeButton.Text = "&Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // positionTextLabel
            // 
            this.positionTextLabel.Location = new System.Drawing.Point(200, 48);
            this.positionTextLabel.Name = "positionTextLabel";
            this.positionTextLabel.Size = new System.Drawing.Size(56, 20);
            this.positionTextLabel.TabIndex = 3;
            this.positionTextLabel.Text = "&Position:";
            this.positionTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // positionNud
            // 
            this.positionNud.DecimalPlaces = 3;
            this.positionNud.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.positionNud.Location = new System.Drawing.Point(264, 48);
            this.positionNud.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.positionNud.Name = "positionNud";
            this.positionNud.Size = new System.Drawing.Size(72, 20);
            this.positionNud.TabIndex = 4;
            this.positionNud.ValueChanged += new System.EventHandler(this.positionNud_ValueChanged);
            // 
            // colorTextLabel
            // 
            this.colorTextLabel.Location = new System.Drawing.Point(200, 80);
            this.colorTextLabel.Name = "colorTextLabel";
            this.colorTextLabel.Size = new System.Drawing.Size(56, 20);
            this.colorTextLabel.TabIndex = 5;
            this.colorTextLabel.Text = "Color:";
            this.colorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colorLabel
            // 
            this.colorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabel.Location = new System.Drawing.Point(264, 80);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(40, 20);
            this.colorLabel.TabIndex = 6;
            // 
            // colorButton
            // 
            this.colorButton.Location = new System.Drawing.Point(304, 80);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(32, 20);
            this.colorButton.TabIndex = 7;
            this.colorButton.Text = "...";
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // previewPanel
            // 
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Location = new System.Drawing.Point(8, 176);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(328, 40);
            this.previewPanel.TabIndex = 8;
            // 
            // ColorGradientEditorDialog
            // 
            this.ClientSize = new System.Drawing.Size(344, 260);
            this.Controls.Add(this.stopsListBox);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.positionTextLabel);
            this.Controls.Add(this.positionNud);
            this.Controls.Add(this.colorTextLabel);
            this.Controls.Add(this.colorLabel);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.previewPanel);
            this.Name = "ColorGradientEditorDialog";
            this.Text = "Color Gradient";
            ((System.ComponentModel.ISupportInitialize)(this.positionNud)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
