/*
 * Sets up a Tekla Structures dialog that, when a model is connected, keeps named parameter files
 * in a tool folder under the model directory, loads the "standard" one at startup and validates
 * input before use. The constructor builds the folder and settings paths, then fills the file
 * list, selects "standard" and loads it. 保存参数 and 读取参数 map the same controls to keys 参数1 to 参数9 in
 * the INI section 参数, so both sides must change together. 检查输入 stops at the first bad field.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using Tekla.Structures.Dialog;

namespace ZENRERIX
{
    public partial class Form_j1 : ApplicationFormBase
    {
        /// <summary>
        /// Backed by isConnected; the private setter is only called from the constructor, so the
        /// value reflects the connection at the moment the form was created.
        /// </summary>
        public bool 连接状态
        {
            get { return isConnected; }
            private set { isConnected = value; }
        }

        #region 对话框生成及加载

        public Form_j1()
        {
            InitializeComponent();
            InitializeForm();

            Tekla.Structures.Model.Model model = new Tekla.Structures.Model.Model();

            // Queried once here and not refreshed, so a connection made after the form opens is
            // not seen.
            连接状态 = model.GetConnectionStatus();
            // The paths and folders are set up only when connected. Without a connection attributeFolder and
            // settingsFile stay unassigned here.
            if (连接状态)
            {
                string 模型目录 = model.GetInfo().ModelPath;
                attributeFolder = 模型目录 + @"\零件\" + toolName;
                settingsFile = attributeFolder + @"\" + toolName + ".ini";
                // Directory.CreateDirectory does nothing when the folder already exists, so
                // reopening the form is harmless.
                Directory.CreateDirectory(attributeFolder);
                Directory.CreateDirectory(templateDirectory);
                CopyMissingTemplateFiles();
                LoadAttributeFileList();
                // The row is selected first and the file read second; if standard.ini is missing,
                // 读取参数 returns false and the controls keep their designer values.
                SelectRowByName("standard");
                读取参数("standard");
                // Only the exact string "True", as written by bool.ToString, checks the box; the
                // empty default leaves it unchecked.
                rememberSettingsCheckBox.Checked = INI文件.读配置项("设置", "记住设置", "", settingsFile) == "True";
                // This fixed list is what 检查输入 later requires the material to match.
                materialComboBox.Items.AddRange("Q235B,Q345B".Split(','));
            }
            else
            {
                MessageBox.Show("没有连接计算机，将不能生成构件！");
            }
        }

        #endregion

        #region 参数文件

        /// <summary>
        /// An empty name is refused before any path is built; the version and description are
        /// written next to the values but are not read back by 读取参数.
        /// </summary>
        private bool 保存参数(string 文件名, string 说明)
        {
            if (文件名 == "")
            {
                MessageBox.Show("请输入参数文件名！");
                return false;
            }

            string 文件 = GetAttributeFilePath(文件名);
            INI文件.写配置项("参数", "版本号", 支持参数文件版本号.ToString(), 文件);
            INI文件.写配置项("参数", "说明", 说明, 文件);
            INI文件.写配置项("参数", "启用", parametersEnabledCheckBox.Checked.ToString(), 文件);
            INI文件.写配置项("参数", "参数1", fTT65UlW7.Text, 文件);
            INI文件.写配置项("参数", "参数2", gZwK22DSe.Text, 文件);
            INI文件.写配置项("参数", "参数3", qnwj0flQ9.Text, 文件);
            INI文件.写配置项("参数", "参数4", catalogMaterialTextBox.Text, 文件);
            INI文件.写配置项("参数", "参数5", q2mScDYoX.Text, 文件);
            INI文件.写配置项("参数", "参数6", jm.Text, 文件);
            INI文件.写配置项("参数", "参数7", vdP58muDc.Text, 文件);
            INI文件.写配置项("参数", "参数8", Chq3R3yuE.Text, 文件);
            INI文件.写配置项("参数", "参数9", materialComboBox.Text, 文件);
            return true;
        }

        /// <summary>
        /// Returns false without touching any control when the file does not exist.
        /// </summary>
        private bool 读取参数(string 文件名)
        {
            string 文件 = GetAttributeFilePath(文件名);
            if (!File.Exists(文件))
            {
                return false;
            }

            parametersEnabledCheckBox.Checked = INI文件.读配置项("参数", "启用", "", 文件) == "True";
            fTT65UlW7.Text = INI文件.读配置项("参数", "参数1", "", 文件);
            gZwK22DSe.Text = INI文件.读配置项("参数", "参数2", "", 文件);
            qnwj0flQ9.Text = INI文件.读配置项("参数", "参数3", "", 文件);
            catalogMaterialTextBox.Text = INI文件.读配置项("参数", "参数4", "", 文件);
            q2mScDYoX.Text = INI文件.读配置项("参数", "参数5", "", 文件);
            jm.Text = INI文件.读配置项("参数", "参数6", "", 文件);
            vdP58muDc.Text = INI文件.读配置项("参数", "参数7", "", 文件);
            Chq3R3yuE.Text = INI文件.读配置项("参数", "参数8", "", 文件);
            materialComboBox.Text = INI文件.读配置项("参数", "参数9", "", 文件);
            return true;
        }

        #endregion

        #region 检测输入合法性

        /// <summary>
        /// Checks stop at the first bad field, switch to the tab holding it and focus it, so the
        /// user sees one message at a time. The numeric checks run only when parametersEnabledCheckBox is checked;
        /// the material checks always run.
        /// </summary>
        private bool 检查输入()
        {
            if (parametersEnabledCheckBox.Checked)
            {
                // Conversion.Val reads the leading number and yields 0 for text that does not
                // start with one: "12abc" gives 12 and passes, "abc" gives 0 and fails, while an
                // empty box is allowed explicitly.
                if (!(Conversion.Val(gZwK22DSe.Text) > 0 || gZwK22DSe.Text == ""))
                {
                    tabControl.SelectedIndex = 1;
                    MessageBox.Show("参数1输入有误！");
                    gZwK22DSe.Focus();
                    return false;
                }

                if (!(Conversion.Val(qnwj0flQ9.Text) > 0))
                {
                    tabControl.SelectedIndex = 1;
                    MessageBox.Show("参数2必须大于0！");
                    qnwj0flQ9.Focus();
                    return false;
                }

                // Any nonzero value passes, so "-5" is accepted here; only 0 or non-numeric text
                // with something typed fails.
                if (!(Conversion.Val(q2mScDYoX.Text) != 0 || q2mScDYoX.Text == ""))
                {
                    tabControl.SelectedIndex = 1;
                    MessageBox.Show("参数3输入有误！");
                    q2mScDYoX.Focus();
                    return false;
                }

                // Zero is allowed by the literal "0" only; "-1" gives -1 and fails, while "0.0"
                // gives 0 and also fails.
                if (!(Conversion.Val(jm.Text) > 0 || jm.Text == "" || jm.Text == "0"))
                {
                    tabControl.SelectedIndex = 1;
                    MessageBox.Show("参数4输入有误！");
                    jm.Focus();
                    return false;
                }

                if (!(Conversion.Val(vdP58muDc.Text) > 0))
                {
                    tabControl.SelectedIndex = 1;
                    MessageBox.Show("参数5必须大于0！");
                    vdP58muDc.Focus();
                    return false;
                }

                // Zero or empty is not an error: the box is rewritten to "1" and the checks go on,
                // so the form can change during validation. A negative value such as "-2" falls to
                // the else branch.
                if (Conversion.Val(Chq3R3yuE.Text) == 0)
                {
                    Chq3R3yuE.Text = "1";
                }
                else if (!(Conversion.Val(Chq3R3yuE.Text) > 0))
                {
                    tabControl.SelectedIndex = 1;
                    MessageBox.Show("参数6必须大于0！");
                    Chq3R3yuE.Focus();
                    return false;
                }
            }

            if (materialComboBox.Text == "")
            {
                tabControl.SelectedIndex = 2;
                MessageBox.Show("请选择材质！");
                materialComboBox.Focus();
                return false;
            }

            // FindStringExact returns -1 when no item matches, so any value typed outside the two
            // listed materials is rejected.
            if (materialComboBox.FindStringExact(materialComboBox.Text) == -1)
            {
                tabControl.SelectedIndex = 2;
                MessageBox.Show("材质不在列表中！");
                materialComboBox.Focus();
                return false;
            }

            return true;
        }

        #endregion
    }
}
