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
    /// <summary>
    /// Form_j12, the beam placing window, created as the main window creates it, with the stand-in model
    /// open and the stand-in AutoCAD running. Beams are read back from the stand-in model.
    /// </summary>
    public class Form_j12Tests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "j12-" + Guid.NewGuid().ToString("N"));
        private readonly string model;
        private readonly AcadDocumentClass cad;

        public Form_j12Tests()
        {
            model = Path.Combine(root, "model");
            TestKit.OpenModel(model);
            // The class type gives access to the point and selection queues.
            cad = (AcadDocumentClass)new AcadApplicationClass().ActiveDocument;
        }

        public void Dispose()
        {
            TestKit.CloseModel(root);
        }

        private static T C<T>(Form_j12 form, string name) => TestKit.Get<T>(form, name);

        private static List<T> Parts<T>() where T : ModelObject =>
            Enumerable.Range(1, 100).Select(i => new Model().SelectModelObject(new Identifier(i))).OfType<T>().ToList();

        private static string[] Rows(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();

        /// <summary>A window with valid part settings typed in.</summary>
        private static Form_j12 Window()
        {
            var form = new Form_j12();
            // Names and values pair up by index; txtOption1 and txtOption3 are the plane and depth
            // offsets read back below.
            string[] names = { "txtRow1A", "txtRow1B", "txtRow2A", "txtRow2B", "txtProfile", "txtMaterial", "txtRow5", "txtOption1", "txtOption2", "txtOption3" };
            string[] values = { "P", "3", "A", "5", "H300*150*6*9", "Q235B", "4", "10", "0", "-20" };
            for (int i = 0; i < names.Length; i++) C<TextBox>(form, names[i]).Text = values[i];
            return form;
        }

        private static void Run(Form_j12 form, string option)
        {
            C<RadioButton>(form, option).Checked = true;
            TestKit.Call(form, "Run_Click");
        }

        [Fact]
        public void Tekla_points_make_a_beam_from_two_and_a_poly_beam_from_more()
        {
            Form_j12 form = Window();
            // Exactly two points make a plain Beam.
            Picker.Answers.Enqueue(new ArrayList { new Point(0, 0, 0), new Point(6000, 0, 0) });
            Run(form, "rbOption1");
            Beam beam = Assert.Single(Parts<Beam>());
            Assert.Equal(("H300*150*6*9", "Q235B", "4"), (beam.Profile.ProfileString, beam.Material.MaterialString, beam.Class));
            Assert.Equal(("P", 3, "A", 5), (beam.PartNumber.Prefix, beam.PartNumber.StartNumber, beam.AssemblyNumber.Prefix, beam.AssemblyNumber.StartNumber));
            // The beam runs from the first pick to the second.
            Assert.Equal((6000.0, 0.0), (beam.EndPoint.X, beam.StartPoint.X));
            // The placement lists hold placeholder items, which match none of the code's names: the defaults apply.
            Assert.Equal((Position.PlaneEnum.MIDDLE, 10.0, Position.RotationEnum.TOP, Position.DepthEnum.BEHIND, -20.0),
                (beam.Position.Plane, beam.Position.PlaneOffset, beam.Position.Rotation, beam.Position.Depth, beam.Position.DepthOffset));
            Assert.Equal("构件生成成功！", Operation.Prompts.Last());

            // Polygon picks repeat until the user stops; the face-points option closes the outline.
            Picker.Answers.Enqueue(new ArrayList { new Point(0, 0, 0), new Point(0, 3000, 0), new Point(2000, 3000, 0) });
            // Three points with the polygon option give an open PolyBeam of 3 points.
            Run(form, "rbOption2");
            Picker.Answers.Enqueue(new ArrayList { new Point(0, 0, 500), new Point(1000, 0, 500), new Point(1000, 1000, 500) });
            // The face-points option repeats the first point, giving 4 points ending at (0,0,500).
            Run(form, "rbOption3");
            List<PolyBeam> poly = Parts<PolyBeam>();
            Assert.Equal(new[] { 3, 4 }, poly.Select(p => p.Contour.ContourPoints.Count));
            Assert.Equal(new Point(0, 0, 500), (Point)poly[1].Contour.ContourPoints[3]);
            Assert.All(poly, p => Assert.Equal("H300*150*6*9", p.Profile.ProfileString));

            // A single point is refused.
            Picker.Answers.Enqueue(new ArrayList { new Point(0, 0, 0) });
            Run(form, "rbOption1");
            Assert.Equal("至少需要两个点！", Operation.Prompts.Last());
            // Still 3 parts: the beam and two poly beams.
            Assert.Equal(3, Parts<Part>().Count);

            // Each run keeps its settings as the unnamed set, read back by the next window.
            var next = new Form_j12();
            // The empty name loads the unnamed set saved by the last run.
            TestKit.Call(next, "LoadSettings", "");
            Assert.Equal(("H300*150*6*9", "Q235B", "-20"), (C<TextBox>(next, "txtProfile").Text, C<TextBox>(next, "txtMaterial").Text, C<TextBox>(next, "txtOption3").Text));
            // The last run made nothing, yet its option 1 choice was still saved.
            Assert.True(C<RadioButton>(next, "rbOption1").Checked);
        }

        [Fact]
        public void Invalid_settings_stop_the_run()
        {
            Form_j12 form = Window();
            C<TextBox>(form, "txtRow5").Text = "x";   // the class must be a positive integer
            Picker.Answers.Enqueue(new ArrayList { new Point(0, 0, 0), new Point(6000, 0, 0) });
            Assert.Single(TestKit.Dialogs(() => Run(form, "rbOption1")));
            // The bad field stops the run before anything is inserted.
            Assert.Empty(Parts<Part>());
        }

        [Fact]
        public void AutoCAD_points_make_one_member_per_run()
        {
            Form_j12 form = Window();
            foreach (double[] p in new[] { new double[] { 0, 0, 0 }, new double[] { 4000, 0, 0 }, new double[] { 4000, 2000, 0 } })
                cad.PointQueue.Enqueue(p);
            Run(form, "rbOption4");
            PolyBeam poly = Assert.Single(Parts<PolyBeam>());
            Assert.Equal(new[] { new Point(0, 0, 0), new Point(4000, 0, 0), new Point(4000, 2000, 0) }, poly.Contour.ContourPoints.Cast<Point>());
            // The point queue is now empty.
            Run(form, "rbOption4");   // no pick
            Assert.Equal("至少需要两个点！", Operation.Prompts.Last());
        }

        [Fact]
        public void AutoCAD_lines_are_selected_unhighlighted_and_made_into_one_member_each()
        {
            Form_j12 form = Window();
            // Shown so PerformClick on its buttons takes effect.
            form.Show();
            try
            {
                GroupBox box = C<GroupBox>(form, "gbExtra");
                C<RadioButton>(form, "rbOption5").Checked = true;
                Assert.True(box.Visible);
                var ms = (AcadModelSpaceClass)cad.ModelSpace;
                AcadEntity line = ms.AddLine(new double[] { 0, 0, 0 }, new double[] { 0, 5000, 0 });
                AcadEntity poly = ms.Add3DPoly(new double[] { 0, 0, 3000, 2000, 0, 3000, 2000, 2000, 3000 });
                // The text is selected too, to check that only lines and polylines are kept.
                AcadEntity text = ms.Add(new AcadTextClass("H300"));
                cad.SelectQueue.Enqueue(new object[] { line, poly, text });
                C<Button>(form, "btnExtraLarge").PerformClick();   // through the designer's wiring
                Assert.Equal(2, C<ArrayList>(form, "cadLines").Count);   // the text is filtered out
                Assert.True(((AcadEntityClass)line).Highlighted);
                // The bottom button's caption, as the selection left it, switches the highlight off.
                C<Button>(form, "btnExtraBottom").PerformClick();
                Assert.False(((AcadEntityClass)line).Highlighted || ((AcadEntityClass)poly).Highlighted);

                Run(form, "rbOption5");
                Beam beam = Assert.Single(Parts<Beam>());
                // The 2D line becomes a Beam from y 0 to 5000, and the 3D polyline a PolyBeam with
                // its 3 vertices.
                Assert.Equal((0.0, 5000.0), (beam.StartPoint.Y, beam.EndPoint.Y));
                Assert.Equal(3, Assert.Single(Parts<PolyBeam>()).Contour.ContourPoints.Count);
                Assert.Equal("完成", C<Label>(form, "lblExtra").Text);
                // Lines are used once, so a second run finds none and shows the message.
                Assert.Empty(C<ArrayList>(form, "cadLines"));
                Assert.Equal(new[] { "没有可用的线段！" }, TestKit.Dialogs(() => Run(form, "rbOption5")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void A_CAD_text_becomes_a_profile_through_the_designation_rule()
        {
            Form_j12 form = Window();
            DataGridView list = C<DataGridView>(form, "dgvList");
            // With no current row, picking a profile only shows the message.
            Assert.Equal(new[] { "请先选择一行数据" }, TestKit.Dialogs(() => TestKit.Call(form, "PickProfile_Click")));
            // The rule file (Form_j15's, placeholder name "5623642374") lies under the model's bom folder.
            string rules = Path.Combine(model, "standard", "bom", "mysql", "rules");
            Directory.CreateDirectory(rules);
            string file = Path.Combine(rules, "5623642374");
            INI文件.写配置项("H*", "70", "78W78H", file);
            INI文件.写配置项("H*", "84", "1101221109110122", file);
            INI文件.写配置项("H*", "96", "116W116x116H", file);
            list.Rows.Add("A1", "", "Q235B");
            // Column 1 is the profile cell that receives the converted text.
            list.CurrentCell = list.Rows[0].Cells[1];
            cad.SelectQueue.Enqueue(new object[] { new AcadTextClass("h300*200") });
            TestKit.Call(form, "PickProfile_Click");
            Assert.Equal("300x200", list.Rows[0].Cells[1].Value);
        }

        [Fact]
        public void Preset_rows_are_added_edited_deleted_saved_read_back_and_applied()
        {
            Form_j12 form = Window();
            DataGridView list = C<DataGridView>(form, "dgvList");
            TestKit.Call(form, "InsertRow_Click");
            TestKit.Call(form, "InsertRow_Click");
            list.Rows[0].SetValues("A1", "H300*150", "Q235B");
            list.Rows[1].SetValues("B2", "H400*200", "Q345B");
            list.CurrentCell = list.Rows[0].Cells[0];
            TestKit.Call(form, "InsertRow_Click");   // inserted below the current row
            list.Rows[1].SetValues("X", "PL10", "Q235B");
            // The current cell stays on A1 after the insert, so A1 is removed and X ends up above
            // B2.
            TestKit.Call(form, "DeleteRow_Click");   // deletes the current row
            Assert.Equal(new[] { "X,PL10,Q235B", "B2,H400*200,Q345B" }, Rows(list));

            C<CheckBox>(form, "chkFilterA").Checked = true;
            C<TextBox>(form, "txtSaveAs").Text = "set1";
            TestKit.Call(form, "SaveAs_Click");

            var next = new Form_j12();
            TestKit.Call(next, "LoadSettings", "set1");
            Assert.Equal(Rows(list), Rows(C<DataGridView>(next, "dgvList")));
            Assert.Equal(("P", "4", true, true), (C<TextBox>(next, "txtRow1A").Text, C<TextBox>(next, "txtRow5").Text,
                C<CheckBox>(next, "chkFilterA").Checked, C<RadioButton>(next, "rbOption2").Checked));

            // Choosing a preset copies its profile, and its prefix and material where their boxes are ticked.
            ComboBox filter = C<ComboBox>(next, "cbFilter");
            TestKit.Call(next, "Preset_DropDown");
            // Three entries for two rows: B2 is at index 2.
            Assert.Equal(3, filter.Items.Count);
            C<CheckBox>(next, "chkFilterB").Checked = false;
            filter.SelectedIndex = 2;
            TestKit.Call(next, "Preset_SelectionChangeCommitted");
            // The prefix is copied because chkFilterA is ticked; the material keeps Q235B because
            // chkFilterB is cleared.
            Assert.Equal(("B2", "H400*200", "Q235B"), (C<TextBox>(next, "txtRow2A").Text, C<TextBox>(next, "txtProfile").Text, C<TextBox>(next, "txtMaterial").Text));
        }

        [Fact]
        public void The_rule_button_opens_the_designation_rule_editor_over_the_window()
        {
            Form_j12 form = Window();
            TestKit.Call(form, "ShowRuleForm_Click");
            // The editor opens as a form owned by this window.
            Form editor = Assert.Single(form.OwnedForms);
            Assert.True(editor is Form_j15 && editor.Visible);
            editor.Close();
        }

        [Fact]
        public void Opening_copies_the_default_sets_into_the_model_without_overwriting()
        {
            string defaults = TestKit.Get<string>(typeof(Form_j12), "defaultSettingsFolder");
            string target = Path.Combine(model, "插件", "14162");
            Directory.CreateDirectory(defaults);
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(defaults, "a1416214172"), "default");
            File.WriteAllText(Path.Combine(defaults, "b1416214172"), "default");
            // An existing file in the model must survive the copy.
            File.WriteAllText(Path.Combine(target, "b1416214172"), "mine");
            try
            {
                // The constructor alone does the copy.
                new Form_j12();
                Assert.Equal("default", File.ReadAllText(Path.Combine(target, "a1416214172")));
                Assert.Equal("mine", File.ReadAllText(Path.Combine(target, "b1416214172")));
            }
            finally
            {
                // The defaults folder lies outside the temp root, so its files are removed here.
                File.Delete(Path.Combine(defaults, "a1416214172"));
                File.Delete(Path.Combine(defaults, "b1416214172"));
            }
        }
    }
}
