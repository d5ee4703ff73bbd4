using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>Form_j6, drawing numbering: the selected drawings get prefix + number + suffix in the chosen field.</summary>
    public class Form_j6Tests
    {
        /// <summary>
        /// Each call opens a fresh test model and inserts three assembly drawings, D0 to D2. Only
        /// the form is returned; the drawings and model path come back through out parameters.
        /// </summary>
        private static Form_j6 Open(out string model, out Drawing[] drawings)
        {
            model = DrawingTestModel.Open();
            drawings = new Drawing[3];
            for (int i = 0; i < 3; i++)
            {
                // The purlins are 500 apart, so each drawing gets its own assembly. The names D0
                // to D2 let the tests check that fields which were not chosen kept their values.
                drawings[i] = new AssemblyDrawing(DrawingTestModel.Purlin(1000, 500 * i, 0).GetAssembly().Identifier) { Name = "D" + i };
                Assert.True(drawings[i].Insert());
            }
            return new Form_j6();
        }

        /// <summary>
        /// A null field clears the position selection, which the refusal test needs.
        /// </summary>
        private static void Set(Form_j6 form, string prefix, string start, string suffix, string field)
        {
            TestKit.Get<ComboBox>(form, "前缀ComboBox").Text = prefix;
            TestKit.Get<TextBox>(form, "起始编号TextBox").Text = start;
            TestKit.Get<ComboBox>(form, "后缀ComboBox").Text = suffix;
            TestKit.Get<ComboBox>(form, "编号位置ComboBox").SelectedItem = field;
        }

        /// <summary>
        /// Any name other than the first three falls through to Title3, so the field names in the
        /// test data must match these spellings exactly.
        /// </summary>
        private static string Field(Drawing d, string field) =>
            field == "图纸名称" ? d.Name : field == "标题1" ? d.Title1 : field == "标题2" ? d.Title2 : d.Title3;

        [Theory]
        [InlineData("图纸名称", "5")]
        [InlineData("标题1", "0")]
        [InlineData("标题2", "12")]
        [InlineData("标题3", "1")]
        public void Apply_numbers_the_selected_drawings_in_selection_order(string field, string start)
        {
            Form_j6 form = Open(out string model, out Drawing[] drawings);
            try
            {
                // Drawing 2 is selected before drawing 0, so numbering follows selection order.
                // For example, start "5" gives "A-5x" on D2 and "A-6x" on D0, and D1 stays out.
                new DrawingHandler().GetDrawingSelector().SelectDrawings(new ArrayList { drawings[2], drawings[0] });
                Set(form, "A-", start, "x", field);
                TestKit.Call(form, "应用");

                // back is indexed like drawings, so these checks assume the drawings come back in
                // the order they were inserted.
                Drawing[] back = DrawingTestModel.Drawings(new DrawingHandler().GetDrawings()).ToArray();
                int n = int.Parse(start);
                Assert.Equal("A-" + n + "x", Field(back[2], field));
                Assert.Equal("A-" + (n + 1) + "x", Field(back[0], field));
                // The unselected drawing keeps its name D1 and its empty titles.
                Assert.Equal(field == "图纸名称" ? "D1" : "", Field(back[1], field));
                // On the numbered drawing only the chosen field changes; its name stays D2 and its
                // other titles stay empty.
                foreach (string other in new[] { "图纸名称", "标题1", "标题2", "标题3" }.Where(f => f != field))
                    Assert.Equal(other == "图纸名称" ? "D2" : "", Field(back[2], other));
                // The prefix joins the history, which the list is filled from again.
                Assert.Contains("A-", TestKit.Get<ComboBox>(form, "前缀ComboBox").Items.Cast<string>());
                // The history is also saved to j6_历史.ini in the model's j6 parameter folder, under
                // section 历史, key 前缀.
                Assert.Contains("A-", INI文件.读配置项("历史", "前缀", "", model + @"\参数文件\j6\j6_历史.ini"));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Apply_refuses_a_start_that_is_not_a_number_or_no_field()
        {
            Form_j6 form = Open(out _, out Drawing[] drawings);
            try
            {
                new DrawingHandler().GetDrawingSelector().SelectDrawings(new ArrayList { drawings[0] });
                Set(form, "A-", "x", "", "标题1");
                // A start that does not parse gives exactly one dialog with this text.
                Assert.Equal(new[] { "文本框1的参数属性违反了要求" }, TestKit.Dialogs(() => TestKit.Call(form, "应用")));
                Set(form, "A-", "3", "", null);
                Assert.Equal(new[] { "请选择编号位置" }, TestKit.Dialogs(() => TestKit.Call(form, "应用")));
                // Neither refused apply wrote anything, so Title1 of D0 is still empty.
                Assert.Equal("", DrawingTestModel.Drawings(new DrawingHandler().GetDrawings())[0].Title1);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Parameter_files_are_saved_loaded_by_choosing_them_and_deleted()
        {
            Form_j6 form = Open(out string model, out _);
            try
            {
                var files = TestKit.Get<ComboBox>(form, "参数文件ComboBox");
                var name = TestKit.Get<TextBox>(form, "参数名TextBox");
                Set(form, "B-", "7", "y", "标题3");
                name.Text = "p1";
                // Saving writes <name>.j6参数 in the j6 folder and adds the name to the list.
                TestKit.Call(form, "SaveParameters");
                Assert.True(File.Exists(model + @"\参数文件\j6\p1.j6参数"));
                Assert.Contains("p1", files.Items.Cast<string>());

                // The values are overwritten first, so that loading the set visibly restores them.
                Set(form, "", "1", "", "标题1");
                // Setting SelectedItem is enough to load the file; no separate load call is made.
                files.SelectedItem = "p1";
                Assert.Equal("B-", TestKit.Get<ComboBox>(form, "前缀ComboBox").Text);
                Assert.Equal("7", TestKit.Get<TextBox>(form, "起始编号TextBox").Text);
                Assert.Equal("y", TestKit.Get<ComboBox>(form, "后缀ComboBox").Text);
                Assert.Equal("标题3", TestKit.Get<ComboBox>(form, "编号位置ComboBox").Text);

                TestKit.Call(form, "删除参数文件");
                Assert.False(File.Exists(model + @"\参数文件\j6\p1.j6参数"));
                Assert.DoesNotContain("p1", files.Items.Cast<string>());

                name.Text = "";
                // An empty name gives only this dialog.
                Assert.Equal(new[] { "请输入参数文件名称" }, TestKit.Dialogs(() => TestKit.Call(form, "SaveParameters")));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Mouse_enter_shows_the_hint_in_the_status_bar()
        {
            Form_j6 form = Open(out _, out _);
            try
            {
                var apply = TestKit.Get<Button>(form, "应用Button");
                TestKit.Call(form, "显示提示", apply, EventArgs.Empty);
                string hint = new INI文件(Properties.Resources.j6).读("提示信息", "应用Button");
                // The hint is this fixed text plus the resource entry. Line breaks are removed
                // because the label text may be wrapped.
                Assert.Equal("应用Button帮助" + hint, TestKit.Get<StatusStrip>(form, "statusStrip1").Items[0].Text.Replace("\r\n", ""));
            }
            finally { form.Close(); }
        }
    }
}
