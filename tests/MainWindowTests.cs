using System;
using System.IO;
using System.Windows.Forms;
using AutoCAD;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>The start (login) and the main window Form_节点列表, as Program.Main joins them.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// All program files live under the program folder's config directory.
        /// </summary>
        private static string Config(string name) => Path.Combine(TestKit.ProgramFolder, "config", name);

        /// <summary>Runs an action on a shown main window, with the node file written as given (none ships), and cleans up.</summary>
        private static void WithMainWindow(string nodeFile, Action<Form_节点列表> action)
        {
            var form = new Form_节点列表();
            try
            {
                form.Show();
                // The node file is written after Show, and the selection test still finds its
                // note, so the file is read when an item is used, not at load.
                if (nodeFile != null) File.WriteAllText(Config("清理重复板.ini"), nodeFile);
                action(form);
            }
            finally
            {
                // The node file is deleted and the form closed even when the action's assert
                // throws or no file was written, so nothing carries into the next test.
                File.Delete(Config("清理重复板.ini"));
                form.Close();
            }
        }

        private static ListViewItem AddItem(Form_节点列表 form, string name, string tip = "")
        {
            var list = TestKit.Get<ListView>(form, "listView节点");
            // The tool tip text becomes the title of the tool window that a double click opens.
            var item = new ListViewItem { Text = name, Name = name, ToolTipText = tip };
            list.Items.Add(item);
            return item;
        }

        [Fact]
        public void Login_refuses_without_an_account_and_asks_for_the_argument()
        {
            Assert.True(杂类.是否联网(), "the login runs only on a machine with a network");
            // The account table is empty: no password comes back, so the login is refused and Main returns.
            Assert.Equal("", 数据库.取密码(MYSQL.连接(), "a"));
            // A single argument of the form "a|b" passes the argument check and reaches the
            // password lookup.
            TestKit.Call(typeof(Program), "Main", new object[] { new[] { "a|b" } });
            Assert.False(Program.已授权);
            Assert.Equal(new[] { "缺少启动参数" }, TestKit.Dialogs(() => TestKit.Call(typeof(Program), "Main", new object[] { new string[0] })));
        }

        [Fact]
        public void View_mode_is_saved_to_the_settings_file_and_read_at_the_start()
        {
            // The settings file is saved here and restored in the finally block, so the view
            // chosen in this test does not reach other tests.
            string settings = File.ReadAllText(Config("程序配置.ini"));
            try
            {
                WithMainWindow(null, form =>
                {
                    Assert.True(TestKit.Get<ToolStripButton>(form, "按钮_导入钢筋节点").Enabled); // the database answered
                    TestKit.Get<ToolStripMenuItem>(form, "平铺").PerformClick();
                    Assert.Equal(View.Tile, TestKit.Get<ListView>(form, "listView节点").View);
                    // The view is stored as the View enum name, "Tile".
                    Assert.Equal("Tile", INI文件.读配置项("50752", "节点主窗口", "", Config("程序配置.ini")));
                });
                // The next start reads the view from the settings file (under the placeholder keys).
                INI文件.写配置项("47964", "47976", "List", Config("程序配置.ini"));
                // This window starts after the value was rewritten to List, so it must take its
                // view from the file and not from the earlier click.
                WithMainWindow(null, form => Assert.Equal(View.List, TestKit.Get<ListView>(form, "listView节点").View));
            }
            finally
            {
                File.WriteAllText(Config("程序配置.ini"), settings);
            }
        }

        [Fact]
        public void Selecting_a_node_shows_its_note_and_keeps_one_selected()
        {
            WithMainWindow("[Form_j18]\n50536=两个按钮\n", form =>
            {
                ListViewItem first = AddItem(form, "Form_j18");
                ListViewItem second = AddItem(form, "Form_j3");
                first.Selected = true;
                // The note joins the item name, a fixed text and the value written under the
                // item's section.
                Assert.Equal("Form_j18" + "50526" + "两个按钮", TestKit.Get<TextBox>(form, "textBoxNote").Text);
                second.Selected = true;
                // Selecting the second item leaves only one item selected.
                Assert.Single(TestKit.Get<ListView>(form, "listView节点").SelectedItems);
            });
        }

        [Fact]
        public void Double_click_opens_the_tool_window_named_by_the_item()
        {
            WithMainWindow("[Form_j18]\n50544=50560\n", form =>
            {
                ListViewItem item = AddItem(form, "Form_j18", "节点窗口");
                var at = item.Bounds;
                // The click lands at the centre of the item's bounds so the hit test finds this
                // item; a click count of 2 makes it a double click.
                TestKit.Call(form, "打开节点窗口", form, new MouseEventArgs(MouseButtons.Left, 2, at.X + at.Width / 2, at.Y + at.Height / 2, 0));
                // The opened window is owned by the main window, takes the item's tool tip as its
                // title, and leaves the main window visible.
                var tool = TestKit.Get<Form>(form, "openToolWindow");
                Assert.IsType<Form_j18>(tool);
                Assert.Equal("节点窗口", tool.Text);
                Assert.Same(form, tool.Owner);
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void Tekla_check_reports_the_open_model_or_that_none_runs()
        {
            // The variable is restored in the finally block because it decides whether a model
            // counts as open for every later test.
            string old = Environment.GetEnvironmentVariable("TEKLA_STANDIN_MODEL");
            try
            {
                WithMainWindow(null, form =>
                {
                    Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", Path.Combine(Path.GetTempPath(), "模型A"));
                    // The message shows the last folder name of the model path followed by a fixed
                    // text.
                    Assert.Equal(new[] { "模型A" + "51030" }, TestKit.Dialogs(() => TestKit.Call(form, "检查Tekla连接")));
                    Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", null);
                    Assert.Equal(new[] { "未运行CAD" }, TestKit.Dialogs(() => TestKit.Call(form, "检查Tekla连接")));
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", old);
            }
        }

        [Fact]
        public void Picking_a_CAD_circle_draws_a_line_from_the_origin_to_its_centre()
        {
            var cad = new AcadApplicationClass();
            var document = (AcadDocumentClass)cad.ActiveDocument;
            AcadCircle circle = document.ModelSpace.AddCircle(new double[] { 100, 200, 30 }, 50);
            // The queued circle answers the next selection prompt.
            document.SelectQueue.Enqueue(new object[] { circle });
            WithMainWindow(null, form => TestKit.Call(form, "拾取CAD圆心"));
            // The model space holds the circle plus the new line, and Item(1) is the line because
            // the index starts at 0.
            Assert.Equal(2, document.ModelSpace.Count);
            var line = (AcadLine)document.ModelSpace.Item(1);
            Assert.Equal(new double[] { 0, 0, 0 }, (double[])line.StartPoint);
            Assert.Equal(new double[] { 100, 200, 30 }, (double[])line.EndPoint);
        }

        [Fact]
        public void Remark_and_run_folder_messages()
        {
            WithMainWindow(null, form =>
            {
                // Yes and No each lead to a different second message, and Cancel shows none.
                Assert.Equal(new[] { "50784", "50858" }, TestKit.Dialogs(() => TestKit.Call(form, "备注提示"), DialogResult.Yes));
                Assert.Equal(new[] { "50784", "50942" }, TestKit.Dialogs(() => TestKit.Call(form, "备注提示"), DialogResult.No));
                Assert.Equal(new[] { "50784" }, TestKit.Dialogs(() => TestKit.Call(form, "备注提示"), DialogResult.Cancel));
                Assert.Equal(new[] { Directory.GetCurrentDirectory() }, TestKit.Dialogs(() => TestKit.Call(form, "显示运行目录")));
            });
        }

        [Fact]
        public void Every_tool_strip_button_stands_on_the_strip_at_the_designed_width()
        {
            WithMainWindow(null, form =>
            {
                // An item in the overflow means the strip is too narrow for the designed button
                // widths.
                foreach (ToolStripItem item in TestKit.Get<ToolStrip>(form, "ToolStrip1").Items)
                    Assert.True(item.Placement == ToolStripItemPlacement.Main, item.Text + " is in the overflow");
            });
        }
    }
}
