using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>
    /// Form_j3 (bolt pad plates window) and J3, the pad plates it creates. Nearly every literal of the window
    /// is a blank placeholder: the scheme folder is the model folder itself, a scheme file is the model
    /// folder's path plus the name, the list pattern is blank (no files), the INI sections and keys are blank.
    /// </summary>
    public class Form_j3Tests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "fd_j3_" + Guid.NewGuid().ToString("N"));
        private readonly string model;
        private Form_j3 form;

        public Form_j3Tests()
        {
            model = Path.Combine(root, "model");
            TestKit.OpenModel(model);
        }

        public void Dispose()
        {
            form?.Dispose();
            TestKit.CloseModel(root);
        }

        private T Get<T>(string name) => TestKit.Get<T>(form, name);

        /// <summary>The window as the main window opens it, with valid plate values typed in.</summary>
        private void Open()
        {
            Assert.Empty(TestKit.Dialogs(() => form = new Form_j3()));
            Get<TextBox>("板材文本框").Text = "PL";
            Get<TextBox>("四方板文本框").Text = "100";
            Get<TextBox>("厚度文本框").Text = "10";
        }

        /// <summary>A 20 mm plate with a row of three bolts M20 (tolerance 2) 400 apart along X from (100, 250, 0).</summary>
        private static BoltArray BoltedPlate(bool hole1 = false, BoltGroup.BoltHoleTypeEnum type = BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_OVERSIZED, double slotX = 0, double slotY = 0)
        {
            var plate = new ContourPlate { Profile = new Profile("PL20"), Material = new Material { MaterialString = "Q235B" } };
            foreach (var p in new[] { new Point(0, 0, 0), new Point(1000, 0, 0), new Point(1000, 500, 0), new Point(0, 500, 0) })
                plate.Contour.AddContourPoint(new ContourPoint(p, null));
            Assert.True(plate.Insert());
            var bolts = new BoltArray
            {
                BoltSize = 20, Tolerance = 2, Hole1 = hole1, HoleType = type, SlottedHoleX = slotX, SlottedHoleY = slotY,
                FirstPosition = new Point(100, 250, 0), SecondPosition = new Point(900, 250, 0), PartToBoltTo = plate, PartToBeBolted = plate,
            };
            bolts.AddBoltDistX(400);
            bolts.AddBoltDistX(400);
            Assert.True(bolts.Insert());
            return bolts;
        }

        [Fact]
        public void Single_part_in_continuous_mode_looks_for_the_scheme_of_the_hole_size()
        {
            Open();
            Assert.True(Get<CheckBox>("连续执行复选框").Checked); // the blank config key reads "" from the folder
            Picker.Answers.Enqueue(BoltedPlate());
            // Hole size = bolt size + tolerance; no scheme holds it (the list pattern is blank), so the
            // window says so with the size and creates nothing.
            Assert.Equal(new[] { "22" }, TestKit.Dialogs(() => TestKit.Call(form, "单部件按钮_Click")));
            Assert.Empty(Operation.Prompts);
        }

        [Fact]
        public void Single_part_otherwise_saves_the_temporary_scheme_under_the_blank_name_and_J3_finds_no_file()
        {
            Open();
            Get<CheckBox>("连续执行复选框").Checked = false;
            BoltArray bolts = BoltedPlate();
            Picker.Answers.Enqueue(bolts);
            Assert.Equal(new[] { "" }, TestKit.Dialogs(() => TestKit.Call(form, "单部件按钮_Click")));
            Assert.Equal(new[] { "参数文件不存在" }, Operation.Prompts);
            Assert.Single(bolts.PartToBoltTo.GetBolts().Cast<ModelObject>());

            // Without the box the plate values are checked first.
            Get<TextBox>("四方板文本框").Text = "0";
            Picker.Answers.Enqueue(bolts);
            Assert.Equal(new[] { "" }, TestKit.Dialogs(() => TestKit.Call(form, "单部件按钮_Click")));
            Assert.Single(Picker.Answers);
        }

        [Fact]
        public void Create_scheme_saves_the_typed_name_beside_the_model_folder()
        {
            Open();
            // The name box offers the first free number; OK keeps it.
            TestKit.Dialogs(() => TestKit.Call(form, "创建按钮_Click"));
            string file = model + "1";
            Assert.True(File.Exists(file));
            Assert.Equal(new[] { "[]", "=20210823", "=", "=PL", "=100", "=", "=10", "=", "=" }, File.ReadAllLines(file));
            Assert.Empty(Get<DataGridView>("方案表格").Rows);
        }

        [Fact]
        public void Clean_up_button_finds_no_scheme_files()
        {
            File.WriteAllText(Path.Combine(model, "old"), "");
            Open();
            Assert.Equal(new[] { "0" }, TestKit.Dialogs(() => TestKit.Call(form, "清理按钮_Click")));
        }

        [Fact]
        public void Material_text_and_catalog_stay_in_step()
        {
            Open();
            var text = Get<TextBox>("材质文本框");
            var catalog = Get<Tekla.Structures.Dialog.UIControls.MaterialCatalog>("材质目录");
            text.Text = "Q345B";
            TestKit.Call(form, "材质目录_SelectClicked");
            Assert.Equal("Q345B", catalog.SelectedMaterial);
            catalog.SelectedMaterial = "S355";
            TestKit.Call(form, "材质目录_SelectionDone");
            Assert.Equal("S355", text.Text);
        }

        [Fact]
        public void MouseEnter_shows_the_hint_in_the_status_bar()
        {
            Open();
            var button = Get<Button>("单部件按钮");
            TestKit.Call(form, "显示提示", button, EventArgs.Empty);
            string hint = button.Name + new INI文件(Properties.Resources.j3).读("", button.Name);
            Assert.Equal(hint, Get<StatusStrip>("状态栏").Items[0].Text);
        }

        /// <summary>The objects of a type in the model (the stand-in numbers them from 1 after Reset).</summary>
        private static System.Collections.Generic.List<T> InModel<T>() where T : ModelObject =>
            Enumerable.Range(1, 100).Select(id => new Model().SelectModelObject(new Tekla.Structures.Identifier(id))).OfType<T>().ToList();

        private string Scheme(string version, string height)
        {
            string file = Path.Combine(model, "方案.ini");
            INI文件.写配置项("首部", "参数文件版本", version, file);
            INI文件.写配置项("板墩", "组名前缀", "PD", file);
            INI文件.写配置项("板墩", "起始编号", "3", file);
            INI文件.写配置项("板墩", "尺寸", "16", file);
            INI文件.写配置项("板墩", "宽度", "100", file);
            INI文件.写配置项("板墩", "材料", "Q345B", file);
            INI文件.写配置项("板墩", "高度", height, file);
            return file;
        }

        [Fact]
        public void J3_puts_a_pad_plate_with_a_hole_over_every_bolt()
        {
            BoltArray bolts = BoltedPlate();
            Assert.False(J3.创建(Scheme("20210822", "0"), bolts));
            Assert.Equal(new[] { "参数文件版本过低" }, Operation.Prompts);

            Assert.True(J3.创建(Scheme("20210823", "0"), bolts));
            Assert.Equal("创建完成", Operation.Prompts.Last());
            // The work plane is back to the global one.
            Assert.Equal(new Point(100, 250, 0), bolts.PartToBoltTo.GetBolts().Cast<BoltGroup>().Single().GetCoordinateSystem().Origin);

            // The grip is the 20 mm plate (Z -10..10), so each 16 mm pad's axis lies at Z 18, centred on its bolt.
            var found = InModel<Beam>();
            Assert.Equal(new[] { 100.0, 500.0, 900.0 }, found.Select(b => (b.StartPoint.X + b.EndPoint.X) / 2).OrderBy(x => x));
            foreach (Beam pad in found)
            {
                Assert.Equal(("PL16*100", "Q345B", "PD", 3), (pad.Profile.ProfileString, pad.Material.MaterialString, pad.PartNumber.Prefix, pad.PartNumber.StartNumber));
                Assert.Equal(new Point(pad.StartPoint.X, 250, 18), pad.StartPoint);
                Assert.Equal(100, pad.EndPoint.X - pad.StartPoint.X, 6);
                BoltGroup hole = pad.GetBolts().Cast<BoltGroup>().Single();
                Assert.False(hole.Bolt);
                Assert.Equal(("7990", 22.0), (hole.BoltStandard, hole.BoltSize + hole.Tolerance));
                Assert.Equal(new Point((pad.StartPoint.X + pad.EndPoint.X) / 2, 250, 18), (Point)hole.BoltPositions[0]);
            }
        }

        [Theory]
        [InlineData(30, false, BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_OVERSIZED, 0, 0, 30)]
        [InlineData(-1, false, BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_OVERSIZED, 4, 0, 21)]
        [InlineData(0, true, BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_OVERSIZED, 4, 0, 26)]
        [InlineData(0, true, BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_SLOTTED, 4, 10, 32)]
        [InlineData(0, true, BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_SLOTTED, 12, 10, 34)]
        public void J3_hole_is_the_height_or_the_bolt_hole_plus_the_height(double height, bool hole1, BoltGroup.BoltHoleTypeEnum type, double slotX, double slotY, double hole)
        {
            BoltArray bolts = BoltedPlate(hole1, type, slotX, slotY);
            Assert.True(J3.创建(Scheme("20210823", height.ToString()), bolts));
            var holes = InModel<BoltArray>().Where(b => !b.Bolt).ToList();
            Assert.Equal(3, holes.Count);
            Assert.All(holes, b => Assert.Equal(hole, b.BoltSize + b.Tolerance, 6));
        }
    }
}
