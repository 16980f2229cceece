/*
 * Lets the user set the parameters of a colour circle, build it with HSColor.GenerateCircle, view
 * it centred over a hatched background, and save it in a format picked from the file extension.
 * Every input control shares the Change handler, which only re-enables Apply. Apply replaces the
 * held bitmap, records the error message if generation throws, repaints the panel and refreshes
 * the status line. The bm field is shared by painting, the status text, saving and Dispose, and
 * Save is enabled only while bm is non-null.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EVMELIO.SimpleWidgets2;

namespace EVMELIO.SimpleWidgets2.ColorCircleDemoApp
{
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Bitmap on display. It is null before the first Apply and after a failed one. The form
		/// owns it and disposes it when it is replaced or when the form is disposed.
		/// </summary>
		private Bitmap bm = null;
		/// <summary>
		/// Hatch brush painted first on every repaint, so panel area the bitmap does not cover
		/// shows a pattern.
		/// </summary>
		private Brush fillerBr;
		/// <summary>
		/// Message from the last failed generation, cleared on success. The status line shows it
		/// only while bm is null.
		/// </summary>
		private string lastEx = string.Empty;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitter;
		private System.Windows.Forms.NumericUpDown outerRadiusNud;
		private System.Windows.Forms.Label outerRadiusLabel;
		private System.Windows.Forms.NumericUpDown innerRadiusNud;
		private System.Windows.Forms.Label innerRadiusLabel;
		private System.Windows.Forms.Label innerColorTextLabel;
		private System.Windows.Forms.Button innerColorButton;
		private System.Windows.Forms.Label innerColorLabel;
		private System.Windows.Forms.GroupBox radiusGroupBox;
		private System.Windows.Forms.GroupBox colorSpaceGroupBox;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton hsvRadioButton;
		private System.Windows.Forms.Label valTextLabel;
		private System.Windows.Forms.Button applyButton;
		private System.Windows.Forms.NumericUpDown valNud;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.Panel bitmapPanel;
		private System.Windows.Forms.NumericUpDown binningNud;
		private System.Windows.Forms.Label binningTextLabel;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.GroupBox colorsGroupBox;
		private System.Windows.Forms.GroupBox bitmapSizeGroupBox;
		private System.Windows.Forms.Label widthLabel;
		private System.Windows.Forms.NumericUpDown bitmapWidthNud;
		private System.Windows.Forms.Label heightLabel;
		private System.Windows.Forms.NumericUpDown bitmapHeightNud;
		private System.Windows.Forms.Button outerColorButton;
		private System.Windows.Forms.Label outerColorTextLabel;
		private System.Windows.Forms.Label outerColorLabel;

		public MainForm()
		{
			InitializeComponent();

			fillerBr = new HatchBrush(HatchStyle.DiagonalBrick, Color.FromArgb(128, Color.Black), Color.Silver);

			// Must run after InitializeComponent because it reads bitmapPanel and writes
			// statusLabel.
			UpdateStatus();
		}

		/// <summary>
		/// Produces text such as "Bitmap W:100 H:100; Panel W:644 H:197", or "No bitmap (message)"
		/// after a failure.
		/// </summary>
		private void UpdateStatus()
		{
			StringBuilder sb = new StringBuilder();

			if (bm == null)
			{
				sb.Append("No bitmap");
				if (lastEx.Length > 0)
				{
					sb.Append(" (" + lastEx + ")");
				}
			}
			else
				sb.AppendFormat("Bitmap W:{0} H:{1}", bm.Width, bm.Height);

			sb.AppendFormat("; Panel W:{0} H:{1}", bitmapPanel.ClientSize.Width, bitmapPanel.ClientSize.Height);

			statusLabel.Text = sb.ToString();
		}

		/// <summary>
		/// Wired to every numeric box and both radio buttons. It only marks the settings as
		/// changed, so the bitmap is rebuilt only when Apply is clicked.
		/// </summary>
		private void Change(object sender, System.EventArgs e)
		{
			applyButton.Enabled = true;
		}

		private void innerColorButton_Click(object sender, System.EventArgs e)
		{
			// The chosen colour lives only in the swatch label's BackColor. The dialog is seeded
			// from it, and Apply reads it back.
			using (ComboColorPickerDialog dialog = new ComboColorPickerDialog(innerColorLabel.BackColor, innerColorButton))
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					innerColorLabel.BackColor = dialog.Color;
					applyButton.Enabled = true;
				}
			}
		}

		private void outerColorButton_Click(object sender, System.EventArgs e)
		{
			using (ComboColorPickerDialog dialog = new ComboColorPickerDialog(outerColorLabel.BackColor, outerColorButton))
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					outerColorLabel.BackColor = dialog.Color;
					applyButton.Enabled = true;
				}
			}
		}


		private void applyButton_Click(object sender, System.EventArgs e)
		{
			// The old bitmap is disposed before generating, so a failure leaves bm null rather
			// than showing a stale image.
			if (bm != null)
			{
				bm.Dispose();
				bm = null;
			}

			try
			{
				// The decimal box values are truncated to int, and valNud (0 to 1 in 0.01 steps)
				// is passed as a double. Ticking the HSV radio selects Hsv; otherwise Hsl is used.
				bm = HSColor.GenerateCircle(new Size((int) bitmapWidthNud.Value, (int) bitmapHeightNud.Value), (int) innerRadiusNud.Value, (int) outerRadiusNud.Value, (int) binningNud.Value, innerColorLabel.BackColor, outerColorLabel.BackColor, (hsvRadioButton.Checked ? ColorSpace.Hsv : ColorSpace.Hsl), (double) valNud.Value);
				lastEx = string.Empty;
			}
			catch (Exception ex)
			{
				bm = null;
				lastEx = ex.Message;
			}

			bitmapPanel.Invalidate();

			UpdateStatus();

			// Apply stays disabled until Change or a colour pick enables it again.
			applyButton.Enabled = false;
			// Save is enabled only while there is a bitmap to save.
			saveButton.Enabled = bm != null;
		}

		private void bitmapPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (fillerBr != null)
				e.Graphics.FillRectangle(fillerBr, 0, 0, ClientSize.Width, ClientSize.Height);

			if (bm != null)
			{
				Size panelSize = bitmapPanel.ClientSize;
				// Centres the bitmap with integer division: a 100x100 bitmap in a 644x197 panel is
				// drawn at (272, 48). Offsets go negative when the bitmap is larger than the
				// panel, so its edges are cut off.
				e.Graphics.DrawImageUnscaled(bm, (panelSize.Width - bm.Width) / 2, (panelSize.Height - bm.Height) / 2);
			}
		}

		private void bitmapPanel_SizeChanged(object sender, System.EventArgs e)
		{
			// Repaint is needed because the centring offsets depend on the panel size.
			bitmapPanel.Invalidate();
			UpdateStatus();
		}

		private void statusStrip_SizeChanged(object sender, System.EventArgs e)
		{
			// The label has AutoSize off, so its width is kept at the strip width minus 20 pixels.
			statusLabel.Size = new Size(statusStrip.ClientSize.Width - 20, statusLabel.Height);
		}

		private void saveButton_Click(object sender, System.EventArgs e)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Filter = "Bitmap file (*.bmp)|*.bmp|Jpeg file (*.jpg)|*.jpg|PNG file (*.png)|*.png|Tiff file (*.tiff)|*.tiff|Gif file (*.gif)|*.gif|All files (*.*)|*.*";

				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					ImageFormat imgFormat;
					string filename = saveFileDialog.FileName;
					// Lower-casing lets ".PNG" match. Both ".jpg" and ".jpeg" map to Jpeg, and any
					// other extension shows a message and returns without saving.
					string ext = Path.GetExtension(filename).ToLower();

					if (ext == ".bmp")
						imgFormat = ImageFormat.Bmp;
					else if (ext == ".jpg" || ext == ".jpeg")
						imgFormat = ImageFormat.Jpeg;
					else if (ext == ".png")
						imgFormat = ImageFormat.Png;
					else if (ext == ".tiff")
						imgFormat = ImageFormat.Tiff;
					else if (ext == ".gif")
						imgFormat = ImageFormat.Gif;
					else
					{
						MessageBox.Show("Unknown image file extension");
						return;
					}

					try
					{
						bm.Save(saveFileDialog.FileName, imgFormat);
					}
					catch (Exception ex)
					{
						// A save error is only reported, and the form stays usable.
						MessageBox.Show("Could not save image file: " + ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer components, the bitmap and the hatch brush are released only on the
			// disposing path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (bm != null)
					bm.Dispose();
				fillerBr.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitter = new System.Windows.Forms.SplitContainer();
			this.applyButton = new System.Windows.Forms.Button();
			this.binningNud = new System.Windows.Forms.NumericUpDown();
			this.valTextLabel = new System.Windows.Forms.Label();
			this.colorsGroupBox = new System.Windows.Forms.GroupBox();
			this.outerColorButton = new System.Windows.Forms.Button();
			this.outerColorTextLabel = new System.Windows.Forms.Label();
			this.outerColorLabel = new System.Windows.Forms.Label();
			this.innerColorButton = new System.Windows.Forms.Button();
			this.innerColorTextLabel = new System.Windows.Forms.Label();
			this.innerColorLabel = new System.Windows.Forms.Label();
			this.valNud = new System.Windows.Forms.NumericUpDown();
			this.bitmapSizeGroupBox = new System.Windows.Forms.GroupBox();
			this.widthLabel = new System.Windows.Forms.Label();
			this.bitmapWidthNud = new System.Windows.Forms.NumericUpDown();
			this.heightLabel = new System.Windows.Forms.Label();
			this.bitmapHeightNud = new System.Windows.Forms.NumericUpDown();
			this.binningTextLabel = new System.Windows.Forms.Label();
			this.saveButton = new System.Windows.Forms.Button();
			this.radiusGroupBox = new System.Windows.Forms.GroupBox();
			this.innerRadiusLabel = new System.Windows.Forms.Label();
			this.innerRadiusNud = new System.Windows.Forms.NumericUpDown();
			this.outerRadiusLabel = new System.Windows.Forms.Label();
			this.outerRadiusNud = new System.Windows.Forms.NumericUpDown();
			this.colorSpaceGroupBox = new System.Windows.Forms.GroupBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.hsvRadioButton = new System.Windows.Forms.RadioButton();
			this.bitmapPanel = new System.Windows.Forms.Panel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.splitter.Panel1.SuspendLayout();
			this.splitter.Panel2.SuspendLayout();
			this.splitter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.binningNud)).BeginInit();
			this.colorsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valNud)).BeginInit();
			this.bitmapSizeGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bitmapWidthNud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bitmapHeightNud)).BeginInit();
			this.radiusGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.innerRadiusNud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.outerRadiusNud)).BeginInit();
			this.colorSpaceGroupBox.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitter
			// 
			this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitter.IsSplitterFixed = true;
			this.splitter.Location = new System.Drawing.Point(0, 0);
			this.splitter.Name = "splitter";
			this.splitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitter.Panel1
			// 
			this.splitter.Panel1.Controls.Add(this.applyButton);
			this.splitter.Panel1.Controls.Add(this.binningNud);
			this.splitter.Panel1.Controls.Add(this.valTextLabel);
			this.splitter.Panel1.Controls.Add(this.colorsGroupBox);
			this.splitter.Panel1.Controls.Add(this.valNud);
			this.splitter.Panel1.Controls.Add(this.bitmapSizeGroupBox);
			this.splitter.Panel1.Controls.Add(this.binningTextLabel);
			this.splitter.Panel1.Controls.Add(this.saveButton);
			this.splitter.Panel1.Controls.Add(this.radiusGroupBox);
			this.splitter.Panel1.Controls.Add(this.colorSpaceGroupBox);
			// 
			// splitter.Panel2
			// 
			this.splitter.Panel2.Controls.Add(this.bitmapPanel);
			this.splitter.Panel2.Controls.Add(this.statusStrip);
			this.splitter.Size = new System.Drawing.Size(644, 308);
			this.splitter.SplitterDistance = 85;
			this.splitter.TabIndex = 0;
			// 
			// applyButton
			// 
			this.applyButton.Location = new System.Drawing.Point(584, 24);
			this.applyButton.Name = "applyButton";
			this.applyButton.Size = new System.Drawing.Size(48, 23);
			this.applyButton.TabIndex = 7;
			this.applyButton.Text = "&Apply";
			this.applyButton.UseVisualStyleBackColor = true;
			this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
			// 
			// binningNud
			// 
			this.binningNud.Location = new System.Drawing.Point(520, 49);
			this.binningNud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.binningNud.Name = "binningNud";
			this.binningNud.Size = new System.Drawing.Size(56, 20);
			this.binningNud.TabIndex = 6;
			this.binningNud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.binningNud.ValueChanged += new System.EventHandler(this.Change);
			// 
			// valTextLabel
			// 
			this.valTextLabel.Location = new System.Drawing.Point(480, 25);
			this.valTextLabel.Name = "valTextLabel";
			this.valTextLabel.Size = new System.Drawing.Size(40, 20);
			this.valTextLabel.TabIndex = 3;
			this.valTextLabel.Text = "&Val:";
			this.valTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// colorsGroupBox
			// 
			this.colorsGroupBox.Controls.Add(this.outerColorButton);
			this.colorsGroupBox.Controls.Add(this.outerColorTextLabel);
			this.colorsGroupBox.Controls.Add(this.outerColorLabel);
			this.colorsGroupBox.Controls.Add(this.innerColorButton);
			this.colorsGroupBox.Controls.Add(this.innerColorTextLabel);
			this.colorsGroupBox.Controls.Add(this.innerColorLabel);
			this.colorsGroupBox.Location = new System.Drawing.Point(320, 8);
			this.colorsGroupBox.Name = "colorsGroupBox";
			this.colorsGroupBox.Size = new System.Drawing.Size(144, 72);
			this.colorsGroupBox.TabIndex = 2;
			this.colorsGroupBox.TabStop = false;
			this.colorsGroupBox.Text = " Colors ";
			// 
			// outerColorButton
			// 
			this.outerColorButton.BackgroundImage = global::EVMELIO.SimpleWidgets2.ColorCircleDemoApp.Properties.Resources.Color;
			this.outerColorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.outerColorButton.Location = new System.Drawing.Point(104, 40);
			this.outerColorButton.Name = "outerColorButton";
			this.outerColorButton.Size = new System.Drawing.Size(24, 21);
			this.outerColorButton.TabIndex = 5;
			this.outerColorButton.UseVisualStyleBackColor = true;
			this.outerColorButton.Click += new System.EventHandler(this.outerColorButton_Click);
			// 
			// outerColorTextLabel
			// 
			this.outerColorTextLabel.Location = new System.Drawing.Point(16, 40);
			this.outerColorTextLabel.Name = "outerColorTextLabel";
			this.outerColorTextLabel.Size = new System.Drawing.Size(40, 20);
			this.outerColorTextLabel.TabIndex = 3;
			this.outerColorTextLabel.Text = "Outer:";
			this.outerColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// outerColorLabel
			// 
			this.outerColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.outerColorLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.outerColorLabel.Location = new System.Drawing.Point(56, 40);
			this.outerColorLabel.Name = "outerColorLabel";
			this.outerColorLabel.Size = new System.Drawing.Size(48, 20);
			this.outerColorLabel.TabIndex = 4;
			// 
			// innerColorButton
			// 
			this.innerColorButton.BackgroundImage = global::EVMELIO.SimpleWidgets2.ColorCircleDemoApp.Properties.Resources.Color;
			this.innerColorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.innerColorButton.Location = new System.Drawing.Point(104, 16);
			this.innerColorButton.Name = "innerColorButton";
			this.innerColorButton.Size = new System.Drawing.Size(24, 21);
			this.innerColorButton.TabIndex = 2;
			this.innerColorButton.UseVisualStyleBackColor = true;
			this.innerColorButton.Click += new System.EventHandler(this.innerColorButton_Click);
			// 
			// innerColorTextLabel
			// 
			this.innerColorTextLabel.Location = new System.Drawing.Point(16, 16);
			this.innerColorTextLabel.Name = "innerColorTextLabel";
			this.innerColorTextLabel.Size = new System.Drawing.Size(40, 20);
			this.innerColorTextLabel.TabIndex = 0;
			this.innerColorTextLabel.Text = "Inner:";
			this.innerColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// innerColorLabel
			// 
			this.innerColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.innerColorLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.innerColorLabel.Location = new System.Drawing.Point(56, 16);
			this.innerColorLabel.Name = "innerColorLabel";
			this.innerColorLabel.Size = new System.Drawing.Size(48, 20);
			this.innerColorLabel.TabIndex = 1;
			// 
			// valNud
			// 
			this.valNud.DecimalPlaces = 3;
			this.valNud.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.valNud.Location = new System.Drawing.Point(520, 25);
			this.valNud.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valNud.Name = "valNud";
			this.valNud.Size = new System.Drawing.Size(56, 20);
			this.valNud.TabIndex = 4;
			this.valNud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valNud.ValueChanged += new System.EventHandler(this.Change);
			// 
			// bitmapSizeGroupBox
			// 
			this.bitmapSizeGroupBox.Controls.Add(this.widthLabel);
			this.bitmapSizeGroupBox.Controls.Add(this.bitmapWidthNud);
			this.bitmapSizeGroupBox.Controls.Add(this.heightLabel);
			this.bitmapSizeGroupBox.Controls.Add(this.bitmapHeightNud);
			this.bitmapSizeGroupBox.Location = new System.Drawing.Point(200, 9);
			this.bitmapSizeGroupBox.Name = "bitmapSizeGroupBox";
			this.bitmapSizeGroupBox.Size = new System.Drawing.Size(112, 72);
			this.bitmapSizeGroupBox.TabIndex = 1;
			this.bitmapSizeGroupBox.TabStop = false;
			this.bitmapSizeGroupBox.Text = " Bitmap Size ";
			// 
			// widthLabel
			// 
			this.widthLabel.Location = new System.Drawing.Point(8, 16);
			this.widthLabel.Name = "widthLabel";
			this.widthLabel.Size = new System.Drawing.Size(48, 20);
			this.widthLabel.TabIndex = 0;
			this.widthLabel.Text = "&Width:";
			this.widthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// bitmapWidthNud
			// 
			this.bitmapWidthNud.Location = new System.Drawing.Point(56, 16);
			this.bitmapWidthNud.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.bitmapWidthNud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.bitmapWidthNud.Name = "bitmapWidthNud";
			this.bitmapWidthNud.Size = new System.Drawing.Size(48, 20);
			this.bitmapWidthNud.TabIndex = 1;
			this.bitmapWidthNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.bitmapWidthNud.ValueChanged += new System.EventHandler(this.Change);
			// 
			// heightLabel
			// 
			this.heightLabel.Location = new System.Drawing.Point(8, 40);
			this.heightLabel.Name = "heightLabel";
			this.heightLabel.Size = new System.Drawing.Size(48, 20);
			this.heightLabel.TabIndex = 2;
			this.heightLabel.Text = "&Height:";
			this.heightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// bitmapHeightNud
			// 
			this.bitmapHeightNud.Location = new System.Drawing.Point(56, 40);
			this.bitmapHeightNud.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.bitmapHeightNud.Name = "bitmapHeightNud";
			this.bitmapHeightNud.Size = new System.Drawing.Size(48, 20);
			this.bitmapHeightNud.TabIndex = 3;
			this.bitmapHeightNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.bitmapHeightNud.ValueChanged += new System.EventHandler(this.Change);
			// 
			// binningTextLabel
			// 
			this.binningTextLabel.Location = new System.Drawing.Point(472, 49);
			this.binningTextLabel.Name = "binningTextLabel";
			this.binningTextLabel.Size = new System.Drawing.Size(48, 20);
			this.binningTextLabel.TabIndex = 5;
			this.binningTextLabel.Text = "&Binning:";
			this.binningTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// saveButton
			// 
			this.saveButton.Enabled = false;
			this.saveButton.Location = new System.Drawing.Point(584, 48);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(48, 23);
			this.saveButton.TabIndex = 8;
			this.saveButton.Text = "Sa&ve";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// radiusGroupBox
			// 
			this.radiusGroupBox.Controls.Add(this.innerRadiusLabel);
			this.radiusGroupBox.Controls.Add(this.innerRadiusNud);
			this.radiusGroupBox.Controls.Add(this.outerRadiusLabel);
			this.radiusGroupBox.Controls.Add(this.outerRadiusNud);
			this.radiusGroupBox.Location = new System.Drawing.Point(80, 9);
			this.radiusGroupBox.Name = "radiusGroupBox";
			this.radiusGroupBox.Size = new System.Drawing.Size(112, 72);
			this.radiusGroupBox.TabIndex = 0;
			this.radiusGroupBox.TabStop = false;
			this.radiusGroupBox.Text = " Radius Values ";
			// 
			// innerRadiusLabel
			// 
			this.innerRadiusLabel.Location = new System.Drawing.Point(8, 16);
			this.innerRadiusLabel.Name = "innerRadiusLabel";
			this.innerRadiusLabel.Size = new System.Drawing.Size(48, 20);
			this.innerRadiusLabel.TabIndex = 0;
			this.innerRadiusLabel.Text = "&Inner:";
			this.innerRadiusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// innerRadiusNud
			// 
			this.innerRadiusNud.Location = new System.Drawing.Point(56, 16);
			this.innerRadiusNud.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.innerRadiusNud.Name = "innerRadiusNud";
			this.innerRadiusNud.Size = new System.Drawing.Size(48, 20);
			this.innerRadiusNud.TabIndex = 1;
			this.innerRadiusNud.ValueChanged += new System.EventHandler(this.Change);
			// 
			// outerRadiusLabel
			// 
			this.outerRadiusLabel.Location = new System.Drawing.Point(8, 40);
			this.outerRadiusLabel.Name = "outerRadiusLabel";
			this.outerRadiusLabel.Size = new System.Drawing.Size(48, 20);
			this.outerRadiusLabel.TabIndex = 2;
			this.outerRadiusLabel.Text = "&Outer:";
			this.outerRadiusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// outerRadiusNud
			// 
			this.outerRadiusNud.Location = new System.Drawing.Point(56, 40);
			this.outerRadiusNud.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.outerRadiusNud.Name = "outerRadiusNud";
			this.outerRadiusNud.Size = new System.Drawing.Size(48, 20);
			this.outerRadiusNud.TabIndex = 3;
			this.outerRadiusNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.outerRadiusNud.ValueChanged += new System.EventHandler(this.Change);
			// 
			// colorSpaceGroupBox
			// 
			this.colorSpaceGroupBox.Controls.Add(this.radioButton1);
			this.colorSpaceGroupBox.Controls.Add(this.hsvRadioButton);
			this.colorSpaceGroupBox.Location = new System.Drawing.Point(8, 9);
			this.colorSpaceGroupBox.Name = "colorSpaceGroupBox";
			this.colorSpaceGroupBox.Size = new System.Drawing.Size(64, 72);
			this.colorSpaceGroupBox.TabIndex = 0;
			this.colorSpaceGroupBox.TabStop = false;
			this.colorSpaceGroupBox.Text = " &Space ";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(8, 40);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(48, 24);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.Text = "HSL";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.Change);
			// 
			// hsvRadioButton
			// 
			this.hsvRadioButton.Checked = true;
			this.hsvRadioButton.Location = new System.Drawing.Point(8, 16);
			this.hsvRadioButton.Name = "hsvRadioButton";
			this.hsvRadioButton.Size = new System.Drawing.Size(48, 24);
			this.hsvRadioButton.TabIndex = 0;
			this.hsvRadioButton.TabStop = true;
			this.hsvRadioButton.Text = "HSV";
			this.hsvRadioButton.UseVisualStyleBackColor = true;
			this.hsvRadioButton.CheckedChanged += new System.EventHandler(this.Change);
			// 
			// bitmapPanel
			// 
			this.bitmapPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bitmapPanel.Location = new System.Drawing.Point(0, 0);
			this.bitmapPanel.Name = "bitmapPanel";
			this.bitmapPanel.Size = new System.Drawing.Size(644, 197);
			this.bitmapPanel.TabIndex = 0;
			this.bitmapPanel.SizeChanged += new System.EventHandler(this.bitmapPanel_SizeChanged);
			this.bitmapPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bitmapPanel_Paint);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 197);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(644, 22);
			this.statusStrip.TabIndex = 0;
			this.statusStrip.Text = "statusStrip1";
			this.statusStrip.SizeChanged += new System.EventHandler(this.statusStrip_SizeChanged);
			// 
			// statusLabel
			// 
			this.statusLabel.AutoSize = false;
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(290, 17);
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(644, 308);
			this.Controls.Add(this.splitter);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "MainForm";
			this.Text = "EVMELIO.SimpleWidgets2 Color Circle Demo";
			this.splitter.Panel1.ResumeLayout(false);
			this.splitter.Panel2.ResumeLayout(false);
			this.splitter.Panel2.PerformLayout();
			this.splitter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.binningNud)).EndInit();
			this.colorsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.valNud)).EndInit();
			this.bitmapSizeGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bitmapWidthNud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bitmapHeightNud)).EndInit();
			this.radiusGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.innerRadiusNud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.outerRadiusNud)).EndInit();
			this.colorSpaceGroupBox.ResumeLayout(false);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
