/*
 * Opens the explorer form and its editor dialogs and checks three things: combo boxes drive their
 * preview panels, controls move or grow when the form is resized, and each editor returns its edit
 * through a property while the object it was given stays unchanged. Each dialog is built from a
 * value fetched off the form, edited through controls fetched by name, and read back at once
 * without clicking OK or Cancel. Every test except the close test disposes the form with using,
 * because clicking Close disposes the form itself.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EVMELIO.SimpleWidgets2;
using EVMELIO.SimpleWidgets2.ExplorerApp;
using Xunit;

namespace EVMELIO.Tests
{
    public class ExplorerTests
    {
        [Fact]
        public void HatchComboDrivesTheHatchPreview()
        {
            using (MainForm form = new MainForm())
            {
                // The panel starts with the Horizontal style. Choosing a combo item must update
                // both the combo's SelectedHatchStyle and the panel, which keeps drawing black on
                // white.
                HatchStylePanel hatchPanel = FormAccess.Get<HatchStylePanel>(form, "hatchPanel");
                Assert.Equal(HatchStyle.Horizontal, hatchPanel.HatchStyle);

                HatchStyleComboBox combo = FormAccess.Get<HatchStyleComboBox>(form, "hatchStyleComboBox");
                combo.SelectedIndex = combo.Items.IndexOf(HatchStyle.DiagonalBrick);
                Assert.Equal(HatchStyle.DiagonalBrick, combo.SelectedHatchStyle);
                Assert.Equal(HatchStyle.DiagonalBrick, hatchPanel.HatchStyle);
                Assert.Equal(Color.Black, hatchPanel.HatchColor);
                Assert.Equal(Color.White, hatchPanel.BackColor);
            }
        }

        [Fact]
        public void GradientModeComboDrivesTheGradientPanel()
        {
            using (MainForm form = new MainForm())
            {
                LinearGradientModeComboBox combo = FormAccess.Get<LinearGradientModeComboBox>(form, "linearGradientModeComboBox");
                // Item 1 of the combo is LinearGradientMode.Vertical.
                combo.SelectedIndex = 1;
                Assert.Equal(LinearGradientMode.Vertical, FormAccess.Get<LinearGradientPanel>(form, "linearGradientPanel").Mode);
            }
        }

        [Fact]
        public void ResizingTheFormMovesAndGrowsTheControls()
        {
            using (MainForm form = new MainForm())
            {
                Rectangle group = FormAccess.Get<GroupBox>(form, "colorGradientEditorGroupBox").Bounds;
                Rectangle close = FormAccess.Get<Button>(form, "closeButton").Bounds;
                // When the form grows by 300 x 100, the Close button moves by the same amounts and
                // keeps its size. The group box keeps its corner, takes the full 100 in height,
                // but gains only 99 of the 300 in width.
                form.Size = new Size(form.Width + 300, form.Height + 100);

                Rectangle grownGroup = FormAccess.Get<GroupBox>(form, "colorGradientEditorGroupBox").Bounds;
                Assert.Equal(new Rectangle(group.X, group.Y, group.Width + 99, group.Height + 100), grownGroup);
                Assert.Equal(new Rectangle(close.X + 300, close.Y + 100, close.Width, close.Height), FormAccess.Get<Button>(form, "closeButton").Bounds);
            }
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            // There is no using here, because Close must dispose the form, which IsDisposed
            // checks.
            MainForm form = new MainForm();
            FormAccess.Click(FormAccess.Get<Button>(form, "closeButton"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void GradientEditorAddsMovesAndRemovesStops()
        {
            using (MainForm form = new MainForm())
            {
                // The given blend has stops at 0, 0.5 and 1 in red, lime and blue. Add inserts a
                // red stop at 0.25, halfway between the first two stops.
                ColorBlend given = FormAccess.Get<LinearGradientPanel>(form, "linearGradientPanel").Blend;
                ColorGradientEditorDialog dialog = new ColorGradientEditorDialog(given, FormAccess.Get<Button>(form, "colorGradientEditButton"));
                ListBox stops = FormAccess.Get<ListBox>(dialog, "stopsListBox");
                NumericUpDown position = FormAccess.Get<NumericUpDown>(dialog, "positionNud");

                FormAccess.Click(FormAccess.Get<Button>(dialog, "addButton"));
                Assert.Equal(new float[] { 0F, 0.25F, 0.5F, 1F }, dialog.Blend.Positions);
                Assert.Equal(Color.Red, dialog.Blend.Colors[1]);

                stops.SelectedIndex = 2;
                position.Value = 0.9M;
                Assert.Equal(0.9F, dialog.Blend.Positions[2]);
                // An inner stop keeps between its neighbours.
                stops.SelectedIndex = 1;
                // Stop 1 sits at 0.25, and its right neighbour has just moved to 0.9, so asking
                // for 1 clamps it to 0.9.
                position.Value = 1M;
                Assert.Equal(0.9F, dialog.Blend.Positions[1]);

                // With stop 1 still selected, Remove drops that clamped stop. The given blend
                // still reads 0, 0.5, 1, so the dialog works on its own copy.
                FormAccess.Click(FormAccess.Get<Button>(dialog, "removeButton"));
                Assert.Equal(new Color[] { Color.Red, Color.Lime, Color.Blue }, dialog.Blend.Colors);
                Assert.Equal(new float[] { 0F, 0.9F, 1F }, dialog.Blend.Positions);
                Assert.Equal(new float[] { 0F, 0.5F, 1F }, given.Positions);

                // The first stop is an end stop, so selecting it disables both the position box
                // and Remove.
                stops.SelectedIndex = 0;
                Assert.False(position.Enabled);
                Assert.False(FormAccess.Get<Button>(dialog, "removeButton").Enabled);
            }
        }

        [Fact]
        public void FillerEditorReturnsTheChosenKindAndStyle()
        {
            using (MainForm form = new MainForm())
            {
                FillerEditorDialog dialog = new FillerEditorDialog(FormAccess.Get<FillerPanel>(form, "fillerPanel").Filler);
                // The preview must hold the very Filler the dialog returns, and only the group box
                // for the chosen kind is enabled.
                FormAccess.Get<ComboBox>(dialog, "kindComboBox").SelectedItem = Filler.FillKind.Hatch;
                FormAccess.Get<HatchStyleComboBox>(dialog, "hatchStyleComboBox").SelectedHatchStyle = HatchStyle.Sphere;

                Assert.Equal(Filler.FillKind.Hatch, dialog.Filler.Kind);
                Assert.Equal(HatchStyle.Sphere, dialog.Filler.HatchStyle);
                Assert.Same(dialog.Filler, FormAccess.Get<FillerPanel>(dialog, "previewPanel").Filler);
                Assert.True(FormAccess.Get<GroupBox>(dialog, "hatchGroupBox").Enabled);
                Assert.False(FormAccess.Get<GroupBox>(dialog, "solidGroupBox").Enabled);
            }
        }

        [Fact]
        public void Filler2EditorReturnsThePathGradient()
        {
            using (MainForm form = new MainForm())
            {
                Filler2EditorDialog dialog = new Filler2EditorDialog(FormAccess.Get<Filler2Panel>(form, "filler2Panel").Filler);
                // Choosing PathGradient enables the gradient settings.
                FormAccess.Get<ComboBox>(dialog, "kindComboBox").SelectedItem = Filler2.FillKind.PathGradient;

                Assert.Equal(Filler2.FillKind.PathGradient, dialog.Filler.Kind);
                Assert.True(FormAccess.Get<GroupBox>(dialog, "gradientGroupBox").Enabled);
            }
        }

        [Fact]
        public void LineEditorReturnsWidthAndDashAndLeavesTheGivenLine()
        {
            using (MainForm form = new MainForm())
            {
                Line given = FormAccess.Get<Line>(form, "line");
                LineEditorDialog dialog = new LineEditorDialog(given, FormAccess.Get<Button>(form, "lineEditButton"));
                FormAccess.Get<NumericUpDown>(dialog, "widthNud").Value = 3.5M;
                // Dash style item 2 is DashStyle.Dot.
                FormAccess.Get<DashStyleComboBox>(dialog, "dashStyleComboBox").SelectedIndex = 2;

                Assert.Equal(3.5F, dialog.Line.Width);
                Assert.Equal(DashStyle.Dot, dialog.Line.DashStyle);
                // What Cancel leaves: the line the form holds is untouched.
                Assert.Equal(1F, given.Width);
                Assert.Equal(DashStyle.Solid, given.DashStyle);
            }
        }

        [Fact]
        public void PolygonEditorAddsChangesAndRemovesPoints()
        {
            using (MainForm form = new MainForm())
            {
                PolygonEditorDialog dialog = new PolygonEditorDialog(FormAccess.Get<Polygon>(form, "poly"));
                NumericUpDown x = FormAccess.Get<NumericUpDown>(dialog, "xNud");
                NumericUpDown y = FormAccess.Get<NumericUpDown>(dialog, "yNud");
                x.Value = 10;
                y.Value = -5;
                FormAccess.Click(FormAccess.Get<Button>(dialog, "addButton"));
                // The second Add keeps y at -5 from the first, which gives (0, -5).
                x.Value = 0;
                FormAccess.Click(FormAccess.Get<Button>(dialog, "addButton"));
                Assert.Equal(new PointF[] { new PointF(10, -5), new PointF(0, -5) }, dialog.Polygon.Points);

                // Selecting a point loads it into the boxes. Change writes the boxes back to that
                // point, and Remove deletes it. Throughout, the form's own polygon stays empty.
                FormAccess.Get<ListBox>(dialog, "pointsListBox").SelectedIndex = 0;
                Assert.Equal(10M, x.Value);
                y.Value = 7;
                FormAccess.Click(FormAccess.Get<Button>(dialog, "changeButton"));
                Assert.Equal(new PointF(10, 7), dialog.Polygon.Points[0]);

                FormAccess.Click(FormAccess.Get<Button>(dialog, "removeButton"));
                Assert.Equal(new PointF[] { new PointF(0, -5) }, dialog.Polygon.Points);
                Assert.Empty(FormAccess.Get<Polygon>(form, "poly").Points);
            }
        }
    }
}
