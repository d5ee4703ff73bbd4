using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j10, the model-building window, as the main window opens it (hidden ids give their digits).</summary>
    public class Form_j10Tests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder, so models and settings files never leak between tests.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "j10-" + Guid.NewGuid().ToString("N"));
        private readonly Form_j10 form;

        /// <summary>Valid inputs: three part groups (prefix, number, prefix, number, profile, material, class), the holes, the sizes.</summary>
        private static readonly Dictionary<string, string> Valid = new Dictionary<string, string>
        {
            ["textBox11"] = "T", ["textBox10"] = "1", ["textBox9"] = "AT", ["textBox8"] = "1", ["textBox7"] = "D12", ["textBox6"] = "Q235B", ["textBox5"] = "1",
            ["textBox18"] = "X", ["textBox17"] = "1", ["textBox16"] = "AX", ["textBox15"] = "1", ["textBox14"] = "D10", ["textBox13"] = "Q235B", ["textBox12"] = "2",
            ["textBox27"] = "S", ["textBox26"] = "1", ["textBox25"] = "AS", ["textBox24"] = "1", ["textBox23"] = "P32*2.5", ["textBox22"] = "Q235B", ["textBox21"] = "3",
            ["textBox30"] = "7990", ["textBox29"] = "12", ["textBox28"] = "2",
            ["textBox33"] = "20", ["textBox2"] = "0", ["textBox20"] = "1500 1500", ["textBox1"] = "50", ["textBox4"] = "50", ["textBox3"] = "60", ["textBox19"] = "100",
        };

        public Form_j10Tests()
        {
            // The model opens before the form is built, since the settings folder is taken from
            // the model path.
            TestKit.OpenModel(Path.Combine(root, "model"));
            form = new Form_j10();
        }

        public void Dispose()
        {
            form.Dispose();
            TestKit.CloseModel(root);
        }

        /// <summary>The settings folder ModelPath + s(24574) + "" (the static constructor's folder name).</summary>
        private string Target => Path.Combine(root, "model") + "24574";

        private TextBox Box(string name) => TestKit.Get<TextBox>(form, name);

        private void Fill(Dictionary<string, string> values)
        {
            foreach (KeyValuePair<string, string> v in values) Box(v.Key).Text = v.Value;
        }

        private static List<ModelObject> All()
        {
            var m = new Model();
            var all = new List<ModelObject>();
            // Ids 1 to 199 are scanned, so an object with a higher id would not be listed.
            for (int id = 1; id < 200; id++)
                if (m.SelectModelObject(new Identifier(id)) is ModelObject o) all.Add(o);
            return all;
        }

        [Fact]
        public void Ok_ties_the_picked_purlins_and_saves_the_inputs()
        {
            // Three purlins up a slope, 6000 long, C200 (height 200).
            var purlins = new ArrayList();
            for (int i = 0; i < 3; i++)
            {
                var purlin = new Beam(new Point(500, 1000 * i, 300 * i), new Point(6500, 1000 * i, 300 * i)) { Profile = new Profile("C200*70*20*2.5") };
                purlin.Insert();
                purlins.Add(purlin);
            }
            // The picked purlins are queued before the click, and okButton_Click takes them from
            // the queue.
            Picker.Answers.Enqueue(purlins);
            Fill(Valid);
            TestKit.Get<CheckBox>(form, "checkBox1").Checked = true;
            // Valid inputs raise no message box.
            Assert.Empty(TestKit.Dialogs(() => TestKit.Call(form, "okButton_Click")));

            List<ModelObject> all = All();
            // Rods in both bays at the rows 1500 and 3000 along the first purlin, 60 below the purlins' tops.
            List<Beam> rods = all.OfType<Beam>().Where(b => b.Profile.ProfileString == "D12").ToList();
            // Two rows (x 2000 and 3500, i.e. 500 + 1500 and + 1500 again) in each of two bays
            // give 4 rods.
            Assert.Equal(4, rods.Count);
            // 340 = purlin axis 300 + half height 100 - 60 (textBox3).
            Beam rod = rods.Single(b => b.StartPoint == new Point(3500, 1000, 340));
            Assert.Equal(new Point(3500, 2000, 640), rod.EndPoint);
            // The ±50 end offsets come from textBox1 and textBox4.
            Assert.Equal(new[] { -50.0, 50.0 }, new[] { rod.StartPointOffset.Dx, rod.EndPointOffset.Dx });
            Assert.Equal(new object[] { "T", 1, "AT", 1, "Q235B", "1" }, new object[] { rod.PartNumber.Prefix, rod.PartNumber.StartNumber, rod.AssemblyNumber.Prefix, rod.AssemblyNumber.StartNumber, rod.Material.MaterialString, rod.Class });
            // Struts sleeve the rods of the last bay only.
            Assert.Equal(new[] { 2000.0, 3500.0 }, all.OfType<Beam>().Where(b => b.Profile.ProfileString == "P32*2.5").Select(b => b.StartPoint.X).OrderBy(x => x));
            // Both struts start on the middle purlin (y 1000), the lower edge of the upper bay.
            Assert.All(all.OfType<Beam>().Where(b => b.Profile.ProfileString == "P32*2.5"), b => Assert.Equal(1000, b.StartPoint.Y));
            // The diagonal zigzags across the last bay, 100 below the tops (the axes), from end to end.
            PolyBeam diagonal = all.OfType<PolyBeam>().Single();
            // z 600 and 300 are the purlin axes: tops minus 100 (textBox19).
            Assert.Equal(new[] { new Point(500, 2000, 600), new Point(2000, 1000, 300), new Point(3500, 2000, 600), new Point(6500, 1000, 300) }, diagonal.Contour.ContourPoints.Cast<Point>());
            Assert.Equal(new object[] { "D10", "X", "2" }, new object[] { diagonal.Profile.ProfileString, diagonal.PartNumber.Prefix, diagonal.Class });
            // Slotted rod holes in every purlin at the rows.
            List<BoltArray> holes = all.OfType<BoltArray>().ToList();
            // One hole group per purlin.
            Assert.Equal(3, holes.Count);
            BoltArray top = holes.Single(h => h.PartToBoltTo.Identifier.ID == ((Beam)purlins[2]).Identifier.ID);
            // 640 = top purlin axis 600 + 100 - 60, at the same two rows as the rods.
            Assert.Equal(new[] { new Point(2000, 2000, 640), new Point(3500, 2000, 640) }, top.BoltPositions.Cast<Point>());
            // Bolt is false, so the group makes holes only; slot length 20 comes from textBox33.
            Assert.Equal(new object[] { false, "7990", 12.0, 2.0, true, BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_SLOTTED, 20.0 },
                new object[] { top.Bolt, top.BoltStandard, top.BoltSize, top.Tolerance, top.Hole1, top.HoleType, top.SlottedHoleX });
            // The inputs are saved as s(30806): folder + s(24596) + name + s(24602) + "".
            string file = Target + "24596" + "30806" + "24602";
            Assert.Equal("T", INI文件.读配置项("24608", "24616", "", file));
            // The spacing is saved exactly as typed, with the blank between values kept.
            Assert.Equal("1500 1500", INI文件.读配置项("25676", "25684", "", file));
        }

        [Theory]
        [InlineData("textBox11", "", false)]
        [InlineData("textBox10", "0", false)]
        [InlineData("textBox26", "1.5", false)]
        [InlineData("textBox14", "", false)]
        [InlineData("textBox30", "", false)]
        [InlineData("textBox29", "0", false)]
        [InlineData("textBox33", "-1", false)]
        [InlineData("textBox26", "-", false)]
        [InlineData("textBox2", "499", false)]
        [InlineData("textBox2", "-1", false)]
        [InlineData("textBox2", "500", true)]
        [InlineData("textBox20", "1500 400", false)]
        [InlineData("textBox20", "", true)]
        [InlineData("textBox1", "20", false)]
        [InlineData("textBox4", "20.5", true)]
        [InlineData("textBox3", "40", false)]
        [InlineData("textBox19", "41", true)]
        public void Apply_checks_each_field_and_stops_at_the_first_bad_one(string field, string value, bool valid)
        {
            Fill(Valid);
            Box(field).Text = value;
            // The form is shown because WinForms moves focus only onto visible controls, and focus
            // is asserted below.
            form.Show();
            List<string> texts = TestKit.Dialogs(() => TestKit.Call(form, "applyButton_Click"));
            Assert.Equal(valid ? 0 : 1, texts.Count);
            // The first bad box receives the focus.
            if (!valid) Assert.Same(Box(field), form.ActiveControl);
            Assert.Empty(All()); // Apply builds nothing
        }

        [Fact]
        public void Ok_with_a_bad_field_builds_and_saves_nothing()
        {
            Fill(Valid);
            Box("textBox7").Text = "";
            Assert.Single(TestKit.Dialogs(() => TestKit.Call(form, "okButton_Click")));
            // A failed check stops before the inputs are written.
            Assert.False(File.Exists(Target + "24596" + "30806" + "24602"));
        }

        [Fact]
        public void Save_writes_the_named_set_and_an_empty_name_is_refused()
        {
            Fill(Valid);
            Box("textBox31").Text = "mine";
            TestKit.Call(form, "saveNameButton_Click");
            Assert.Equal("P32*2.5", INI文件.读配置项("25074", "25082", "", Target + "24596" + "mine" + "24602"));
            Box("textBox31").Text = "";
            // The empty name yields exactly one message, with this text.
            Assert.Equal(new[] { "30826" }, TestKit.Dialogs(() => TestKit.Call(form, "saveNameButton_Click")));
        }

        [Fact]
        public void The_list_shows_the_saved_sets_and_choosing_one_loads_it()
        {
            // Listed: the files of the folder matching s(28150) + ""; read: folder + s(25868) + name + s(25874).
            File.WriteAllText(Path.Combine(Target, "28150"), "");
            string file = Target + "25868" + "28150" + "25874";
            INI文件.写配置项("25880", "25888", "TT", file);
            INI文件.写配置项("26422", "26430", "9", file);
            INI文件.写配置项("27116", "27124", "27172", file); // the third type's token
            var list = TestKit.Get<ComboBox>(form, "comboBox1");
            TestKit.Call(form, "reloadListButton_Click");
            Assert.Equal(new object[] { "28150" }, list.Items.Cast<object>());
            list.SelectedIndex = 0;
            // Choosing a set also copies its name into textBox31.
            Assert.Equal(new[] { "TT", "9", "27172", "28150" }, new[] { "textBox11", "textBox21", "textBox32", "textBox31" }.Select(n => Box(n).Text));
            // The third type's token selects index 2 of the image list.
            Assert.Equal(2, TestKit.Get<ImageListComboBox>(form, "imageListComboBox1").SelectedIndex);
        }

        [Fact]
        public void The_fourth_button_deletes_the_chosen_set()
        {
            File.WriteAllText(Path.Combine(Target, "28150"), "");
            // Deleting removes the file built from these name pieces, not the listed file.
            string file = Target + "30814" + "28150" + "30820";
            File.WriteAllText(file, "");
            TestKit.Call(form, "reloadListButton_Click");
            TestKit.Get<ComboBox>(form, "comboBox1").SelectedIndex = 0;
            // Button.PerformClick does nothing unless the button can be selected, which requires
            // the form to be shown.
            form.Show();
            TestKit.Get<Button>(form, "button1").PerformClick();
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void Catalog_pickers_take_the_text_and_give_back_the_choice()
        {
            form.Show();
            foreach (var pair in new[] { ("profileCatalog1", "textBox7"), ("profileCatalog2", "textBox14"), ("profileCatalog3", "textBox23") })
            {
                var catalog = TestKit.Get<ProfileCatalog>(form, pair.Item1);
                Assert.False(catalog.Size.IsEmpty, pair.Item1 + " cannot be seen");
                Box(pair.Item2).Text = "H200*100*5.5*8";
                // SelectClicked passes the box's text to the catalog, and SelectionDone copies the
                // choice back.
                TestKit.Call(form, pair.Item1 + "_SelectClicked");
                Assert.Equal("H200*100*5.5*8", catalog.SelectedProfile);
                catalog.SelectedProfile = "D16";
                TestKit.Call(form, pair.Item1 + "_SelectionDone");
                Assert.Equal("D16", Box(pair.Item2).Text);
            }
            foreach (var pair in new[] { ("materialCatalog1", "textBox6"), ("materialCatalog2", "textBox13"), ("materialCatalog3", "textBox22") })
            {
                var catalog = TestKit.Get<MaterialCatalog>(form, pair.Item1);
                Assert.False(catalog.Size.IsEmpty, pair.Item1 + " cannot be seen");
                Box(pair.Item2).Text = "Q235B";
                TestKit.Call(form, pair.Item1 + "_SelectClicked");
                Assert.Equal("Q235B", catalog.SelectedMaterial);
                catalog.SelectedMaterial = "Q355B";
                TestKit.Call(form, pair.Item1 + "_SelectionDone");
                Assert.Equal("Q355B", Box(pair.Item2).Text);
            }
        }

        [Fact]
        public void Hovering_shows_the_controls_tip_in_the_status_bar()
        {
            // The tips are s(suffix) after the control's name, for the names in the table (ids 28158...).
            Box("textBox1").Name = "28158";
            TestKit.Call(form, "control_ShowTip", Box("textBox1"), EventArgs.Empty);
            ToolStripItem status = TestKit.Get<StatusStrip>(form, "statusStrip1").Items[0];
            Assert.Equal("2815828192", status.Text);
            TestKit.Call(form, "control_ShowTip", Box("textBox2"), EventArgs.Empty);
            // textBox2's name is not in the table, so the status is cleared.
            Assert.Equal("", status.Text);
        }
    }
}
