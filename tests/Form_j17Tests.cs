using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoCAD;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j17, the control-geometry tool bar: each command from its handler, read back from the stand-in model.</summary>
    public class Form_j17Tests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "form-j17-tests");
        private readonly Form_j17 form;

        public Form_j17Tests()
        {
            TestKit.OpenModel(folder);
            // The form is created after the model is open.
            form = new Form_j17();
        }

        public void Dispose()
        {
            form.Dispose();
            TestKit.CloseModel(folder);
        }

        private static void Pick(params object[] answers) { foreach (object a in answers) Picker.Answers.Enqueue(a); }

        private static ArrayList Pts(params double[] xyz)
        {
            var list = new ArrayList();
            for (int i = 0; i < xyz.Length; i += 3) list.Add(new Point(xyz[i], xyz[i + 1], xyz[i + 2]));
            return list;
        }

        private static T[] All<T>() where T : ModelObject =>
            Enumerable.Range(1, 100).Select(i => new Model().SelectModelObject(new Identifier(i))).OfType<T>().ToArray();

        private static string XYZ(Point p) => $"{R(p.X)},{R(p.Y)},{R(p.Z)}";

        /// <summary>
        /// Math.Round(-0.04, 1) gives -0; adding 0.0 turns it into +0, so "-0" never appears in the
        /// keys.
        /// </summary>
        private static double R(double v) => Math.Round(v, 1) + 0.0; // no "-0"

        /// <summary>The control lines lying at height z, each as "a b" with its ends in sorted order.</summary>
        private static string[] Lines(double z) => All<ControlLine>()
            .Where(l => Math.Abs(l.Line.Point1.Z - z) < 1e-6 && Math.Abs(l.Line.Point2.Z - z) < 1e-6)
            .Select(l => string.Join(" ", new[] { XYZ(l.Line.Point1), XYZ(l.Line.Point2) }.OrderBy(s => s, StringComparer.Ordinal)))
            .OrderBy(s => s, StringComparer.Ordinal).ToArray();

        /// <summary>
        /// Ends are sorted so a segment matches whichever way it was drawn.
        /// </summary>
        private static string Seg(string a, string b) => string.Join(" ", new[] { a, b }.OrderBy(s => s, StringComparer.Ordinal));

        /// <summary>A circle as read back: its centre (Point1) and radius (to Point2, a point on it).</summary>
        private static string Circle(ControlCircle c) => XYZ(c.Point1) + " r" + R(Distance.PointToPoint(c.Point1, c.Point2));

        private static double ToLine(Point p, ControlLine l) => Distance.PointToLine(p, new Line(l.Line));

        /// <summary>Runs a handler (事件NN) or clicks a tool bar item (toolStrip...).</summary>
        private void Do(string name)
        {
            // Menu items such as toolStripMenuItem15 also start with "toolStrip" and are clicked.
            if (name.StartsWith("toolStrip")) TestKit.Get<ToolStripItem>(form, name).PerformClick();
            else TestKit.Call(form, name);
        }

        private List<string> Run(string name) => TestKit.Dialogs(() => Do(name));

        private List<string> Prompted(string name)
        {
            // Prompts are cleared so only this command's prompts are returned.
            Operation.Prompts.Clear();
            Do(name);
            return Operation.Prompts.ToList();
        }

        private void Value(string box, string text) => TestKit.Get<ToolStripTextBox>(form, box).Text = text;

        [Fact]
        public void Control_lines_by_points_line_count_circle_face_and_plane()
        {
            Pick(Pts(0, 0, 0, 1000, 0, 0));
            Assert.Equal(new[] { "52604" }, Run("事件04"));
            ControlLine baseLine = All<ControlLine>().Single();
            // The perpendicular from (500,300,0) meets the base line at (500,0,0).
            Pick(baseLine, Pts(500, 300, 0));
            Assert.Equal(new[] { "52764" }, Run("事件05"));
            // With a count of 4, the 1000 line is split into segments of 250.
            Value("toolStripTextBox4", "4");
            Pick(Pts(0, 1000, 0, 1000, 1000, 0));
            Assert.Equal(new[] { "52890" }, Run("事件06"));
            Assert.Equal(new[] { Seg("0,0,0", "1000,0,0"), Seg("0,1000,0", "250,1000,0"), Seg("250,1000,0", "500,1000,0"),
                Seg("500,0,0", "500,300,0"), Seg("500,1000,0", "750,1000,0"), Seg("750,1000,0", "1000,1000,0") }.OrderBy(s => s, StringComparer.Ordinal), Lines(0));

            // Perpendicular to a picked face, then to a control plane (another object is refused and asked again).
            Pick(Pts(0, 0, 500, 1000, 0, 500, 0, 1000, 500), Pts(300, 300, 100));
            Assert.Equal(new[] { "53116" }, Run("事件08"));
            ControlPlane plane = TS模型.创建辅助面(new Point(0, 0, 800), new Point(1000, 0, 800), new Point(0, 1000, 800));
            // The first pick, a line, is refused; the plane at z 800 is then taken.
            Pick(baseLine, plane, Pts(200, 200, 100));
            Assert.Equal(new[] { "53192", "53248" }, Run("事件09"));
            // Only lines spanning more than 100 in z are kept, which skips all level lines.
            Assert.Equal(new[] { Seg("200,200,100", "200,200,800"), Seg("300,300,100", "300,300,500") },
                All<ControlLine>().Where(l => Math.Abs(l.Line.Point1.Z - l.Line.Point2.Z) > 100)
                    .Select(l => Seg(XYZ(l.Line.Point1), XYZ(l.Line.Point2))).OrderBy(s => s, StringComparer.Ordinal));

            // A line of the given length, tangent to a circle (centre 0,0,-50, radius 1000) at the picked point.
            ControlCircle circle = TS模型.创建圆(new Point(1000, 0, -50), new Point(0, 1000, -50), new Point(-1000, 0, -50));
            // 400 long, 200 on each side of the touch point.
            Value("toolStripTextBox5", "400");
            Pick(circle, Pts(600, 800, -50));
            Assert.Equal(new[] { "53052" }, Run("事件07"));
            ControlLine tangent = All<ControlLine>().Single(l => l.Line.Point1.Z == -50);
            // At (600,800) the tangent direction is (-0.8,0.6), so the ends are (600,800) ±
            // 200·(-0.8,0.6) = (440,920) and (760,680).
            Assert.Equal(Seg("440,920,-50", "760,680,-50"), Seg(XYZ(tangent.Line.Point1), XYZ(tangent.Line.Point2)));
            // A tangent lies exactly one radius from the centre.
            Assert.Equal(1000, ToLine(new Point(0, 0, -50), tangent), 6);
        }

        [Fact]
        public void Polylines_rectangle_and_n_gons()
        {
            Pick(Pts(0, 0, 0, 100, 0, 0, 100, 100, 0));
            Assert.Equal(new[] { "53318" }, Run("事件01")); // closed
            Pick(Pts(0, 0, 10, 100, 0, 10, 100, 100, 10));
            Assert.Equal(new[] { "53318" }, Run("事件02")); // open
            // Closed: three points give three lines.
            Assert.Equal(3, Lines(0).Length);
            Assert.Equal(new[] { Seg("0,0,10", "100,0,10"), Seg("100,0,10", "100,100,10") }, Lines(10));

            // Rectangle on a diagonal, its sides along the direction to the plane point.
            Pick(Pts(0, 0, 20, 1000, 500, 20), Pts(2000, 500, 20));
            // The diagonal (0,0)-(1000,500) with sides along X gives a 1000 by 500 rectangle.
            Assert.Equal(new[] { "53438" }, Run("事件12"));
            Assert.Equal(new[] { Seg("0,0,20", "1000,0,20"), Seg("0,0,20", "0,500,20"), Seg("0,500,20", "1000,500,20"), Seg("1000,0,20", "1000,500,20") }
                .OrderBy(s => s, StringComparer.Ordinal), Lines(20));

            // Circumscribed square: the picked distance is the apothem; inscribed hexagon: it is the vertex radius.
            Value("toolStripTextBox1", "4");
            Pick(Pts(0, 0, 30, 100, 0, 30), Pts(0, 100, 30));
            Assert.Equal(new[] { "53580" }, Run("事件13"));
            Value("toolStripTextBox2", "6");
            Pick(Pts(0, 0, 40, 100, 0, 40), Pts(0, 100, 40));
            Assert.Equal(new[] { "53726" }, Run("事件14"));
            // A square with apothem 100 has side 200; a hexagon with vertex radius 100 has side
            // 100 and apothem 86.6.
            foreach (var (z, sides, side, apothem) in new[] { (30.0, 4, 200.0, 100.0), (40.0, 6, 100.0, 100 * Math.Sqrt(3) / 2) })
            {
                ControlLine[] edges = All<ControlLine>().Where(l => l.Line.Point1.Z == z).ToArray();
                Assert.Equal(sides, edges.Length);
                foreach (ControlLine e in edges)
                {
                    Assert.Equal(side, e.Line.Length(), 3);
                    Assert.Equal(apothem, ToLine(new Point(0, 0, z), e), 3);
                }
            }
            Assert.Contains(Seg("100,-100,30", "100,100,30"), Lines(30));
            // One hexagon edge runs from the vertex (100,0) to (50,86.6).
            Assert.Contains(Seg("100,0,40", "50,86.6,40"), Lines(40));
        }

        [Fact]
        public void Arcs_and_circles_on_a_chord_three_points_half_quarter_and_tangent_to_three_lines()
        {
            Pick(Pts(0, 0, 0, 200, 0, 0), Pts(0, 100, 0));
            Assert.Equal(new[] { "53838" }, Run("事件15"));
            Pick(Pts(300, 0, 10, 0, 300, 10, -300, 0, 10));
            Assert.Equal(new[] { "53916" }, Run("事件16"));
            Pick(Pts(0, 0, 20, 400, 0, 20), Pts(0, 100, 20));
            Assert.Equal(new[] { "54018" }, Run("事件17"));
            Pick(Pts(0, 0, 30, 500, 0, 30), Pts(0, 100, 30));
            // This command reports through the prompt line, not a message box.
            Assert.Equal(new[] { "54120" }, Prompted("事件03"));

            // The 3-4-5 triangle's incircle: centre (100,100), radius 100, tangent to all three sides.
            ControlLine a = TS模型.创建直线(new Point(0, 0, 40), new Point(400, 0, 40));
            ControlLine b = TS模型.创建直线(new Point(400, 0, 40), new Point(0, 300, 40));
            ControlLine c = TS模型.创建直线(new Point(0, 300, 40), new Point(0, 0, 40));
            Pick(a, b, c, Pts(90, 110, 40));
            Assert.Equal(new[] { "54704" }, Prompted("事件11"));

            ControlCircle[] circles = All<ControlCircle>();
            // Circles come back in creation order, so index 4 is the incircle.
            Assert.Equal(new[] { "100,0,0 r100", "0,0,10 r300", "0,0,20 r400", "0,0,30 r500", "100,100,40 r100" }, circles.Select(Circle));
            // r = (300 + 400 - 500) / 2 = 100.
            foreach (ControlLine side in new[] { a, b, c }) Assert.Equal(100, ToLine(circles[4].Point1, side), 3);
        }

        [Fact]
        public void Fillet_circles_between_lines_circles_and_a_line_and_a_circle()
        {
            Value("toolStripTextBox3", "100");
            ControlLine x = TS模型.创建直线(new Point(0, 0, 0), new Point(1000, 0, 0));
            ControlLine y = TS模型.创建直线(new Point(0, 0, 0), new Point(0, 1000, 0));
            Pick(x, y, Pts(150, 150, 0));
            Assert.Equal(new[] { "54362" }, Prompted("事件10"));
            // Tangent to both axes at radius 100.
            Assert.Equal("100,100,0 r100", Circle(All<ControlCircle>().Single()));

            // Two circles of radius 200, centres 600 apart: the fillet's centre is 200 + 200 from both.
            Model.Reset();
            ControlCircle c1 = TS模型.创建圆(new Point(200, 0, 0), new Point(0, 200, 0), new Point(-200, 0, 0));
            ControlCircle c2 = TS模型.创建圆(new Point(800, 0, 0), new Point(600, 200, 0), new Point(400, 0, 0));
            Value("toolStripTextBox3", "200");
            Pick(c1, c2, Pts(300, 300, 0));
            Assert.Equal(new[] { "54362" }, Prompted("事件10"));
            // Index 2 skips the two given circles; the centre is 400 from both: x 300, y √(400² -
            // 300²) = 264.6.
            Assert.Equal("300,264.6,0 r200", Circle(All<ControlCircle>()[2]));

            // A circle (centre 0,100, radius 200) crossing a line: the fillet on either side of the line.
            Model.Reset();
            ControlCircle circle = TS模型.创建圆(new Point(200, 100, 0), new Point(0, 300, 0), new Point(-200, 100, 0));
            ControlLine line = TS模型.创建直线(new Point(-1000, 0, 0), new Point(1000, 0, 0));
            Value("toolStripTextBox3", "50");
            // Picks for two runs with line and circle in opposite order, so both pick orders are
            // covered.
            Pick(line, circle, Pts(200, -60, 0), circle, line, Pts(250, 60, 0));
            Assert.Equal(new[] { "54362" }, Prompted("事件10"));
            Assert.Equal(new[] { "54362" }, Prompted("事件10"));
            // The first circle is the given one.
            ControlCircle[] fillets = All<ControlCircle>().Skip(1).ToArray();
            // Centres lie 250 (200 + 50) from (0,100) and 50 from the line: y -50 gives x √(250² -
            // 150²) = 200, y 50 gives √(250² - 50²) = 244.9.
            Assert.Equal(new[] { "200,-50,0 r50", "244.9,50,0 r50" }, fillets.Select(Circle));
            foreach (ControlCircle f in fillets)
            {
                Assert.Equal(50, ToLine(f.Point1, line), 3);
                Assert.Equal(250, Distance.PointToPoint(f.Point1, new Point(0, 100, 0)), 3);
            }
        }

        [Fact]
        public void Planes_by_three_points_and_square_normal_to_a_line()
        {
            Pick(Pts(0, 0, 0, 1000, 0, 0, 0, 1000, 0));
            Assert.Equal(new[] { "54834" }, Prompted("事件21"));
            Value("toolStripTextBox6", "1000");
            ControlLine axis = TS模型.创建直线(new Point(0, 0, 0), new Point(0, 0, 3000));
            Pick(All<ControlPlane>()[0], axis, Pts(500, 0, 1000));
            // The plane is refused where a line is asked for, and then the square is made.
            Assert.Equal(new[] { "54990", "55094" }, Prompted("事件18"));

            // Inserted planes lose 20 on every side (TS模型.创建辅助面).
            Plane[] planes = All<ControlPlane>().Select(p => p.Plane).ToArray();
            // The square of 1000 is centred at the foot of (500,0,1000) on the axis, (0,0,1000),
            // and shrunk to 960.
            Assert.Equal(new[] { "20,20,0 960,0,0 0,960,0", "-480,480,1000 960,0,0 0,-960,0" },
                planes.Select(p => XYZ(p.Origin) + " " + XYZ(p.AxisX) + " " + XYZ(p.AxisY)));
            // The square is centred on the foot (0,0,1000) and normal to the line.
            Assert.Equal("0,0,1000", XYZ(planes[1].Origin + 0.5 * (planes[1].AxisX + planes[1].AxisY)));
            // A zero cross product means the plane's normal lies along the Z axis.
            Assert.Equal(0, Vector.Cross(planes[1].AxisX.Cross(planes[1].AxisY), new Vector(0, 0, 1)).GetLength(), 6);
        }

        [Fact]
        public void AutoCAD_lines_and_arcs_to_Tekla_and_Tekla_control_objects_to_AutoCAD()
        {
            var document = (AcadDocumentClass)new AcadApplicationClass().ActiveDocument;
            var space = (AcadModelSpaceClass)document.ModelSpace;
            document.SelectQueue.Enqueue(new object[] {
                space.AddLine(new double[] { 0, 0, 0 }, new double[] { 1000, 0, 0 }),
                space.Add(new AcadArcClass(new double[] { 0, 0, 100 }, 500, 0, Math.PI / 2)),
                space.AddCircle(new double[] { 2000, 0, 0 }, 300),
                space.Add(new AcadLWPolylineClass(new double[] { 0, 0, 100, 0, 100, 100 }, 50)),
                space.Add(new AcadTextClass("-")) });
            // Four objects are converted and none fail; the text is not counted as a failure.
            Assert.Equal(new[] { "55136" + 4 + "55148" + 0 + "55160" }, Prompted("事件19"));
            Assert.Equal(new[] { Seg("0,0,0", "1000,0,0") }, Lines(0));
            // The light polyline's vertices are placed at its elevation, 50.
            Assert.Equal(new[] { Seg("0,0,50", "100,0,50"), Seg("100,0,50", "100,100,50") }, Lines(50));
            // The arc comes back as a full circle with its centre and radius.
            Assert.Equal(new[] { "0,0,100 r500", "2000,0,0 r300" }, All<ControlCircle>().Select(Circle));

            // Back to AutoCAD: a line becomes a 3D polyline, a circle a circle; a plane is counted as failed.
            ControlPlane plane = TS模型.创建辅助面(new Point(0, 0, 800), new Point(1000, 0, 800), new Point(0, 1000, 800));
            Pick(new ArrayList { All<ControlLine>()[0], All<ControlCircle>()[0], plane });
            Assert.Equal(new[] { "55232" + 2 + "55244" + 1 + "55256" }, Prompted("事件20"));
            // Five entities were there before, so the two new ones are items 5 and 6.
            Assert.Equal(7, space.Count);
            Assert.Equal(new double[] { 0, 0, 0, 1000, 0, 0 }, (double[])((Acad3DPolyline)space.Item(5)).Coordinates);
            var circle = (AcadCircle)space.Item(6);
            Assert.Equal(new double[] { 0, 0, 100 }, ((double[])circle.Center).Select(v => Math.Round(v, 6)));
            Assert.Equal(500, circle.Radius, 6);
        }

        [Fact]
        public void Lines_extended_and_trimmed_to_a_face_and_to_a_control_plane()
        {
            // Face x = 1500: the end farther from the picked point moves onto it; a circle is refused; no pick ends it.
            ControlLine shortLine = TS模型.创建直线(new Point(0, 0, 0), new Point(1000, 0, 0));
            ControlLine longLine = TS模型.创建直线(new Point(0, 500, 0), new Point(2000, 500, 0));
            ControlCircle circle = TS模型.创建圆(new Point(100, 0, 900), new Point(0, 100, 900), new Point(-100, 0, 900));
            Pick(Pts(1500, 0, 0, 1500, 1000, 0, 1500, 0, 1000), shortLine, Pts(100, 0, 0), longLine, Pts(0, 500, 0), circle);
            // The circle is refused, and the next, empty pick ends the command.
            Assert.Equal(new[] { "55336", "55314" }, Prompted("事件22"));
            // The short line's end far from the pick (1000) is extended to 1500; the long line's
            // far end (2000) is trimmed to 1500.
            Assert.Equal(new[] { Seg("0,0,0", "1500,0,0"), Seg("0,500,0", "1500,500,0") }, Lines(0));

            // Control plane z = 800: a line picked first is refused; the vertical line is extended to it.
            ControlPlane plane = TS模型.创建辅助面(new Point(0, 0, 800), new Point(1000, 0, 800), new Point(0, 1000, 800));
            ControlLine post = TS模型.创建直线(new Point(100, 100, 0), new Point(100, 100, 500));
            // The post is refused where the plane is asked for; its end at 500, far from the
            // picked point, is moved to 800.
            Pick(post, plane, post, Pts(100, 100, 0));
            Assert.Equal(new[] { "55466", "55528" }, Prompted("事件23"));
            // The post is read again to get its stored points.
            post.Select();
            Assert.Equal("100,100,800", XYZ(post.Line.Point2));
        }

        [Fact]
        public void Cancelled_picks_and_bad_values_show_the_message_and_create_nothing()
        {
            // Through the tool bar's items, as the user clicks them.
            Assert.Equal(new[] { "52588" }, Run("toolStripMenuItem15"));  // no points
            Value("toolStripTextBox4", "0");
            Assert.Equal(new[] { "52836" }, Run("toolStripMenuItem17"));  // count < 1
            Value("toolStripTextBox5", "0");
            Assert.Equal(new[] { "52922" }, Run("toolStripMenuItem19"));  // length <= 0
            Value("toolStripTextBox1", "2");
            Assert.Equal(new[] { "53470" }, Run("toolStripMenuItem9"));  // sides < 3
            Value("toolStripTextBox2", "2");
            Assert.Equal(new[] { "53616" }, Run("toolStripMenuItem11"));
            Pick(Pts(0, 0, 0, 1, 1, 0));
            Assert.Equal(new[] { "53902" }, Run("toolStripMenuItem5"));  // two points for a 3-point arc
            Assert.Equal(new[] { "54066" }, Prompted("toolStripMenuItem7"));  // no points
            Value("toolStripTextBox3", "0");
            Assert.Equal(new[] { "54148" }, Prompted("toolStripMenuItem14"));  // radius <= 0
            Value("toolStripTextBox6", "100");
            Assert.Equal(new[] { "54910" }, Prompted("toolStripMenuItem26"));  // size <= 100
            Assert.Equal(new[] { "54818" }, Prompted("toolStripMenuItem21"));  // no points for a plane
            Assert.Equal(new[] { "55206" }, Prompted("toolStripMenuItem23"));  // nothing picked
            // Every queued pick was used up.
            Assert.Empty(Picker.Answers);
            // No failing command inserted anything.
            Assert.Empty(All<ModelObject>());
        }

        [Fact]
        public void Hovering_a_tool_strip_shows_its_hint_and_leaving_clears_it()
        {
            var strip = TestKit.Get<ToolStrip>(form, "toolStrip1");
            var status = TestKit.Get<StatusStrip>(form, "statusStrip1");
            // The hint is the control text's match of the (hidden) patterns: with the placeholders, "55668".
            strip.Text = "a55636b55668";
            // The hint is the part of the control text that matches, not the whole text.
            TestKit.Call(form, "控件_MouseEnter", strip, EventArgs.Empty);
            Assert.Equal("55668", status.Items[0].Text);
            TestKit.Call(form, "控件_MouseLeave", strip, EventArgs.Empty);
            Assert.Equal("", status.Items[0].Text);
        }
    }
}
