using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j11, the weld-bevel cut window, as the main window opens it (hidden ids give their digits).</summary>
    public class Form_j11Tests : IDisposable
    {
        private readonly string model = Path.Combine(Path.GetTempPath(), "j11-" + Guid.NewGuid().ToString("N"));
        private readonly Beam part;

        public Form_j11Tests()
        {
            TestKit.OpenModel(model);
            part = new Beam(new Point(0, 0, 0), new Point(100, 0, 0)) { Profile = new Profile("PL20*50") };
            part.Insert();
        }

        public void Dispose()
        {
            TestKit.CloseModel(model);
        }

        /// <summary>The set folder: ModelPath + s(15610) + category s(17750); the extension is category + s(17760).</summary>
        private string SetFolder => model + "15610" + "17750";

        private static ArrayList Points(params double[] xyz)
        {
            var list = new ArrayList();
            for (int i = 0; i < xyz.Length; i += 3) list.Add(new Point(xyz[i], xyz[i + 1], xyz[i + 2]));
            return list;
        }

        /// <summary>The part, the reference edge, the top face and the side face meeting at that edge.</summary>
        private object[] Picks() => new object[]
        {
            part,
            Points(0, 0, 0, 100, 0, 0),
            Points(0, 0, 0, 100, 0, 0, 100, 50, 0, 0, 50, 0),
            Points(0, 0, 0, 100, 0, 0, 100, 0, -20, 0, 0, -20),
        };

        private static List<ModelObject> All()
        {
            var m = new Model();
            var all = new List<ModelObject>();
            for (int id = 1; id < 100; id++)
                if (m.SelectModelObject(new Identifier(id)) is ModelObject o) all.Add(o);
            return all;
        }

        private Form_j11 Open(string width1, string width2, string extra)
        {
            var form = new Form_j11();
            TestKit.Get<TextBox>(form, "坡口宽度一").Text = width1;
            TestKit.Get<TextBox>(form, "坡口宽度二").Text = width2;
            TestKit.Get<TextBox>(form, "附加厚度").Text = extra;
            return form;
        }

        [Fact]
        public void Run_cuts_the_bevel_out_of_the_part_and_saves_the_inputs()
        {
            foreach (object pick in Picks()) Picker.Answers.Enqueue(pick);
            using (Form_j11 form = Open("10", "8", "5"))
            {
                // Continuous mode: after one bevel the next pick of a reference line is cancelled.
                TestKit.Call(form, "确定按钮_Click");
                Assert.Equal("16790", Operation.Prompts.Last());
            }

            BooleanPart cut = part.GetBooleans().Cast<BooleanPart>().Single();
            Assert.Equal(BooleanPart.BooleanTypeEnum.BOOLEAN_CUT, cut.Type);
            var plate = (ContourPlate)cut.OperativePart;
            // Apex at the edge's midpoint, one bevel point 10 into the top face, one 8 down the side face.
            Assert.Equal(new[] { new Point(50, 0, 0), new Point(50, 10, 0), new Point(50, 0, -8) }, plate.Contour.ContourPoints.Cast<Point>());
            Assert.Equal("16924" + "105", plate.Profile.ProfileString); // thickness: extra 5 + edge length 100
            Assert.DoesNotContain(All(), o => o is ContourPlate); // the cutting plate is gone

            // The last-used inputs are stored under the set name s(16980).
            string file = SetFolder + "15632" + "16980" + "15638" + "17750" + "17760";
            Assert.Equal("10", INI文件.读配置项("15644", "15652", "", file));
            Assert.Equal("8", INI文件.读配置项("15678", "15686", "", file));
            Assert.Equal("5", INI文件.读配置项("15712", "15720", "", file));
            Assert.Equal("15808", INI文件.读配置项("15788", "15796", "", file)); // continuous mode
        }

        [Fact]
        public void Choosing_a_saved_set_reads_its_inputs_back()
        {
            using (Form_j11 form = Open("", "", ""))
            {
                // Read under the placeholder path and keys: folder + s(15824) + name + s(15830) + extension.
                string file = SetFolder + "15824" + "a" + "15830" + "17750" + "17760";
                INI文件.写配置项("15836", "15844", "12", file);
                INI文件.写配置项("15870", "15878", "7", file);
                INI文件.写配置项("15904", "15912", "3", file);
                INI文件.写配置项("15944", "15952", "15964", file); // the single-mode token
                var list = TestKit.Get<ComboBox>(form, "配置列表");
                list.Items.Add("a");
                list.SelectedIndex = 0;
                Assert.Equal(new[] { "12", "7", "3", "a" }, new[] { "坡口宽度一", "坡口宽度二", "附加厚度", "配置名称" }.Select(n => TestKit.Get<TextBox>(form, n).Text));
                Assert.True(TestKit.Get<RadioButton>(form, "单次模式").Checked);
            }
        }

        [Theory]
        [InlineData(0, "16962")]
        [InlineData(1, "16790")]
        [InlineData(2, "16828")]
        [InlineData(3, "16862")]
        public void A_cancelled_pick_stops_with_its_prompt_and_creates_nothing(int picks, string prompt)
        {
            foreach (object pick in Picks().Take(picks)) Picker.Answers.Enqueue(pick);
            int before = All().Count;
            using (Form_j11 form = Open("10", "8", ""))
                TestKit.Call(form, "确定按钮_Click");
            Assert.Equal(new[] { prompt }, Operation.Prompts);
            Assert.Equal(before, All().Count);
        }

        [Theory]
        [InlineData("0", "8", "", false)]
        [InlineData("10", "-1", "", false)]
        [InlineData("10", "8", "x", false)]
        [InlineData("10", "8", "", true)]
        [InlineData("10", "8", "-2.5", true)]
        public void Check_refuses_widths_not_above_zero_and_a_non_numeric_thickness(string width1, string width2, string extra, bool valid)
        {
            using (Form_j11 form = Open(width1, width2, extra))
            {
                bool result = true;
                // The message is the help text of a placeholder id: "" while no control bears that name.
                List<string> texts = TestKit.Dialogs(() => result = (bool)TestKit.Call(form, "检查输入"));
                Assert.Equal(valid, result);
                Assert.Equal(valid ? 0 : 1, texts.Count);
            }
        }
    }
}
