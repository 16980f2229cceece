/*
 * Presents a SpiralTrackBar (sp) beside a panel of editors so that a user can read, change, save
 * and reload the control's settings while it draws. Each Update* method copies one group of
 * properties from sp into its editor and disables that editor's Set button. Typing in a text box
 * re-enables its Set button, and clicking Set parses the text, assigns the property, then calls
 * the matching Update* to show what the control kept. Combo boxes write to sp as soon as a
 * selection is made, and Edit buttons open modal editor dialogs that assign their result only on
 * OK. Save and Load round-trip sp through XmlSerializer, copying loaded settings onto the live
 * control and then refreshing every editor through UpdateAll.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Xml.Serialization;
using EVMELIO.SimpleWidgets2;
using EVMELIO.SpiralTrackBar;

namespace EVMELIO.SpiralTrackBar.ExplorerApp
{
    /// <summary>
    /// Main window of the explorer, and the only class in this file. Its left pane holds the
    /// property editors and its right pane holds sp above a label that reports sp's client size.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the designer text of sizeLabel, captured in the constructor. UpdateSize appends
        /// the live size to it, and it stays null until the constructor has run, which UpdateSize
        /// relies on.
        /// </summary>
        private string _baseResizeMessage = null;

        private System.ComponentModel.IContainer components;
        private SplitContainer splitter;
        /// <summary>
        /// Control under test; every handler below reads from it or writes to it.
        /// </summary>
        private SpiralTrackBar sp;
        private System.Windows.Forms.TextBox startAngleTextBox;
        private System.Windows.Forms.Label startAngleLabel;
        private System.Windows.Forms.Button rotationsButton;
        private System.Windows.Forms.TextBox rotationsTextBox;
        private System.Windows.Forms.Label rotationsLabel;
        private System.Windows.Forms.Button startAngleButton;
        private System.Windows.Forms.Button minimumButton;
        private System.Windows.Forms.TextBox minimumTextBox;
        private System.Windows.Forms.Label minimumLabel;
        /// <summary>
        /// Read-only box that shows StopAngle; it has no Set button and is refreshed by both
        /// UpdateStartAngle and UpdateRotations.
        /// </summary>
        private System.Windows.Forms.TextBox stopAngleTextBox;
        private System.Windows.Forms.Label stopAngleLabel;
        private System.Windows.Forms.Button maximumButton;
        private System.Windows.Forms.TextBox maximumTextBox;
        private System.Windows.Forms.Label maximumLabel;
        private System.Windows.Forms.Button indentStartButton;
        private System.Windows.Forms.TextBox indentStartTextBox;
        private System.Windows.Forms.Label indentStartLabel;
        /// <summary>
        /// Read-only box that shows StepCount; it is refreshed only through UpdateRange.
        /// </summary>
        private System.Windows.Forms.TextBox stepCountTextBox;
        private System.Windows.Forms.Label stepCountLabel;
        private System.Windows.Forms.Button valueButton;
        private System.Windows.Forms.TextBox valueTextBox;
        private System.Windows.Forms.Label valueLabel;
        private System.Windows.Forms.Button stepSizeButton;
        private System.Windows.Forms.TextBox stepSizeTextBox;
        private System.Windows.Forms.Label stepSizeLabel;
        private System.Windows.Forms.Button trackBorderButton;
        private LinePanel trackBorderPanel;
        private System.Windows.Forms.Label trackBorderLabel;
        private System.Windows.Forms.Button minorTickButton;
        private System.Windows.Forms.TextBox minorTickTextBox;
        private System.Windows.Forms.Label minorTickLabel;
        private System.Windows.Forms.Button majorTickButton;
        private System.Windows.Forms.TextBox majorTickTextBox;
        private System.Windows.Forms.Label majorTickLabel;
        private System.Windows.Forms.ComboBox tickStyleComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox tickSpacingComboBox;
        private System.Windows.Forms.Label tickSpacingLabel;
        private System.Windows.Forms.Button tickLineButton;
        private LinePanel tickLinePanel;
        private System.Windows.Forms.Label tickLineLabel;
        private System.Windows.Forms.Button markerBorderButton;
        private LinePanel markerBorderPanel;
        private System.Windows.Forms.Label markerBorderLabel;
        private System.Windows.Forms.Button tickLengthButton;
        private System.Windows.Forms.TextBox tickLengthTextBox;
        private System.Windows.Forms.Label tickLengthLabel;
        private System.Windows.Forms.Label markerPolyLabel;
        private System.Windows.Forms.Button markerPolyButton;
        private System.Windows.Forms.Button markerFillButton;
        private Filler2Panel markerFillPanel;
        private System.Windows.Forms.Label markerFillLabel;
        private System.Windows.Forms.Button getAllButton;
        private System.Windows.Forms.Button indentStopButton;
        private System.Windows.Forms.TextBox indentStopTextBox;
        private System.Windows.Forms.Label indentStopLabel;
        private System.Windows.Forms.Button trackFillButton;
        private Filler2Panel trackFillPanel;
        private System.Windows.Forms.Label trackFillLabel;
        private System.Windows.Forms.ComboBox trackEndComboBox;
        private System.Windows.Forms.Label trackEndLabel;
        private System.Windows.Forms.Button trackFillSizeButton;
        private System.Windows.Forms.TextBox trackFillSizeTextBox;
        private System.Windows.Forms.Label trackFillSizeLabel;
        private System.Windows.Forms.Button backFillButton;
        private FillerPanel backFillPanel;
        private System.Windows.Forms.Label backFillLabel;
        private FillerPanel fillerPanel1;
        private System.Windows.Forms.Button calcButton;
        private System.Windows.Forms.Label calcLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button saveConfigButton;
        private SplitContainer splitter2;
        private System.Windows.Forms.Label sizeLabel;
        private System.Windows.Forms.Button genCodeButton;
        private System.Windows.Forms.Button loadConfigButton;

        public MainForm()
        {
            InitializeComponent();
            // AutoScaleMode.Font scales the controls of the fixed left panel but not the panel's
            // width, so it is widened by the same factor: the current font's dimensions over the
            // designed AutoScaleDimensions (6 x 13). Unscaled, it keeps its designed width.
            splitter.SplitterDistance = (int)Math.Round(splitter.SplitterDistance * CurrentAutoScaleDimensions.Width / 6F);

            // Captured before the first UpdateSize call, so the appended size text is never folded
            // into the base message.
            _baseResizeMessage = sizeLabel.Text;
            // Combo items are the enum values themselves, so the Update* lookups and the
            // SelectedValueChanged handlers can cast Items and SelectedItem straight back to the
            // enum. Adding them after InitializeComponent leaves each box with no selection until
            // UpdateAll picks one.
            tickSpacingComboBox.Items.Add(SpiralTrackBarTickSpacing.Even);
            tickSpacingComboBox.Items.Add(SpiralTrackBarTickSpacing.Uniform);
            tickStyleComboBox.Items.Add(SpiralTrackBarTickStyle.Auto);
            tickStyleComboBox.Items.Add(SpiralTrackBarTickStyle.MajorTicks);
            tickStyleComboBox.Items.Add(SpiralTrackBarTickStyle.MinorTicks);
            tickStyleComboBox.Items.Add(SpiralTrackBarTickStyle.None);
            trackEndComboBox.Items.Add(SpiralTrackBarTrackEnd.None);
            trackEndComboBox.Items.Add(SpiralTrackBarTrackEnd.Knob);

            // Fills every editor from sp's designer-set properties. Selecting combo indices here
            // raises SelectedValueChanged, which assigns each enum value back to sp unchanged.
            UpdateAll();
            UpdateSize();
        }

        /// <summary>
        /// Rewrites sizeLabel with sp's client size, for example the base message, a blank line,
        /// then "Current Height:328 Width:280".
        /// </summary>
        private void UpdateSize()
        {
            // sp.SizeChanged can fire while InitializeComponent is still sizing and docking sp,
            // before the base message exists; this check skips those early calls.
            if (_baseResizeMessage != null)
            {
                sizeLabel.Text = String.Format(
                    "{0}{1}{1}Current Height:{2} Width:{3}",
                    _baseResizeMessage,
                    Environment.NewLine,
                    sp.ClientSize.Height,
                    sp.ClientSize.Width);
            }
        }

        /// <summary>
        /// Refreshes every editor from sp, in the order in which the editors are laid out.
        /// UpdateRange already calls UpdateValue, so Value is read twice, which leaves the same
        /// result.
        /// </summary>
        private void UpdateAll()
        {
            UpdateStartAngle();
            UpdateRotations();
            UpdateRange();
            UpdateValue();
            UpdateIndentStart();
            UpdateIndentStop();
            UpdateBackFill();
            UpdateTickLine();
            UpdateTickStyle();
            UpdateTickSpacing();
            UpdateTickLength();
            UpdateMajorTick();
            UpdateMinorTick();
            UpdateTrackBorder();
            UpdateTrackEnd();
            UpdateTrackFill();
            UpdateTrackFillSize();
            UpdateMarkerBorder();
            UpdateMarkerFill();
        }

        private void UpdateStartAngle()
        {
            // The text is assigned before the button is disabled because the assignment raises
            // TextChanged, which re-enables the button; swapping the two lines would leave Set
            // enabled after every refresh. Every text Update* below keeps this order.
            startAngleTextBox.Text = sp.StartAngle.ToString("F2");
            startAngleButton.Enabled = false;

            // StopAngle is read back from sp after StartAngle is applied, so its read-only box
            // tracks the value the control reports.
            stopAngleTextBox.Text = sp.StopAngle.ToString("F2");
        }

        private void UpdateRotations()
        {
            rotationsTextBox.Text = sp.Rotations.ToString("F2");
            rotationsButton.Enabled = false;

            // StopAngle is read back here too, so changing Rotations also updates the read-only
            // box.
            stopAngleTextBox.Text = sp.StopAngle.ToString("F2");
        }

        /// <summary>
        /// Minimum, Maximum and StepSize are refreshed together because any one of their Set
        /// handlers calls this method, so the other two boxes and StepCount always show what sp
        /// holds after the change.
        /// </summary>
        private void UpdateRange()
        {
            minimumTextBox.Text = sp.Minimum.ToString("F3");
            minimumButton.Enabled = false;

            maximumTextBox.Text = sp.Maximum.ToString("F3");
            maximumButton.Enabled = false;

            stepSizeTextBox.Text = sp.StepSize.ToString("F3");
            stepSizeButton.Enabled = false;

            // StepCount is an integer count and is written without a format string, unlike the
            // "F3" fields above.
            stepCountTextBox.Text = sp.StepCount.ToString();

            // Value is re-read after a range change so that its box shows whatever sp reports once
            // the new bounds are in place.
            UpdateValue();
        }

        private void UpdateValue()
        {
            valueTextBox.Text = sp.Value.ToString("F3");
            valueButton.Enabled = false;
        }

        private void UpdateIndentStart()
        {
            indentStartTextBox.Text = sp.IndentStart.ToString("F3");
            indentStartButton.Enabled = false;
        }

        private void UpdateIndentStop()
        {
            indentStopTextBox.Text = sp.IndentStop.ToString("F3");
            indentStopButton.Enabled = false;
        }

        private void UpdateBackFill()
        {
            // The preview panel is given the result of Clone() rather than sp's own BackgroundFill
            // object. UpdateTickLine, UpdateTrackBorder, UpdateTrackFill, UpdateMarkerBorder and
            // UpdateMarkerFill hand their panels values in the same way.
            backFillPanel.Filler = sp.BackgroundFill.Clone();
        }

        private void UpdateTickLine()
        {
            tickLinePanel.Line = sp.TickLine.Clone();
        }

        /// <summary>
        /// Finds the item equal to sp.TickStyle by a linear scan and selects it. With the items
        /// added in the constructor, MinorTicks matches at index 2. If no item matches, the current
        /// selection is left as it was.
        /// </summary>
        private void UpdateTickStyle()
        {
            for (int index = 0; index < tickStyleComboBox.Items.Count; index++)
            {
                SpiralTrackBarTickStyle style = (SpiralTrackBarTickStyle) tickStyleComboBox.Items[index];
                if (sp.TickStyle == style)
                {
                    tickStyleComboBox.SelectedIndex = index;
                    return;
                }
            }
        }

        /// <summary>
        /// Same scan as UpdateTickStyle, over the two TickSpacing items: Even matches at index 0
        /// and Uniform at index 1.
        /// </summary>
        private void UpdateTickSpacing()
        {
            for (int index = 0; index < tickSpacingComboBox.Items.Count; index++)
            {
                SpiralTrackBarTickSpacing spacing = (SpiralTrackBarTickSpacing) tickSpacingComboBox.Items[index];
                if (sp.TickSpacing == spacing)
                {
                    tickSpacingComboBox.SelectedIndex = index;
                    return;
                }
            }
        }

        private void UpdateTickLength()
        {
            tickLengthTextBox.Text = sp.TickLength.ToString();
            tickLengthButton.Enabled = false;
        }

        private void UpdateMajorTick()
        {
            majorTickTextBox.Text = sp.MajorTickFrequency.ToString();
            majorTickButton.Enabled = false;
        }

        private void UpdateMinorTick()
        {
            minorTickTextBox.Text = sp.MinorTickFrequency.ToString();
            minorTickButton.Enabled = false;
        }

        private void UpdateTrackBorder()
        {
            trackBorderPanel.Line = sp.TrackBorder.Clone();
        }

        /// <summary>
        /// Same scan over the TrackEnd items: None matches at index 0 and Knob at index 1.
        /// </summary>
        private void UpdateTrackEnd()
        {
            for (int index = 0; index < trackEndComboBox.Items.Count; index++)
            {
                SpiralTrackBarTrackEnd trackEnd = (SpiralTrackBarTrackEnd) trackEndComboBox.Items[index];
                if (sp.TrackEnd == trackEnd)
                {
                    trackEndComboBox.SelectedIndex = index;
                    return;
                }
            }
        }

        private void UpdateTrackFill()
        {
            trackFillPanel.Filler = sp.TrackFill.Clone();
        }

        private void UpdateTrackFillSize()
        {
            trackFillSizeTextBox.Text = sp.TrackFillSize.ToString();
            trackFillSizeButton.Enabled = false;
        }

        private void UpdateMarkerBorder()
        {
            markerBorderPanel.Line = sp.MarkerBorder.Clone();
        }

        private void UpdateMarkerFill()
        {
            markerFillPanel.Filler = sp.MarkerFill.Clone();
        }

        /// <summary>
        /// Every TextChanged handler only enables its Set button, marking the text as unapplied.
        /// The property itself changes only when Set is clicked.
        /// </summary>
        private void startAngleTextBox_TextChanged(object sender, System.EventArgs e)
        {
            startAngleButton.Enabled = true;
        }

        private void rotationsTextBox_TextChanged(object sender, System.EventArgs e)
        {
            rotationsButton.Enabled = true;
        }

        private void minimumTextBox_TextChanged(object sender, System.EventArgs e)
        {
            minimumButton.Enabled = true;
        }

        private void maximumTextBox_TextChanged(object sender, System.EventArgs e)
        {
            maximumButton.Enabled = true;
        }

        private void stepSizeTextBox_TextChanged(object sender, System.EventArgs e)
        {
            stepSizeButton.Enabled = true;
        }

        private void valueTextBox_TextChanged(object sender, System.EventArgs e)
        {
            valueButton.Enabled = true;
        }

        private void indentStartTextBox_TextChanged(object sender, System.EventArgs e)
        {
            indentStartButton.Enabled = true;
        }

        private void indentStopTextBox_TextChanged(object sender, System.EventArgs e)
        {
            indentStopButton.Enabled = true;
        }

        /// <summary>
        /// SelectedItem is null while the box has no selection, so the guard keeps the cast from
        /// running on an empty box. A selection is applied to sp at once, with no Set button.
        /// </summary>
        private void tickSpacingComboBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (tickSpacingComboBox.SelectedItem != null)
            {
                sp.TickSpacing = (SpiralTrackBarTickSpacing)tickSpacingComboBox.SelectedItem;
            }
        }

        private void tickStyleComboBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (tickStyleComboBox.SelectedItem != null)
            {
                sp.TickStyle = (SpiralTrackBarTickStyle)tickStyleComboBox.SelectedItem;
            }
        }

        private void tickLengthTextBox_TextChanged(object sender, System.EventArgs e)
        {
            tickLengthButton.Enabled = true;
        }

        private void majorTickTextBox_TextChanged(object sender, System.EventArgs e)
        {
            majorTickButton.Enabled = true;
        }

        private void minorTickTextBox_TextChanged(object sender, System.EventArgs e)
        {
            minorTickButton.Enabled = true;
        }

        private void trackFillSizeTextBox_TextChanged(object sender, System.EventArgs e)
        {
            trackFillSizeButton.Enabled = true;
        }

        private void trackEndComboBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (trackEndComboBox.SelectedItem != null)
            {
                sp.TrackEnd = (SpiralTrackBarTrackEnd)trackEndComboBox.SelectedItem;
            }
        }

        /// <summary>
        /// Parses with double.TryParse under the current culture. Text that does not parse shows an
        /// error and returns before sp is touched, leaving the text and the enabled Set button as
        /// they are for correction.
        /// </summary>
        private void startAngleButton_Click(object sender, System.EventArgs e)
        {
            double angle;
            if (!double.TryParse(startAngleTextBox.Text, out angle))
            {
                Program.ErrorBox("Invalid StartAngle");
                return;
            }

            // Exceptions thrown by the property setter are reported instead of propagating. In
            // that case the Update call is skipped, so the box keeps the rejected text and Set
            // stays enabled.
            try
            {
                sp.StartAngle = angle;
                UpdateStartAngle();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting StartAngle: " + exc.Message);
            }
        }

        private void rotationsButton_Click(object sender, System.EventArgs e)
        {
            double rotations;
            if (!double.TryParse(rotationsTextBox.Text, out rotations))
            {
                Program.ErrorBox("Invalid Rotations");
                return;
            }

            try
            {
                sp.Rotations = rotations;
                UpdateRotations();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting Rotations: " + exc.Message);
            }
        }

        /// <summary>
        /// Any of Minimum, Maximum and StepSize refreshes the whole range group through
        /// UpdateRange, because a change to one bound can affect how the others and StepCount read
        /// back.
        /// </summary>
        private void minimumButton_Click(object sender, System.EventArgs e)
        {
            double minimum;
            if (!double.TryParse(minimumTextBox.Text, out minimum))
            {
                Program.ErrorBox("Invalid Minimum");
                return;
            }

            try
            {
                sp.Minimum = minimum;
                UpdateRange();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting Minimum: " + exc.Message);
            }
        }

        private void maximumButton_Click(object sender, System.EventArgs e)
        {
            double maximum;
            if (!double.TryParse(maximumTextBox.Text, out maximum))
            {
                Program.ErrorBox("Invalid Maximum");
                return;
            }

            try
            {
                sp.Maximum = maximum;
                UpdateRange();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting Maximum: " + exc.Message);
            }
        }

        private void stepSizeButton_Click(object sender, System.EventArgs e)
        {
            double stepSize;
            if (!double.TryParse(stepSizeTextBox.Text, out stepSize))
            {
                Program.ErrorBox("Invalid StepSize");
                return;
            }

            try
            {
                sp.StepSize = stepSize;
                UpdateRange();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting StepSize: " + exc.Message);
            }
        }

        /// <summary>
        /// Refreshes through UpdateRange rather than UpdateValue, so the range fields are re-read
        /// as well. Assigning Value may also raise sp.ValueChanged, which calls UpdateValue on its
        /// own.
        /// </summary>
        private void valueButton_Click(object sender, System.EventArgs e)
        {
            double value;
            if (!double.TryParse(valueTextBox.Text, out value))
            {
                Program.ErrorBox("Invalid Value");
                return;
            }

            try
            {
                sp.Value = value;
                UpdateRange();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting Value: " + exc.Message);
            }
        }

        private void indentStartButton_Click(object sender, System.EventArgs e)
        {
            double indent;
            if (!double.TryParse(indentStartTextBox.Text, out indent))
            {
                Program.ErrorBox("Invalid Indent");
                return;
            }

            try
            {
                sp.IndentStart = indent;
                UpdateIndentStart();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting Indent: " + exc.Message);
            }
        }

        /// <summary>
        /// The error messages here say "Outdent", but the value is assigned to IndentStop.
        /// </summary>
        private void indentStopButton_Click(object sender, System.EventArgs e)
        {
            double indent;
            if (!double.TryParse(indentStopTextBox.Text, out indent))
            {
                Program.ErrorBox("Invalid Outdent");
                return;
            }

            try
            {
                sp.IndentStop = indent;
                UpdateIndentStop();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting Outdent: " + exc.Message);
            }
        }

        /// <summary>
        /// The dialog starts from sp's current BackgroundFill. Only an OK result assigns the
        /// dialog's Filler to sp and refreshes the preview, and Cancel leaves sp untouched. The
        /// using block disposes the dialog in either case.
        /// </summary>
        private void backFillButton_Click(object sender, System.EventArgs e)
        {
            using (FillerEditorDialog dlg = new FillerEditorDialog(sp.BackgroundFill))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sp.BackgroundFill = dlg.Filler;
                    UpdateBackFill();
                }
            }
        }

        private void trackBorderButton_Click(object sender, System.EventArgs e)
        {
            using (LineEditorDialog dlg = new LineEditorDialog(sp.TrackBorder))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sp.TrackBorder = dlg.Line;
                    UpdateTrackBorder();
                }
            }
        }

        private void trackFillButton_Click(object sender, System.EventArgs e)
        {
            using (Filler2EditorDialog dlg = new Filler2EditorDialog(sp.TrackFill))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sp.TrackFill = dlg.Filler;
                    UpdateTrackFill();
                }
            }
        }

        /// <summary>
        /// Parses with int.TryParse, so input such as "2.5" is rejected before sp is touched. The
        /// tick frequency and tick length handlers below use the same integer parse.
        /// </summary>
        private void trackFillSizeButton_Click(object sender, System.EventArgs e)
        {
            int trackFillSize;
            if (!int.TryParse(trackFillSizeTextBox.Text, out trackFillSize))
            {
                Program.ErrorBox("Invalid TrackFillSize");
                return;
            }

            try
            {
                sp.TrackFillSize = trackFillSize;
                UpdateTrackFillSize();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting TrackFillSize: " + exc.Message);
            }
        }

        private void tickLineButton_Click(object sender, System.EventArgs e)
        {
            using (LineEditorDialog dlg = new LineEditorDialog(sp.TickLine))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sp.TickLine = dlg.Line;
                    UpdateTickLine();
                }
            }
        }

        private void majorTickButton_Click(object sender, System.EventArgs e)
        {
            int freq;
            if (!int.TryParse(majorTickTextBox.Text, out freq))
            {
                Program.ErrorBox("Invalid MajorTick");
                return;
            }

            try
            {
                sp.MajorTickFrequency = freq;
                UpdateMajorTick();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting MajorTick: " + exc.Message);
            }
        }

        private void minorTickButton_Click(object sender, System.EventArgs e)
        {
            int freq;
            if (!int.TryParse(minorTickTextBox.Text, out freq))
            {
                Program.ErrorBox("Invalid MinorTick");
                return;
            }

            try
            {
                sp.MinorTickFrequency = freq;
                UpdateMinorTick();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting MinorTick: " + exc.Message);
            }
        }

        private void tickLengthButton_Click(object sender, System.EventArgs e)
        {
            int tickLength;
            if (!int.TryParse(tickLengthTextBox.Text, out tickLength))
            {
                Program.ErrorBox("Invalid TickLength");
                return;
            }

            try
            {
                sp.TickLength = tickLength;
                UpdateTickLength();
            }
            catch (Exception exc)
            {
                Program.ErrorBox("Error setting TickLength: " + exc.Message);
            }
        }

        private void markerBorderButton_Click(object sender, System.EventArgs e)
        {
            using (LineEditorDialog dlg = new LineEditorDialog(sp.MarkerBorder))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sp.MarkerBorder = dlg.Line;
                    UpdateMarkerBorder();
                }
            }
        }

        private void markerFillButton_Click(object sender, System.EventArgs e)
        {
            using (Filler2EditorDialog dlg = new Filler2EditorDialog(sp.MarkerFill))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sp.MarkerFill = dlg.Filler;
                    UpdateMarkerFill();
                }
            }
        }

        /// <summary>
        /// Works like the other Edit handlers, but MarkerShape has no preview panel, so nothing is
        /// refreshed after OK.
        /// </summary>
        private void markerPolyButton_Click(object sender, System.EventArgs e)
        {
            using (PolygonEditorDialog dlg = new PolygonEditorDialog(sp.MarkerShape))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sp.MarkerShape = dlg.Polygon;
                }
            }
        }

        /// <summary>
        /// Keeps the value box in step when sp's value changes by any route, for example when the
        /// user moves the marker on the control. It also disables the Value Set button, so any
        /// unapplied text typed there is overwritten.
        /// </summary>
        private void sp_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateValue();
        }

        /// <summary>
        /// Raised as splitter2 is dragged, because sp is docked to fill splitter2's top panel.
        /// </summary>
        private void sp_SizeChanged(object sender, System.EventArgs e)
        {
            UpdateSize();
        }

        /// <summary>
        /// Re-reads every editor from sp, overwriting any text that has not been applied with Set.
        /// </summary>
        private void getAllButton_Click(object sender, System.EventArgs e)
        {
            UpdateAll();
        }

        /// <summary>
        /// Reads layout and paint statistics from sp. The arc count is formatted with "#,0", which
        /// adds group separators, for example 12345 becomes "12,345" under a culture that groups
        /// with commas. The two times are printed as raw longs.
        /// </summary>
        private void calcButton_Click(object sender, System.EventArgs e)
        {
            int arcCount = sp.CalcLayoutArcCount;
            long calcTime = sp.CalcLayoutTime;
            long paintTime = sp.PaintTime;

            calcLabel.Text = String.Format("#Arcs: {0}; T-Layout: {1}; T-Paint: {2}", arcCount.ToString("#,0"), calcTime, paintTime);
        }

        /// <summary>
        /// Displays the text returned by sp.GenerateCode, passing "spiral" as its argument, in a
        /// modal dialog.
        /// </summary>
        private void genCodeButton_Click(object sender, System.EventArgs e)
        {
            using (GeneratedCodeDialog dlg = new GeneratedCodeDialog(sp.GenerateCode("spiral")))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Writes sp's serializable public state as XML to the chosen file. The ".txt" filter is
        /// only a naming suggestion.
        /// </summary>
        private void saveConfigButton_Click(object sender, System.EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects "All files (*.*)".
                dlg.FilterIndex = 2;
                // Restores the process's current directory after the dialog closes, so browsing
                // does not change it.
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(SpiralTrackBar));
                        using (System.IO.TextWriter writer = new System.IO.StreamWriter(dlg.FileName))
                        {
                            // Serializes the live sp instance. Any I/O or serialization failure
                            // falls through to the catch below and is shown with MessageBox rather
                            // than Program.ErrorBox.
                            ser.Serialize(writer, sp);
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Unable to save config: " + exc.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a file written by the Save handler and applies it to sp. CheckFileExists makes the
        /// dialog reject a path that does not exist before OK is returned.
        /// </summary>
        private void loadConfigButton_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true;
                dlg.CheckFileExists = true;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(SpiralTrackBar));
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // DTDs are refused and the XmlResolver is null, so the reader processes no
                        // document type declarations and fetches no external resources while
                        // parsing the chosen file.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;
                        using (System.IO.TextReader reader = new System.IO.StreamReader(dlg.FileName))
                        using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                        {
                            // Deserializes into a separate instance, sp2, and copies its
                            // properties onto sp. The form's sp stays the same docked control with
                            // its ValueChanged and SizeChanged handlers still attached.
                            SpiralTrackBar sp2 = (SpiralTrackBar)ser.Deserialize(xmlReader);
                            sp.CopyPropertiesFrom(sp2);
                        }
                        // Runs only after a successful load, so every editor shows the loaded
                        // settings. If parsing or copying throws, this refresh is skipped and the
                        // editors are not updated from sp.
                        UpdateAll();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Unable to read config: " + exc.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the designer container; base.Dispose then disposes
            // the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitter = new System.Windows.Forms.SplitContainer();
            this.genCodeButton = new System.Windows.Forms.Button();
            this.loadConfigButton = new System.Windows.Forms.Button();
            this.saveConfigButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.calcButton = new System.Windows.Forms.Button();
            this.calcLabel = new System.Windows.Forms.Label();
            this.backFillButton = new System.Windows.Forms.Button();
            this.backFillPanel = new EVMELIO.SimpleWidgets2.FillerPanel();
            this.backFillLabel = new System.Windows.Forms.Label();
            this.trackFillSizeButton = new System.Windows.Forms.Button();
            this.trackFillSizeTextBox = new System.Windows.Forms.TextBox();
            this.trackFillSizeLabel = new System.Windows.Forms.Label();
            this.trackEndComboBox = new System.Windows.Forms.ComboBox();
            this.trackEndLabel = new System.Windows.Forms.Label();
            this.trackFillButton = new System.Windows.Forms.Button();
            this.trackFillPanel = new EVMELIO.SimpleWidgets2.Filler2Panel();
            this.trackFillLabel = new System.Windows.Forms.Label();
            this.indentStopButton = new System.Windows.Forms.Button();
            this.indentStopTextBox = new System.Windows.Forms.TextBox();
            this.indentStopLabel = new System.Windows.Forms.Label();
            this.getAllButton = new System.Windows.Forms.Button();
            this.markerPolyLabel = new System.Windows.Forms.Label();
            this.markerPolyButton = new System.Windows.Forms.Button();
            this.markerFillButton = new System.Windows.Forms.Button();
            this.markerFillPanel = new EVMELIO.SimpleWidgets2.Filler2Panel();
            this.markerFillLabel = new System.Windows.Forms.Label();
            this.markerBorderButton = new System.Windows.Forms.Button();
            this.markerBorderPanel = new EVMELIO.SimpleWidgets2.LinePanel();
            this.markerBorderLabel = new System.Windows.Forms.Label();
            this.tickLengthButton = new System.Windows.Forms.Button();
            this.tickLengthTextBox = new System.Windows.Forms.TextBox();
            this.tickLengthLabel = new System.Windows.Forms.Label();
            this.minorTickButton = new System.Windows.Forms.Button();
            this.minorTickTextBox = new System.Windows.Forms.TextBox();
            this.minorTickLabel = new System.Windows.Forms.Label();
            this.majorTickButton = new System.Windows.Forms.Button();
            this.majorTickTextBox = new System.Windows.Forms.TextBox();
            this.majorTickLabel = new System.Windows.Forms.Label();
            this.tickStyleComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tickSpacingComboBox = new System.Windows.Forms.ComboBox();
            this.tickSpacingLabel = new System.Windows.Forms.Label();
            this.tickLineButton = new System.Windows.Forms.Button();
            this.tickLinePanel = new EVMELIO.SimpleWidgets2.LinePanel();
            this.tickLineLabel = new System.Windows.Forms.Label();
            this.trackBorderButton = new System.Windows.Forms.Button();
            this.trackBorderPanel = new EVMELIO.SimpleWidgets2.LinePanel();
            this.trackBorderLabel = new System.Windows.Forms.Label();
            this.indentStartButton = new System.Windows.Forms.Button();
            this.indentStartTextBox = new System.Windows.Forms.TextBox();
            this.indentStartLabel = new System.Windows.Forms.Label();
            this.stepCountTextBox = new System.Windows.Forms.TextBox();
            this.stepCountLabel = new System.Windows.Forms.Label();
            this.valueButton = new System.Windows.Forms.Button();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.stepSizeButton = new System.Windows.Forms.Button();
            this.stepSizeTextBox = new System.Windows.Forms.TextBox();
            this.stepSizeLabel = new System.Windows.Forms.Label();
            this.maximumButton = new System.Windows.Forms.Button();
            this.maximumTextBox = new System.Windows.Forms.TextBox();
            this.maximumLabel = new System.Windows.Forms.Label();
            this.minimumButton = new System.Windows.Forms.Button();
            this.minimumTextBox = new System.Windows.Forms.TextBox();
            this.minimumLabel = new System.Windows.Forms.Label();
            this.stopAngleTextBox = new System.Windows.Forms.TextBox();
            this.stopAngleLabel = new System.Windows.Forms.Label();
            this.rotationsButton = new System.Windows.Forms.Button();
            this.rotationsTextBox = new System.Windows.Forms.TextBox();
            this.rotationsLabel = new System.Windows.Forms.Label();
            this.startAngleButton = new System.Windows.Forms.Button();
            this.startAngleTextBox = new System.Windows.Forms.TextBox();
            this.startAngleLabel = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.SplitContainer();
            this.sp = new EVMELIO.SpiralTrackBar.SpiralTrackBar();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.fillerPanel1 = new EVMELIO.SimpleWidgets2.FillerPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitter2)).BeginInit();
            this.splitter2.Panel1.SuspendLayout();
            this.splitter2.Panel2.SuspendLayout();
            this.splitter2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitter
            // 
            this.splitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitter.IsSplitterFixed = true;
            this.splitter.Location = new System.Drawing.Point(0, 0);
            this.splitter.Name = "splitter";
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.genCodeButton);
            this.splitter.Panel1.Controls.Add(this.loadConfigButton);
            this.splitter.Panel1.Controls.Add(this.saveConfigButton);
            this.splitter.Panel1.Controls.Add(this.label2);
            this.splitter.Panel1.Controls.Add(this.calcButton);
            this.splitter.Panel1.Controls.Add(this.calcLabel);
            this.splitter.Panel1.Controls.Add(this.backFillButton);
            this.splitter.Panel1.Controls.Add(this.backFillPanel);
            this.splitter.Panel1.Controls.Add(this.backFillLabel);
            this.splitter.Panel1.Controls.Add(this.trackFillSizeButton);
            this.splitter.Panel1.Controls.Add(this.trackFillSizeTextBox);
            this.splitter.Panel1.Controls.Add(this.trackFillSizeLabel);
            this.splitter.Panel1.Controls.Add(this.trackEndComboBox);
            this.splitter.Panel1.Controls.Add(this.trackEndLabel);
            this.splitter.Panel1.Controls.Add(this.trackFillButton);
            this.splitter.Panel1.Controls.Add(this.trackFillPanel);
            this.splitter.Panel1.Controls.Add(this.trackFillLabel);
            this.splitter.Panel1.Controls.Add(this.indentStopButton);
            this.splitter.Panel1.Controls.Add(this.indentStopTextBox);
            this.splitter.Panel1.Controls.Add(this.indentStopLabel);
            this.splitter.Panel1.Controls.Add(this.getAllButton);
            this.splitter.Panel1.Controls.Add(this.markerPolyLabel);
            this.splitter.Panel1.Controls.Add(this.markerPolyButton);
            this.splitter.Panel1.Controls.Add(this.markerFillButton);
            this.splitter.Panel1.Controls.Add(this.markerFillPanel);
            this.splitter.Panel1.Controls.Add(this.markerFillLabel);
            this.splitter.Panel1.Controls.Add(this.markerBorderButton);
            this.splitter.Panel1.Controls.Add(this.markerBorderPanel);
            this.splitter.Panel1.Controls.Add(this.markerBorderLabel);
            this.splitter.Panel1.Controls.Add(this.tickLengthButton);
            this.splitter.Panel1.Controls.Add(this.tickLengthTextBox);
            this.splitter.Panel1.Controls.Add(this.tickLengthLabel);
            this.splitter.Panel1.Controls.Add(this.minorTickButton);
            this.splitter.Panel1.Controls.Add(this.minorTickTextBox);
            this.splitter.Panel1.Controls.Add(this.minorTickLabel);
            this.splitter.Panel1.Controls.Add(this.majorTickButton);
            this.splitter.Panel1.Controls.Add(this.majorTickTextBox);
            this.splitter.Panel1.Controls.Add(this.majorTickLabel);
            this.splitter.Panel1.Controls.Add(this.tickStyleComboBox);
            this.splitter.Panel1.Controls.Add(this.label1);
            this.splitter.Panel1.Controls.Add(this.tickSpacingComboBox);
            this.splitter.Panel1.Controls.Add(this.tickSpacingLabel);
            this.splitter.Panel1.Controls.Add(this.tickLineButton);
            this.splitter.Panel1.Controls.Add(this.tickLinePanel);
            this.splitter.Panel1.Controls.Add(this.tickLineLabel);
            this.splitter.Panel1.Controls.Add(this.trackBorderButton);
            this.splitter.Panel1.Controls.Add(this.trackBorderPanel);
            this.splitter.Panel1.Controls.Add(this.trackBorderLabel);
            this.splitter.Panel1.Controls.Add(this.indentStartButton);
            this.splitter.Panel1.Controls.Add(this.indentStartTextBox);
            this.splitter.Panel1.Controls.Add(this.indentStartLabel);
            this.splitter.Panel1.Controls.Add(this.stepCountTextBox);
            this.splitter.Panel1.Controls.Add(this.stepCountLabel);
            this.splitter.Panel1.Controls.Add(this.valueButton);
            this.splitter.Panel1.Controls.Add(this.valueTextBox);
            this.splitter.Panel1.Controls.Add(this.valueLabel);
            this.splitter.Panel1.Controls.Add(this.stepSizeButton);
            this.splitter.Panel1.Controls.Add(this.stepSizeTextBox);
            this.splitter.Panel1.Controls.Add(this.stepSizeLabel);
            this.splitter.Panel1.Controls.Add(this.maximumButton);
            this.splitter.Panel1.Controls.Add(this.maximumTextBox);
            this.splitter.Panel1.Controls.Add(this.maximumLabel);
            this.splitter.Panel1.Controls.Add(this.minimumButton);
            this.splitter.Panel1.Controls.Add(this.minimumTextBox);
            this.splitter.Panel1.Controls.Add(this.minimumLabel);
            this.splitter.Panel1.Controls.Add(this.stopAngleTextBox);
            this.splitter.Panel1.Controls.Add(this.stopAngleLabel);
            this.splitter.Panel1.Controls.Add(this.rotationsButton);
            this.splitter.Panel1.Controls.Add(this.rotationsTextBox);
            this.splitter.Panel1.Controls.Add(this.rotationsLabel);
            this.splitter.Panel1.Controls.Add(this.startAngleButton);
            this.splitter.Panel1.Controls.Add(this.startAngleTextBox);
            this.splitter.Panel1.Controls.Add(this.startAngleLabel);
            // 
            // splitter.Panel2
            // 
            this.splitter.Panel2.Controls.Add(this.splitter2);
            this.splitter.Size = new System.Drawing.Size(684, 413);
            this.splitter.SplitterDistance = 396;
            this.splitter.TabIndex = 0;
            // 
            // genCodeButton
            // 
            this.genCodeButton.Location = new System.Drawing.Point(16, 376);
            this.genCodeButton.Name = "genCodeButton";
            this.genCodeButton.Size = new System.Drawing.Size(112, 22);
            this.genCodeButton.TabIndex = 70;
            this.genCodeButton.Text = "Generate Code";
            this.genCodeButton.UseVisualStyleBackColor = true;
            this.genCodeButton.Click += new System.EventHandler(this.genCodeButton_Click);
            // 
            // loadConfigButton
            // 
            this.loadConfigButton.Location = new System.Drawing.Point(272, 376);
            this.loadConfigButton.Name = "loadConfigButton";
            this.loadConfigButton.Size = new System.Drawing.Size(112, 22);
            this.loadConfigButton.TabIndex = 72;
            this.loadConfigButton.Text = "Load Config";
            this.loadConfigButton.UseVisualStyleBackColor = true;
            this.loadConfigButton.Click += new System.EventHandler(this.loadConfigButton_Click);
            // 
            // saveConfigButton
            // 
            this.saveConfigButton.Location = new System.Drawing.Point(144, 376);
            this.saveConfigButton.Name = "saveConfigButton";
            this.saveConfigButton.Size = new System.Drawing.Size(112, 22);
            this.saveConfigButton.TabIndex = 71;
            this.saveConfigButton.Text = "Save Config";
            this.saveConfigButton.UseVisualStyleBackColor = true;
            this.saveConfigButton.Click += new System.EventHandler(this.saveConfigButton_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 344);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 21);
            this.label2.TabIndex = 67;
            this.label2.Text = "Statistics:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calcButton
            // 
            this.calcButton.Location = new System.Drawing.Point(344, 344);
            this.calcButton.Name = "calcButton";
            this.calcButton.Size = new System.Drawing.Size(40, 22);
            this.calcButton.TabIndex = 69;
            this.calcButton.Text = "Get";
            this.calcButton.UseVisualStyleBackColor = true;
            this.calcButton.Click += new System.EventHandler(this.calcButton_Click);
            // 
            // calcLabel
            // 
            this.calcLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcLabel.Location = new System.Drawing.Point(72, 344);
            this.calcLabel.Name = "calcLabel";
            this.calcLabel.Size = new System.Drawing.Size(264, 21);
            this.calcLabel.TabIndex = 68;
            this.calcLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // backFillButton
            // 
            this.backFillButton.Location = new System.Drawing.Point(136, 272);
            this.backFillButton.Name = "backFillButton";
            this.backFillButton.Size = new System.Drawing.Size(40, 22);
            this.backFillButton.TabIndex = 30;
            this.backFillButton.Text = "Edit";
            this.backFillButton.UseVisualStyleBackColor = true;
            this.backFillButton.Click += new System.EventHandler(this.backFillButton_Click);
            // 
            // backFillPanel
            // 
            this.backFillPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backFillPanel.Filler = new EVMELIO.SimpleWidgets2.Filler();
            this.backFillPanel.Location = new System.Drawing.Point(72, 272);
            this.backFillPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.backFillPanel.Name = "backFillPanel";
            this.backFillPanel.Size = new System.Drawing.Size(56, 21);
            this.backFillPanel.TabIndex = 29;
            // 
            // backFillLabel
            // 
            this.backFillLabel.Location = new System.Drawing.Point(0, 272);
            this.backFillLabel.Name = "backFillLabel";
            this.backFillLabel.Size = new System.Drawing.Size(72, 21);
            this.backFillLabel.TabIndex = 28;
            this.backFillLabel.Text = "BackFill:";
            this.backFillLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackFillSizeButton
            // 
            this.trackFillSizeButton.Location = new System.Drawing.Point(344, 232);
            this.trackFillSizeButton.Name = "trackFillSizeButton";
            this.trackFillSizeButton.Size = new System.Drawing.Size(40, 22);
            this.trackFillSizeButton.TabIndex = 58;
            this.trackFillSizeButton.Text = "Set";
            this.trackFillSizeButton.UseVisualStyleBackColor = true;
            this.trackFillSizeButton.Click += new System.EventHandler(this.trackFillSizeButton_Click);
            // 
            // trackFillSizeTextBox
            // 
            this.trackFillSizeTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.trackFillSizeTextBox.Location = new System.Drawing.Point(280, 232);
            this.trackFillSizeTextBox.Name = "trackFillSizeTextBox";
            this.trackFillSizeTextBox.Size = new System.Drawing.Size(56, 21);
            this.trackFillSizeTextBox.TabIndex = 57;
            this.trackFillSizeTextBox.TextChanged += new System.EventHandler(this.trackFillSizeTextBox_TextChanged);
            // 
            // trackFillSizeLabel
            // 
            this.trackFillSizeLabel.Location = new System.Drawing.Point(192, 232);
            this.trackFillSizeLabel.Name = "trackFillSizeLabel";
            this.trackFillSizeLabel.Size = new System.Drawing.Size(88, 21);
            this.trackFillSizeLabel.TabIndex = 56;
            this.trackFillSizeLabel.Text = "Track Fill Size:";
            this.trackFillSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackEndComboBox
            // 
            this.trackEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.trackEndComboBox.FormattingEnabled = true;
            this.trackEndComboBox.Location = new System.Drawing.Point(280, 184);
            this.trackEndComboBox.Name = "trackEndComboBox";
            this.trackEndComboBox.Size = new System.Drawing.Size(104, 21);
            this.trackEndComboBox.TabIndex = 52;
            this.trackEndComboBox.SelectedValueChanged += new System.EventHandler(this.trackEndComboBox_SelectedValueChanged);
            // 
            // trackEndLabel
            // 
            this.trackEndLabel.Location = new System.Drawing.Point(208, 184);
            this.trackEndLabel.Name = "trackEndLabel";
            this.trackEndLabel.Size = new System.Drawing.Size(72, 21);
            this.trackEndLabel.TabIndex = 51;
            this.trackEndLabel.Text = "TrackEnd:";
            this.trackEndLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackFillButton
            // 
            this.trackFillButton.Location = new System.Drawing.Point(344, 208);
            this.trackFillButton.Name = "trackFillButton";
            this.trackFillButton.Size = new System.Drawing.Size(40, 22);
            this.trackFillButton.TabIndex = 55;
            this.trackFillButton.Text = "Edit";
            this.trackFillButton.UseVisualStyleBackColor = true;
            this.trackFillButton.Click += new System.EventHandler(this.trackFillButton_Click);
            // 
            // trackFillPanel
            // 
            this.trackFillPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trackFillPanel.Filler = new EVMELIO.SimpleWidgets2.Filler2();
            this.trackFillPanel.Location = new System.Drawing.Point(280, 208);
            this.trackFillPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.trackFillPanel.Name = "trackFillPanel";
            this.trackFillPanel.Size = new System.Drawing.Size(56, 21);
            this.trackFillPanel.TabIndex = 54;
            // 
            // trackFillLabel
            // 
            this.trackFillLabel.Location = new System.Drawing.Point(192, 208);
            this.trackFillLabel.Name = "trackFillLabel";
            this.trackFillLabel.Size = new System.Drawing.Size(88, 21);
            this.trackFillLabel.TabIndex = 53;
            this.trackFillLabel.Text = "TrackFill:";
            this.trackFillLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indentStopButton
            // 
            this.indentStopButton.Location = new System.Drawing.Point(136, 240);
            this.indentStopButton.Name = "indentStopButton";
            this.indentStopButton.Size = new System.Drawing.Size(40, 22);
            this.indentStopButton.TabIndex = 27;
            this.indentStopButton.Text = "Set";
            this.indentStopButton.UseVisualStyleBackColor = true;
            this.indentStopButton.Click += new System.EventHandler(this.indentStopButton_Click);
            // 
            // indentStopTextBox
            // 
            this.indentStopTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.indentStopTextBox.Location = new System.Drawing.Point(72, 240);
            this.indentStopTextBox.Name = "indentStopTextBox";
            this.indentStopTextBox.Size = new System.Drawing.Size(56, 21);
            this.indentStopTextBox.TabIndex = 26;
            this.indentStopTextBox.TextChanged += new System.EventHandler(this.indentStopTextBox_TextChanged);
            // 
            // indentStopLabel
            // 
            this.indentStopLabel.Location = new System.Drawing.Point(0, 240);
            this.indentStopLabel.Name = "indentStopLabel";
            this.indentStopLabel.Size = new System.Drawing.Size(72, 21);
            this.indentStopLabel.TabIndex = 25;
            this.indentStopLabel.Text = "IndentStop:";
            this.indentStopLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // getAllButton
            // 
            this.getAllButton.Location = new System.Drawing.Point(72, 312);
            this.getAllButton.Name = "getAllButton";
            this.getAllButton.Size = new System.Drawing.Size(104, 22);
            this.getAllButton.TabIndex = 31;
            this.getAllButton.Text = "Get All";
            this.getAllButton.UseVisualStyleBackColor = true;
            this.getAllButton.Click += new System.EventHandler(this.getAllButton_Click);
            // 
            // markerPolyLabel
            // 
            this.markerPolyLabel.Location = new System.Drawing.Point(192, 312);
            this.markerPolyLabel.Name = "markerPolyLabel";
            this.markerPolyLabel.Size = new System.Drawing.Size(88, 21);
            this.markerPolyLabel.TabIndex = 65;
            this.markerPolyLabel.Text = "MarkerPoly:";
            this.markerPolyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // markerPolyButton
            // 
            this.markerPolyButton.Location = new System.Drawing.Point(280, 312);
            this.markerPolyButton.Name = "markerPolyButton";
            this.markerPolyButton.Size = new System.Drawing.Size(40, 22);
            this.markerPolyButton.TabIndex = 66;
            this.markerPolyButton.Text = "Edit";
            this.markerPolyButton.UseVisualStyleBackColor = true;
            this.markerPolyButton.Click += new System.EventHandler(this.markerPolyButton_Click);
            // 
            // markerFillButton
            // 
            this.markerFillButton.Location = new System.Drawing.Point(344, 288);
            this.markerFillButton.Name = "markerFillButton";
            this.markerFillButton.Size = new System.Drawing.Size(40, 22);
            this.markerFillButton.TabIndex = 64;
            this.markerFillButton.Text = "Edit";
            this.markerFillButton.UseVisualStyleBackColor = true;
            this.markerFillButton.Click += new System.EventHandler(this.markerFillButton_Click);
            // 
            // markerFillPanel
            // 
            this.markerFillPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.markerFillPanel.Filler = new EVMELIO.SimpleWidgets2.Filler2();
            this.markerFillPanel.Location = new System.Drawing.Point(280, 288);
            this.markerFillPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.markerFillPanel.Name = "markerFillPanel";
            this.markerFillPanel.Size = new System.Drawing.Size(56, 21);
            this.markerFillPanel.TabIndex = 63;
            // 
            // markerFillLabel
            // 
            this.markerFillLabel.Location = new System.Drawing.Point(192, 288);
            this.markerFillLabel.Name = "markerFillLabel";
            this.markerFillLabel.Size = new System.Drawing.Size(88, 21);
            this.markerFillLabel.TabIndex = 62;
            this.markerFillLabel.Text = "MarkerFill:";
            this.markerFillLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // markerBorderButton
            // 
            this.markerBorderButton.Location = new System.Drawing.Point(344, 264);
            this.markerBorderButton.Name = "markerBorderButton";
            this.markerBorderButton.Size = new System.Drawing.Size(40, 22);
            this.markerBorderButton.TabIndex = 61;
            this.markerBorderButton.Text = "Edit";
            this.markerBorderButton.UseVisualStyleBackColor = true;
            this.markerBorderButton.Click += new System.EventHandler(this.markerBorderButton_Click);
            // 
            // markerBorderPanel
            // 
            this.markerBorderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.markerBorderPanel.Line = new EVMELIO.SimpleWidgets2.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.markerBorderPanel.Location = new System.Drawing.Point(280, 264);
            this.markerBorderPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.markerBorderPanel.Name = "markerBorderPanel";
            this.markerBorderPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.markerBorderPanel.Size = new System.Drawing.Size(56, 21);
            this.markerBorderPanel.TabIndex = 60;
            // 
            // markerBorderLabel
            // 
            this.markerBorderLabel.Location = new System.Drawing.Point(192, 264);
            this.markerBorderLabel.Name = "markerBorderLabel";
            this.markerBorderLabel.Size = new System.Drawing.Size(88, 21);
            this.markerBorderLabel.TabIndex = 59;
            this.markerBorderLabel.Text = "MarkerBorder:";
            this.markerBorderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tickLengthButton
            // 
            this.tickLengthButton.Location = new System.Drawing.Point(344, 80);
            this.tickLengthButton.Name = "tickLengthButton";
            this.tickLengthButton.Size = new System.Drawing.Size(40, 22);
            this.tickLengthButton.TabIndex = 41;
            this.tickLengthButton.Text = "Set";
            this.tickLengthButton.UseVisualStyleBackColor = true;
            this.tickLengthButton.Click += new System.EventHandler(this.tickLengthButton_Click);
            // 
            // tickLengthTextBox
            // 
            this.tickLengthTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.tickLengthTextBox.Location = new System.Drawing.Point(280, 80);
            this.tickLengthTextBox.Name = "tickLengthTextBox";
            this.tickLengthTextBox.Size = new System.Drawing.Size(56, 21);
            this.tickLengthTextBox.TabIndex = 40;
            this.tickLengthTextBox.TextChanged += new System.EventHandler(this.tickLengthTextBox_TextChanged);
            // 
            // tickLengthLabel
            // 
            this.tickLengthLabel.Location = new System.Drawing.Point(192, 80);
            this.tickLengthLabel.Name = "tickLengthLabel";
            this.tickLengthLabel.Size = new System.Drawing.Size(88, 21);
            this.tickLengthLabel.TabIndex = 39;
            this.tickLengthLabel.Text = "Tick &Length:";
            this.tickLengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // minorTickButton
            // 
            this.minorTickButton.Location = new System.Drawing.Point(344, 128);
            this.minorTickButton.Name = "minorTickButton";
            this.minorTickButton.Size = new System.Drawing.Size(40, 22);
            this.minorTickButton.TabIndex = 47;
            this.minorTickButton.Text = "Set";
            this.minorTickButton.UseVisualStyleBackColor = true;
            this.minorTickButton.Click += new System.EventHandler(this.minorTickButton_Click);
            // 
            // minorTickTextBox
            // 
            this.minorTickTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.minorTickTextBox.Location = new System.Drawing.Point(280, 128);
            this.minorTickTextBox.Name = "minorTickTextBox";
            this.minorTickTextBox.Size = new System.Drawing.Size(56, 21);
            this.minorTickTextBox.TabIndex = 46;
            this.minorTickTextBox.TextChanged += new System.EventHandler(this.minorTickTextBox_TextChanged);
            // 
            // minorTickLabel
            // 
            this.minorTickLabel.Location = new System.Drawing.Point(192, 128);
            this.minorTickLabel.Name = "minorTickLabel";
            this.minorTickLabel.Size = new System.Drawing.Size(88, 21);
            this.minorTickLabel.TabIndex = 45;
            this.minorTickLabel.Text = "Min&or Tick Freq:";
            this.minorTickLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // majorTickButton
            // 
            this.majorTickButton.Location = new System.Drawing.Point(344, 104);
            this.majorTickButton.Name = "majorTickButton";
            this.majorTickButton.Size = new System.Drawing.Size(40, 22);
            this.majorTickButton.TabIndex = 44;
            this.majorTickButton.Text = "Set";
            this.majorTickButton.UseVisualStyleBackColor = true;
            this.majorTickButton.Click += new System.EventHandler(this.majorTickButton_Click);
            // 
            // majorTickTextBox
            // 
            this.majorTickTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.majorTickTextBox.Location = new System.Drawing.Point(280, 104);
            this.majorTickTextBox.Name = "majorTickTextBox";
            this.majorTickTextBox.Size = new System.Drawing.Size(56, 21);
            this.majorTickTextBox.TabIndex = 43;
            this.majorTickTextBox.TextChanged += new System.EventHandler(this.majorTickTextBox_TextChanged);
            // 
            // majorTickLabel
            // 
            this.majorTickLabel.Location = new System.Drawing.Point(192, 104);
            this.majorTickLabel.Name = "majorTickLabel";
            this.majorTickLabel.Size = new System.Drawing.Size(88, 21);
            this.majorTickLabel.TabIndex = 42;
            this.majorTickLabel.Text = "M&ajor Tick Freq:";
            this.majorTickLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tickStyleComboBox
            // 
            this.tickStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tickStyleComboBox.FormattingEnabled = true;
            this.tickStyleComboBox.Location = new System.Drawing.Point(280, 56);
            this.tickStyleComboBox.Name = "tickStyleComboBox";
            this.tickStyleComboBox.Size = new System.Drawing.Size(104, 21);
            this.tickStyleComboBox.TabIndex = 38;
            this.tickStyleComboBox.SelectedValueChanged += new System.EventHandler(this.tickStyleComboBox_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(208, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 21);
            this.label1.TabIndex = 37;
            this.label1.Text = "Tic&kStyle:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tickSpacingComboBox
            // 
            this.tickSpacingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tickSpacingComboBox.FormattingEnabled = true;
            this.tickSpacingComboBox.Location = new System.Drawing.Point(280, 32);
            this.tickSpacingComboBox.Name = "tickSpacingComboBox";
            this.tickSpacingComboBox.Size = new System.Drawing.Size(104, 21);
            this.tickSpacingComboBox.TabIndex = 36;
            this.tickSpacingComboBox.SelectedValueChanged += new System.EventHandler(this.tickSpacingComboBox_SelectedValueChanged);
            // 
            // tickSpacingLabel
            // 
            this.tickSpacingLabel.Location = new System.Drawing.Point(208, 32);
            this.tickSpacingLabel.Name = "tickSpacingLabel";
            this.tickSpacingLabel.Size = new System.Drawing.Size(72, 21);
            this.tickSpacingLabel.TabIndex = 35;
            this.tickSpacingLabel.Text = "&TickSpacing:";
            this.tickSpacingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tickLineButton
            // 
            this.tickLineButton.Location = new System.Drawing.Point(344, 8);
            this.tickLineButton.Name = "tickLineButton";
            this.tickLineButton.Size = new System.Drawing.Size(40, 22);
            this.tickLineButton.TabIndex = 34;
            this.tickLineButton.Text = "Edit";
            this.tickLineButton.UseVisualStyleBackColor = true;
            this.tickLineButton.Click += new System.EventHandler(this.tickLineButton_Click);
            // 
            // tickLinePanel
            // 
            this.tickLinePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tickLinePanel.Line = new EVMELIO.SimpleWidgets2.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.tickLinePanel.Location = new System.Drawing.Point(280, 8);
            this.tickLinePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tickLinePanel.Name = "tickLinePanel";
            this.tickLinePanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tickLinePanel.Size = new System.Drawing.Size(56, 21);
            this.tickLinePanel.TabIndex = 33;
            // 
            // tickLineLabel
            // 
            this.tickLineLabel.Location = new System.Drawing.Point(208, 8);
            this.tickLineLabel.Name = "tickLineLabel";
            this.tickLineLabel.Size = new System.Drawing.Size(72, 21);
            this.tickLineLabel.TabIndex = 32;
            this.tickLineLabel.Text = "TickLine:";
            this.tickLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBorderButton
            // 
            this.trackBorderButton.Location = new System.Drawing.Point(344, 160);
            this.trackBorderButton.Name = "trackBorderButton";
            this.trackBorderButton.Size = new System.Drawing.Size(40, 22);
            this.trackBorderButton.TabIndex = 50;
            this.trackBorderButton.Text = "Edit";
            this.trackBorderButton.UseVisualStyleBackColor = true;
            this.trackBorderButton.Click += new System.EventHandler(this.trackBorderButton_Click);
            // 
            // trackBorderPanel
            // 
            this.trackBorderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trackBorderPanel.Line = new EVMELIO.SimpleWidgets2.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.trackBorderPanel.Location = new System.Drawing.Point(280, 160);
            this.trackBorderPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.trackBorderPanel.Name = "trackBorderPanel";
            this.trackBorderPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.trackBorderPanel.Size = new System.Drawing.Size(56, 21);
            this.trackBorderPanel.TabIndex = 49;
            // 
            // trackBorderLabel
            // 
            this.trackBorderLabel.Location = new System.Drawing.Point(208, 160);
            this.trackBorderLabel.Name = "trackBorderLabel";
            this.trackBorderLabel.Size = new System.Drawing.Size(72, 21);
            this.trackBorderLabel.TabIndex = 48;
            this.trackBorderLabel.Text = "TrackBorder:";
            this.trackBorderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indentStartButton
            // 
            this.indentStartButton.Location = new System.Drawing.Point(136, 216);
            this.indentStartButton.Name = "indentStartButton";
            this.indentStartButton.Size = new System.Drawing.Size(40, 22);
            this.indentStartButton.TabIndex = 24;
            this.indentStartButton.Text = "Set";
            this.indentStartButton.UseVisualStyleBackColor = true;
            this.indentStartButton.Click += new System.EventHandler(this.indentStartButton_Click);
            // 
            // indentStartTextBox
            // 
            this.indentStartTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.indentStartTextBox.Location = new System.Drawing.Point(72, 216);
            this.indentStartTextBox.Name = "indentStartTextBox";
            this.indentStartTextBox.Size = new System.Drawing.Size(56, 21);
            this.indentStartTextBox.TabIndex = 23;
            this.indentStartTextBox.TextChanged += new System.EventHandler(this.indentStartTextBox_TextChanged);
            // 
            // indentStartLabel
            // 
            this.indentStartLabel.Location = new System.Drawing.Point(0, 216);
            this.indentStartLabel.Name = "indentStartLabel";
            this.indentStartLabel.Size = new System.Drawing.Size(72, 21);
            this.indentStartLabel.TabIndex = 22;
            this.indentStartLabel.Text = "&IndentStart:";
            this.indentStartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stepCountTextBox
            // 
            this.stepCountTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.stepCountTextBox.Location = new System.Drawing.Point(72, 160);
            this.stepCountTextBox.Name = "stepCountTextBox";
            this.stepCountTextBox.ReadOnly = true;
            this.stepCountTextBox.Size = new System.Drawing.Size(56, 21);
            this.stepCountTextBox.TabIndex = 18;
            // 
            // stepCountLabel
            // 
            this.stepCountLabel.Location = new System.Drawing.Point(0, 160);
            this.stepCountLabel.Name = "stepCountLabel";
            this.stepCountLabel.Size = new System.Drawing.Size(72, 21);
            this.stepCountLabel.TabIndex = 17;
            this.stepCountLabel.Text = "StepCount:";
            this.stepCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // valueButton
            // 
            this.valueButton.Location = new System.Drawing.Point(136, 184);
            this.valueButton.Name = "valueButton";
            this.valueButton.Size = new System.Drawing.Size(40, 22);
            this.valueButton.TabIndex = 21;
            this.valueButton.Text = "Set";
            this.valueButton.UseVisualStyleBackColor = true;
            this.valueButton.Click += new System.EventHandler(this.valueButton_Click);
            // 
            // valueTextBox
            // 
            this.valueTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.valueTextBox.Location = new System.Drawing.Point(72, 184);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(56, 21);
            this.valueTextBox.TabIndex = 20;
            this.valueTextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // valueLabel
            // 
            this.valueLabel.Location = new System.Drawing.Point(0, 184);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(72, 21);
            this.valueLabel.TabIndex = 19;
            this.valueLabel.Text = "&Value:";
            this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stepSizeButton
            // 
            this.stepSizeButton.Location = new System.Drawing.Point(136, 136);
            this.stepSizeButton.Name = "stepSizeButton";
            this.stepSizeButton.Size = new System.Drawing.Size(40, 22);
            this.stepSizeButton.TabIndex = 16;
            this.stepSizeButton.Text = "Set";
            this.stepSizeButton.UseVisualStyleBackColor = true;
            this.stepSizeButton.Click += new System.EventHandler(this.stepSizeButton_Click);
            // 
            // stepSizeTextBox
            // 
            this.stepSizeTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.stepSizeTextBox.Location = new System.Drawing.Point(72, 136);
            this.stepSizeTextBox.Name = "stepSizeTextBox";
            this.stepSizeTextBox.Size = new System.Drawing.Size(56, 21);
            this.stepSizeTextBox.TabIndex = 15;
            this.stepSizeTextBox.TextChanged += new System.EventHandler(this.stepSizeTextBox_TextChanged);
            // 
            // stepSizeLabel
            // 
            this.stepSizeLabel.Location = new System.Drawing.Point(0, 136);
            this.stepSizeLabel.Name = "stepSizeLabel";
            this.stepSizeLabel.Size = new System.Drawing.Size(72, 21);
            this.stepSizeLabel.TabIndex = 14;
            this.stepSizeLabel.Text = "StepSi&ze:";
            this.stepSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maximumButton
            // 
            this.maximumButton.Location = new System.Drawing.Point(136, 112);
            this.maximumButton.Name = "maximumButton";
            this.maximumButton.Size = new System.Drawing.Size(40, 22);
            this.maximumButton.TabIndex = 13;
            this.maximumButton.Text = "Set";
            this.maximumButton.UseVisualStyleBackColor = true;
            this.maximumButton.Click += new System.EventHandler(this.maximumButton_Click);
            // 
            // maximumTextBox
            // 
            this.maximumTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.maximumTextBox.Location = new System.Drawing.Point(72, 112);
            this.maximumTextBox.Name = "maximumTextBox";
            this.maximumTextBox.Size = new System.Drawing.Size(56, 21);
            this.maximumTextBox.TabIndex = 12;
            this.maximumTextBox.TextChanged += new System.EventHandler(this.maximumTextBox_TextChanged);
            // 
            // maximumLabel
            // 
            this.maximumLabel.Location = new System.Drawing.Point(0, 112);
            this.maximumLabel.Name = "maximumLabel";
            this.maximumLabel.Size = new System.Drawing.Size(72, 21);
            this.maximumLabel.TabIndex = 11;
            this.maximumLabel.Text = "Ma&ximum:";
            this.maximumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // minimumButton
            // 
            this.minimumButton.Location = new System.Drawing.Point(136, 88);
            this.minimumButton.Name = "minimumButton";
            this.minimumButton.Size = new System.Drawing.Size(40, 22);
            this.minimumButton.TabIndex = 10;
            this.minimumButton.Text = "Set";
            this.minimumButton.UseVisualStyleBackColor = true;
            this.minimumButton.Click += new System.EventHandler(this.minimumButton_Click);
            // 
            // minimumTextBox
            // 
            this.minimumTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.minimumTextBox.Location = new System.Drawing.Point(72, 88);
            this.minimumTextBox.Name = "minimumTextBox";
            this.minimumTextBox.Size = new System.Drawing.Size(56, 21);
            this.minimumTextBox.TabIndex = 9;
            this.minimumTextBox.TextChanged += new System.EventHandler(this.minimumTextBox_TextChanged);
            // 
            // minimumLabel
            // 
            this.minimumLabel.Location = new System.Drawing.Point(0, 88);
            this.minimumLabel.Name = "minimumLabel";
            this.minimumLabel.Size = new System.Drawing.Size(72, 21);
            this.minimumLabel.TabIndex = 8;
            this.minimumLabel.Text = "&Minimum:";
            this.minimumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stopAngleTextBox
            // 
            this.stopAngleTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.stopAngleTextBox.Location = new System.Drawing.Point(72, 56);
            this.stopAngleTextBox.Name = "stopAngleTextBox";
            this.stopAngleTextBox.ReadOnly = true;
            this.stopAngleTextBox.Size = new System.Drawing.Size(56, 21);
            this.stopAngleTextBox.TabIndex = 7;
            // 
            // stopAngleLabel
            // 
            this.stopAngleLabel.Location = new System.Drawing.Point(0, 56);
            this.stopAngleLabel.Name = "stopAngleLabel";
            this.stopAngleLabel.Size = new System.Drawing.Size(72, 21);
            this.stopAngleLabel.TabIndex = 6;
            this.stopAngleLabel.Text = "StopAngle:";
            this.stopAngleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rotationsButton
            // 
            this.rotationsButton.Location = new System.Drawing.Point(136, 32);
            this.rotationsButton.Name = "rotationsButton";
            this.rotationsButton.Size = new System.Drawing.Size(40, 22);
            this.rotationsButton.TabIndex = 5;
            this.rotationsButton.Text = "Set";
            this.rotationsButton.UseVisualStyleBackColor = true;
            this.rotationsButton.Click += new System.EventHandler(this.rotationsButton_Click);
            // 
            // rotationsTextBox
            // 
            this.rotationsTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.rotationsTextBox.Location = new System.Drawing.Point(72, 32);
            this.rotationsTextBox.Name = "rotationsTextBox";
            this.rotationsTextBox.Size = new System.Drawing.Size(56, 21);
            this.rotationsTextBox.TabIndex = 4;
            this.rotationsTextBox.TextChanged += new System.EventHandler(this.rotationsTextBox_TextChanged);
            // 
            // rotationsLabel
            // 
            this.rotationsLabel.Location = new System.Drawing.Point(0, 32);
            this.rotationsLabel.Name = "rotationsLabel";
            this.rotationsLabel.Size = new System.Drawing.Size(72, 21);
            this.rotationsLabel.TabIndex = 3;
            this.rotationsLabel.Text = "&Rotations:";
            this.rotationsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startAngleButton
            // 
            this.startAngleButton.Location = new System.Drawing.Point(136, 8);
            this.startAngleButton.Name = "startAngleButton";
            this.startAngleButton.Size = new System.Drawing.Size(40, 22);
            this.startAngleButton.TabIndex = 2;
            this.startAngleButton.Text = "Set";
            this.startAngleButton.UseVisualStyleBackColor = true;
            this.startAngleButton.Click += new System.EventHandler(this.startAngleButton_Click);
            // 
            // startAngleTextBox
            // 
            this.startAngleTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.startAngleTextBox.Location = new System.Drawing.Point(72, 8);
            this.startAngleTextBox.Name = "startAngleTextBox";
            this.startAngleTextBox.Size = new System.Drawing.Size(56, 21);
            this.startAngleTextBox.TabIndex = 1;
            this.startAngleTextBox.TextChanged += new System.EventHandler(this.startAngleTextBox_TextChanged);
            // 
            // startAngleLabel
            // 
            this.startAngleLabel.Location = new System.Drawing.Point(0, 8);
            this.startAngleLabel.Name = "startAngleLabel";
            this.startAngleLabel.Size = new System.Drawing.Size(72, 21);
            this.startAngleLabel.TabIndex = 0;
            this.startAngleLabel.Text = "&StartAngle:";
            this.startAngleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.Control;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitter2.Location = new System.Drawing.Point(0, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitter2.Panel1
            // 
            this.splitter2.Panel1.Controls.Add(this.sp);
            // 
            // splitter2.Panel2
            // 
            this.splitter2.Panel2.Controls.Add(this.sizeLabel);
            this.splitter2.Size = new System.Drawing.Size(284, 413);
            this.splitter2.SplitterDistance = 332;
            this.splitter2.TabIndex = 1;
            // 
            // sp
            // 
            this.sp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp.Location = new System.Drawing.Point(0, 0);
            this.sp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sp.MarkerBorder = new EVMELIO.SimpleWidgets2.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.sp.MarkerFill = new EVMELIO.SimpleWidgets2.Filler2(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))));
            this.sp.MarkerShape = new EVMELIO.SimpleWidgets2.Polygon(new float[] {
                -15F,
                10F,
                10F,
                -15F}, new float[] {
                0F,
                -12F,
                12F,
                0F});
            this.sp.Name = "sp";
            this.sp.Size = new System.Drawing.Size(280, 328);
            this.sp.TabIndex = 0;
            this.sp.TickLine = new EVMELIO.SimpleWidgets2.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.sp.TickSpacing = EVMELIO.SpiralTrackBar.SpiralTrackBarTickSpacing.Even;
            this.sp.TickStyle = EVMELIO.SpiralTrackBar.SpiralTrackBarTickStyle.None;
            this.sp.TrackBorder = new EVMELIO.SimpleWidgets2.Line(System.Drawing.Color.Black, 1F, System.Drawing.Drawing2D.DashStyle.Solid);
            this.sp.TrackEnd = EVMELIO.SpiralTrackBar.SpiralTrackBarTrackEnd.None;
            this.sp.TrackFill = new EVMELIO.SimpleWidgets2.Filler2(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.sp.Value = 5D;
            this.sp.ValueChanged += new System.EventHandler(this.sp_ValueChanged);
            this.sp.SizeChanged += new System.EventHandler(this.sp_SizeChanged);
            // 
            // sizeLabel
            // 
            this.sizeLabel.BackColor = System.Drawing.SystemColors.Control;
            this.sizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.sizeLabel.Location = new System.Drawing.Point(0, 0);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.sizeLabel.Size = new System.Drawing.Size(280, 73);
            this.sizeLabel.TabIndex = 0;
            this.sizeLabel.Text = "Resize this area to control the vertical size of the SpiralTrackBar.";
            this.sizeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fillerPanel1
            // 
            this.fillerPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fillerPanel1.Filler = new EVMELIO.SimpleWidgets2.Filler();
            this.fillerPanel1.Location = new System.Drawing.Point(72, 272);
            this.fillerPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fillerPanel1.Name = "fillerPanel1";
            this.fillerPanel1.Size = new System.Drawing.Size(56, 21);
            this.fillerPanel1.TabIndex = 65;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 413);
            this.Controls.Add(this.splitter);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MinimumSize = new System.Drawing.Size(410, 452);
            this.Name = "MainForm";
            this.Text = "SpiralTrackBar Explorer";
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel1.PerformLayout();
            this.splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
            this.splitter.ResumeLayout(false);
            this.splitter2.Panel1.ResumeLayout(false);
            this.splitter2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitter2)).EndInit();
            this.splitter2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
