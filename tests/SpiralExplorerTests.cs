/*
 * Builds the explorer's MainForm without showing it and checks that its text boxes, buttons, combo
 * boxes and labels stay in step with the SpiralTrackBar field named sp. Designer fields are
 * reached by name through FormAccess.Get, and buttons are pressed through FormAccess.Click, so
 * renaming a field breaks these tests only at run time. The tests pin down the editing pattern:
 * typing into a box enables its Set button, and pressing the button applies the value to the
 * control and disables the button again. Changes made on the control flow back into the boxes,
 * either at once or when Get All is pressed. Each test disposes its form through using.
 */
using System.Drawing;
using System.Windows.Forms;
using EVMELIO.SpiralTrackBar;
using EVMELIO.SpiralTrackBar.ExplorerApp;
using Xunit;
using SpiralControl = EVMELIO.SpiralTrackBar.SpiralTrackBar;

namespace EVMELIO.Tests
{
    public class SpiralExplorerTests
    {
        [Fact]
        public void LeftPanelHoldsAllItsControlsAfterFontScaling()
        {
            using (MainForm form = new MainForm())
            {
                SplitContainer splitter = FormAccess.Get<SplitContainer>(form, "splitter");
                // Lays out the panels as showing the form does.
                splitter.PerformLayout();
                foreach (Control control in splitter.Panel1.Controls)
                {
                    // Every child of the left panel must end at or before the panel's client width
                    // once layout has run.
                    Assert.True(control.Right <= splitter.Panel1.ClientSize.Width, control.Name + " reaches past the left panel");
                }
            }
        }

        [Fact]
        public void SetAppliesTheTextAndDisablesSet()
        {
            using (MainForm form = new MainForm())
            {
                SpiralControl sp = FormAccess.Get<SpiralControl>(form, "sp");
                Button startAngleButton = FormAccess.Get<Button>(form, "startAngleButton");
                // A fresh form shows the control's own value, so Set starts disabled.
                Assert.False(startAngleButton.Enabled);
                // F1 formats with the current culture, giving the text a user of that culture
                // would type.
                FormAccess.Get<TextBox>(form, "startAngleTextBox").Text = 45.ToString("F1");
                Assert.True(startAngleButton.Enabled);
                FormAccess.Click(startAngleButton);
                Assert.Equal(45, sp.StartAngle);
                Assert.False(startAngleButton.Enabled);
                // Applying a start angle also moves the stop angle, and the stop angle box must
                // show the new value with two decimals.
                Assert.Equal(sp.StopAngle.ToString("F2"), FormAccess.Get<TextBox>(form, "stopAngleTextBox").Text);

                Button tickLengthButton = FormAccess.Get<Button>(form, "tickLengthButton");
                // Tick length is typed as a plain integer, with no decimal part.
                FormAccess.Get<TextBox>(form, "tickLengthTextBox").Text = "9";
                FormAccess.Click(tickLengthButton);
                Assert.Equal(9, sp.TickLength);
                Assert.False(tickLengthButton.Enabled);
            }
        }

        [Fact]
        public void RangeChangeReachesTheValueAndStepCountBoxes()
        {
            using (MainForm form = new MainForm())
            {
                SpiralControl sp = FormAccess.Get<SpiralControl>(form, "sp");
                // The control starts at value 5, so a maximum of 4 forces the value down.
                Assert.Equal(5, sp.Value);
                FormAccess.Get<TextBox>(form, "maximumTextBox").Text = 4.ToString("F1");
                FormAccess.Click(FormAccess.Get<Button>(form, "maximumButton"));

                Assert.Equal(4, sp.Maximum);
                // Lowering the maximum to 4 clamps the value to 4; the value box must show it with
                // three decimals, and the step count box must be refreshed because the range
                // changed.
                Assert.Equal(sp.Value.ToString("F3"), FormAccess.Get<TextBox>(form, "valueTextBox").Text);
                Assert.Equal(4.ToString("F3"), FormAccess.Get<TextBox>(form, "valueTextBox").Text);
                Assert.Equal(sp.StepCount.ToString(), FormAccess.Get<TextBox>(form, "stepCountTextBox").Text);
            }
        }

        [Fact]
        public void ValueChangedOnTheControlReachesTheValueBox()
        {
            using (MainForm form = new MainForm())
            {
                // Value is set on the control itself, not through its box, yet the box must
                // follow, and its Set button must stay disabled because box and control agree.
                FormAccess.Get<SpiralControl>(form, "sp").Value = 7;
                Assert.Equal(7.ToString("F3"), FormAccess.Get<TextBox>(form, "valueTextBox").Text);
                Assert.False(FormAccess.Get<Button>(form, "valueButton").Enabled);
            }
        }

        [Fact]
        public void GetAllRereadsTheControl()
        {
            using (MainForm form = new MainForm())
            {
                SpiralControl sp = FormAccess.Get<SpiralControl>(form, "sp");
                // These are changed on the control behind the form's back, so the boxes stay stale
                // until Get All rereads them.
                sp.TrackFillSize = 21;
                sp.TickStyle = SpiralTrackBarTickStyle.MinorTicks;
                FormAccess.Click(FormAccess.Get<Button>(form, "getAllButton"));
                Assert.Equal("21", FormAccess.Get<TextBox>(form, "trackFillSizeTextBox").Text);
                // The combo holds the enum values themselves, so SelectedItem compares directly to
                // an enum member.
                Assert.Equal(SpiralTrackBarTickStyle.MinorTicks, FormAccess.Get<ComboBox>(form, "tickStyleComboBox").SelectedItem);
            }
        }

        [Fact]
        public void CombosChangeTheControl()
        {
            using (MainForm form = new MainForm())
            {
                SpiralControl sp = FormAccess.Get<SpiralControl>(form, "sp");
                // Choosing a combo item applies it to the control at once, without any Set button.
                FormAccess.Get<ComboBox>(form, "tickSpacingComboBox").SelectedItem = SpiralTrackBarTickSpacing.Uniform;
                FormAccess.Get<ComboBox>(form, "tickStyleComboBox").SelectedItem = SpiralTrackBarTickStyle.Auto;
                FormAccess.Get<ComboBox>(form, "trackEndComboBox").SelectedItem = SpiralTrackBarTrackEnd.Knob;
                Assert.Equal(SpiralTrackBarTickSpacing.Uniform, sp.TickSpacing);
                Assert.Equal(SpiralTrackBarTickStyle.Auto, sp.TickStyle);
                Assert.Equal(SpiralTrackBarTrackEnd.Knob, sp.TrackEnd);
            }
        }

        [Fact]
        public void StatisticsShowsTheLayoutCounters()
        {
            using (MainForm form = new MainForm())
            {
                SpiralControl sp = FormAccess.Get<SpiralControl>(form, "sp");
                // Painting once runs the layout, so the counters hold real values before the
                // statistics button reads them.
                sp.DrawToBitmap(new Bitmap(sp.Width, sp.Height), new Rectangle(Point.Empty, sp.Size));
                FormAccess.Click(FormAccess.Get<Button>(form, "calcButton"));
                Assert.True(sp.CalcLayoutArcCount > 0);
                // The label shows the arc count with thousands separators, followed by the two
                // times in their default string form.
                Assert.Equal(string.Format("#Arcs: {0}; T-Layout: {1}; T-Paint: {2}", sp.CalcLayoutArcCount.ToString("#,0"), sp.CalcLayoutTime, sp.PaintTime), FormAccess.Get<Label>(form, "calcLabel").Text);
            }
        }

        [Fact]
        public void SizeLabelFollowsTheControl()
        {
            using (MainForm form = new MainForm())
            {
                SpiralControl sp = FormAccess.Get<SpiralControl>(form, "sp");
                // After the form is resized, the size label must end with the control's current
                // client height and width and still begin with its fixed prompt text.
                form.Size = new Size(form.Width + 40, form.Height + 30);
                Assert.EndsWith("Current Height:" + sp.ClientSize.Height + " Width:" + sp.ClientSize.Width, FormAccess.Get<Label>(form, "sizeLabel").Text);
                Assert.StartsWith("Resize this area", FormAccess.Get<Label>(form, "sizeLabel").Text);
            }
        }
    }
}
