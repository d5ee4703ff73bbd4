using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Xunit;
using TSD = Tekla.Structures.Drawing;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j7: assembly drawings of the selected plate assemblies, parameter sets, history, hint.</summary>
    public class Form_j7Tests : IDisposable
    {
        /// <summary>
        /// A unique root per test instance keeps the files of different tests apart; Dispose closes
        /// the model and clears it.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "zenrerix-j7-" + Guid.NewGuid().ToString("N"));

        public Form_j7Tests()
        {
            // The window's files sit beside the model folder (the hidden path pieces have no separators), so all in root.
            TestKit.OpenModel(Path.Combine(root, "model"));
        }

        public void Dispose()
        {
            TestKit.CloseModel(root);
        }

        /// <summary>
        /// Strings are fetched by the same ids the form uses, so paths and keys match whatever
        /// those ids hold.
        /// </summary>
        private static string Hidden(int id) => HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(id);
        private static string Folder(Form_j7 form) => TestKit.Get<string>(form, "settingsDirectory");
        private static string Extension => TestKit.Get<string>(typeof(Form_j7), "settingsExtension");

        /// <summary>A 20 thick rectangular plate w x h from (x, 0, 0) in the global XY plane, with its main part code and assembly mark.</summary>
        private static ContourPlate Plate(double x, double w, double h, string code, string mark)
        {
            // Plates given the same mark end up with the same assembly mark, and the selection
            // takes only one of them.
            var plate = new ContourPlate { Profile = new Profile("PL20"), AssemblyNumber = new NumberingSeries(mark, 1) };
            foreach (Point p in new[] { new Point(x, 0, 0), new Point(x + w, 0, 0), new Point(x + w, h, 0), new Point(x, h, 0) })
                plate.Contour.AddContourPoint(new ContourPoint(p, null));
            Assert.True(plate.Insert());
            // The code is set after Insert. The selection takes "板" plates and skips the "梁" one.
            plate.SetUserProperty("POSITION_CODE1", code);
            return plate;
        }

        /// <summary>A row of bolts through the plate along X, from (x, y), 100 apart.</summary>
        private static BoltArray Bolts(ContourPlate plate, double x, double y, int count)
        {
            var bolts = new BoltArray { FirstPosition = new Point(x, y, 0), SecondPosition = new Point(x + 100, y, 0), BoltSize = 20, PartToBoltTo = plate, PartToBeBolted = plate };
            // AddBoltDistX is called count - 1 times, giving count bolts 100 apart. With x = 100
            // and count 3, the bolts stand at X 100, 200 and 300.
            for (int i = 1; i < count; i++) bolts.AddBoltDistX(100);
            Assert.True(bolts.Insert());
            return bolts;
        }

        /// <summary>
        /// Objects of other types in the enumerator are skipped.
        /// </summary>
        private static List<T> All<T>(IEnumerator e) where T : class
        {
            var list = new List<T>();
            while (e.MoveNext()) if (e.Current is T t) list.Add(t);
            return list;
        }

        /// <summary>
        /// Points are written as "X/Y" in the set's own order, so the expected strings fix both the
        /// order and the values.
        /// </summary>
        private static string Row(StraightDimensionSet d) => string.Join(" ", d.Points.ToArray().Select(q => q.X + "/" + q.Y));

        private static Form_j7 Open(string history, string value)
        {
            var form = new Form_j7();
            TestKit.Get<ComboBox>(form, "historyComboBox").Text = history;
            TestKit.Get<TextBox>(form, "valueTextBox").Text = value;
            return form;
        }

        [Fact]
        public void Go_draws_each_selected_plate_assembly_with_front_view_dimensions_and_marks()
        {
            ContourPlate plate = Plate(0, 1000, 600, "板", "A");
            Bolts(plate, 100, 100, 3);
            Bolts(plate, 100, 500, 2);
            ContourPlate second = Plate(2000, 500, 400, "板", "B");
            Form_j7 form = Open("D1", "20");
            try
            {
                // The drawing's name, layout and scale are read from the parameter set GO saves, under their own keys.
                string set = Folder(form) + Hidden(6232) + Hidden(6238) + Extension;
                INI文件.写配置项(Hidden(6480), Hidden(6488), "P-name", set);
                INI文件.写配置项(Hidden(6520), Hidden(6528), "20", set);
                // One plate is selected as a part and the other as an assembly; both must be
                // drawn.
                new ModelObjectSelector().Select(new ArrayList { plate, second.GetAssembly() });
                TestKit.Call(form, "批量处理_Click");

                // GO writes the value into the set, under different keys from the scale read
                // above.
                Assert.Equal("20", INI文件.读配置项(Hidden(6288), Hidden(6296), "", set));
                List<TSD.Drawing> drawings = All<TSD.Drawing>(new DrawingHandler().GetDrawings());
                Assert.Equal(new[] { plate.GetAssembly().Identifier.ID, second.GetAssembly().Identifier.ID },
                    drawings.Select(d => ((AssemblyDrawing)d).AssemblyIdentifier.ID));
                Assert.Equal("P-name", drawings[0].Name);
                List<TSD.View> views = All<TSD.View>(drawings[0].GetSheet().GetViews());
                Assert.Single(views);
                // The value 20 gives the scale 1/20 = 0.05, so the 1000 x 600 plate becomes a 50 x
                // 30 view.
                Assert.Equal(0.05, views[0].Attributes.Scale, 9);
                Assert.Equal(1000 * 0.05, views[0].Width, 6);
                Assert.Equal(600 * 0.05, views[0].Height, 6);

                // Plate-local coordinates: the bolts join the bottom and right chains (the sides are equal), one
                // point a column or row, the top and left get overall dimensions.
                List<StraightDimensionSet> dims = All<StraightDimensionSet>(views[0].GetAllObjects());
                // The bottom chain holds the bolt X values 100, 200 and 300. The right chain takes
                // one point for each bolt row: 300/100 from the row of three and 200/500 from the
                // row of two.
                Assert.Equal(new[] { "0/0 1000/0 100/100 200/100 300/100", "1000/600 0/600", "1000/0 1000/600 300/100 200/500", "0/600 0/0" },
                    dims.Select(Row));
                // Every set, chains and overall sets alike, lies 65 from the plate.
                Assert.All(dims, d => Assert.Equal(65, d.Distance));
                // The part mark below the plate, the two bolt marks beside its corners.
                List<Mark> marks = All<Mark>(views[0].GetAllObjects());
                // The part mark carries three content items and each bolt mark one.
                Assert.Equal(new[] { "Part 500/-195 3", "Bolt 1090/665 1", "Bolt 1090/-65 1" },
                    marks.Select(m => m.MarkedObject.GetType().Name + " " + m.InsertionPoint.X + "/" + m.InsertionPoint.Y + " " + m.Attributes.Content.Count));
                // The bolt-free second plate gets only two sets.
                Assert.Equal(2, All<StraightDimensionSet>(All<TSD.View>(drawings[1].GetSheet().GetViews())[0].GetAllObjects()).Count);

                // The prompts are compared exactly and in order, so any extra or missing status
                // prompt fails the test.
                Assert.Equal(new[] { "12", "22", "" }, Operation.Prompts);
                // GO leaves no drawing open.
                Assert.Null(new DrawingHandler().GetActiveDrawing());
                // The work plane is global again.
                Assert.Equal(2000, second.GetCoordinateSystem().Origin.X, 9);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Plate_assemblies_are_taken_once_per_mark_and_not_when_drawn()
        {
            ContourPlate a = Plate(0, 500, 400, "板", "A");
            ContourPlate sameMark = Plate(1000, 500, 400, "板", "A");
            ContourPlate beam = Plate(2000, 500, 400, "梁", "K");
            ContourPlate drawn = Plate(3000, 500, 400, "板", "C");
            ContourPlate b = Plate(4000, 500, 400, "板", "B");
            BoltArray bolts = Bolts(b, 4100, 100, 2);
            Assert.True(new AssemblyDrawing(drawn.GetAssembly().Identifier).Insert());
            ContourPlate deleted = Plate(5000, 500, 400, "板", "D");
            Assert.True(new AssemblyDrawing(deleted.GetAssembly().Identifier).Insert());
            deleted.Delete(); // its assembly goes with it, its drawing stays behind
            // The selection mixes parts, assemblies, a duplicate mark, a "梁" plate, an already
            // drawn plate and bolts. Only the A assembly (once) and the B assembly remain.
            new ModelObjectSelector().Select(new ArrayList { a, a.GetAssembly(), sameMark, beam, beam.GetAssembly(), drawn, bolts, b.GetAssembly() });

            Assert.Equal(new[] { a.GetAssembly().Identifier.ID, b.GetAssembly().Identifier.ID },
                Form_j7.取选中的板构件().Select(id => id.ID));
        }

        [Fact]
        public void Go_needs_a_history_value_and_a_whole_number_of_at_least_one()
        {
            new ModelObjectSelector().Select(new ArrayList { Plate(0, 500, 400, "板", "A") });
            Form_j7 form = Open("", "20");
            try
            {
                // With an empty history value nothing else is checked; only this dialog is shown.
                Assert.Equal(new[] { Hidden(6180) }, TestKit.Dialogs(() => TestKit.Call(form, "批量处理_Click")));
                // The designer's default 0.9 is not a whole number.
                foreach (string value in new[] { "0.9", "0", "x" })
                {
                    TestKit.Get<ComboBox>(form, "historyComboBox").Text = "D1";
                    TestKit.Get<TextBox>(form, "valueTextBox").Text = value;
                    Assert.Equal(new[] { Hidden(6202) }, TestKit.Dialogs(() => TestKit.Call(form, "批量处理_Click")));
                }
                // None of the refused runs drew anything or left a prompt.
                Assert.Empty(All<TSD.Drawing>(new DrawingHandler().GetDrawings()));
                Assert.Empty(Operation.Prompts);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Go_adds_a_new_value_to_the_history_and_lists_the_history()
        {
            Form_j7 form = Open("c", "20");
            try
            {
                string file = TestKit.Get<string>(form, "settingsFile");
                // The history is stored as one string with a separator between the items.
                INI文件.写配置项(Hidden(6422), Hidden(6430), "a" + Hidden(6442) + "b", file);
                TestKit.Call(form, "批量处理_Click");
                var history = TestKit.Get<ComboBox>(form, "historyComboBox");
                Assert.Equal(new[] { "a", "b" }, history.Items.Cast<string>());
                // The value is written after the list as it stood before GO (empty); the list is then read back.
                string written = Hidden(6474) + "c";
                Assert.Equal(written, INI文件.读配置项(Hidden(6448), Hidden(6456), "", file));
                // A value already in the list is not written again.
                history.Text = "a";
                TestKit.Call(form, "批量处理_Click");
                Assert.Equal(written, INI文件.读配置项(Hidden(6448), Hidden(6456), "", file));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Parameter_sets_are_saved_loaded_from_the_list_and_deleted()
        {
            Form_j7 form = Open("D1", "20");
            try
            {
                // The list shows the files the set pattern matches in the window's folder.
                string listed = Hidden(6400) + Extension;
                // An empty file is enough to appear in the list; its content is not read here.
                File.WriteAllText(Path.Combine(Folder(form), listed), "");
                var name = TestKit.Get<TextBox>(form, "settingsNameTextBox");
                name.Text = "";
                // An empty name gets the illegal-character message.
                Assert.Equal(new[] { "零件非法字符" }, TestKit.Dialogs(() => TestKit.Call(form, "保存参数_Click")));

                name.Text = listed;
                TestKit.Call(form, "保存参数_Click");
                string saved = Folder(form) + Hidden(6232) + listed + Hidden(6238) + Extension;
                Assert.Equal("D1", INI文件.读配置项(Hidden(6268), Hidden(6276), "", saved));
                Assert.Equal("20", INI文件.读配置项(Hidden(6288), Hidden(6296), "", saved));
                // Saving also stores the supported version number.
                Assert.Equal(Form_j7.支持参数文件版本号.ToString(), INI文件.读配置项(Hidden(6244), Hidden(6254), "", saved));
                var sets = TestKit.Get<ComboBox>(form, "settingsComboBox");
                Assert.Equal(new[] { listed }, sets.Items.Cast<string>());

                // Choosing a set loads its values.
                string load = Folder(form) + Hidden(6324) + listed + Hidden(6330) + Hidden(7428) + Hidden(6336);
                INI文件.写配置项(Hidden(6344), Hidden(6352), "H2", load);
                INI文件.写配置项(Hidden(6384), Hidden(6392), "30", load);
                sets.SelectedItem = listed;
                Assert.Equal("H2", TestKit.Get<ComboBox>(form, "historyComboBox").Text);
                Assert.Equal("30", TestKit.Get<TextBox>(form, "valueTextBox").Text);
                // Loading also puts the set's name into the name box.
                Assert.Equal(listed, name.Text);

                TestKit.Call(form, "删除参数_Click");
                Assert.False(File.Exists(saved));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Changing_a_value_shows_its_hint_in_the_status_strip()
        {
            Form_j7 form = Open("D1", "20");
            try
            {
                var strip = TestKit.Get<StatusStrip>(form, "statusStrip");
                // Before any change the strip shows its starting text.
                Assert.StartsWith("VwyAWv9kX", strip.Items[0].Text);
                TestKit.Get<TextBox>(form, "settingsNameTextBox").Text = "n";
                string hint = "eaqOgYOOC：" + new INI文件(Properties.Resources.j7).读("帮助", "eaqOgYOOC");
                // The hint is wrapped to the strip's width, so the expected text is wrapped the
                // same way.
                Assert.Equal(文本操作.自动换行(strip, hint, strip.Size.Width), strip.Items[0].Text);
            }
            finally { form.Close(); }
        }
    }
}
