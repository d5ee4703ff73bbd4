using System;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>An open, empty stand-in model for each test (TEKLA_STANDIN_MODEL set), closed again afterwards.</summary>
    public abstract class OpenModelTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test opens its own empty model here
        /// and Dispose closes it.
        /// </summary>
        protected OpenModelTests()
        {
            TestKit.OpenModel(Folder);
        }

        /// <summary>
        /// Every test opens and closes this same folder.
        /// </summary>
        private static string Folder => Path.Combine(Path.GetTempPath(), "zenrerix-model");

        public void Dispose() => TestKit.CloseModel(Folder);

        protected static Beam InsertBeam(Point start, Point end, string profile)
        {
            var beam = new Beam(start, end) { Profile = new Profile(profile) };
            Assert.True(beam.Insert());
            return beam;
        }

        /// <summary>
        /// Reads the object back from the model by its identifier, so the checks see what was
        /// stored rather than the local instance.
        /// </summary>
        protected static T Read<T>(ModelObject o) where T : ModelObject => (T)new Model().SelectModelObject(o.Identifier);

        protected static void AssertPoint(double x, double y, double z, Point p)
        {
            // Precision 6 compares the values rounded to six decimal places.
            Assert.Equal(x, p.X, 6);
            Assert.Equal(y, p.Y, 6);
            Assert.Equal(z, p.Z, 6);
        }

        protected static string Hidden(int id) => HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(id);
    }

    /// <summary>Form_j16: align parts to a reference part by their bounding boxes.</summary>
    public class AlignPartsTests : OpenModelTests
    {
        [Fact]
        public void Align_moves_each_picked_part_to_the_reference_until_the_pick_is_interrupted()
        {
            using (var form = new Form_j16())
            {
                // Defaults: axis Z, middle to middle. The reference spans Z -100..100.
                Beam reference = InsertBeam(new Point(0, 0, 0), new Point(1000, 0, 0), "H200*100");
                Beam first = InsertBeam(new Point(0, 500, 1000), new Point(800, 500, 1000), "H100*50");
                Beam second = InsertBeam(new Point(300, -400, -500), new Point(300, -400, 500), "H300*100");
                // The first answer is the reference and each later one is a part to move. No
                // fourth answer is queued, so the next pick gets none.
                Picker.Answers.Enqueue(reference);
                Picker.Answers.Enqueue(first);
                Picker.Answers.Enqueue(second);
                TestKit.Call(form, "alignButton_Click");
                // H100*50 around Z 1000 spans 950..1050, so its middle is 1000. The reference's
                // middle is 0, so the part moves by -1000.
                AssertPoint(0, 500, 0, Read<Beam>(first).StartPoint);
                AssertPoint(800, 500, 0, Read<Beam>(first).EndPoint);
                AssertPoint(300, -400, -500, Read<Beam>(second).StartPoint); // already centred at Z 0
                // The reference itself does not move.
                AssertPoint(0, 0, 0, Read<Beam>(reference).StartPoint);
            }
        }

        [Theory]
        // Reference X 0..1000, moved X 2000..2500: its max goes to the reference's min.
        [InlineData("radioAxisX", "radioReferenceMin", "radioMovedMax", -500, 0, 0)]
        // Reference Y -50..50, moved Y 250..350: its min goes to the reference's max.
        [InlineData("radioAxisY", "radioReferenceMax", "radioMovedMin", 2000, 100, 0)]
        // Reference Z -100..100 (middle 0), moved Z 1000..1200: its min goes to the middle, so Z 1100 becomes 100.
        [InlineData("radioAxisZ", "radioReferenceMiddle", "radioMovedMin", 2000, 300, 100)]
        public void Offset_rule_meets_min_max_or_middle_on_the_checked_axis(string axis, string referenceSide, string movedSide, double x, double y, double z)
        {
            using (var form = new Form_j16())
            {
                foreach (string radio in new[] { axis, referenceSide, movedSide })
                    TestKit.Get<RadioButton>(form, radio).Checked = true;
                Beam reference = InsertBeam(new Point(0, 0, 0), new Point(1000, 0, 0), "H200*100");
                // On the checked axis the moved beam spans X 2000..2500, Y 250..350 (H200*100 is
                // 100 wide) or Z 1000..1200, as the data comments assume.
                Point start = axis == "radioAxisZ" ? new Point(2000, 300, 1100) : axis == "radioAxisY" ? new Point(2000, 300, 0) : new Point(2000, 0, 0);
                Beam moved = InsertBeam(start, start + new Vector(500, 0, 0), "H200*100");
                Picker.Answers.Enqueue(reference);
                Picker.Answers.Enqueue(moved);
                TestKit.Call(form, "alignButton_Click");
                AssertPoint(x, y, z, Read<Beam>(moved).StartPoint);
            }
        }

        [Fact]
        public void Without_a_model_the_message_shows()
        {
            // The base constructor has already opened the model, so only the form built below sees
            // the cleared variable.
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", null);
            Form_j16 form = null;
            // Exactly one dialog is expected while the form is being built.
            Assert.Equal(new[] { Hidden(45550) }, TestKit.Dialogs(() => form = new Form_j16()));
            form.Dispose();
        }

        [Fact]
        public void MouseEnter_shows_the_hint_of_the_control_in_the_status_strip()
        {
            using (var form = new Form_j16())
            {
                TestKit.Call(form, "control_MouseEnter", new Button { Name = Hidden(45610) }, EventArgs.Empty);
                // Line breaks are removed before comparing, so the hint may wrap over several
                // lines.
                Assert.Equal(Hidden(45610) + Hidden(45632), TestKit.Get<StatusStrip>(form, "statusStrip").Items[0].Text.Replace("\r\n", ""));
            }
        }
    }
}
