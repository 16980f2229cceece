/*
 * Drives the SpiralTrackBar control directly: value snapping and argument checks, range clamping,
 * derived angles and step counts, dragging along the track, tick spacing, painting, code
 * generation, copying and XML round trips. Rendering goes through DrawToBitmap followed by a
 * search for pixels of one colour, so checks on position rely on pure fills such as lime for the
 * track. The marker is looked up as blue without its fill being set, which relies on the control's
 * default marker colour. Mouse input is raised by invoking the protected handlers with the left
 * button. Names and Configured together fix the set of properties that the code, copy and XML
 * tests cover.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using EVMELIO.SimpleWidgets2;
using EVMELIO.SpiralTrackBar;
using Xunit;

namespace EVMELIO.Tests
{
    using SpiralTrackBar = EVMELIO.SpiralTrackBar.SpiralTrackBar;

    public class SpiralTrackBarTests
    {
        /// <summary>
        /// The configurable properties in the order the XML serializer writes them; the XML test
        /// compares element names to this array in order, and the code test needs a generated line
        /// for each.
        /// </summary>
        private static readonly string[] Names =
        {
            "StartAngle", "Rotations", "IndentStart", "IndentStop", "Minimum", "Maximum", "StepSize", "Value",
            "TrackFillSize", "TrackFill", "TrackBorder", "TrackEnd", "BackgroundFill", "TickStyle", "TickSpacing",
            "TickLength", "MajorTickFrequency", "MinorTickFrequency", "TickLine", "MarkerShape", "MarkerFill",
            "MarkerBorder"
        };

        [Fact]
        public void ValueSnapsToStepsAndBadSettingsThrow()
        {
            SpiralTrackBar bar = new SpiralTrackBar();
            bar.Value = 3.4;
            // With the default step of 1 from minimum 0, values round to the nearest step: 3.4
            // gives 3 and 3.6 gives 4.
            Assert.Equal(3, bar.Value);
            bar.Value = 3.6;
            Assert.Equal(4, bar.Value);
            bar.StepSize = 3;
            bar.Value = 9.6;
            // With step 3 the steps from 0 are 0, 3, 6 and 9, and the maximum 10 is also
            // reachable: 9.6 lies nearer 10 than 9, and 7 lies nearer 6 than 9.
            Assert.Equal(10, bar.Value);
            bar.Value = 7;
            Assert.Equal(6, bar.Value);

            // Each setting is out of range in the current state: values outside 0 to 10, a maximum
            // or minimum equal to the other bound, a zero or negative step, rotation count or tick
            // frequency, negative sizes, indents outside 0 to 1, and a start indent of 0.95.
            Action[] bad =
            {
                () => bar.Value = 10.5, () => bar.Value = -1, () => bar.Maximum = 0, () => bar.Minimum = 10,
                () => bar.StepSize = 0, () => bar.StepSize = -1, () => bar.IndentStart = -0.1, () => bar.IndentStop = 1.5,
                () => bar.IndentStart = 0.95, () => bar.Rotations = 0, () => bar.TrackFillSize = -1,
                () => bar.TickLength = -1, () => bar.MajorTickFrequency = 0, () => bar.MinorTickFrequency = 0
            };
            foreach (Action action in bad)
            {
                Assert.ThrowsAny<ArgumentException>(action);
            }
            // A rejected setting must leave the control as it was, including the default start
            // indent of 0.2.
            Assert.Equal(6, bar.Value);
            Assert.Equal(10, bar.Maximum);
            Assert.Equal(0.2, bar.IndentStart);
        }

        [Fact]
        public void RangeChangeClampsValueAndRaisesValueChanged()
        {
            SpiralTrackBar bar = new SpiralTrackBar();
            bar.Value = 8;
            int raised = 0;
            bar.ValueChanged += (sender, e) => raised++;
            // Lowering the maximum to 5 clamps the value 8 down to 5 and raises ValueChanged once.
            bar.Maximum = 5;
            Assert.Equal(5, bar.Value);
            Assert.Equal(1, raised);
            bar.Value = 4;
            // From minimum 0 in steps of 2.5, the steps are 0, 2.5, 5 and so on, so the value 4
            // snaps to 5.
            bar.StepSize = 2.5;
            Assert.Equal(5, bar.Value);
            // From -20 in steps of 2.5, the value 5 is still a step, ten steps up, so it stays and
            // no event fires; the three events are the clamp, the set to 4 and the snap to 5.
            bar.Minimum = -20;
            Assert.Equal(5, bar.Value);
            Assert.Equal(3, raised);
        }

        [Fact]
        public void StopAngleAndStepCountFollowTheirInputs()
        {
            SpiralTrackBar bar = new SpiralTrackBar();
            bar.StartAngle = 30;
            bar.Rotations = 1.5;
            // The stop angle is the start plus 360 per rotation: 30 + 1.5 × 360 = 570.
            Assert.Equal(570, bar.StopAngle);
            Assert.Equal(10, bar.StepCount);
            bar.StepSize = 3;
            // The range 0 to 10 in steps of 3 gives 3.33 steps, counted as 4.
            Assert.Equal(4, bar.StepCount);
            bar.Maximum = 0.9;
            bar.StepSize = 0.1;
            // In doubles, 0.9 / 0.1 comes out a hair above 9, yet the count must be exactly 9, so
            // the count must tolerate that rounding error.
            Assert.Equal(9, bar.StepCount);
        }

        [Fact]
        public void DraggingOnTheTrackMovesValueThere()
        {
            SpiralTrackBar bar = new SpiralTrackBar { Size = new Size(300, 300), TickStyle = SpiralTrackBarTickStyle.None };
            bar.TrackFill = new Filler2(Color.Lime);
            // Tick drawing is off and the track is pure lime, so the lime pixels in row 147 are
            // exactly where the track crosses just above the centre of the 300 by 300 control.
            List<int> track = Pixels(Render(bar), Color.Lime).Where(p => p.Y == 147).Select(p => p.X).ToList();
            int raised = 0;
            bar.ValueChanged += (sender, e) => raised++;

            // Just above the centre the outer end of the track lies at the right, the middle of the
            // last turn at the left.
            Mouse(bar, "OnMouseDown", track.Max(), 147);
            // Pressing on the outer end of the track sets the value to the maximum and raises the
            // event.
            Assert.Equal(10, bar.Value);
            Mouse(bar, "OnMouseMove", track.Min(), 147);
            // Dragging to the middle of the last turn lands between 7 and 8 and raises the event a
            // second time.
            Assert.InRange(bar.Value, 7, 8);
            Assert.Equal(2, raised);
            // After the release, moving no longer drags, and a press at the corner, off the track,
            // starts no drag either, so the value stays where the drag left it.
            Mouse(bar, "OnMouseUp", track.Min(), 147);
            Mouse(bar, "OnMouseMove", track.Max(), 147);
            Mouse(bar, "OnMouseDown", 1, 1);
            Mouse(bar, "OnMouseMove", track.Max(), 147);
            Assert.InRange(bar.Value, 7, 8);
        }

        [Fact]
        public void EvenAndUniformSpacingPutAMidValueAtDifferentPlaces()
        {
            SpiralTrackBar bar = new SpiralTrackBar { Size = new Size(300, 300), TickStyle = SpiralTrackBarTickStyle.None };
            // An 8 by 8 square centred on the value point, so the centroid of its blue pixels
            // gives that point.
            bar.MarkerShape = new Polygon(new float[] { -4F, 4F, 4F, -4F }, new float[] { -4F, -4F, 4F, 4F });
            // Value 5 is half of the default range 0 to 10.
            bar.Value = 5;
            PointF even = Centre(Render(bar), Color.Blue);
            bar.TickSpacing = SpiralTrackBarTickSpacing.Uniform;
            PointF uniform = Centre(Render(bar), Color.Blue);

            // Even: half the angle, a full turn, so right of the centre at its height.
            Assert.InRange(even.Y, 147, 153);
            Assert.InRange(even.X, 160, 300);
            // Uniform: half the length, which lies further out, where the turns are longer.
            Assert.True(Distance(even, uniform) > 20, even + " " + uniform);
            // Further out means a larger distance from the control's centre at 150, 150.
            Assert.True(Distance(uniform, new PointF(150, 150)) > Distance(even, new PointF(150, 150)) + 5);
        }

        [Fact]
        public void PaintShowsTheTrackAndTheMarker()
        {
            SpiralTrackBar bar = new SpiralTrackBar { Size = new Size(200, 160), TrackFill = new Filler2(Color.Lime) };
            bar.MarkerFill = new Filler2(Color.Red);
            Bitmap bitmap = Render(bar);
            // The corner at 1, 1 lies outside the spiral and must show the default background,
            // which is white.
            Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
            // The counts only show that the track and the marker were drawn; they do not measure
            // their areas.
            Assert.True(Count(bitmap, Color.Lime) > 500);
            Assert.True(Count(bitmap, Color.Red) > 50);
            // Painting runs the layout, which records how many arcs it computed.
            Assert.True(bar.CalcLayoutArcCount > 0);
        }

        [Fact]
        public void GenerateCodeSetsEveryPropertyValueLast()
        {
            Dictionary<string, string> code = CodeLines(Configured());
            Dictionary<string, string> defaults = CodeLines(new SpiralTrackBar());
            foreach (string name in Names)
            {
                // Every property's statement must differ from the one for a fresh control, which
                // proves both that Configured moves each property off its default and that the
                // generator writes each one.
                Assert.NotEqual(defaults[name], code[name]);
            }
            // Value must come last: 27.5 lies above the default range 0 to 10 and would be
            // rejected if it were set before the range.
            Assert.Equal("spiral.Value = 27.5D;", Configured().GenerateCode("spiral").Trim().Split('\n').Last().Trim());
        }

        [Fact]
        public void CopyAndXmlRoundTripKeepEveryProperty()
        {
            SpiralTrackBar source = Configured();
            string code = source.GenerateCode("spiral");
            SpiralTrackBar copy = new SpiralTrackBar();
            copy.CopyPropertiesFrom(source);
            // The copy must reproduce every setting, so its generated code matches the source's
            // code line for line.
            Assert.Equal(code, copy.GenerateCode("spiral"));
            // Settings of reference type, such as fills, lines and the marker shape, must be
            // separate objects in the copy, not shared with the source.
            foreach (PropertyInfo property in Names.Select(name => typeof(SpiralTrackBar).GetProperty(name)).Where(p => !p.PropertyType.IsValueType))
            {
                Assert.NotSame(property.GetValue(source, null), property.GetValue(copy, null));
            }

            XmlSerializer serializer = new XmlSerializer(typeof(SpiralTrackBar));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, source);
            string xml = writer.ToString();
            // The root's child elements must be exactly the properties in Names, in that order.
            Assert.Equal(Names, XDocument.Parse(xml).Root.Elements().Select(e => e.Name.LocalName));
            // An unknown element with nested content is placed before TrackEnd; deserializing must
            // skip it and still read the elements that follow.
            xml = xml.Replace("<TrackEnd>", "<Unknown><A>1</A></Unknown><TrackEnd>");
            // Read as 004's Load Config reads a file.
            XmlReaderSettings settings = new XmlReaderSettings();
            // With Prohibit, the reader throws on any DTD in the input.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            SpiralTrackBar loaded = (SpiralTrackBar)serializer.Deserialize(XmlReader.Create(new StringReader(xml), settings));
            SpiralTrackBar fresh = new SpiralTrackBar();
            // The loaded object is copied onto a fresh control, whose generated code is compared
            // with the source's, so a property lost on the way would show up as a different line.
            fresh.CopyPropertiesFrom(loaded);
            Assert.Equal(code, fresh.GenerateCode("spiral"));
        }

        /// <summary>
        /// A control with every configurable property away from its default, its range above the
        /// default one so it must be applied as a whole.
        /// </summary>
        private static SpiralTrackBar Configured()
        {
            SpiralTrackBar bar = new SpiralTrackBar();
            bar.StartAngle = -45;
            bar.Rotations = 3.5;
            bar.IndentStart = 0.6;
            bar.IndentStop = 0.1;
            // Maximum is raised before Minimum, because a minimum of 20 set against the default
            // maximum of 10 would throw.
            bar.Maximum = 30;
            bar.Minimum = 20;
            bar.StepSize = 2.5;
            // 27.5 is three steps of 2.5 above 20, so it is kept exactly as given.
            bar.Value = 27.5;
            bar.TrackFillSize = 9;
            bar.TrackFill = new Filler2 { Kind = Filler2.FillKind.PathGradient, CenterColor = Color.Yellow, EdgeColor = Color.FromArgb(200, 1, 2, 3) };
            bar.TrackBorder = new Line(Color.Red, 2F, DashStyle.Dash);
            bar.TrackEnd = SpiralTrackBarTrackEnd.Knob;
            bar.BackgroundFill = new Filler { Kind = Filler.FillKind.Hatch, HatchColor = SystemColors.Control };
            bar.TickStyle = SpiralTrackBarTickStyle.MinorTicks;
            bar.TickSpacing = SpiralTrackBarTickSpacing.Uniform;
            bar.TickLength = 9;
            bar.MajorTickFrequency = 3;
            bar.MinorTickFrequency = 2;
            bar.TickLine = new Line(Color.Green, 3F, DashStyle.Dot);
            // A three-point marker, given as one array of x coordinates and one of y coordinates.
            bar.MarkerShape = new Polygon(new float[] { -3F, 4F, 0.5F }, new float[] { 1F, 2F, -6F });
            bar.MarkerFill = new Filler2(Color.FromArgb(100, 0, 0, 255));
            bar.MarkerBorder = new Line(Color.Orange, 1.5F, DashStyle.DashDot);
            return bar;
        }

        /// <summary>
        /// The generated statements by property name.
        /// </summary>
        private static Dictionary<string, string> CodeLines(SpiralTrackBar bar)
        {
            // Each statement has the form "spiral.Name = ...;", so the name starts at index 7,
            // just after "spiral.", and ends at " = ". A nonblank line without " = " makes
            // Substring throw, and a property written twice makes ToDictionary throw.
            return bar.GenerateCode("spiral").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .ToDictionary(line => line.Substring(7, line.IndexOf(" = ") - 7));
        }

        private static Bitmap Render(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        private static IEnumerable<Point> Pixels(Bitmap bitmap, Color color)
        {
            // Index i maps to x = i mod width and y = i div width; for width 300, i = 601 gives 1,
            // 2. The query is lazy, so each enumeration scans the bitmap again.
            return Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => new Point(i % bitmap.Width, i / bitmap.Width))
                .Where(p => bitmap.GetPixel(p.X, p.Y).ToArgb() == color.ToArgb());
        }

        private static int Count(Bitmap bitmap, Color color)
        {
            return Pixels(bitmap, color).Count();
        }

        private static PointF Centre(Bitmap bitmap, Color color)
        {
            List<Point> points = Pixels(bitmap, color).ToList();
            // The average position of the matching pixels; if no pixel matches, Average throws on
            // the empty list.
            return new PointF((float)points.Average(p => p.X), (float)points.Average(p => p.Y));
        }

        private static double Distance(PointF a, PointF b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
        }

        private static void Mouse(Control control, string handler, int x, int y)
        {
            // Passes a left-button press with one click at x, y and no wheel delta to the named
            // protected handler.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }
    }
}
