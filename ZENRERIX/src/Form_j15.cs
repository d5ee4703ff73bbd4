/*
 * Edits per-model rules that rebuild a steel section profile string, and applies them outside the
 * form through the static 取重组规格. Typing a profile fills the parameter grid with its parsed
 * numbers. Each row of the recomposition grid either appends literal text or inserts a named
 * parameter's value, and the case-adjusted suffix is added last. The constructor needs a live
 * model connection: it builds the model-folder settings path, creates both folders, seeds the
 * model file from the program folder, then lists its sections in the tree. Saving writes a section
 * named by the profile's section characters into 配置文件, which every load, list and delete method
 * shares.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Tekla.Structures.Model;
using System.Drawing;
using TaskDialog = Tekla.Structures.Dialog.TaskDialog;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using Application = System.Windows.Forms.Application;

namespace ZENRERIX
{
    /// <summary>
    /// Holds the editor UI plus one static lookup that needs only the static constructor's names,
    /// so other code can call it without opening the form.
    /// </summary>
    public class Form_j15 : Form
    {
        /// <summary>
        /// The folder name, the settings file name and the program folder are set once in the
        /// static constructor and shared by every instance and by 取重组规格.
        /// </summary>
        private static string 目录名;
        private static string 文件名;
        private static string 程序目录;
        /// <summary>
        /// The model-folder path and 配置文件 stay empty when the model is not connected, because the
        /// constructor returns before assigning them.
        /// </summary>
        private string 模型目录 = "";
        public bool 连接状态 = false;
        private string 配置文件 = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button 保存按钮;
        private System.Windows.Forms.TextBox 规格文本框;
        private System.Windows.Forms.Label 规格标签;
        private System.Windows.Forms.Label 类型标签;
        private System.Windows.Forms.ComboBox 类型下拉框;
        private System.Windows.Forms.Button 检查按钮;
        private System.Windows.Forms.TabControl 选项卡;
        private System.Windows.Forms.TabPage 参数页;
        private System.Windows.Forms.DataGridView 参数表;
        private System.Windows.Forms.TabPage 重组页;
        private System.Windows.Forms.Label 结果标签;
        private System.Windows.Forms.TextBox 结果文本框;
        private System.Windows.Forms.Button 删除行按钮;
        private System.Windows.Forms.Button 添加行按钮;
        private System.Windows.Forms.DataGridView 重组表;
        private System.Windows.Forms.DataGridViewComboBoxColumn 方式列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 内容列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参数名列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参数值列;
        private System.Windows.Forms.GroupBox 目录分组;
        private System.Windows.Forms.Button 删除记录按钮;
        private System.Windows.Forms.TreeView 规格树;
        private System.Windows.Forms.StatusStrip 状态栏;
        private System.Windows.Forms.ToolStripStatusLabel 状态标签;
        private System.Windows.Forms.CheckBox 大写复选框;

        // 初始化：
        public Form_j15()
        {
            // Runs before the designer code, just as the static constructor does before it sets
            // the static names.
            运行时初始化();
            InitializeComponent();
            Model 模型 = new Model();
            连接状态 = 模型.GetConnectionStatus();
            // Without a connection the form is still built, but its paths stay empty and the tree
            // is never filled.
            if (!连接状态)
            {
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(0));
                return;
            }
            string 模型路径 = 模型.GetInfo().ModelPath;
            模型目录 = 模型路径 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28) + 目录名;
            配置文件 = 模型目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(40) + 文件名;
            // Both folders must exist before 初始化配置文件, so the copy has a target and the
            // program-folder check has a place to look.
            Directory.CreateDirectory(模型目录);
            Directory.CreateDirectory(程序目录);
            // The seed copy has to finish before the tree is filled, or a new model would show an
            // empty tree until the next refresh.
            初始化配置文件();
            刷新目录树();
        }

        /// <summary>
        /// Returns the profile unchanged when no matching file exists under the folder or when its
        /// section has no parameter-name key. Otherwise it replays the stored rows. With names H,B,
        /// parsed values 200,100 and rows (literal "X", param H, literal "*", param B), the result
        /// is "X200*100", followed by the suffix.
        /// </summary>
        public static string 取重组规格(string 截面规格, string 参数文件目录)
        {
            // The search is recursive, and only the first file returned is used.
            string[] 文件列表 = Directory.GetFiles(参数文件目录, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(56) + 文件名, SearchOption.AllDirectories);
            if (文件列表.Length == 0)
            {
                return 截面规格;
            }
            string 参数文件 = 文件列表[0];
            string 格式化规格 = 截面操作.格式化(截面规格);
            string 截面字符 = 截面操作.取截面字符(格式化规格);
            string 参数名串 = INI文件.读配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(70), "", 参数文件);
            if (参数名串 == "")
            {
                return 截面规格;
            }
            // Values are parsed from the formatted profile, and their positions line up with the
            // stored parameter names.
            double[] 参数值 = 截面操作.取参数(格式化规格);
            List<string> 参数名列表 = 参数名串.Split(new string[]
            {
                HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(78)
            }, StringSplitOptions.RemoveEmptyEntries).ToList();
            string 方式串 = INI文件.读配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(84), "", 参数文件);
            string 内容串 = INI文件.读配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(96), "", 参数文件);
            // The method and content lists are parallel, one entry per saved grid row. 保存记录 writes
            // both from the same rows, so their lengths match.
            string[] 方式列表 = 方式串.Split(new string[]
            {
                HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(110)
            }, StringSplitOptions.RemoveEmptyEntries);
            string[] 内容列表 = 内容串.Split(new string[]
            {
                HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(116)
            }, StringSplitOptions.RemoveEmptyEntries);
            string 结果 = "";
            for (int i = 1; i <= 方式列表.Length; i++)
            {
                // A row whose method isn't the parameter marker contributes its content text
                // verbatim.
                if (方式列表[i - 1] != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(122))
                {
                    结果 = 结果 + 内容列表[i - 1];
                }
                else
                {
                    string 参数名 = 内容列表[i - 1];
                    // The parameter name's position in the name list picks the value at the same
                    // position. double.ToString uses the current culture's number format.
                    结果 = 结果 + 参数值[参数名列表.IndexOf(参数名)].ToString();
                }
            }
            string 后缀 = 截面操作.取后缀(格式化规格);
            if (后缀 == "")
            {
                return 结果;
            }
            // The stored flag is the bool text that 保存记录 wrote from the uppercase checkbox, so
            // only a matching string makes the suffix upper case.
            if (INI文件.读配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(130), "", 参数文件) == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(142))
            {
                return 结果 + 后缀.ToUpper();
            }
            return 结果 + 后缀.ToLower();
        }

        /// <summary>
        /// Seeds the model's settings file from the program folder only when the model has none. An
        /// existing model file is never overwritten.
        /// </summary>
        private void 初始化配置文件()
        {
            if (File.Exists(模型目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(154) + 文件名))
            {
                return;
            }
            if (!File.Exists(程序目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(170) + 文件名))
            {
                return;
            }
            File.Copy(程序目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(186) + 文件名, 模型目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(202) + 文件名);
        }

        /// <summary>
        /// Checks the inputs in order: profile, type, every parameter name, then each recomposition
        /// row. On the first failure it shows a message, switches to the right tab, selects the
        /// offending cell and returns false. If everything passes, it writes the preview into 结果文本框
        /// and returns true.
        /// </summary>
        private bool 校验并生成()
        {
            if (规格文本框.Text == "")
            {
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(218));
                规格文本框.Select();
                return false;
            }
            if (类型下拉框.Text == "")
            {
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(238));
                类型下拉框.Select();
                return false;
            }
            for (int i = 1; i <= 参数表.Rows.Count; i++)
            {
                if (参数表.Rows[i - 1].Cells[0].Value == null || 参数表.Rows[i - 1].Cells[0].Value.ToString() == "")
                {
                    MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(258));
                    选项卡.SelectedIndex = 0;
                    参数表.Rows[i - 1].Cells[0].Selected = true;
                    return false;
                }
            }
            // Besides checking, this loop also removes rows whose two cells are both empty.
            for (int i = 1; i <= 重组表.Rows.Count; i++)
            {
                DataGridViewRow 行 = 重组表.Rows[i - 1];
                DataGridViewCell 方式单元格 = 行.Cells[0];
                DataGridViewCell 内容单元格 = 行.Cells[1];
                if (方式单元格.Value == null && 内容单元格.Value == null)
                {
                    重组表.Rows.Remove(行);
                    // Removing a row shifts the next one into the same index, so the counter steps
                    // back to recheck that position.
                    i--;
                    continue;
                }
                if (方式单元格.Value == null)
                {
                    MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(278));
                    选项卡.SelectedIndex = 1;
                    方式单元格.Selected = true;
                    return false;
                }
                // The method must be one of the two values the method column offers.
                if (方式单元格.Value.ToString() != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(302) && 方式单元格.Value.ToString() != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(310))
                {
                    MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(318));
                    选项卡.SelectedIndex = 1;
                    方式单元格.Selected = true;
                    return false;
                }
                string 方式 = 方式单元格.Value.ToString();
                if (内容单元格.Value == null)
                {
                    MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(362));
                    选项卡.SelectedIndex = 1;
                    内容单元格.Selected = true;
                    return false;
                }
                // Content that is empty once the given text is stripped out is rejected.
                if (内容单元格.Value.ToString().Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(380), "") == "")
                {
                    MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(386));
                    选项卡.SelectedIndex = 1;
                    内容单元格.Selected = true;
                    return false;
                }
                // Only parameter-method rows need their content to match a parameter name.
                if (方式 != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(404))
                {
                    continue;
                }
                string 参数名 = 内容单元格.Value.ToString();
                for (int j = 1; j <= 参数表.Rows.Count; j++)
                {
                    if (参数表.Rows[j - 1].Cells[0].Value.ToString() == 参数名)
                    {
                        break;
                    }
                    // A miss is reported only after the last parameter row has been compared
                    // without a match.
                    if (j == 参数表.Rows.Count)
                    {
                        MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(412));
                        选项卡.SelectedIndex = 1;
                        内容单元格.Selected = true;
                        return false;
                    }
                }
            }
            // By now every row has non-null cells, so the ToString calls below can rely on that.
            结果文本框.Text = "";
            for (int i = 1; i <= 重组表.Rows.Count; i++)
            {
                string 方式 = 重组表.Rows[i - 1].Cells[0].Value.ToString();
                string 内容 = 重组表.Rows[i - 1].Cells[1].Value.ToString();
                if (方式 != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(430))
                {
                    结果文本框.Text = 结果文本框.Text + 内容;
                    continue;
                }
                // A parameter row appends the value of each parameter row whose name equals its
                // content.
                for (int j = 1; j <= 参数表.Rows.Count; j++)
                {
                    string 参数名 = 参数表.Rows[j - 1].Cells[0].Value.ToString();
                    string 参数值 = 参数表.Rows[j - 1].Cells[1].Value.ToString();
                    if (参数名 == 内容)
                    {
                        结果文本框.Text = 结果文本框.Text + 参数值;
                    }
                }
            }
            // Applies the same suffix rule as 取重组规格, but takes the case from the checkbox instead
            // of the file.
            string 后缀 = 截面操作.取后缀(截面操作.格式化(规格文本框.Text));
            if (!大写复选框.Checked)
            {
                结果文本框.Text = 结果文本框.Text + 后缀.ToLower();
            }
            else
            {
                结果文本框.Text = 结果文本框.Text + 后缀.ToUpper();
            }
            return true;
        }

        /// <summary>
        /// Fills the editor from one section of 配置文件. Setting the profile text fires
        /// 规格文本框_TextChanged, which sizes 参数表 to the parsed value count, so the rows exist before
        /// the stored names are written into them.
        /// </summary>
        private void 加载记录(string 节名)
        {
            规格文本框.Text = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(438), "", 配置文件);
            类型下拉框.Text = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(450), "", 配置文件);
            string 参数名串 = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(462), "", 配置文件);
            string[] 参数名列表 = 参数名串.Split(new string[]
            {
                HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(470)
            }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i <= 参数名列表.Length; i++)
            {
                参数表.Rows[i - 1].Cells[0].Value = 参数名列表[i - 1];
            }
            string 方式串 = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(476), "", 配置文件);
            string 内容串 = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(488), "", 配置文件);
            string[] 方式列表 = 方式串.Split(new string[]
            {
                HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(502)
            }, StringSplitOptions.RemoveEmptyEntries);
            string[] 内容列表 = 内容串.Split(new string[]
            {
                HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(508)
            }, StringSplitOptions.RemoveEmptyEntries);
            // Clearing the grid first keeps rows from an earlier record from mixing with the
            // loaded ones.
            重组表.Rows.Clear();
            for (int i = 1; i <= 方式列表.Length; i++)
            {
                int 行号 = 重组表.Rows.Add();
                重组表.Rows[行号].Cells[0].Value = 方式列表[i - 1];
                重组表.Rows[行号].Cells[1].Value = 内容列表[i - 1];
            }
            大写复选框.Checked = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(514), "", 配置文件) == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(526);
            // The old preview is cleared so it can't be mistaken for the loaded record's result.
            结果文本框.Text = "";
        }

        /// <summary>
        /// Relies on 校验并生成 having run first, so no cell is null. An existing section with the same
        /// name is overwritten only after a Yes answer. Any other answer returns false and writes
        /// nothing.
        /// </summary>
        private bool 保存记录()
        {
            string 规格 = 截面操作.格式化(规格文本框.Text);
            string 截面字符 = 截面操作.取截面字符(规格);
            List<string> 节名列表 = INI文件.取所有节名(配置文件, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(538));
            if (节名列表.Contains(截面字符))
            {
                if (MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(550), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(590), MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return false;
                }
            }
            INI文件.写配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(602), 规格, 配置文件);
            INI文件.写配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(614), 类型下拉框.Text, 配置文件);
            string 参数名串 = "";
            // Each item is prefixed with a delimiter, which leaves a leading delimiter. The
            // readers split with RemoveEmptyEntries, so an empty leading piece is dropped.
            for (int i = 1; i <= 参数表.Rows.Count; i++)
            {
                参数名串 = 参数名串 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(626) + 参数表.Rows[i - 1].Cells[0].Value.ToString();
            }
            INI文件.写配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(632), 参数名串, 配置文件);
            string 方式串 = "";
            string 内容串 = "";
            for (int i = 1; i <= 重组表.Rows.Count; i++)
            {
                方式串 = 方式串 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(640) + 重组表.Rows[i - 1].Cells[0].Value;
                内容串 = 内容串 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(646) + 重组表.Rows[i - 1].Cells[1].Value;
            }
            INI文件.写配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(652), 方式串, 配置文件);
            INI文件.写配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(664), 内容串, 配置文件);
            // bool.ToString writes "True" or "False". The readers compare this value with a fixed
            // string.
            INI文件.写配置项(截面字符, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(678), 大写复选框.Checked.ToString(), 配置文件);
            return true;
        }

        /// <summary>
        /// The section name comes from a tree node's Tag.
        /// </summary>
        private void 删除记录(string 节名)
        {
            INI文件.写配置项(节名, null, null, 配置文件);
        }

        /// <summary>
        /// Rebuilds the tree with one top-level node per distinct group value, keyed and labelled
        /// by that value. Under it goes one child per section, keyed by another stored value. The
        /// child's Tag holds the section name, which loading and deleting use.
        /// </summary>
        private void 刷新目录树()
        {
            规格树.Nodes.Clear();
            List<string> 节名列表 = INI文件.取所有节名(配置文件, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(690));
            for (int i = 1; i <= 节名列表.Count; i++)
            {
                string 节名 = 节名列表[i - 1];
                string 型钢族 = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(702), "", 配置文件);
                string 分组 = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(714), "", 配置文件);
                if (!规格树.Nodes.ContainsKey(分组))
                {
                    规格树.Nodes.Add(分组, 分组);
                }
                TreeNode 分组节点 = 规格树.Nodes[分组];
                TreeNode treeNode = 分组节点.Nodes.Add(型钢族, 型钢族);
                treeNode.Tag = 节名;
            }
        }

        /// <summary>
        /// Searches every level by node key and selects the first hit, expanding its parent so the
        /// hit is visible.
        /// </summary>
        private void 定位节点(string 搜索关键词)
        {
            TreeNode[] 结果 = 规格树.Nodes.Find(搜索关键词, true);
            if (结果.Length == 0)
            {
                return;
            }
            if (结果[0].Parent != null)
            {
                结果[0].Parent.Expand();
            }
            规格树.SelectedNode = 结果[0];
        }

        /// <summary>
        /// Maps a control's Name, as set in InitializeComponent, to hint text. Unknown names get an
        /// empty string.
        /// </summary>
        private string 取提示文本(string 控件名)
        {
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(726))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(754);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(768))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(798);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(812))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(846);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(874))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(908);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(926))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(954);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(990))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1014);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1046))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1070);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1128))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1152);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1170))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1194);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1212))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1234);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1280))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1302);
            }
            if (控件名 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1338))
            {
                return 控件名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1368);
            }
            return "";
        }

        /// <summary>
        /// Keeps 参数表 at exactly one row per parsed value. Rows are added or removed only at the
        /// end, so names typed in earlier rows survive. Only the value column is rewritten.
        /// </summary>
        private void 规格文本框_TextChanged(object sender, EventArgs e)
        {
            double[] 参数值 = 截面操作.取参数(规格文本框.Text);
            if (参数值.Length > 参数表.Rows.Count)
            {
                参数表.Rows.Add(参数值.Length - 参数表.Rows.Count);
            }
            while (参数值.Length < 参数表.Rows.Count)
            {
                参数表.Rows.RemoveAt(参数表.Rows.Count - 1);
            }
            for (int i = 1; i <= 参数值.Length; i++)
            {
                参数表.Rows[i - 1].Cells[1].Value = 参数值[i - 1].ToString();
            }
        }

        /// <summary>
        /// Inserts a row after the current one whose method alternates with that row's method. With
        /// no current row, it appends after the last row, alternating with it, or starts an empty
        /// grid with the first method.
        /// </summary>
        private void 添加行按钮_Click(object sender, EventArgs e)
        {
            if (重组表.CurrentRow != null)
            {
                if (重组表.CurrentRow.Cells[0].Value.ToString() != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1414))
                {
                    重组表.Rows.Insert(重组表.CurrentRow.Index + 1, new object[] { HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1430) });
                }
                else
                {
                    重组表.Rows.Insert(重组表.CurrentRow.Index + 1, new object[] { HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1422) });
                }
                return;
            }
            if (重组表.Rows.Count == 0)
            {
                重组表.Rows.Add(new object[] { HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1438) });
                return;
            }
            if (重组表.Rows[重组表.Rows.Count - 1].Cells[0].Value.ToString() != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1446))
            {
                重组表.Rows.Add(new object[] { HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1462) });
            }
            else
            {
                重组表.Rows.Add(new object[] { HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1454) });
            }
        }

        private void 删除行按钮_Click(object sender, EventArgs e)
        {
            if (重组表.CurrentRow == null)
            {
                return;
            }
            重组表.Rows.Remove(重组表.CurrentRow);
        }

        /// <summary>
        /// Validation also builds the preview and drops blank rows, so it must run before saving.
        /// The tree is refreshed before searching for the saved record's node.
        /// </summary>
        private void 保存按钮_Click(object sender, EventArgs e)
        {
            if (!校验并生成())
            {
                return;
            }
            if (!保存记录())
            {
                return;
            }
            刷新目录树();
            定位节点(规格文本框.Text);
        }

        /// <summary>
        /// Validates and previews without writing anything to the file.
        /// </summary>
        private void 检查按钮_Click(object sender, EventArgs e)
        {
            校验并生成();
        }

        /// <summary>
        /// Only child nodes carry a Tag, so clicking a group node loads nothing.
        /// </summary>
        private void 规格树_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                加载记录(e.Node.Tag.ToString());
            }
        }

        /// <summary>
        /// The list is rebuilt on each drop-down from every section's stored value, keeping file
        /// order and skipping duplicates.
        /// </summary>
        private void 类型下拉框_DropDown(object sender, EventArgs e)
        {
            类型下拉框.Items.Clear();
            List<string> 节名列表 = INI文件.取所有节名(配置文件, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1470));
            for (int i = 1; i <= 节名列表.Count; i++)
            {
                string 类型 = INI文件.读配置项(节名列表[i - 1], HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1482), "", 配置文件);
                if (!类型下拉框.Items.Contains(类型))
                {
                    类型下拉框.Items.Add(类型);
                }
            }
        }

        /// <summary>
        /// Keeps parameter names unique by blanking an edited name that matches another row's. Rows
        /// with a null name are skipped.
        /// </summary>
        private void 参数表_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
            {
                return;
            }
            if (参数表.Rows[e.RowIndex].Cells[0].Value == null)
            {
                return;
            }
            string 新名称 = 参数表.Rows[e.RowIndex].Cells[0].Value.ToString();
            for (int i = 1; i <= 参数表.Rows.Count; i++)
            {
                if (i - 1 == e.RowIndex || 参数表.Rows[i - 1].Cells[0].Value == null)
                {
                    continue;
                }
                string 名称 = 参数表.Rows[i - 1].Cells[0].Value.ToString();
                if (名称 == 新名称)
                {
                    MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1494));
                    参数表.Rows[e.RowIndex].Cells[0].Value = "";
                    return;
                }
            }
        }

        /// <summary>
        /// The tree is refreshed even when no record node was selected.
        /// </summary>
        private void 删除记录按钮_Click(object sender, EventArgs e)
        {
            TreeNode treeNode = 规格树.SelectedNode;
            if (treeNode != null && treeNode.Tag != null)
            {
                删除记录(treeNode.Tag.ToString());
            }
            刷新目录树();
        }

        // 悬停显示:
        private void 控件_MouseEnter(object sender, EventArgs e)
        {
            // Every handler hooked here is attached to a control, so the cast has a Name to read.
            string 控件名 = (sender as Control).Name;
            string 提示 = 取提示文本(控件名);
            // The hint is wrapped to the status strip's width before it is shown in the strip's
            // first item.
            提示 = 文本操作.自动换行(状态栏, 提示, 状态栏.Size.Width);
            状态栏.Items[0].Text = 提示;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Both grids have AllowUserToAddRows set to false, so Rows.Count has no placeholder new
        /// row and the loops above see only real rows. The parameter value column is read-only, and
        /// the form is fixed at 520 by 720.
        /// </summary>
        private void InitializeComponent()
        {
            保存按钮 = new System.Windows.Forms.Button();
            规格文本框 = new System.Windows.Forms.TextBox();
            规格标签 = new System.Windows.Forms.Label();
            类型标签 = new System.Windows.Forms.Label();
            类型下拉框 = new System.Windows.Forms.ComboBox();
            检查按钮 = new System.Windows.Forms.Button();
            选项卡 = new System.Windows.Forms.TabControl();
            参数页 = new System.Windows.Forms.TabPage();
            参数表 = new System.Windows.Forms.DataGridView();
            参数名列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            参数值列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            重组页 = new System.Windows.Forms.TabPage();
            大写复选框 = new System.Windows.Forms.CheckBox();
            结果标签 = new System.Windows.Forms.Label();
            结果文本框 = new System.Windows.Forms.TextBox();
            删除行按钮 = new System.Windows.Forms.Button();
            添加行按钮 = new System.Windows.Forms.Button();
            重组表 = new System.Windows.Forms.DataGridView();
            方式列 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            内容列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            目录分组 = new System.Windows.Forms.GroupBox();
            删除记录按钮 = new System.Windows.Forms.Button();
            规格树 = new System.Windows.Forms.TreeView();
            状态栏 = new System.Windows.Forms.StatusStrip();
            状态标签 = new System.Windows.Forms.ToolStripStatusLabel();
            选项卡.SuspendLayout();
            参数页.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)参数表).BeginInit();
            重组页.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)重组表).BeginInit();
            目录分组.SuspendLayout();
            状态栏.SuspendLayout();
            SuspendLayout();
            // 
            // 保存按钮
            // 
            保存按钮.Location = new System.Drawing.Point(429, 579);
            保存按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1510);
            保存按钮.Size = new System.Drawing.Size(57, 44);
            保存按钮.TabIndex = 5;
            保存按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1532);
            保存按钮.UseVisualStyleBackColor = true;
            保存按钮.Click += new System.EventHandler(保存按钮_Click);
            保存按钮.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 规格文本框
            // 
            规格文本框.Location = new System.Drawing.Point(269, 16);
            规格文本框.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1540);
            规格文本框.Size = new System.Drawing.Size(188, 21);
            规格文本框.TabIndex = 8;
            规格文本框.TextChanged += new System.EventHandler(规格文本框_TextChanged);
            规格文本框.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 规格标签
            // 
            规格标签.AutoSize = true;
            规格标签.Location = new System.Drawing.Point(210, 19);
            规格标签.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1568);
            规格标签.Size = new System.Drawing.Size(53, 12);
            规格标签.TabIndex = 11;
            规格标签.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1584);
            // 
            // 类型标签
            // 
            类型标签.AutoSize = true;
            类型标签.Location = new System.Drawing.Point(210, 46);
            类型标签.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1596);
            类型标签.Size = new System.Drawing.Size(53, 12);
            类型标签.TabIndex = 13;
            类型标签.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1612);
            // 
            // 类型下拉框
            // 
            类型下拉框.FormattingEnabled = true;
            类型下拉框.Location = new System.Drawing.Point(270, 46);
            类型下拉框.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1624);
            类型下拉框.Size = new System.Drawing.Size(188, 20);
            类型下拉框.TabIndex = 16;
            类型下拉框.DropDown += new System.EventHandler(类型下拉框_DropDown);
            类型下拉框.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 检查按钮
            // 
            检查按钮.Location = new System.Drawing.Point(345, 579);
            检查按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1654);
            检查按钮.Size = new System.Drawing.Size(57, 43);
            检查按钮.TabIndex = 17;
            检查按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1676);
            检查按钮.UseVisualStyleBackColor = true;
            检查按钮.Click += new System.EventHandler(检查按钮_Click);
            检查按钮.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 选项卡
            // 
            选项卡.Controls.Add(参数页);
            选项卡.Controls.Add(重组页);
            选项卡.Location = new System.Drawing.Point(212, 72);
            选项卡.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1684);
            选项卡.SelectedIndex = 0;
            选项卡.Size = new System.Drawing.Size(289, 487);
            选项卡.TabIndex = 18;
            // 
            // 参数页
            // 
            参数页.Controls.Add(参数表);
            参数页.Location = new System.Drawing.Point(4, 22);
            参数页.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1716);
            参数页.Padding = new System.Windows.Forms.Padding(3);
            参数页.Size = new System.Drawing.Size(281, 461);
            参数页.TabIndex = 0;
            参数页.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1736);
            参数页.UseVisualStyleBackColor = true;
            // 
            // 参数表
            // 
            参数表.AllowUserToAddRows = false;
            参数表.AllowUserToDeleteRows = false;
            参数表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            参数表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            参数名列, 参数值列});
            参数表.Location = new System.Drawing.Point(15, 15);
            参数表.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1744);
            参数表.RowTemplate.Height = 23;
            参数表.Size = new System.Drawing.Size(260, 342);
            参数表.TabIndex = 16;
            参数表.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(参数表_CellEndEdit);
            参数表.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 参数名列
            // 
            参数名列.HeaderText = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1778);
            参数名列.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1786);
            // 
            // 参数值列
            // 
            参数值列.HeaderText = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1804);
            参数值列.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1812);
            参数值列.ReadOnly = true;
            // 
            // 重组页
            // 
            重组页.Controls.Add(大写复选框);
            重组页.Controls.Add(结果标签);
            重组页.Controls.Add(结果文本框);
            重组页.Controls.Add(删除行按钮);
            重组页.Controls.Add(添加行按钮);
            重组页.Controls.Add(重组表);
            重组页.Location = new System.Drawing.Point(4, 22);
            重组页.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1830);
            重组页.Padding = new System.Windows.Forms.Padding(3);
            重组页.Size = new System.Drawing.Size(281, 461);
            重组页.TabIndex = 1;
            重组页.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1850);
            重组页.UseVisualStyleBackColor = true;
            // 
            // 大写复选框
            // 
            大写复选框.AutoSize = true;
            大写复选框.Checked = true;
            大写复选框.CheckState = System.Windows.Forms.CheckState.Checked;
            大写复选框.Location = new System.Drawing.Point(13, 402);
            大写复选框.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1858);
            大写复选框.Size = new System.Drawing.Size(72, 16);
            大写复选框.TabIndex = 22;
            大写复选框.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1888);
            大写复选框.UseVisualStyleBackColor = true;
            大写复选框.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 结果标签
            // 
            结果标签.AutoSize = true;
            结果标签.Location = new System.Drawing.Point(11, 427);
            结果标签.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1900);
            结果标签.Size = new System.Drawing.Size(53, 12);
            结果标签.TabIndex = 21;
            结果标签.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1916);
            // 
            // 结果文本框
            // 
            结果文本框.Location = new System.Drawing.Point(70, 424);
            结果文本框.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1928);
            结果文本框.ReadOnly = true;
            结果文本框.Size = new System.Drawing.Size(200, 21);
            结果文本框.TabIndex = 20;
            结果文本框.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 删除行按钮
            // 
            删除行按钮.Location = new System.Drawing.Point(184, 380);
            删除行按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1956);
            删除行按钮.Size = new System.Drawing.Size(57, 38);
            删除行按钮.TabIndex = 19;
            删除行按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1980);
            删除行按钮.UseVisualStyleBackColor = true;
            删除行按钮.Click += new System.EventHandler(删除行按钮_Click);
            删除行按钮.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 添加行按钮
            // 
            添加行按钮.Location = new System.Drawing.Point(113, 380);
            添加行按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(1990);
            添加行按钮.Size = new System.Drawing.Size(57, 38);
            添加行按钮.TabIndex = 18;
            添加行按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2014);
            添加行按钮.UseVisualStyleBackColor = true;
            添加行按钮.Click += new System.EventHandler(添加行按钮_Click);
            添加行按钮.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 重组表
            // 
            重组表.AllowUserToAddRows = false;
            重组表.AllowUserToDeleteRows = false;
            重组表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            重组表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            方式列, 内容列});
            重组表.Location = new System.Drawing.Point(20, 22);
            重组表.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2024);
            重组表.RowTemplate.Height = 23;
            重组表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            重组表.Size = new System.Drawing.Size(250, 352);
            重组表.TabIndex = 17;
            重组表.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 方式列
            // 
            方式列.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            方式列.HeaderText = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2058);
            方式列.Items.AddRange(new object[] {
            HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2070),
            HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2078)});
            方式列.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2086);
            方式列.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            方式列.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // 内容列
            // 
            内容列.HeaderText = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2104);
            内容列.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2110);
            // 
            // 目录分组
            // 
            目录分组.Controls.Add(删除记录按钮);
            目录分组.Controls.Add(规格树);
            目录分组.Location = new System.Drawing.Point(6, 16);
            目录分组.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2128);
            目录分组.Size = new System.Drawing.Size(200, 607);
            目录分组.TabIndex = 23;
            目录分组.TabStop = false;
            目录分组.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2150);
            // 
            // 删除记录按钮
            // 
            删除记录按钮.Location = new System.Drawing.Point(117, 549);
            删除记录按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2162);
            删除记录按钮.Size = new System.Drawing.Size(57, 43);
            删除记录按钮.TabIndex = 9;
            删除记录按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2184);
            删除记录按钮.UseVisualStyleBackColor = true;
            删除记录按钮.Click += new System.EventHandler(删除记录按钮_Click);
            删除记录按钮.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 规格树
            // 
            规格树.Location = new System.Drawing.Point(16, 30);
            规格树.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2192);
            规格树.Size = new System.Drawing.Size(168, 513);
            规格树.TabIndex = 8;
            规格树.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(规格树_NodeMouseClick);
            规格树.MouseEnter += new System.EventHandler(控件_MouseEnter);
            // 
            // 状态栏
            // 
            状态栏.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            状态标签});
            状态栏.Location = new System.Drawing.Point(0, 659);
            状态栏.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2222);
            状态栏.Size = new System.Drawing.Size(504, 22);
            状态栏.TabIndex = 67;
            状态栏.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2256);
            // 
            // 状态标签
            // 
            状态标签.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2284);
            状态标签.Size = new System.Drawing.Size(0, 17);
            状态标签.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form_j15
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(504, 681);
            Controls.Add(状态栏);
            Controls.Add(目录分组);
            Controls.Add(选项卡);
            Controls.Add(检查按钮);
            Controls.Add(类型下拉框);
            Controls.Add(类型标签);
            Controls.Add(规格标签);
            Controls.Add(规格文本框);
            Controls.Add(保存按钮);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(520, 720);
            MinimumSize = new System.Drawing.Size(520, 720);
            Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2330);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2350);
            选项卡.ResumeLayout(false);
            参数页.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)参数表).EndInit();
            重组页.ResumeLayout(false);
            重组页.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)重组表).EndInit();
            目录分组.ResumeLayout(false);
            状态栏.ResumeLayout(false);
            状态栏.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Runs before any instance is created or static member is used, so 取重组规格 has 文件名 without a
        /// form. The file name is the folder name plus a fixed ending, and the program folder sits
        /// under Application.StartupPath.
        /// </summary>
        static Form_j15()
        {
            运行时初始化();

            目录名 = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2364);

            文件名 = 目录名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2374);

            程序目录 = Application.StartupPath + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2382) + 目录名;
        }

        /// <summary>
        /// Called at the start of both the static and the instance constructor, ahead of their
        /// other work.
        /// </summary>
        internal static void 运行时初始化()
        {
            tTeaqg1YOOCSSWoZkH.EJpVwyNWv9kXOcFtJi.snlmypGzkj1qS();
        }
    }
}
