/*
 * Drives the colour-circle demo form and the four colour picker dialogs through controls fetched
 * by name with FormAccess, then checks the drawn bitmap or the colour each dialog returns. The
 * form tests set every input before clicking Apply and read the bitmap back after each click. Each
 * picker test builds its dialog from a starting colour and reads Color and ColorName straight
 * after changing a control, without clicking OK.
 */
using System.Drawing;
using System.Windows.Forms;
using EVMELIO.SimpleWidgets2;
using EVMELIO.SimpleWidgets2.ColorCircleDemoApp;
using Xunit;

namespace EVMELIO.Tests
{
    public class ColorCircleTests
    {
        [Fact]
        public void ApplyDrawsTheWheelInHsvAndHsl()
        {
            using (MainForm form = new MainForm())
            {
                // A 60 x 40 bitmap puts the centre at (30, 20). The centre pixel lies inside the
                // inner radius of 4, so it takes the inner colour. The corner (0, 0) is about 36
                // pixels away, beyond the outer radius of 18, so it takes the outer colour.
                FormAccess.Get<NumericUpDown>(form, "bitmapWidthNud").Value = 60;
                FormAccess.Get<NumericUpDown>(form, "bitmapHeightNud").Value = 40;
                FormAccess.Get<NumericUpDown>(form, "innerRadiusNud").Value = 4;
                FormAccess.Get<NumericUpDown>(form, "outerRadiusNud").Value = 18;
                FormAccess.Get<Label>(form, "innerColorLabel").BackColor = Color.Black;
                FormAccess.Get<Label>(form, "outerColorLabel").BackColor = Color.Yellow;
                Button applyButton = FormAccess.Get<Button>(form, "applyButton");

                FormAccess.Click(applyButton);
                Bitmap bm = FormAccess.Get<Bitmap>(form, "bm");
                Assert.Equal(new Size(60, 40), bm.Size);
                // Apply is disabled after a successful draw and becomes enabled again only once a
                // setting changes, as checked before the second click.
                Assert.False(applyButton.Enabled);
                Assert.Equal(Color.Black.ToArgb(), bm.GetPixel(30, 20).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), bm.GetPixel(0, 0).ToArgb());
                // HSV with V = 1: red to the right at full saturation, pale halfway out.
                Color right = bm.GetPixel(47, 19);
                Assert.True(right.R == 255 && right.G < 30 && right.B < 30, right.ToString());
                Color halfway = bm.GetPixel(41, 19);
                Assert.True(halfway.R == 255 && halfway.G > 100 && halfway.B > 100, halfway.ToString());

                // The first radio button selects HSL, and binning 4 colours the wheel in 4 x 4
                // blocks.
                FormAccess.Get<RadioButton>(form, "radioButton1").Checked = true;
                FormAccess.Get<NumericUpDown>(form, "valNud").Value = 0.5M;
                FormAccess.Get<NumericUpDown>(form, "binningNud").Value = 4;
                Assert.True(applyButton.Enabled);
                FormAccess.Click(applyButton);
                bm = FormAccess.Get<Bitmap>(form, "bm");
                // HSL with L = 0.5: pure hues on the rim, cyan to the left.
                Color left = bm.GetPixel(13, 19);
                Assert.True(left.R < 30 && left.G > 200 && left.B > 200, left.ToString());
                // Every 4 x 4 block takes one colour.
                Assert.Equal(bm.GetPixel(12, 16), bm.GetPixel(15, 19));
                Assert.NotEqual(bm.GetPixel(12, 16), bm.GetPixel(16, 16));
            }
        }

        [Fact]
        public void ApplyThatFailsLeavesNoBitmapAndShowsTheMessage()
        {
            using (MainForm form = new MainForm())
            {
                // Height 0 makes Apply fail. The second failure, with inner radius 200, must clear
                // the bitmap again and name the inner radius in the status text.
                FormAccess.Get<NumericUpDown>(form, "bitmapHeightNud").Value = 0;
                FormAccess.Click(FormAccess.Get<Button>(form, "applyButton"));

                Assert.Null(FormAccess.Get<Bitmap>(form, "bm"));
                string status = FormAccess.Get<ToolStripStatusLabel>(form, "statusLabel").Text;
                Assert.StartsWith("No bitmap (", status);

                FormAccess.Get<NumericUpDown>(form, "bitmapHeightNud").Value = 10;
                FormAccess.Get<NumericUpDown>(form, "innerRadiusNud").Value = 200;
                FormAccess.Click(FormAccess.Get<Button>(form, "applyButton"));
                Assert.Null(FormAccess.Get<Bitmap>(form, "bm"));
                Assert.Contains("inner radius", FormAccess.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            }
        }

        [Fact]
        public void WebAndSystemPickersReturnTheSelectedNamedColor()
        {
            // Picking a list item updates Color and ColorName together.
            WebColorPickerDialog web = new WebColorPickerDialog(Color.Red);
            Assert.Equal("Red", web.ColorName);
            FormAccess.Get<ListBox>(web, "colorListBox").SelectedItem = Color.Teal;
            Assert.Equal(Color.Teal, web.Color);
            Assert.Equal("Teal", web.ColorName);

            SystemColorPickerDialog system = new SystemColorPickerDialog(Color.Red);
            Assert.Equal(Color.Red, system.Color);
            FormAccess.Get<ListBox>(system, "colorListBox").SelectedItem = SystemColors.Window;
            Assert.Equal(SystemColors.Window, system.Color);
            Assert.Equal("Window", system.ColorName);
        }

        [Fact]
        public void CustomPickerReturnsItsArgbValues()
        {
            CustomColorPickerDialog dialog = new CustomColorPickerDialog(Color.Red);
            SetArgb(FormAccess.Get<CustomColorEditor>(dialog, "colorEditor"), 128, 1, 2, 3);
            Assert.Equal(Color.FromArgb(128, 1, 2, 3).ToArgb(), dialog.Color.ToArgb());
            // The name of a custom colour lists alpha, red, green and blue, separated by a comma
            // and a space.
            Assert.Equal("128, 1, 2, 3", dialog.ColorName);
        }

        [Fact]
        public void ComboPickerReturnsTheColorOfTheTabShown()
        {
            Color given = Color.FromArgb(10, 20, 30);
            // A colour made from raw ARGB numbers opens on the Custom tab, and
            // SystemColors.Control opens on the System tab. After a tab switch, Color follows the
            // list on the tab shown.
            ComboColorPickerDialog dialog = new ComboColorPickerDialog(given);
            TabControl tabs = FormAccess.Get<TabControl>(dialog, "tabControl");
            Assert.Equal("Custom", tabs.SelectedTab.Text);
            Assert.Equal(given.ToArgb(), dialog.Color.ToArgb());
            SetArgb(FormAccess.Get<CustomColorEditor>(dialog, "customColorEditor"), 255, 4, 5, 6);
            Assert.Equal("255, 4, 5, 6", dialog.ColorName);

            tabs.SelectedTab = FormAccess.Get<TabPage>(dialog, "webTabPage");
            FormAccess.Get<ListBox>(dialog, "webColorListBox").SelectedItem = Color.Orange;
            Assert.Equal(Color.Orange, dialog.Color);

            tabs.SelectedTab = FormAccess.Get<TabPage>(dialog, "systemTabPage");
            FormAccess.Get<ListBox>(dialog, "systemColorListBox").SelectedItem = SystemColors.Highlight;
            Assert.Equal("Highlight", dialog.ColorName);

            Assert.Equal("System", FormAccess.Get<TabControl>(new ComboColorPickerDialog(SystemColors.Control), "tabControl").SelectedTab.Text);
        }

        /// <summary>
        /// Enters an ARGB value into the editor's four boxes, alpha first.
        /// </summary>
        private static void SetArgb(CustomColorEditor editor, int a, int r, int g, int b)
        {
            FormAccess.Get<NumericUpDown>(editor, "alphaNud").Value = a;
            FormAccess.Get<NumericUpDown>(editor, "redNud").Value = r;
            FormAccess.Get<NumericUpDown>(editor, "greenNud").Value = g;
            FormAccess.Get<NumericUpDown>(editor, "blueNud").Value = b;
        }
    }
}
