using System;
using System.Collections;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j20: project parts onto a picked face, perpendicular or along two picked points.</summary>
    public class ProjectToFaceTests : OpenModelTests
    {
        /// <summary>
        /// A contour point with a default chamfer.
        /// </summary>
        private static ContourPoint Corner(double x, double y, double z) => new ContourPoint(new Point(x, y, z), new Chamfer());

        /// <summary>
        /// The values are read as X, Y, Z triples, so their count must be a multiple of 3 or the
        /// last read runs past the array.
        /// </summary>
        private static ArrayList Points(params double[] xyz)
        {
            var list = new ArrayList();
            for (int i = 0; i < xyz.Length; i += 3) list.Add(new Point(xyz[i], xyz[i + 1], xyz[i + 2]));
            return list;
        }

        [Fact]
        public void Perpendicular_projection_moves_contour_points_and_beam_ends_onto_the_face()
        {
            using (var form = new Form_j20())
            {
                var plate = new ContourPlate { Profile = new Profile("PL10") };
                foreach (ContourPoint p in new[] { Corner(200, 0, 0), Corner(600, 0, 0), Corner(600, 400, 0), Corner(200, 400, 0) })
                    plate.Contour.AddContourPoint(p);
                Assert.True(plate.Insert());
                Beam beam = InsertBeam(new Point(0, 0, 1000), new Point(1000, 0, 1000), "H200*100");
                // The face is the plane Z = X: a point (x, y, z) drops to ((x+z)/2, y, (x+z)/2).
                Picker.Answers.Enqueue(Points(0, 0, 0, 1000, 0, 1000, 1000, 1000, 1000, 0, 1000, 0));
                // Answers are taken in queue order: the four face points first, then each part.
                Picker.Answers.Enqueue(plate);
                Picker.Answers.Enqueue(beam);
                TestKit.Call(form, "投影_Click");
                ArrayList contour = Read<ContourPlate>(plate).Contour.ContourPoints;
                // (200, 0, 0) drops to ((200 + 0) / 2, 0, (200 + 0) / 2) = (100, 0, 100).
                AssertPoint(100, 0, 100, (Point)contour[0]);
                AssertPoint(300, 0, 300, (Point)contour[1]);
                AssertPoint(300, 400, 300, (Point)contour[2]);
                AssertPoint(100, 400, 100, (Point)contour[3]);
                // The start (0, 0, 1000) goes to (500, 0, 500), and the end (1000, 0, 1000)
                // already lies on the face, so it stays.
                AssertPoint(500, 0, 500, Read<Beam>(beam).StartPoint);
                AssertPoint(1000, 0, 1000, Read<Beam>(beam).EndPoint);
            }
        }

        [Fact]
        public void Direction_projection_moves_points_along_the_two_picked_points()
        {
            using (var form = new Form_j20())
            {
                TestKit.Get<RadioButton>(form, "投影方向").Checked = true;
                var polyBeam = new PolyBeam { Profile = new Profile("D50") };
                foreach (ContourPoint p in new[] { Corner(200, 0, 0), Corner(1000, 0, 0), Corner(1000, 600, 200) })
                    polyBeam.Contour.AddContourPoint(p);
                Assert.True(polyBeam.Insert());
                Beam beam = InsertBeam(new Point(500, 0, 0), new Point(500, 0, 100), "D50");
                // The face is the plane Z = X; the direction (0, 1, 1) runs from the first picked point to the
                // second, so a point (x, y, z) goes to (x, y + x - z, x).
                Picker.Answers.Enqueue(Points(0, 0, 0, 1000, 0, 1000, 1000, 1000, 1000, 0, 1000, 0));
                // From (10, 10, 10) to (10, 110, 110) the direction is (0, 100, 100), that is (0,
                // 1, 1).
                Picker.Answers.Enqueue(Points(10, 10, 10, 10, 110, 110));
                Picker.Answers.Enqueue(polyBeam);
                Picker.Answers.Enqueue(beam);
                TestKit.Call(form, "投影_Click");
                ArrayList contour = Read<PolyBeam>(polyBeam).Contour.ContourPoints;
                AssertPoint(200, 200, 200, (Point)contour[0]);
                AssertPoint(1000, 1000, 1000, (Point)contour[1]);
                // (1000, 600, 200) needs Z to rise by 800 to reach X, so Y also grows by 800, to
                // 1400.
                AssertPoint(1000, 1400, 1000, (Point)contour[2]);
                AssertPoint(500, 500, 500, Read<Beam>(beam).StartPoint);
                // The end (500, 0, 100) moves 400 along the direction, to (500, 400, 500).
                AssertPoint(500, 400, 500, Read<Beam>(beam).EndPoint);
            }
        }

        [Fact]
        public void Without_a_model_the_message_shows()
        {
            // With the variable cleared, no model is open; the constructor shows the message but
            // still returns a form, which must be disposed.
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", null);
            Form_j20 form = null;
            Assert.Equal(new[] { "未打开模型" }, TestKit.Dialogs(() => form = new Form_j20()));
            form.Dispose();
        }

        [Fact]
        public void MouseEnter_shows_the_hint_of_the_control_in_the_status_strip()
        {
            using (var form = new Form_j20())
            {
                // The radio button is passed as the sender, and its hint is what appears in the
                // status strip.
                TestKit.Call(form, "帮助_MouseEnter", TestKit.Get<RadioButton>(form, "投影点"), EventArgs.Empty);
                Assert.Equal("投影点：选择四点确定面，再点选零件，零件各点垂直投影到该面",
                    TestKit.Get<StatusStrip>(form, "statusStrip1").Items[0].Text.Replace("\r\n", ""));
            }
        }
    }
}
