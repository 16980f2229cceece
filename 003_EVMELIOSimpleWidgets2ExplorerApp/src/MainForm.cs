/*
 * Hosts a set of the library's widgets in one window and lets the user open an editor or picker
 * dialog for each. Every button handler builds a dialog seeded with the value the form currently
 * shows and with the button itself, then copies the dialog's result back only when it returns
 * DialogResult.OK. The constructor registers each control with a Resizer built from the form's
 * starting size. The SizeChanged handler then hands every new size to that Resizer. The line and
 * polygon values live in fields that carry one edit into the next dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EVMELIO.SimpleWidgets2;

namespace EVMELIO.SimpleWidgets2.ExplorerApp
{
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays null until the constructor creates it after InitializeComponent.
        /// InitializeComponent hooks SizeChanged and sets ClientSize first, so the handler may run
        /// while this is still null.
        /// </summary>
        private Resizer resizer;
        /// <summary>
        /// Holds the line handed to the line editor. Until the first OK it is a separate object
        /// from the Line each line panel received in InitializeComponent.
        /// </summary>
        private Line line;
        private System.ComponentModel.IContainer components;
        private HatchStyleComboBox hatchStyleComboBox;
        private System.Windows.Forms.GroupBox hatchStyleComboBoxGroupBox;
        private HatchStylePanel hatchPanel;
        private DashStyleComboBox dashStyleComboBox;
        private System.Windows.Forms.GroupBox dashStyleComboBoxGroupBox;
        private System.Windows.Forms.GroupBox colorPickersGroupBox;
        private System.Windows.Forms.Button webColorButton;
        private System.Windows.Forms.Label webColorLabel;
        private System.Windows.Forms.Label webColorTextLabel;
        private System.Windows.Forms.Label systemColorTextLabel;
        private System.Windows.Forms.Button systemColorButton;
        private System.Windows.Forms.Label systemColorLabel;
        private System.Windows.Forms.Label customColorTextLabel;
        private System.Windows.Forms.Button customColorButton;
        private System.Windows.Forms.Label customColorLabel;
        private System.Windows.Forms.Label comboColorTextLabel;
        private System.Windows.Forms.Button comboColorButton;
        private System.Windows.Forms.Label comboColorLabel;
        private System.Windows.Forms.Label webColorPromptLabel;
        private System.Windows.Forms.Label customColorPromptLabel;
        private System.Windows.Forms.Label systemColorPromptLabel;
        private System.Windows.Forms.GroupBox colorGradientEditorGroupBox;
        private LinearGradientPanel linearGradientPanel;
        private System.Windows.Forms.Button colorGradientEditButton;
        private System.Windows.Forms.Label comboColorPromptLabel;
        private System.Windows.Forms.GroupBox fillerGroupBox;
        private System.Windows.Forms.Button fillerEditButton;
        private FillerPanel fillerPanel;
        private System.Windows.Forms.GroupBox lineEditorGroupBox;
        private System.Windows.Forms.Button lineEditButton;
        private LinePanel linePanel2;
        private LinePanel linePanel1;
        private System.Windows.Forms.Button polygonEditorButton;
        private LinearGradientModeComboBox linearGradientModeComboBox;
        private System.Windows.Forms.GroupBox filler2GroupBox;
        private Filler2Panel filler2Panel;
        private System.Windows.Forms.Button filler2EditButton;
        private System.Windows.Forms.Button closeButton;
        /// <summary>
        /// Passed into the polygon editor and replaced by its result on OK. Nothing on this form
        /// draws it.
        /// </summary>
        private Polygon poly = new Polygon();

        public MainForm()
        {
            // InitializeComponent assigns Font again, as 8.25 pt, so that later assignment is the
            // one left in place.
            this.Font = 
                new System.Drawing.Font(
                    new System.Drawing.FontFamily("Microsoft Sans Serif"), 8F);
            InitializeComponent();
            // InitializeComponent sets Blend to null, so the default color blend has to be
            // assigned after that call.
            linearGradientPanel.Blend = Utils.GetDefaultColorBlend();
            // Changing the index can raise SelectedIndexChanged, whose wired handler copies
            // SelectedMode into the gradient panel.
            linearGradientModeComboBox.SelectedIndex = 0;
            line = new Line();
            // Takes the size reached after InitializeComponent set ClientSize as the baseline that
            // later sizes are compared with.
            resizer = new Resizer(this.Size);
            // Each call registers a control with four factors that OnSizeChanged applies. Child
            // controls are registered as well as their group boxes, each with its own factors.
            resizer.Add(
                colorGradientEditorGroupBox, 0, 0.33, 0, 1);
            resizer.Add(
                linearGradientPanel, 0, 0.33, 0, 1);
            resizer.Add(
                linearGradientModeComboBox, 0, 0, 1, 1);
            resizer.Add(
                colorGradientEditButton, 0.33, 0.33, 1, 1);
            resizer.Add(
                fillerGroupBox, 0.33, 0.66, 0, 1);
            resizer.Add(
                fillerPanel, 0, 0.33, 0, 1);
            resizer.Add(
                fillerEditButton, 0.33, 0.33, 1, 1);
            resizer.Add(
                filler2GroupBox, 0.67, 1, 0, 1);
            resizer.Add(
                filler2Panel, 0, 0.33, 0, 1);
            resizer.Add(
                filler2EditButton, 0.33, 0.33, 1, 1);
            resizer.Add(
                colorPickersGroupBox, 0, 0.50, 1, 1);
            resizer.Add(
                webColorTextLabel, 0, 0.25, 0, 0);
            resizer.Add(
                webColorLabel, 0.25, 0.50, 0, 0);
            resizer.Add(
                webColorButton, 0.5, 0.5, 0, 0);
            resizer.Add(
                systemColorTextLabel, 0, 0.25, 0, 0);
            resizer.Add(
                systemColorLabel, 0.25, 0.5, 0, 0);
            resizer.Add(
                systemColorButton, 0.5, 0.5, 0, 0);
            resizer.Add(
                customColorTextLabel, 0, 0.25, 0, 0);
            resizer.Add(
                customColorLabel, 0.25, 0.5, 0, 0);
            resizer.Add(
                customColorButton, 0.5, 0.5, 0, 0);
            resizer.Add(
                comboColorTextLabel, 0, 0.25, 0, 0);
            resizer.Add(
                comboColorLabel, 0.25, 0.5, 0, 0);
            resizer.Add(
                comboColorButton, 0.5, 0.5, 0, 0);
            resizer.Add(
                hatchStyleComboBoxGroupBox, 0.5, 0.75, 1, 1);
            resizer.Add(
                hatchPanel, 0, 0.25, 0, 0);
            resizer.Add(
                hatchStyleComboBox, 0, 0.25, 0, 0);
            resizer.Add(
                dashStyleComboBoxGroupBox, 0.5, 0.75, 1, 1);
            resizer.Add(
                dashStyleComboBox, 0, 0.25, 0, 0);
            resizer.Add(
                lineEditorGroupBox, 0.75, 1, 1, 1);
            resizer.Add(
                linePanel1, 0, 0.25, 0, 0);
            resizer.Add(
                linePanel2, 0, 0.25, 0, 0);
            resizer.Add(
                lineEditButton, 0.25, 0.25, 0, 0);
            // The polygon and close buttons get identical factors, so any resize treats them the
            // same way.
            resizer.Add(
                polygonEditorButton, 1, 1, 1, 1);
            resizer.Add(
                closeButton, 1, 1, 1, 1);
            // Pushes the combo box's Horizontal selection to hatchPanel, replacing the Cross style
            // the designer gave the panel.
            UpdateControls();
        }

        /// <summary>
        /// The gradient panel is the only control explicitly redrawn after the Resizer has moved
        /// everything.
        /// </summary>
        private void MainForm_SizeChanged(object sender, System.EventArgs e)
        {
            if (resizer != null)
            {
                resizer.OnSizeChanged(this.Size);
                linearGradientPanel.Redraw();
            }
        }

        /// <summary>
        /// Reads the combo box's current hatch style and hands it to hatchPanel together with
        /// Color.Black and Color.White. It runs once at startup and again on every selection
        /// change.
        /// </summary>
        private void UpdateControls()
        {
            hatchPanel.Set(
                hatchStyleComboBox.SelectedHatchStyle, 
                Color.Black,
                Color.White);
        }

        private void hatchStyleComboBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// The dialog starts from the swatch label's BackColor and also receives the clicked
        /// button. On OK the text label shows ColorName and the swatch takes Color. Any other
        /// result leaves both unchanged, and the using block disposes the dialog either way.
        /// </summary>
        private void webColorButton_Click(object sender, System.EventArgs e)
        {
            using (WebColorPickerDialog colorPickerDialog = new WebColorPickerDialog(
                webColorLabel.BackColor,
                webColorButton
            ))
            {
                if (colorPickerDialog.ShowDialog() == DialogResult.OK)
                {
                    webColorTextLabel.Text = colorPickerDialog.ColorName;
                    webColorLabel.BackColor = colorPickerDialog.Color;
                }
            }
        }

        /// <summary>
        /// Same round trip as the web picker, using the system swatch and text label.
        /// </summary>
        private void systemColorButton_Click(object sender, System.EventArgs e)
        {
            using (SystemColorPickerDialog colorPickerDialog = new SystemColorPickerDialog(
                systemColorLabel.BackColor,
                systemColorButton
            ))
            {
                if (colorPickerDialog.ShowDialog() == DialogResult.OK)
                {
                    systemColorTextLabel.Text = colorPickerDialog.ColorName;
                    systemColorLabel.BackColor = colorPickerDialog.Color;
                }
            }
        }

        /// <summary>
        /// Same round trip, using the custom swatch and text label.
        /// </summary>
        private void customColorButton_Click(object sender, System.EventArgs e)
        {
            using (CustomColorPickerDialog colorPickerDialog = new CustomColorPickerDialog(
                customColorLabel.BackColor,
                customColorButton
            ))
            {
                if (colorPickerDialog.ShowDialog() == DialogResult.OK)
                {
                    customColorTextLabel.Text = colorPickerDialog.ColorName;
                    customColorLabel.BackColor = colorPickerDialog.Color;
                }
            }
        }

        /// <summary>
        /// Same round trip, using the combo swatch and text label.
        /// </summary>
        private void comboColorButton_Click(object sender, System.EventArgs e)
        {
            using (ComboColorPickerDialog colorPickerDialog = new ComboColorPickerDialog(
                comboColorLabel.BackColor,
                comboColorButton
            ))
            {
                if (colorPickerDialog.ShowDialog() == DialogResult.OK)
                {
                    comboColorTextLabel.Text = colorPickerDialog.ColorName;
                    comboColorLabel.BackColor = colorPickerDialog.Color;
                }
            }
        }

        /// <summary>
        /// Wraps a LinearGradientMode so that a list control can show the enum's name, which
        /// ToString returns.
        /// </summary>
        public class LinearGradientModeItem
        {
            public readonly LinearGradientMode Mode;
            public LinearGradientModeItem(LinearGradientMode mode)
            {
                this.Mode = mode;
            }
            public override string ToString()
            {
                return Mode.ToString();
            }
        }

        private void linearGradientModeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The cast expects every entry in the combo box to be a LinearGradientModeItem.
            LinearGradientModeItem item = (LinearGradientModeItem)
                linearGradientModeComboBox.SelectedItem;
            linearGradientPanel.Mode = item.Mode;
        }

        /// <summary>
        /// The editor starts from the panel's current Blend, which is replaced only when the dialog
        /// returns OK.
        /// </summary>
        private void colorGradientEditButton_Click(object sender, System.EventArgs e)
        {
            using (ColorGradientEditorDialog form = new ColorGradientEditorDialog(
                linearGradientPanel.Blend,
                colorGradientEditButton
            ))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    linearGradientPanel.Blend = form.Blend;
                }
            }
        }

        /// <summary>
        /// Same OK-only round trip as the gradient editor, applied to fillerPanel's Filler.
        /// </summary>
        private void fillerEditButton_Click(object sender, System.EventArgs e)
        {
            using (FillerEditorDialog form = new FillerEditorDialog(
                fillerPanel.Filler,
                fillerEditButton
            ))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    fillerPanel.Filler = form.Filler;
                }
            }
        }

        /// <summary>
        /// Same OK-only round trip, applied to filler2Panel's Filler.
        /// </summary>
        private void filler2EditButton_Click(object sender, System.EventArgs e)
        {
            using (Filler2EditorDialog form = new Filler2EditorDialog(
                filler2Panel.Filler,
                filler2EditButton
            ))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    filler2Panel.Filler = form.Filler;
                }
            }
        }

        /// <summary>
        /// This is the handler InitializeComponent attaches to the mode combo box. It reads
        /// SelectedMode directly instead of casting SelectedItem.
        /// </summary>
        private void linearGradientModeComboBox_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            linearGradientPanel.Mode = linearGradientModeComboBox.SelectedMode;
        }

        /// <summary>
        /// On OK the field and both panels are given the same Line object. That one line then shows
        /// on linePanel1's white background and linePanel2's black one, and the next edit starts
        /// from it.
        /// </summary>
        private void lineEditButton_Click(object sender, System.EventArgs e)
        {
            using (LineEditorDialog form = new LineEditorDialog(
                this.line,
                lineEditButton
            ))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.line = form.Line;
                    linePanel1.Line = line;
                    linePanel2.Line = line;
                }
            }
        }

        /// <summary>
        /// Only the field changes on OK, so the next opening of the editor starts from the last
        /// accepted polygon.
        /// </summary>
        private void polygonEditorButton_Click(object sender, System.EventArgs e)
        {
            using (PolygonEditorDialog form = new PolygonEditorDialog(
                this.poly,
                polygonEditorButton
            ))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.poly = form.Polygon;
                }
            }
        }

        /// <summary>
        /// closeButton also carries DialogResult.Cancel, which becomes the form's result if the
        /// form is shown modally.
        /// </summary>
        private void closeButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

		/// <summary>
		/// The components container is disposed only on the explicit disposing path, and
		/// base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
        /// <summary>
        /// Creates every control, then suspends layout on each group box and on the form before
        /// setting positions, sizes and tab order and attaching the event handlers. Layout is
        /// resumed without forcing a pass. MinimumSize stops the user from shrinking the form below
        /// 690 by 474.
        /// </summary>
        private void InitializeComponent()
        {
            this.hatchStyleComboBoxGroupBox = new System.Windows.Forms.GroupBox();
            this.hatchPanel = new HatchStylePanel();
            this.hatchStyleComboBox = new HatchStyleComboBox();
            this.dashStyleComboBoxGroupBox = new System.Windows.Forms.GroupBox();
            this.dashStyleComboBox = new DashStyleComboBox();
            this.colorPickersGroupBox = new System.Windows.Forms.GroupBox();
            this.comboColorPromptLabel = new System.Windows.Forms.Label();
            this.customColorPromptLabel = new System.Windows.Forms.Label();
            this.comboColorTextLabel = new System.Windows.Forms.Label();
            this.customColorButton = new System.Windows.Forms.Button();
            this.comboColorButton = new System.Windows.Forms.Button();
            this.customColorTextLabel = new System.Windows.Forms.Label();
            this.comboColorLabel = new System.Windows.Forms.Label();
            this.customColorLabel = new System.Windows.Forms.Label();
            this.systemColorPromptLabel = new System.Windows.Forms.Label();
            this.webColorPromptLabel = new System.Windows.Forms.Label();
            this.systemColorButton = new System.Windows.Forms.Button();
            this.systemColorTextLabel = new System.Windows.Forms.Label();
            this.systemColorLabel = new System.Windows.Forms.Label();
            this.webColorTextLabel = new System.Windows.Forms.Label();
            this.webColorButton = new System.Windows.Forms.Button();
            this.webColorLabel = new System.Windows.Forms.Label();
            this.colorGradientEditorGroupBox = new System.Windows.Forms.GroupBox();
            this.linearGradientModeComboBox = new LinearGradientModeComboBox();
            this.colorGradientEditButton = new System.Windows.Forms.Button();
            this.linearGradientPanel = new LinearGradientPanel();
            this.fillerGroupBox = new System.Windows.Forms.GroupBox();
            this.fillerPanel = new FillerPanel();
            this.fillerEditButton = new System.Windows.Forms.Button();
            this.lineEditorGroupBox = new System.Windows.Forms.GroupBox();
            this.linePanel2 = new LinePanel();
            this.linePanel1 = new LinePanel();
            this.lineEditButton = new System.Windows.Forms.Button();
            this.polygonEditorButton = new System.Windows.Forms.Button();
            this.filler2GroupBox = new System.Windows.Forms.GroupBox();
            this.filler2Panel = new Filler2Panel();
            this.filler2EditButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.hatchStyleComboBoxGroupBox.SuspendLayout();
            this.dashStyleComboBoxGroupBox.SuspendLayout();
            this.colorPickersGroupBox.SuspendLayout();
            this.colorGradientEditorGroupBox.SuspendLayout();
            this.fillerGroupBox.SuspendLayout();
            this.lineEditorGroupBox.SuspendLayout();
            this.filler2GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // hatchStyleComboBoxGroupBox
            // 
            this.hatchStyleComboBoxGroupBox.Controls.Add(this.hatchPanel);
            this.hatchStyleComboBoxGroupBox.Controls.Add(this.hatchStyleComboBox);
            this.hatchStyleComboBoxGroupBox.Location = new System.Drawing.Point(344, 280);
            this.hatchStyleComboBoxGroupBox.Name = "hatchStyleComboBoxGroupBox";
            this.hatchStyleComboBoxGroupBox.Size = new System.Drawing.Size(144, 96);
            this.hatchStyleComboBoxGroupBox.TabIndex = 4;
            this.hatchStyleComboBoxGroupBox.TabStop = false;
            this.hatchStyleComboBoxGroupBox.Text = " &HatchStyleComboBox ";
            // 
            // hatchPanel
            // 
            this.hatchPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hatchPanel.HatchColor = System.Drawing.Color.White;
            this.hatchPanel.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Cross;
            this.hatchPanel.Location = new System.Drawing.Point(16, 24);
            this.hatchPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hatchPanel.Name = "hatchPanel";
            this.hatchPanel.Size = new System.Drawing.Size(112, 32);
            this.hatchPanel.TabIndex = 0;
            // 
            // hatchStyleComboBox
            // 
            this.hatchStyleComboBox.FormattingEnabled = true;
            this.hatchStyleComboBox.ItemHeight = 15;
            this.hatchStyleComboBox.Location = new System.Drawing.Point(16, 64);
            this.hatchStyleComboBox.Name = "hatchStyleComboBox";
            this.hatchStyleComboBox.SelectedHatchStyle = System.Drawing.Drawing2D.HatchStyle.Horizontal;
            this.hatchStyleComboBox.Size = new System.Drawing.Size(112, 21);
            this.hatchStyleComboBox.TabIndex = 1;
            this.hatchStyleComboBox.SelectedValueChanged += new System.EventHandler(this.hatchStyleComboBox_SelectedValueChanged);
            // 
            // dashStyleComboBoxGroupBox
            // 
            this.dashStyleComboBoxGroupBox.Controls.Add(this.dashStyleComboBox);
            this.dashStyleComboBoxGroupBox.Location = new System.Drawing.Point(344, 376);
            this.dashStyleComboBoxGroupBox.Name = "dashStyleComboBoxGroupBox";
            this.dashStyleComboBoxGroupBox.Size = new System.Drawing.Size(144, 56);
            this.dashStyleComboBoxGroupBox.TabIndex = 5;
            this.dashStyleComboBoxGroupBox.TabStop = false;
            this.dashStyleComboBoxGroupBox.Text = " &DashStyleComboBox ";
            // 
            // dashStyleComboBox
            // 
            this.dashStyleComboBox.FormattingEnabled = true;
            this.dashStyleComboBox.Location = new System.Drawing.Point(16, 24);
            this.dashStyleComboBox.Name = "dashStyleComboBox";
            this.dashStyleComboBox.SelectedDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.dashStyleComboBox.Size = new System.Drawing.Size(112, 21);
            this.dashStyleComboBox.TabIndex = 0;
            // 
            // colorPickersGroupBox
            // 
            this.colorPickersGroupBox.Controls.Add(this.comboColorPromptLabel);
            this.colorPickersGroupBox.Controls.Add(this.customColorPromptLabel);
            this.colorPickersGroupBox.Controls.Add(this.comboColorTextLabel);
            this.colorPickersGroupBox.Controls.Add(this.customColorButton);
            this.colorPickersGroupBox.Controls.Add(this.comboColorButton);
            this.colorPickersGroupBox.Controls.Add(this.customColorTextLabel);
            this.colorPickersGroupBox.Controls.Add(this.comboColorLabel);
            this.colorPickersGroupBox.Controls.Add(this.customColorLabel);
            this.colorPickersGroupBox.Controls.Add(this.systemColorPromptLabel);
            this.colorPickersGroupBox.Controls.Add(this.webColorPromptLabel);
            this.colorPickersGroupBox.Controls.Add(this.systemColorButton);
            this.colorPickersGroupBox.Controls.Add(this.systemColorTextLabel);
            this.colorPickersGroupBox.Controls.Add(this.systemColorLabel);
            this.colorPickersGroupBox.Controls.Add(this.webColorTextLabel);
            this.colorPickersGroupBox.Controls.Add(this.webColorButton);
            this.colorPickersGroupBox.Controls.Add(this.webColorLabel);
            this.colorPickersGroupBox.Location = new System.Drawing.Point(8, 280);
            this.colorPickersGroupBox.Name = "colorPickersGroupBox";
            this.colorPickersGroupBox.Size = new System.Drawing.Size(328, 160);
            this.colorPickersGroupBox.TabIndex = 3;
            this.colorPickersGroupBox.TabStop = false;
            this.colorPickersGroupBox.Text = " ColorPickers ";
            // 
            // comboColorPromptLabel
            // 
            this.comboColorPromptLabel.Location = new System.Drawing.Point(16, 120);
            this.comboColorPromptLabel.Name = "comboColorPromptLabel";
            this.comboColorPromptLabel.Size = new System.Drawing.Size(48, 24);
            this.comboColorPromptLabel.TabIndex = 13;
            this.comboColorPromptLabel.Text = "&Combo:";
            this.comboColorPromptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customColorPromptLabel
            // 
            this.customColorPromptLabel.Location = new System.Drawing.Point(16, 88);
            this.customColorPromptLabel.Name = "customColorPromptLabel";
            this.customColorPromptLabel.Size = new System.Drawing.Size(48, 24);
            this.customColorPromptLabel.TabIndex = 9;
            this.customColorPromptLabel.Text = "C&ustom:";
            this.customColorPromptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboColorTextLabel
            // 
            this.comboColorTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.comboColorTextLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.comboColorTextLabel.Location = new System.Drawing.Point(72, 120);
            this.comboColorTextLabel.Name = "comboColorTextLabel";
            this.comboColorTextLabel.Size = new System.Drawing.Size(160, 24);
            this.comboColorTextLabel.TabIndex = 14;
            this.comboColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customColorButton
            // 
            this.customColorButton.BackgroundImage = global::EVMELIO.SimpleWidgets2.ExplorerApp.Properties.Resources.Color;
            this.customColorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.customColorButton.Location = new System.Drawing.Point(288, 88);
            this.customColorButton.Name = "customColorButton";
            this.customColorButton.Size = new System.Drawing.Size(26, 25);
            this.customColorButton.TabIndex = 12;
            this.customColorButton.UseVisualStyleBackColor = true;
            this.customColorButton.Click += new System.EventHandler(this.customColorButton_Click);
            // 
            // comboColorButton
            // 
            this.comboColorButton.BackgroundImage = global::EVMELIO.SimpleWidgets2.ExplorerApp.Properties.Resources.Color;
            this.comboColorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.comboColorButton.Location = new System.Drawing.Point(288, 120);
            this.comboColorButton.Name = "comboColorButton";
            this.comboColorButton.Size = new System.Drawing.Size(26, 25);
            this.comboColorButton.TabIndex = 16;
            this.comboColorButton.UseVisualStyleBackColor = true;
            this.comboColorButton.Click += new System.EventHandler(this.comboColorButton_Click);
            // 
            // customColorTextLabel
            // 
            this.customColorTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.customColorTextLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.customColorTextLabel.Location = new System.Drawing.Point(72, 88);
            this.customColorTextLabel.Name = "customColorTextLabel";
            this.customColorTextLabel.Size = new System.Drawing.Size(160, 24);
            this.customColorTextLabel.TabIndex = 10;
            this.customColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboColorLabel
            // 
            this.comboColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comboColorLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.comboColorLabel.Location = new System.Drawing.Point(240, 120);
            this.comboColorLabel.Name = "comboColorLabel";
            this.comboColorLabel.Size = new System.Drawing.Size(48, 24);
            this.comboColorLabel.TabIndex = 15;
            // 
            // customColorLabel
            // 
            this.customColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customColorLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.customColorLabel.Location = new System.Drawing.Point(240, 88);
            this.customColorLabel.Name = "customColorLabel";
            this.customColorLabel.Size = new System.Drawing.Size(48, 24);
            this.customColorLabel.TabIndex = 11;
            // 
            // systemColorPromptLabel
            // 
            this.systemColorPromptLabel.Location = new System.Drawing.Point(16, 56);
            this.systemColorPromptLabel.Name = "systemColorPromptLabel";
            this.systemColorPromptLabel.Size = new System.Drawing.Size(48, 24);
            this.systemColorPromptLabel.TabIndex = 5;
            this.systemColorPromptLabel.Text = "&System:";
            this.systemColorPromptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // webColorPromptLabel
            // 
            this.webColorPromptLabel.Location = new System.Drawing.Point(16, 24);
            this.webColorPromptLabel.Name = "webColorPromptLabel";
            this.webColorPromptLabel.Size = new System.Drawing.Size(48, 24);
            this.webColorPromptLabel.TabIndex = 1;
            this.webColorPromptLabel.Text = "&Web:";
            this.webColorPromptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // systemColorButton
            // 
            this.systemColorButton.BackgroundImage = global::EVMELIO.SimpleWidgets2.ExplorerApp.Properties.Resources.Color;
            this.systemColorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.systemColorButton.Location = new System.Drawing.Point(288, 56);
            this.systemColorButton.Name = "systemColorButton";
            this.systemColorButton.Size = new System.Drawing.Size(26, 25);
            this.systemColorButton.TabIndex = 8;
            this.systemColorButton.UseVisualStyleBackColor = true;
            this.systemColorButton.Click += new System.EventHandler(this.systemColorButton_Click);
            // 
            // systemColorTextLabel
            // 
            this.systemColorTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.systemColorTextLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.systemColorTextLabel.Location = new System.Drawing.Point(72, 56);
            this.systemColorTextLabel.Name = "systemColorTextLabel";
            this.systemColorTextLabel.Size = new System.Drawing.Size(160, 24);
            this.systemColorTextLabel.TabIndex = 6;
            this.systemColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // systemColorLabel
            // 
            this.systemColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.systemColorLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.systemColorLabel.Location = new System.Drawing.Point(240, 56);
            this.systemColorLabel.Name = "systemColorLabel";
            this.systemColorLabel.Size = new System.Drawing.Size(48, 24);
            this.systemColorLabel.TabIndex = 7;
            // 
            // webColorTextLabel
            // 
            this.webColorTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.webColorTextLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.webColorTextLabel.Location = new System.Drawing.Point(72, 24);
            this.webColorTextLabel.Name = "webColorTextLabel";
            this.webColorTextLabel.Size = new System.Drawing.Size(160, 24);
            this.webColorTextLabel.TabIndex = 2;
            this.webColorTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webColorButton
            // 
            this.webColorButton.BackgroundImage = global::EVMELIO.SimpleWidgets2.ExplorerApp.Properties.Resources.Color;
            this.webColorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.webColorButton.Location = new System.Drawing.Point(288, 24);
            this.webColorButton.Name = "webColorButton";
            this.webColorButton.Size = new System.Drawing.Size(26, 25);
            this.webColorButton.TabIndex = 4;
            this.webColorButton.UseVisualStyleBackColor = true;
            this.webColorButton.Click += new System.EventHandler(this.webColorButton_Click);
            // 
            // webColorLabel
            // 
            this.webColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.webColorLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.webColorLabel.Location = new System.Drawing.Point(240, 24);
            this.webColorLabel.Name = "webColorLabel";
            this.webColorLabel.Size = new System.Drawing.Size(48, 24);
            this.webColorLabel.TabIndex = 3;
            // 
            // colorGradientEditorGroupBox
            // 
            this.colorGradientEditorGroupBox.Controls.Add(this.linearGradientModeComboBox);
            this.colorGradientEditorGroupBox.Controls.Add(this.colorGradientEditButton);
            this.colorGradientEditorGroupBox.Controls.Add(this.linearGradientPanel);
            this.colorGradientEditorGroupBox.Location = new System.Drawing.Point(8, 8);
            this.colorGradientEditorGroupBox.Name = "colorGradientEditorGroupBox";
            this.colorGradientEditorGroupBox.Size = new System.Drawing.Size(216, 264);
            this.colorGradientEditorGroupBox.TabIndex = 0;
            this.colorGradientEditorGroupBox.TabStop = false;
            this.colorGradientEditorGroupBox.Text = " Color&GradientEditor ";
            // 
            // linearGradientModeComboBox
            // 
            this.linearGradientModeComboBox.FormattingEnabled = true;
            this.linearGradientModeComboBox.Location = new System.Drawing.Point(16, 224);
            this.linearGradientModeComboBox.Name = "linearGradientModeComboBox";
            this.linearGradientModeComboBox.SelectedMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.linearGradientModeComboBox.Size = new System.Drawing.Size(120, 21);
            this.linearGradientModeComboBox.TabIndex = 1;
            this.linearGradientModeComboBox.SelectedIndexChanged += new System.EventHandler(this.linearGradientModeComboBox_SelectedIndexChanged_1);
            // 
            // colorGradientEditButton
            // 
            this.colorGradientEditButton.Location = new System.Drawing.Point(144, 224);
            this.colorGradientEditButton.Name = "colorGradientEditButton";
            this.colorGradientEditButton.Size = new System.Drawing.Size(56, 24);
            this.colorGradientEditButton.TabIndex = 2;
            this.colorGradientEditButton.Text = "Edit";
            this.colorGradientEditButton.UseVisualStyleBackColor = true;
            this.colorGradientEditButton.Click += new System.EventHandler(this.colorGradientEditButton_Click);
            // 
            // linearGradientPanel
            // 
            this.linearGradientPanel.Blend = null;
            this.linearGradientPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.linearGradientPanel.Location = new System.Drawing.Point(16, 24);
            this.linearGradientPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.linearGradientPanel.Mode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.linearGradientPanel.Name = "linearGradientPanel";
            this.linearGradientPanel.Size = new System.Drawing.Size(184, 184);
            this.linearGradientPanel.TabIndex = 0;
            // 
            // fillerGroupBox
            // 
            this.fillerGroupBox.Controls.Add(this.fillerPanel);
            this.fillerGroupBox.Controls.Add(this.fillerEditButton);
            this.fillerGroupBox.Location = new System.Drawing.Point(232, 8);
            this.fillerGroupBox.Name = "fillerGroupBox";
            this.fillerGroupBox.Size = new System.Drawing.Size(216, 264);
            this.fillerGroupBox.TabIndex = 1;
            this.fillerGroupBox.TabStop = false;
            this.fillerGroupBox.Text = " &Filler ";
            // 
            // fillerPanel
            // 
            this.fillerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fillerPanel.Filler = new Filler();
            this.fillerPanel.Location = new System.Drawing.Point(16, 24);
            this.fillerPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fillerPanel.Name = "fillerPanel";
            this.fillerPanel.Size = new System.Drawing.Size(184, 184);
            this.fillerPanel.TabIndex = 0;
            // 
            // fillerEditButton
            // 
            this.fillerEditButton.Location = new System.Drawing.Point(144, 224);
            this.fillerEditButton.Name = "fillerEditButton";
            this.fillerEditButton.Size = new System.Drawing.Size(56, 24);
            this.fillerEditButton.TabIndex = 1;
            this.fillerEditButton.Text = "Edit";
            this.fillerEditButton.UseVisualStyleBackColor = true;
            this.fillerEditButton.Click += new System.EventHandler(this.fillerEditButton_Click);
            // 
            // lineEditorGroupBox
            // 
            this.lineEditorGroupBox.Controls.Add(this.linePanel2);
            this.lineEditorGroupBox.Controls.Add(this.linePanel1);
            this.lineEditorGroupBox.Controls.Add(this.lineEditButton);
            this.lineEditorGroupBox.Location = new System.Drawing.Point(496, 280);
            this.lineEditorGroupBox.Name = "lineEditorGroupBox";
            this.lineEditorGroupBox.Size = new System.Drawing.Size(176, 96);
            this.lineEditorGroupBox.TabIndex = 6;
            this.lineEditorGroupBox.TabStop = false;
            this.lineEditorGroupBox.Text = " &LineEditor ";
            // 
            // linePanel2
            // 
            this.linePanel2.BackColor = System.Drawing.Color.Black;
            this.linePanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linePanel2.Line = new Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.linePanel2.Location = new System.Drawing.Point(16, 56);
            this.linePanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.linePanel2.Name = "linePanel2";
            this.linePanel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.linePanel2.Size = new System.Drawing.Size(80, 24);
            this.linePanel2.TabIndex = 1;
            // 
            // linePanel1
            // 
            this.linePanel1.BackColor = System.Drawing.Color.White;
            this.linePanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linePanel1.Line = new Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.linePanel1.Location = new System.Drawing.Point(16, 24);
            this.linePanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.linePanel1.Name = "linePanel1";
            this.linePanel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.linePanel1.Size = new System.Drawing.Size(80, 24);
            this.linePanel1.TabIndex = 0;
            // 
            // lineEditButton
            // 
            this.lineEditButton.Location = new System.Drawing.Point(104, 24);
            this.lineEditButton.Name = "lineEditButton";
            this.lineEditButton.Size = new System.Drawing.Size(56, 24);
            this.lineEditButton.TabIndex = 2;
            this.lineEditButton.Text = "Edit";
            this.lineEditButton.UseVisualStyleBackColor = true;
            this.lineEditButton.Click += new System.EventHandler(this.lineEditButton_Click);
            // 
            // polygonEditorButton
            // 
            this.polygonEditorButton.Location = new System.Drawing.Point(496, 392);
            this.polygonEditorButton.Name = "polygonEditorButton";
            this.polygonEditorButton.Size = new System.Drawing.Size(112, 32);
            this.polygonEditorButton.TabIndex = 7;
            this.polygonEditorButton.Text = "&Polygon Editor";
            this.polygonEditorButton.UseVisualStyleBackColor = true;
            this.polygonEditorButton.Click += new System.EventHandler(this.polygonEditorButton_Click);
            // 
            // filler2GroupBox
            // 
            this.filler2GroupBox.Controls.Add(this.filler2Panel);
            this.filler2GroupBox.Controls.Add(this.filler2EditButton);
            this.filler2GroupBox.Location = new System.Drawing.Point(456, 8);
            this.filler2GroupBox.Name = "filler2GroupBox";
            this.filler2GroupBox.Size = new System.Drawing.Size(216, 264);
            this.filler2GroupBox.TabIndex = 2;
            this.filler2GroupBox.TabStop = false;
            this.filler2GroupBox.Text = " Filler&2 ";
            // 
            // filler2Panel
            // 
            this.filler2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.filler2Panel.Filler = new Filler2();
            this.filler2Panel.Location = new System.Drawing.Point(16, 24);
            this.filler2Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.filler2Panel.Name = "filler2Panel";
            this.filler2Panel.Size = new System.Drawing.Size(184, 184);
            this.filler2Panel.TabIndex = 0;
            // 
            // filler2EditButton
            // 
            this.filler2EditButton.Location = new System.Drawing.Point(144, 224);
            this.filler2EditButton.Name = "filler2EditButton";
            this.filler2EditButton.Size = new System.Drawing.Size(56, 24);
            this.filler2EditButton.TabIndex = 1;
            this.filler2EditButton.Text = "Edit";
            this.filler2EditButton.UseVisualStyleBackColor = true;
            this.filler2EditButton.Click += new System.EventHandler(this.filler2EditButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(616, 392);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(56, 32);
            this.closeButton.TabIndex = 8;
            this.closeButton.Text = "Cl&ose";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 447);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.filler2GroupBox);
            this.Controls.Add(this.polygonEditorButton);
            this.Controls.Add(this.lineEditorGroupBox);
            this.Controls.Add(this.fillerGroupBox);
            this.Controls.Add(this.colorGradientEditorGroupBox);
            this.Controls.Add(this.colorPickersGroupBox);
            this.Controls.Add(this.dashStyleComboBoxGroupBox);
            this.Controls.Add(this.hatchStyleComboBoxGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(690, 474);
            this.Name = "MainForm";
            this.Text = "EVMELIO.SimpleWidgets2 Test Application";
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.hatchStyleComboBoxGroupBox.ResumeLayout(false);
            this.dashStyleComboBoxGroupBox.ResumeLayout(false);
            this.colorPickersGroupBox.ResumeLayout(false);
            this.colorGradientEditorGroupBox.ResumeLayout(false);
            this.fillerGroupBox.ResumeLayout(false);
            this.lineEditorGroupBox.ResumeLayout(false);
            this.filler2GroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
