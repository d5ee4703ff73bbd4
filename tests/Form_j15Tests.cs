using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>
    /// Form_j15, the profile designation rule editor, created as the main window creates it. Its file
    /// names, INI keys, separators and mode strings are hidden strings: under the placeholder they are
    /// the ids' digits (the rule file is model+"282364"+"40"+"23642374", a saved rule's keys 602…678,
    /// the loader's 438…514, a rule file for 取重组规格 is named "5623642374" with keys 70/84/96/130).
    /// </summary>
    public class Form_j15Tests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "j15-" + Guid.NewGuid().ToString("N"));
        private readonly string model;

        public Form_j15Tests()
        {
            model = Path.Combine(root, "model");
            TestKit.OpenModel(model);
        }

        public void Dispose()
        {
            TestKit.CloseModel(root);
        }

        private string RuleFile => model + "282364" + "40" + "23642374";

        private static T C<T>(Form_j15 form, string name) => TestKit.Get<T>(form, name);

        private static string[] Column(DataGridView grid, int column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()).ToArray();

        /// <summary>Profile, type, parameter names and rule rows (mode, content) as the user types them.</summary>
        private static void Fill(Form_j15 form, string profile, string type, string[] names, params string[][] rules)
        {
            C<TextBox>(form, "规格文本框").Text = profile;
            C<ComboBox>(form, "类型下拉框").Text = type;
            DataGridView parameters = C<DataGridView>(form, "参数表");
            for (int i = 0; i < names.Length; i++) parameters.Rows[i].Cells[0].Value = names[i];
            DataGridView grid = C<DataGridView>(form, "重组表");
            grid.Rows.Clear();
            foreach (string[] rule in rules) grid.Rows.Add(rule[0], rule[1]);
        }

        [Fact]
        public void Typing_a_profile_gives_one_parameter_row_per_value_and_keeps_the_names()
        {
            var form = new Form_j15();
            DataGridView grid = C<DataGridView>(form, "参数表");
            C<TextBox>(form, "规格文本框").Text = "H300*200*8*12";
            Assert.Equal(new[] { "300", "200", "8", "12" }, Column(grid, 1));
            grid.Rows[0].Cells[0].Value = "H";
            C<TextBox>(form, "规格文本框").Text = "H350*175";
            Assert.Equal(new[] { "350", "175" }, Column(grid, 1));
            Assert.Equal("H", grid.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void Added_rule_rows_take_the_mode_opposite_their_neighbour_and_delete_removes_the_current_row()
        {
            var form = new Form_j15();
            DataGridView grid = C<DataGridView>(form, "重组表");
            TestKit.Call(form, "添加行按钮_Click");   // empty grid: the first mode
            TestKit.Call(form, "添加行按钮_Click");   // no current row: opposite the last row
            Assert.Equal(new[] { "1438", "1462" }, Column(grid, 0));
            grid.CurrentCell = grid.Rows[0].Cells[1];
            TestKit.Call(form, "添加行按钮_Click");   // inserted below the current row
            Assert.Equal(new[] { "1438", "1430", "1462" }, Column(grid, 0));
            grid.CurrentCell = grid.Rows[2].Cells[1];
            TestKit.Call(form, "删除行按钮_Click");
            Assert.Equal(new[] { "1438", "1430" }, Column(grid, 0));
        }

        [Fact]
        public void Check_validates_both_grids_in_order_and_builds_the_preview()
        {
            // Each broken input gives its own message and stops there (the placeholder gives the ids' digits).
            var cases = new (string message, Action<Form_j15> breakIt)[]
            {
                ("218", f => C<TextBox>(f, "规格文本框").Text = ""),
                ("238", f => C<ComboBox>(f, "类型下拉框").Text = ""),
                ("258", f => C<DataGridView>(f, "参数表").Rows[1].Cells[0].Value = null),
                ("278", f => C<DataGridView>(f, "重组表").Rows[0].Cells[0].Value = null),
                ("318", f => C<DataGridView>(f, "重组表").Rows[0].Cells[0].Value = "1438"),
                ("362", f => C<DataGridView>(f, "重组表").Rows[0].Cells[1].Value = null),
                ("386", f => C<DataGridView>(f, "重组表").Rows[0].Cells[1].Value = "380380"),
            };
            foreach (var c in cases)
            {
                var form = new Form_j15();
                Fill(form, "H300*200a", "T", new[] { "W", "H" }, new[] { "302", "W" }, new[] { "310", "x" });
                c.breakIt(form);
                Assert.Equal(new[] { c.message }, TestKit.Dialogs(() => TestKit.Call(form, "检查按钮_Click")));
                Assert.Equal("", C<TextBox>(form, "结果文本框").Text);
            }

            // Valid: rows with both cells empty are dropped, the contents are joined in order and the
            // profile's suffix follows, upper-case when the box is ticked (the placeholder's mode strings
            // never equal the parameter mode, so every row counts as text).
            var ok = new Form_j15();
            Fill(ok, "H300*200a", "T", new[] { "W", "H" }, new[] { "302", "W" }, new string[] { null, null }, new[] { "310", "x" });
            Assert.Empty(TestKit.Dialogs(() => TestKit.Call(ok, "检查按钮_Click")));
            Assert.Equal("WxA", C<TextBox>(ok, "结果文本框").Text);
            Assert.Equal(2, C<DataGridView>(ok, "重组表").Rows.Count);
            C<CheckBox>(ok, "大写复选框").Checked = false;
            TestKit.Call(ok, "检查按钮_Click");
            Assert.Equal("Wxa", C<TextBox>(ok, "结果文本框").Text);
        }

        [Fact]
        public void Save_writes_the_rule_under_its_section_character()
        {
            var form = new Form_j15();
            Fill(form, "h300*200A", "T1", new[] { "W", "H" }, new[] { "302", "W" }, new[] { "310", "x" });
            Exception refresh = null;
            Assert.Empty(TestKit.Dialogs(() => refresh = Record.Exception(() => TestKit.Call(form, "保存按钮_Click"))));
            // The formatted profile's letters without the digits and the suffix name the section.
            Assert.Equal("H300*200a", INI文件.读配置项("H*", "602", "", RuleFile));
            Assert.Equal("T1", INI文件.读配置项("H*", "614", "", RuleFile));
            Assert.Equal("626W626H", INI文件.读配置项("H*", "632", "", RuleFile));
            Assert.Equal("640302640310", INI文件.读配置项("H*", "652", "", RuleFile));
            Assert.Equal("646W646x", INI文件.读配置项("H*", "664", "", RuleFile));
            Assert.Equal("True", INI文件.读配置项("H*", "678", "", RuleFile));
            // Listing the file's sections (for the tree, and before a second save asks to overwrite)
            // opens it with the encoding named by a hidden string: the placeholder names none.
            Assert.IsType<ArgumentException>(refresh);
            Assert.Contains("690", refresh.Message);
            Assert.Contains("538", Assert.Throws<ArgumentException>(() => TestKit.Call(form, "保存按钮_Click")).Message);
        }

        [Fact]
        public void Clicking_a_rule_node_loads_the_rule()
        {
            var form = new Form_j15();
            foreach (var kv in new[] { ("438", "H300*200a"), ("450", "T1"), ("462", "470W470H"), ("476", "502302502310"), ("488", "508W508x"), ("514", "526") })
                INI文件.写配置项("H*", kv.Item1, kv.Item2, RuleFile);
            var node = new TreeNode("H300*200a") { Tag = "H*" };
            TestKit.Call(form, "规格树_NodeMouseClick", C<TreeView>(form, "规格树"), new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            Assert.Equal("H300*200a", C<TextBox>(form, "规格文本框").Text);
            Assert.Equal("T1", C<ComboBox>(form, "类型下拉框").Text);
            Assert.Equal(new[] { "W", "H" }, Column(C<DataGridView>(form, "参数表"), 0));
            Assert.Equal(new[] { "302", "310" }, Column(C<DataGridView>(form, "重组表"), 0));
            Assert.Equal(new[] { "W", "x" }, Column(C<DataGridView>(form, "重组表"), 1));
            Assert.True(C<CheckBox>(form, "大写复选框").Checked);
        }

        [Fact]
        public void Delete_removes_the_selected_rule_section()
        {
            var form = new Form_j15();
            INI文件.写配置项("H*", "438", "H300*200", RuleFile);
            INI文件.写配置项("PL", "438", "PL10", RuleFile);
            TreeView tree = C<TreeView>(form, "规格树");
            tree.SelectedNode = tree.Nodes.Add("T").Nodes.Add("H300*200");
            tree.SelectedNode.Tag = "H*";
            // The tree is rebuilt afterwards, which meets the placeholder's encoding name (see Save).
            Assert.Contains("690", Assert.Throws<ArgumentException>(() => TestKit.Call(form, "删除记录按钮_Click")).Message);
            Assert.Equal("", INI文件.读配置项("H*", "438", "", RuleFile));
            Assert.Equal("PL10", INI文件.读配置项("PL", "438", "", RuleFile));
        }

        [Fact]
        public void Type_list_is_rebuilt_from_the_stored_rules_on_drop_down()
        {
            var form = new Form_j15();
            ComboBox types = C<ComboBox>(form, "类型下拉框");
            types.Items.Add("old");
            TestKit.Call(form, "类型下拉框_DropDown");
            Assert.Empty(types.Items);   // no rule stored yet
            INI文件.写配置项("H*", "1482", "T1", RuleFile);
            Assert.Contains("1470", Assert.Throws<ArgumentException>(() => TestKit.Call(form, "类型下拉框_DropDown")).Message);
        }

        [Fact]
        public void A_parameter_name_that_another_row_has_is_blanked()
        {
            var form = new Form_j15();
            Fill(form, "H300*200*8", "T", new[] { "W", "H", "W" });
            DataGridView grid = C<DataGridView>(form, "参数表");
            Assert.Empty(TestKit.Dialogs(() => TestKit.Call(form, "参数表_CellEndEdit", grid, new DataGridViewCellEventArgs(0, 1))));
            Assert.Equal(new[] { "1494" }, TestKit.Dialogs(() => TestKit.Call(form, "参数表_CellEndEdit", grid, new DataGridViewCellEventArgs(0, 2))));
            Assert.Equal(new[] { "W", "H", "" }, Column(grid, 0));
            // The blanked name then stops the check like a missing one.
            Assert.Equal(new[] { "258" }, TestKit.Dialogs(() => TestKit.Call(form, "检查按钮_Click")));
        }

        [Fact]
        public void Hovering_a_control_puts_its_hint_in_the_status_bar()
        {
            var form = new Form_j15();
            ToolStripItem status = C<StatusStrip>(form, "状态栏").Items[0];
            status.Text = "old";
            // Through the designer's wiring. The hint is looked up by the control's hidden Name; under the
            // placeholder no name has a hint, so the old text is replaced by an empty one.
            TestKit.Call(C<Button>(form, "保存按钮"), "OnMouseEnter", EventArgs.Empty);
            Assert.Equal("", status.Text);
        }

        [Fact]
        public void Rebuilding_a_designation_follows_the_first_rule_file_under_the_folder()
        {
            string folder = Path.Combine(root, "bom");
            Assert.Throws<DirectoryNotFoundException>(() => Form_j15.取重组规格("H300*200a", folder));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            Assert.Equal("H300*200a", Form_j15.取重组规格("H300*200a", folder));   // no rule file
            string file = Path.Combine(folder, "sub", "5623642374");
            // Names W,H; pieces: parameter W, text "x", parameter H; upper-case suffix.
            INI文件.写配置项("H*", "70", "78W78H", file);
            INI文件.写配置项("H*", "84", "1101221109110122", file);
            INI文件.写配置项("H*", "96", "116W116x116H", file);
            INI文件.写配置项("H*", "130", "142", file);
            Assert.Equal("300x200A", Form_j15.取重组规格("h300*200a", folder));
            Assert.Equal("300x200", Form_j15.取重组规格("H300*200", folder));       // no suffix
            Assert.Equal("PL10", Form_j15.取重组规格("PL10", folder));              // no rule for the section
            INI文件.写配置项("H*", "130", "False", file);
            Assert.Equal("300x200a", Form_j15.取重组规格("H300*200A", folder));
        }

        [Fact]
        public void Without_a_model_the_tree_stays_empty_and_nothing_is_written()
        {
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", null);
            Form_j15 form = null;
            Assert.Equal(new[] { "0" }, TestKit.Dialogs(() => form = new Form_j15()));
            Fill(form, "H300*200a", "T1", new[] { "W", "H" }, new[] { "302", "W" });
            Assert.Empty(TestKit.Dialogs(() => TestKit.Call(form, "保存按钮_Click")));
            Assert.Empty(C<TreeView>(form, "规格树").Nodes);
            Assert.Equal(new[] { model }, Directory.GetFileSystemEntries(root, "*", SearchOption.AllDirectories));
        }
    }
}
