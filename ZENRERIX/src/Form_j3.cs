/*
 * Keeps parameter sets ("schemes") as INI files in a folder under the open Tekla model, lists them
 * in a grid and applies one to a picked bolt group. The constructor connects to the model, creates
 * the folders, copies the default schemes in, fills the grid and loads the text boxes. Event
 * handlers then save, read, rename, delete or purge scheme files through INI文件, building each path
 * with 方案文件路径. Each scheme file stores a version entry, and files below 支持参数文件版本号 are kept out of
 * the list and removed by 清理旧版方案. 单部件按钮_Click picks a bolt group, works out a scheme file from its
 * hole size, and passes both to J3.创建.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Microsoft.VisualBasic;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
    public partial class Form_j3 : ApplicationFormBase
    {
        
        /// <summary>
        /// Written into every saved scheme and compared against on read. A file storing 20210101 is
        /// below 20210823, so 刷新方案列表 skips it and 清理旧版方案 deletes it.
        /// </summary>
        public static int 支持参数文件版本号 = 20210823;
        
        /// <summary>
        /// InitializeComponent must run before InitializeForm and before any code that touches the
        /// controls.
        /// </summary>
        public Form_j3()

        {
            InitializeComponent();
            InitializeForm();
            Tekla.Structures.Model.Model 模型 = new Tekla.Structures.Model.Model();
            连接状态 = 模型.GetConnectionStatus();
            // If no model is connected, only a message is shown: the form is not displayed and
            // 模型方案目录 and 配置文件 stay null, so callers should check 连接状态.
            if (连接状态)
            {
                string 模型路径 = 模型.GetInfo().ModelPath;
                模型方案目录 = 模型路径 + "" + 方案目录名;
                配置文件 = 模型方案目录 + "" + 方案目录名 + "";
                // CreateDirectory does nothing for a folder that already exists, so this is
                // harmless on every open.
                Directory.CreateDirectory(模型方案目录);
                Directory.CreateDirectory(默认方案目录);
                // Defaults are copied before the grid is filled so that they appear in it.
                复制默认方案();
                刷新方案列表();
                选中方案("");
                读取方案("");
                连续执行复选框.Checked = INI文件.读配置项("", "", "", 配置文件) == "";
                // The form shows itself from inside the constructor.
                Show();
            }
            else
            {
                MessageBox.Show("请确认TEKLA已经打开");
            }
        }
        public bool 连接状态 { get; private set; }

        /// <summary>
        /// Writes the version entry, then the remark, then the value of each text box, all to the
        /// same file. It returns false only when the name check fails; the writes themselves are
        /// not checked.
        /// </summary>
        private bool 保存方案(string 方案名, string 备注)
        {
            if (方案名 == "")
            {
                MessageBox.Show("");
                return false;
            }
            string 文件 = 方案文件路径(方案名);
            INI文件.写配置项("", "", 支持参数文件版本号.ToString(), 文件);
            INI文件.写配置项("", "", 备注, 文件);
            INI文件.写配置项("", "", 板材文本框.Text, 文件);
            INI文件.写配置项("", "", 四方板文本框.Text, 文件);
            INI文件.写配置项("", "", 间隙文本框.Text, 文件);
            INI文件.写配置项("", "", 厚度文本框.Text, 文件);
            INI文件.写配置项("", "", 材质文本框.Text, 文件);
            INI文件.写配置项("", "", 预留文本框.Text, 文件);
            return true;
        }

        /// <summary>
        /// When the file is missing it returns false and leaves the text boxes as they are.
        /// Otherwise it overwrites all six boxes. The material catalog is not updated here.
        /// </summary>
        private bool 读取方案(string 方案名)
        {
            string 文件 = 方案文件路径(方案名);
            if (!File.Exists(文件))
            {
                return false;
            }
            板材文本框.Text = INI文件.读配置项("", "", "", 文件);
            四方板文本框.Text = INI文件.读配置项("", "", "", 文件);
            间隙文本框.Text = INI文件.读配置项("", "", "", 文件);
            厚度文本框.Text = INI文件.读配置项("", "", "", 文件);
            材质文本框.Text = INI文件.读配置项("", "", "", 文件);
            预留文本框.Text = INI文件.读配置项("", "", "", 文件);
            return true;
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure. On failure it switches to the
        /// parameter tab (index 1), shows a message and focuses the offending box. For example, 四方板
        /// "0" converts to 0, which is ≤ 0, so the check fails. 间隙 and 预留 may be left blank.
        /// </summary>
        private bool 检查输入()
        {
            if (板材文本框.Text == "")
            {
                选项卡.SelectedIndex = 1;
                MessageBox.Show("");
                板材文本框.Select();
                return false;
            }
            if (文本操作.到整数(四方板文本框.Text) <= 0)
            {
                选项卡.SelectedIndex = 1;
                MessageBox.Show("");
                四方板文本框.Select();
                return false;
            }
            if (文本操作.到数值(间隙文本框.Text) <= 0d && 间隙文本框.Text != "" && 间隙文本框.Text != "")
            {
                选项卡.SelectedIndex = 1;
                MessageBox.Show("");
                间隙文本框.Select();
                return false;
            }
            if (文本操作.到整数(厚度文本框.Text) <= 0)
            {
                选项卡.SelectedIndex = 1;
                MessageBox.Show("");
                厚度文本框.Select();
                return false;
            }
            if (!文本操作.是否数值(预留文本框.Text) && 预留文本框.Text != "")
            {
                选项卡.SelectedIndex = 1;
                MessageBox.Show("");
                预留文本框.Select();
                return false;
            }
            return true;
        }

        private void 复制默认方案()
        {
            string[] 默认文件 = Directory.GetFiles(默认方案目录, "");
            foreach (string 文件 in 默认文件)
            {
                // String.Replace swaps every occurrence of the default folder for the model folder
                // to build the target path. Files that already exist in the model folder are not
                // overwritten.
                string 目标文件 = 文件.Replace(默认方案目录, 模型方案目录);
                if (!File.Exists(目标文件))
                {
                    File.Copy(文件, 目标文件);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from disk. Each file whose stored version is at least 支持参数文件版本号
        /// becomes one row: column 0 gets the file name without extension and column 1 a value read
        /// from the file.
        /// </summary>
        private void 刷新方案列表()
        {
            方案表格.Rows.Clear();
            string[] 文件列表 = Directory.GetFiles(模型方案目录, "" + 方案扩展名);
            foreach (string 文件 in 文件列表)
            {
                if (文本操作.到整数(INI文件.读配置项("", "", "", 文件)) < 支持参数文件版本号)
                {
                    continue;
                }
                int 行 = 方案表格.Rows.Add();
                方案表格.Rows[行].Cells[0].Value = Path.GetFileNameWithoutExtension(文件);
                方案表格.Rows[行].Cells[1].Value = INI文件.读配置项("", "", "", 文件);
            }
        }

        /// <summary>
        /// Switches to the scheme tab and clears the current cell before searching. It returns the
        /// 0-based index of the first row whose name cell matches, or -1 with nothing selected.
        /// </summary>
        private int 选中方案(string 方案名)
        {
            选项卡.SelectedIndex = 0;
            方案表格.CurrentCell = null;
            int 行数 = 方案表格.Rows.Count;
            // The counter runs 1..count, so every index is shifted by one with i - 1.
            for (int i = 1; i <= 行数; i++)
            {
                if (对象.ToString(方案表格[0, i - 1].Value) == 方案名)
                {
                    方案表格.CurrentCell = 方案表格[0, i - 1];
                    return i - 1;
                }
            }
            方案表格.CurrentCell = null;
            return -1;
        }

        /// <summary>
        /// Returns the name of the first file whose stored entry equals 匹配值. Directory.GetFiles
        /// does not guarantee an order, so if several files match, which one wins is not fixed.
        /// When none match, it shows a message and returns an empty name.
        /// </summary>
        private string 查找匹配方案(string 匹配值)
        {
            string[] 文件列表 = Directory.GetFiles(模型方案目录, "" + 方案扩展名);
            foreach (string 文件 in 文件列表)
            {
                string 方案名 = Path.GetFileNameWithoutExtension(文件);
                if (方案名 == "")
                {
                    continue;
                }
                if (匹配值 == INI文件.读配置项("", "", "", 文件))
                {
                    return 方案名;
                }
            }
            MessageBox.Show(this, "" + 匹配值 + "");
            return "";
        }

        /// <summary>
        /// The single path builder used by save, read and rename. It concatenates the folder, the
        /// name and the extension.
        /// </summary>
        private string 方案文件路径(string 方案名)
        {
            return 模型方案目录 + "" + 方案名 + "" + 方案扩展名;
        }

        /// <summary>
        /// Deletes every scheme file whose stored version is below 支持参数文件版本号 and returns the
        /// deleted names for reporting. The grid is not refreshed here.
        /// </summary>
        private ArrayList 清理旧版方案()
        {
            ArrayList 已删除列表 = new ArrayList();
            string[] 文件列表 = Directory.GetFiles(模型方案目录, "" + 方案扩展名);
            foreach (string 文件 in 文件列表)
            {
                if (文本操作.到整数(INI文件.读配置项("", "", "", 文件)) >= 支持参数文件版本号)
                {
                    continue;
                }
                File.Delete(文件);
                已删除列表.Add(Path.GetFileNameWithoutExtension(文件));
            }
            return 已删除列表;
        }

        private void 方案表格_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            编辑前值 = 对象.ToString(方案表格[e.ColumnIndex, e.RowIndex].Value);
        }

        /// <summary>
        /// On an unchanged value it does nothing, and an emptied cell is restored. In any column
        /// other than 0, the new value is written to the row's file under a key equal to that
        /// column's header text. In column 0, renaming "A" to "B" is refused if B's file exists;
        /// otherwise A's file is moved to B's path.
        /// </summary>
        private void 方案表格_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string 新值 = 对象.ToString(方案表格[e.ColumnIndex, e.RowIndex].Value);
            if (新值 == 编辑前值)
            {
                return;
            }
            if (新值 == "")
            {
                方案表格[e.ColumnIndex, e.RowIndex].Value = 编辑前值;
                return;
            }
            if (e.ColumnIndex != 0)
            {
                string 方案名 = 方案表格[0, e.RowIndex].Value.ToString();
                INI文件.写配置项("", 方案表格.Columns[e.ColumnIndex].HeaderText, 新值, 方案文件路径(方案名));
                return;
            }
            if (File.Exists(模型方案目录 + "" + 新值 + "" + 方案扩展名))
            {
                MessageBox.Show("");
                方案表格[e.ColumnIndex, e.RowIndex].Value = 编辑前值;
                return;
            }
            File.Move(方案文件路径(编辑前值), 方案文件路径(新值));
        }

        /// <summary>
        /// Loads the clicked row's scheme into the parameter text boxes.
        /// </summary>
        private void 方案表格_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (方案表格.CurrentRow == null)
            {
                return;
            }
            if (方案表格.CurrentRow.Cells[0] != null)
            {
                读取方案(对象.ToString(方案表格.CurrentRow.Cells[0].Value));
            }
        }

        private void 单部件按钮_Click(object sender, EventArgs e)
        {
            // Input is validated only when the check box is off.
            if (!连续执行复选框.Checked && !检查输入())
            {
                return;
            }
            Tekla.Structures.Model.UI.Picker picker = new Tekla.Structures.Model.UI.Picker();
            Tekla.Structures.Model.BoltGroup boltGroup = null;
            try
            {
                // The picker throws when the user cancels, so the catch ends the action quietly.
                boltGroup = picker.PickObject(Tekla.Structures.Model.UI.Picker.PickObjectEnum.PICK_ONE_BOLTGROUP, "请在出图空间选取板的端部点") as Tekla.Structures.Model.BoltGroup;
            }
            catch
            {
                return;
            }
            // The hole size is the bolt size plus the tolerance, e.g. 20 + 2 gives "22". This text
            // is used as the match value when the check box is on.
            string 孔径 = (boltGroup.BoltSize + boltGroup.Tolerance).ToString();
            string 方案文件;
            if (!连续执行复选框.Checked)
            {
                保存方案("", 孔径);
                刷新方案列表();
                方案文件 = 模型方案目录 + "" + 方案扩展名;
            }
            else
            {
                string 方案名 = 查找匹配方案(孔径);
                if (方案名 == "")
                {
                    return;
                }
                方案文件 = 模型方案目录 + "" + 方案名 + "" + 方案扩展名;
            }
            J3.创建(方案文件, boltGroup);
        }

        /// <summary>
        /// Suggests a name from 自动命名 and lets the user edit it in an input box.
        /// Interaction.InputBox returns an empty string on cancel, and that value goes on to 保存方案.
        /// After saving, the grid is refreshed and the new row selected.
        /// </summary>
        private void 创建按钮_Click(object sender, EventArgs e)
        {
            if (!检查输入())
            {
                return;
            }
            string 方案名 = 目录操作.自动命名(模型方案目录);
            方案名 = Interaction.InputBox("", "", 方案名, -1, -1);
            if (!保存方案(方案名, ""))
            {
                return;
            }
            刷新方案列表();
            选中方案(方案名);
        }

        private void 刷新按钮_Click(object sender, EventArgs e)
        {
            刷新方案列表();
        }

        /// <summary>
        /// Deletes the current row's scheme file and removes that row without rebuilding the grid.
        /// </summary>
        private void 删除按钮_Click(object sender, EventArgs e)
        {
            if (方案表格.CurrentRow == null)
            {
                return;
            }
            File.Delete(模型方案目录 + "" + 方案表格.CurrentRow.Cells[0].Value.ToString() + "" + 方案扩展名);
            方案表格.Rows.Remove(方案表格.CurrentRow);
        }

        private void 清理按钮_Click(object sender, EventArgs e)
        {
            // Runs the purge, then shows the count and names of the deleted schemes.
            ArrayList 已删除列表 = 清理旧版方案();
            string 列表 = "";
            foreach (string 方案名 in 已删除列表)
            {
                列表 = 列表 + "" + 方案名;
            }
            MessageBox.Show("" + 已删除列表.Count.ToString() + "" + 列表);
        }

        /// <summary>
        /// Looks up a hint for the hovered control in the embedded j3 resource, keyed by the
        /// control's Name, so changing a Name in the designer changes which hint is found. The text
        /// is wrapped to the status strip's width and shown in its first item. The resource is
        /// reloaded on every hover.
        /// </summary>
        private void 显示提示(object sender, EventArgs e)
        {
            INI文件 提示文件 = new INI文件(Properties.Resources.j3);
            System.Windows.Forms.Control 控件 = sender as System.Windows.Forms.Control;
            if (控件 == null)
            {
                return;
            }
            string 提示 = 控件.Name + "" + 提示文件.读("", 控件.Name);
            提示 = 文本操作.自动换行(状态栏, 提示, 状态栏.Size.Width);
            状态栏.Items[0].Text = 提示;
        }

        private void 连续执行复选框_CheckedChanged(object sender, EventArgs e)
        {
            INI文件.写配置项("", "", 连续执行复选框.Checked.ToString(), 配置文件);
        }

        private void 同步材质目录(object sender, EventArgs e)
        {
            材质目录.SelectedMaterial = 材质文本框.Text;
        }

        private void 同步材质文本(object sender, EventArgs e)
        {
            材质文本框.Text = 材质目录.SelectedMaterial;
        }

        /// <summary>
        /// Pushes the typed material into the catalog before its picker opens, so the current value
        /// is preselected.
        /// </summary>
        private void 材质目录_SelectClicked(object sender, EventArgs e)
        {
            材质目录.SelectedMaterial = 材质文本框.Text;
        }

        /// <summary>
        /// Copies the material chosen in the catalog back into the text box that 保存方案 writes out.
        /// </summary>
        private void 材质目录_SelectionDone(object sender, EventArgs e)
        {
            材质文本框.Text = 材质目录.SelectedMaterial;
        }

    }
}
