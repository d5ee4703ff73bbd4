using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j1 (purlin connection window) and J1, the connection it inserts.</summary>
    public class Form_j1Tests : IDisposable
    {
        private readonly string model = Path.Combine(Path.GetTempPath(), "fd_j1_" + Guid.NewGuid().ToString("N"));

        public Form_j1Tests()
        {
            Model.Reset();
            BaseComponent.Definitions.Clear();
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", null);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", null);
            BaseComponent.Definitions.Clear();
            Model.Reset();
            if (Directory.Exists(model)) Directory.Delete(model, true);
        }

        private void OpenModel()
        {
            Directory.CreateDirectory(Path.Combine(model, "attributes"));
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", model);
        }

        /// <summary>The window as the main window opens it with no model: the code's message, then the window.</summary>
        private static Form_j1 OpenWithoutModel()
        {
            Form_j1 form = null;
            Assert.Equal(new[] { "没有连接计算机，将不能生成构件！" }, TestKit.Dialogs(() => form = new Form_j1()));
            return form;
        }

        [Fact]
        public void Opening_without_a_model_shows_the_message_and_creates_nothing()
        {
            using (Form_j1 form = OpenWithoutModel())
            {
                Assert.False(form.连接状态);
                Assert.Null(TestKit.Get<string>(form, "attributeFolder"));
                Assert.Empty(TestKit.Get<ComboBox>(form, "materialComboBox").Items);
            }
            // With a model the constructor makes the part folder, then stops where the template files
            // are listed: the search pattern there is a placeholder ("\r\n") that GetFiles refuses.
            OpenModel();
            Assert.Throws<ArgumentException>(() => new Form_j1());
            Assert.True(Directory.Exists(Path.Combine(model, "零件")));
        }

        [Fact]
        public void Material_text_and_catalog_stay_in_step()
        {
            using (Form_j1 form = OpenWithoutModel())
            {
                var text = TestKit.Get<TextBox>(form, "catalogMaterialTextBox");
                var catalog = TestKit.Get<Tekla.Structures.Dialog.UIControls.MaterialCatalog>(form, "materialCatalog");
                text.Text = "Q345B";
                Assert.Equal("Q345B", catalog.SelectedMaterial);
                catalog.SelectedMaterial = "S355";
                TestKit.Call(form, "材质目录_SelectionDone");
                Assert.Equal("S355", text.Text);
            }
        }

        [Fact]
        public void MouseEnter_shows_the_hint_in_the_status_bar()
        {
            using (Form_j1 form = OpenWithoutModel())
            {
                var button = TestKit.Get<Button>(form, "pickPartsButton");
                TestKit.Call(form, "显示控件说明", button, EventArgs.Empty);
                string hint = button.Name + new INI文件(Properties.Resources.j1).读("", button.Name);
                Assert.Equal(hint, TestKit.Get<StatusStrip>(form, "statusStrip").Items[0].Text);
            }
        }

        // J1.创建 is reached only through the pick button of a window opened on a model, which the
        // placeholder pattern above stops; its rules are tested on J1 itself.

        private static Beam Insert(Beam beam, string profile)
        {
            beam.Profile.ProfileString = profile;
            Assert.True(beam.Insert());
            return beam;
        }

        /// <summary>A parameter file as the window saves it ([参数]版本号), plus J1's own sections.</summary>
        private string ParameterFile(string version, string 开体模式)
        {
            File.WriteAllText(Path.Combine(model, "attributes", "purlin.j1"), "");
            string file = Path.Combine(model, "参数.ini");
            if (version != null) INI文件.写配置项("参数", "版本号", version, file);
            INI文件.写配置项("焊接", "文件名", "purlin", file);
            INI文件.写配置项("开体", "模式", 开体模式, file);
            INI文件.写配置项("开体", "厚度", "8", file);
            INI文件.写配置项("开体", "材质", "Q345B", file);
            INI文件.写配置项("开体", "前缀", "KT", file);
            INI文件.写配置项("开体", "起始编号", "5", file);
            INI文件.写配置项("开体", "底坡口", "20", file);
            INI文件.写配置项("倒角", "大小", "3", file);
            return file;
        }

        /// <summary>The purlin connection's definition: a cleat Z1 along global X from the main part's top.</summary>
        private static void DefineConnection() =>
            BaseComponent.Definitions["檩条连接"] = c => new Part[]
            {
                new Beam(new Point(0, 0, 3000), new Point(200, 0, 3000))
                {
                    Profile = new Profile("PL10*150"), PartNumber = new NumberingSeries("Z", 1), Material = new Material { MaterialString = "Q235B" },
                },
            };

        [Fact]
        public void J1_refuses_a_missing_file_and_one_below_its_version()
        {
            OpenModel();
            DefineConnection();
            Beam main = Insert(new Beam(new Point(0, 0, 0), new Point(0, 0, 3000)), "H300*150*6*9");
            Beam purlin = Insert(new Beam(new Point(0, -1000, 3100), new Point(0, 1000, 3100)), "C160*60*20*2.5");

            Assert.False(J1.创建(Path.Combine(model, "none.ini"), main, purlin, null));
            Assert.False(J1.创建(ParameterFile(null, ""), main, purlin, null));
            Assert.Equal(new[] { "参数文件不存在", "参数文件版本号不受支持" }, Operation.Prompts);
            Assert.Equal(0, main.GetComponents().GetSize());

            // The version the window writes passes.
            Assert.True(J1.创建(ParameterFile("20210803", ""), main, purlin, null));
        }

        [Fact]
        public void J1_inserts_the_connection_and_only_in_开体_mode_the_plate_and_shop_weld()
        {
            OpenModel();
            DefineConnection();
            Beam main = Insert(new Beam(new Point(0, 0, 0), new Point(0, 0, 3000)), "H300*150*6*9");
            Beam purlin1 = Insert(new Beam(new Point(0, -1000, 3100), new Point(0, 0, 3100)), "C160*60*20*2.5");
            Beam purlin2 = Insert(new Beam(new Point(0, 0, 3100), new Point(0, 1000, 3100)), "C160*60*20*2.5");

            Assert.True(J1.创建(ParameterFile("20210803", "否"), main, purlin1, null));
            Connection single = (Connection)main.GetComponents().Cast<ModelObject>().Single();
            Assert.Equal(new ArrayList { purlin1 }, single.GetSecondaryObjects());
            Assert.Equal(0, main.GetWelds().GetSize());

            Assert.True(J1.创建(ParameterFile("20210803", "是"), main, purlin1, purlin2));
            Connection connection = (Connection)main.GetComponents().Cast<ModelObject>().Last();
            Assert.Equal(("檩条连接", 80000001), (connection.Name, connection.Number));
            Assert.Equal(main, connection.GetPrimaryObject());
            Assert.Equal(new ArrayList { purlin1, purlin2 }, connection.GetSecondaryObjects());
            Assert.Equal("创建完成", Operation.Prompts.Last());

            // The plate stands at the middle of the cleat Z1 (PL10*150, 200 long), in the cleat's system
            // (X along it, Y up, Z = X x Y): thickness 10, height 150, bevel 20 at the bottom.
            Weld weld = (Weld)main.GetWelds().Cast<ModelObject>().Single();
            Assert.True(weld.ShopWeld);
            ContourPlate plate = (ContourPlate)weld.SecondaryObject;
            Assert.Equal(("PL8", "Q345B", "KT", 5), (plate.Profile.ProfileString, plate.Material.MaterialString, plate.PartNumber.Prefix, plate.PartNumber.StartNumber));
            var corners = plate.Contour.ContourPoints.Cast<ContourPoint>().ToList();
            Assert.Equal(new[] { new Point(100, -5, 2925), new Point(100, -25, 2925), new Point(100, -5, 3075) }, corners.Select(p => new Point(p)));
            Assert.Equal((3.0, 3.0, Chamfer.ChamferTypeEnum.CHAMFER_LINE), (corners[0].Chamfer.X, corners[0].Chamfer.Y, corners[0].Chamfer.Type));
        }
    }
}
