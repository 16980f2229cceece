/*
 * Edits a list copied from a Polygon's points, so the source polygon is untouched; reading Polygon
 * builds a new one from the list. The Add, Change and Remove buttons write the X and Y boxes into
 * the list and call UpdateControls, which rebuilds the rows and repaints the preview. Selecting a
 * row copies its point into the boxes and enables Change and Remove.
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
    /// Edits a copy of a Polygon's points: adds, changes and removes them, with a preview of the
    /// shape round a cross at (0,0).
    /// </summary>
    public class PolygonEditorDialog : EditorDialog
    {
        private readonly List<PointF> points;
        private System.Windows.Forms.ListBox pointsListBox;
        private System.Windows.Forms.Label xTextLabel;
        private System.Windows.Forms.NumericUpDown xNud;
        private System.Windows.Forms.Label yTextLabel;
        private System.Windows.Forms.NumericUpDown yNud;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button changeButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Panel previewPanel;

        public PolygonEditorDialog(Polygon polygon, Control anchor = null)
            : base(anchor)
        {
            InitializeComponent();
            points = polygon.Points.ToList();
            UpdateControls(-1);
        }

        public Polygon Polygon
        {
            get
            {
                Polygon polygon = new Polygon();
                polygon.Points = points.ToArray();
                return polygon;
            }
        }

        /// <summary>
        /// Refills the table, selects the point at the index (none for -1) and repaints.
        /// </summary>
        private void UpdateControls(int index)
        {
            pointsListBox.Items.Clear();
            foreach (PointF point in points)
            {
                // Each value is right-aligned in 8 characters with one decimal, and the Courier
                // font keeps the columns even. For example, (3, -12.5) shows as "     3.0
                // -12.5". Row i is always points[i].
                pointsListBox.Items.Add(string.Format("{0,8:0.0} {1,8:0.0}", point.X, point.Y));
            }
            // Selecting a row raises SelectedIndexChanged, which loads that point into the boxes
            // and enables the Change and Remove buttons.
            pointsListBox.SelectedIndex = index;
            previewPanel.Invalidate();
        }

        private void pointsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = pointsListBox.SelectedIndex;
            changeButton.Enabled = removeButton.Enabled = index >= 0;
            if (index >= 0)
            {
                // The boxes range from -1000 to 1000, so a source point outside that range makes
                // this assignment throw.
                xNud.Value = (decimal)points[index].X;
                yNud.Value = (decimal)points[index].Y;
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            points.Add(new PointF((float)xNud.Value, (float)yNud.Value));
            UpdateControls(points.Count - 1);
        }

        private void changeButton_Click(object sender, EventArgs e)
        {
            int index = pointsListBox.SelectedIndex;
            points[index] = new PointF((float)xNud.Value, (float)yNud.Value);
            UpdateControls(index);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            points.RemoveAt(pointsListBox.SelectedIndex);
            UpdateControls(-1);
        }

        /// <summary>
        /// Draws the shape scaled so that its farthest coordinate stays inside the panel.
        /// </summary>
        private void previewPanel_Paint(object sender, PaintEventArgs e)
        {
            Size size = previewPanel.ClientSize;
            // The extent is the largest absolute coordinate and never falls below 1. An empty or
            // tiny polygon therefore cannot cause a division by zero or a huge scale.
            float extent = points.Aggregate(1F, (max, point) => Math.Max(max, Math.Max(Math.Abs(point.X), Math.Abs(point.Y))));
            // For a 200-pixel square and an extent of 50, the scale is (100 - 4) / 50 = 1.92.
            float scale = (Math.Min(size.Width, size.Height) / 2F - 4) / extent;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TranslateTransform(size.Width / 2F, size.Height / 2F);
            e.Graphics.ScaleTransform(scale, scale);
            // A pen of width 0 draws one pixel wide whatever the scale transform.
            using (Pen pen = new Pen(Color.Gray, 0))
            {
                e.Graphics.DrawLine(pen, -extent, 0, extent, 0);
                e.Graphics.DrawLine(pen, 0, -extent, 0, extent);
                pen.Color = Color.Black;
                // A fill needs at least three points, while two points draw only as an outline.
                if (points.Count > 2)
                {
                    e.Graphics.FillPolygon(Brushes.LightSteelBlue, points.ToArray());
                }
                if (points.Count > 1)
                {
                    e.Graphics.DrawPolygon(pen, points.ToArray());
                }
            }
        }

        private void InitializeComponent()
        {
            this.pointsListBox = new System.Windows.Forms.ListBox();
            this.xTextLabel = new System.Windows.Forms.Label();
            this.xNud = new System.Windows.Forms.NumericUpDown();
            this.yTextLabel = new System.Windows.Forms.Label();
            this.yNud = new System.Windows.Forms.NumericUpDown();
            this.addButton = new System.Windows.Forms.Button();
            this.changeButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.previewPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yNud)).BeginInit();
            this.SuspendLayout();
            // 
            // pointsListBox
            // 
            this.pointsListBox.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.pointsListBox.IntegralHeight = false;
            this.pointsListBox.Location = new System.Drawing.Point(8, 8);
            this.pointsListBox.Name = "pointsListBox";
            this.pointsListBox.Size = new System.Drawing.Size(176, 160);
            this.pointsListBox.TabIndex = 0;
            this.pointsListBox.SelectedIndexChanged += new System.EventHandler(this.pointsListBox_SelectedIndexChanged);
            // 
            // xTextLabel
            // 
            this.xTextLabel.Location = new System.Drawing.Point(8, 176);
            this.xTextLabel.Name = "xTextLabel";
            this.xTextLabel.Size = new System.Drawing.Size(24, 20);
            this.xTextLabel.TabIndex = 1;
            this.xTextLabel.Text = "&X:";
            this.xTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xNud
            // 
            this.xNud.DecimalPlaces = 1;
            this.xNud.Location = new System.Drawing.Point(32, 176);
            this.xNud.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.xNud.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.xNud.Name = "xNud";
            this.xNud.Size = new System.Drawing.Size(64, 20);
            this.xNud.TabIndex = 2;
            // 
            // yTextLabel
            // 
            this.yTextLabel.Location = new System.Drawing.Point(96, 176);
            this.yTextLabel.Name = "yTextLabel";
            this.yTextLabel.Size = new System.Drawing.Size(24, 20);
            this.yTextLabel.TabIndex = 3;
            this.yTextLabel.Text = "&Y:";
            this.yTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // yNud
            // 
            this.yNud.DecimalPlaces = 1;
            this.yNud.Location = new System.Drawing.Point(120, 176);
            this.yNud.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.yNud.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.yNud.Name = "yNud";
            this.yNud.Size = new System.Drawing.Size(64, 20);
            this.yNud.TabIndex = 4;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(8, 204);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(56, 24);
            this.addButton.TabIndex = 5;
            this.addButton.Text = "&Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // changeButton
            // 
            this.changeButton.Enabled = false;
            this.changeButton.Location = new System.Drawing.Point(68, 204);
            this.changeButton.Name = "changeButton";
            this.changeButton.Size = new System.Drawing.Size(56, 24);
            this.changeButton.TabIndex = 6;
            this.changeButton.Text = "&Change";
            this.changeButton.UseVisualStyleBackColor = true;
            this.changeButton.Click += new System.EventHandler(this.changeButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Enabled = false;
            this.removeButton.Location = new System.Drawing.Point(128, 204);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(56, 24);
            this.removeButton.TabIndex = 7;
            this.removeButton.Text = "&Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // previewPanel
            // 
            this.previewPanel.BackColor = System.Drawing.Color.White;
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Location = new System.Drawing.Point(192, 8);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(220, 220);
            this.previewPanel.TabIndex = 8;
            this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.previewPanel_Paint);
            // 
            // PolygonEditorDialog
            // 
            this.ClientSize = new System.Drawing.Size(420, 272);
            this.Controls.Add(this.pointsListBox);
            this.Controls.Add(this.xTextLabel);
            this.Controls.Add(this.xNud);
            this.Controls.Add(this.yTextLabel);
            this.Controls.Add(this.yNud);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.changeButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.previewPanel);
            this.Name = "PolygonEditorDialog";
            this.Text = "Polygon";
            ((System.ComponentModel.ISupportInitialize)(this.xNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yNud)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
