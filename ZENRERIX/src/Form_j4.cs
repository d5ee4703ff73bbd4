/*
 * A Windows Forms dialog for a running Tekla Structures model that keeps named parameter sets as
 * INI files in a folder under the model and creates assembly drawings for the selected assemblies.
 * Each drawing gets a front view, a section view, bolt dimensions, a part mark and, for an
 * assembly with a twin secondary, a top view. The constructor first copies any missing default
 * files from the application folder. It then fills the layout, parameter-file and name lists and
 * loads the "standard" set. When the create button is clicked, the inputs are checked and written
 * to the "临时参数" file. 创建图纸 then reads that file back for every selected assembly, so it depends
 * only on the file and not on the form's controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;

using Tekla.Structures.Geometry3d;

using Tekla.Structures.Drawing;
using View = Tekla.Structures.Drawing.View;
using Point = Tekla.Structures.Geometry3d.Point;
using Microsoft.VisualBasic;
using Tekla.Structures.Model.Operations;

using TS属性 = Tekla.Structures.Drawing.Part.PartAttributes;

using ZENRERIX;




namespace ZENRERIX
{
    /// <summary>
    /// The static constructor sets 配置名, 参数文件扩展名 and 默认参数目录 before any instance exists, so the
    /// instance constructor can build its paths from them.
    /// </summary>
    public class Form_j4 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox参数文件;
        private System.Windows.Forms.Label label参数文件;
        private System.Windows.Forms.Button button保存;
        private System.Windows.Forms.TextBox textBox参数文件名;
        private System.Windows.Forms.Button button删除;
        private System.Windows.Forms.GroupBox groupBox参数;
        private System.Windows.Forms.ComboBox comboBox图纸名称;
        private System.Windows.Forms.Label label图纸名称;
        private System.Windows.Forms.Label label缩短长度;
        private System.Windows.Forms.TextBox textBox缩短长度;
        private System.Windows.Forms.Label labelMm;
        private System.Windows.Forms.ComboBox comboBox布局属性;
        private System.Windows.Forms.Label label布局属性;
        private System.Windows.Forms.Label label宽度限制;
        private System.Windows.Forms.TextBox textBox宽度限制;
        private System.Windows.Forms.Label label比例;
        private System.Windows.Forms.TextBox textBox比例;
        private System.Windows.Forms.Button button创建;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// Written as the "版本" key into every saved parameter file; nothing in this class reads it
        /// back.
        /// </summary>
        public static int 支持参数文件版本号;
        private static string 配置名;
        private static string 参数文件扩展名;
        private static string 默认参数目录;

        /// <summary>
        /// Both paths stay empty unless the constructor finds a model connection, so the file
        /// methods depend on that connection having succeeded.
        /// </summary>
        private string 参数目录 = "";
        private string 图纸名称列表文件 = "";


        /// <summary>
        /// Public so a caller can tell whether the constructor showed the form or only displayed
        /// the connection message.
        /// </summary>
        public bool 连接状态 = false;

        /// <summary>
        /// Disposes the designer component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. Every input control and button
        /// sends MouseEnter to 控件_MouseEnter, and its Name is the key used to look up its help
        /// text.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox参数文件 = new System.Windows.Forms.ComboBox();
            this.label参数文件 = new System.Windows.Forms.Label();
            this.button保存 = new System.Windows.Forms.Button();
            this.textBox参数文件名 = new System.Windows.Forms.TextBox();
            this.button删除 = new System.Windows.Forms.Button();
            this.groupBox参数 = new System.Windows.Forms.GroupBox();
            this.comboBox图纸名称 = new System.Windows.Forms.ComboBox();
            this.label图纸名称 = new System.Windows.Forms.Label();
            this.label缩短长度 = new System.Windows.Forms.Label();
            this.textBox缩短长度 = new System.Windows.Forms.TextBox();
            this.labelMm = new System.Windows.Forms.Label();
            this.comboBox布局属性 = new System.Windows.Forms.ComboBox();
            this.label布局属性 = new System.Windows.Forms.Label();
            this.label宽度限制 = new System.Windows.Forms.Label();
            this.textBox宽度限制 = new System.Windows.Forms.TextBox();
            this.label比例 = new System.Windows.Forms.Label();
            this.textBox比例 = new System.Windows.Forms.TextBox();
            this.button创建 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox参数.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();

            // comboBox参数文件
            this.comboBox参数文件.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox参数文件.FormattingEnabled = true;
            this.comboBox参数文件.Location = new System.Drawing.Point(68, 6);
            this.comboBox参数文件.Name = "comboBox参数文件";
            this.comboBox参数文件.Size = new System.Drawing.Size(98, 20);
            this.comboBox参数文件.TabIndex = 29;
            this.comboBox参数文件.SelectedIndexChanged += new System.EventHandler(this.comboBox参数文件_SelectedIndexChanged);
            this.comboBox参数文件.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // label参数文件
            this.label参数文件.AutoSize = true;
            this.label参数文件.Location = new System.Drawing.Point(9, 9);
            this.label参数文件.Name = "RPokyiYzjnlmypGzkj1";
            this.label参数文件.Size = new System.Drawing.Size(53, 12);
            this.label参数文件.TabIndex = 28;
            this.label参数文件.Text = "  ";

            // button保存
            this.button保存.Location = new System.Drawing.Point(228, 4);
            this.button保存.Name = "kQSDGiS4jZ1ESBFLqEW";
            this.button保存.Size = new System.Drawing.Size(53, 23);
            this.button保存.TabIndex = 30;
            this.button保存.Text = "清空";
            this.button保存.UseVisualStyleBackColor = true;
            this.button保存.Click += new System.EventHandler(this.button保存_Click);
            this.button保存.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // textBox参数文件名
            this.textBox参数文件名.Location = new System.Drawing.Point(287, 4);
            this.textBox参数文件名.Name = "emp9Izp9YGEqIZ67R08";
            this.textBox参数文件名.Size = new System.Drawing.Size(101, 21);
            this.textBox参数文件名.TabIndex = 31;
            this.textBox参数文件名.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // button删除
            this.button删除.Location = new System.Drawing.Point(172, 4);
            this.button删除.Name = "D2ZWLd4kc8XvkazSlOS";
            this.button删除.Size = new System.Drawing.Size(53, 23);
            this.button删除.TabIndex = 32;
            this.button删除.Text = "查看";
            this.button删除.UseVisualStyleBackColor = true;
            this.button删除.Click += new System.EventHandler(this.button删除_Click);
            this.button删除.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // groupBox参数
            this.groupBox参数.Controls.Add(this.comboBox图纸名称);
            this.groupBox参数.Controls.Add(this.button创建);
            this.groupBox参数.Controls.Add(this.label图纸名称);
            this.groupBox参数.Controls.Add(this.label缩短长度);
            this.groupBox参数.Controls.Add(this.textBox缩短长度);
            this.groupBox参数.Controls.Add(this.labelMm);
            this.groupBox参数.Controls.Add(this.comboBox布局属性);
            this.groupBox参数.Controls.Add(this.label布局属性);
            this.groupBox参数.Controls.Add(this.label宽度限制);
            this.groupBox参数.Controls.Add(this.textBox宽度限制);
            this.groupBox参数.Controls.Add(this.label比例);
            this.groupBox参数.Controls.Add(this.textBox比例);
            this.groupBox参数.Location = new System.Drawing.Point(11, 33);
            this.groupBox参数.Name = "IBk7ztn2nnlclNWbdgM";
            this.groupBox参数.Size = new System.Drawing.Size(377, 184);
            this.groupBox参数.TabIndex = 33;
            this.groupBox参数.TabStop = false;
            this.groupBox参数.Text = "参数";

            // comboBox图纸名称
            this.comboBox图纸名称.FormattingEnabled = true;
            this.comboBox图纸名称.Items.AddRange(new object[] {
            "SLDJ板螺栓连接(预开孔)",
            "LDA方向"});
            this.comboBox图纸名称.Location = new System.Drawing.Point(122, 20);
            this.comboBox图纸名称.Name = "2iUfoWr53014UWIWPZr";
            this.comboBox图纸名称.Size = new System.Drawing.Size(98, 20);
            this.comboBox图纸名称.TabIndex = 39;
            this.comboBox图纸名称.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // label图纸名称
            this.label图纸名称.AutoSize = true;
            this.label图纸名称.Location = new System.Drawing.Point(9, 23);
            this.label图纸名称.Name = "4Af8QoAI9y2zsHYESBM";
            this.label图纸名称.Size = new System.Drawing.Size(53, 12);
            this.label图纸名称.TabIndex = 38;
            this.label图纸名称.Text = "檩托连接连板孔型：";

            // label缩短长度
            this.label缩短长度.AutoSize = true;
            this.label缩短长度.Location = new System.Drawing.Point(9, 79);
            this.label缩短长度.Name = "label缩短长度";
            this.label缩短长度.Size = new System.Drawing.Size(107, 12);
            this.label缩短长度.TabIndex = 37;
            this.label缩短长度.Text = "连板两侧高强螺栓数量：";

            // textBox缩短长度
            this.textBox缩短长度.Location = new System.Drawing.Point(122, 76);
            this.textBox缩短长度.Name = "8eEbctoRczaefiLmwJI";
            this.textBox缩短长度.Size = new System.Drawing.Size(98, 21);
            this.textBox缩短长度.TabIndex = 36;
            this.textBox缩短长度.Text = "";
            this.textBox缩短长度.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // labelMm
            this.labelMm.AutoSize = true;
            this.labelMm.Location = new System.Drawing.Point(226, 134);
            this.labelMm.Name = "lZE2wdxf68LTnxBLZtd";
            this.labelMm.Size = new System.Drawing.Size(35, 12);
            this.labelMm.TabIndex = 35;
            this.labelMm.Text = "mm";

            // comboBox布局属性
            this.comboBox布局属性.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox布局属性.FormattingEnabled = true;
            this.comboBox布局属性.Location = new System.Drawing.Point(122, 131);
            this.comboBox布局属性.Name = "hkptzUpVcMh5hMF9xGY";
            this.comboBox布局属性.Size = new System.Drawing.Size(98, 20);
            this.comboBox布局属性.TabIndex = 34;
            this.comboBox布局属性.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // label布局属性
            this.label布局属性.AutoSize = true;
            this.label布局属性.Location = new System.Drawing.Point(9, 131);
            this.label布局属性.Name = "ANDDTqkyuF0BmxgJ9Uk";
            this.label布局属性.Size = new System.Drawing.Size(59, 12);
            this.label布局属性.TabIndex = 33;
            this.label布局属性.Text = "檩条栓孔距限制模式：";

            // label宽度限制
            this.label宽度限制.AutoSize = true;
            this.label宽度限制.Location = new System.Drawing.Point(9, 106);
            this.label宽度限制.Name = "DUEQogAuuxt17IAHehP";
            this.label宽度限制.Size = new System.Drawing.Size(59, 12);
            this.label宽度限制.TabIndex = 32;
            this.label宽度限制.Text = "-- 檩条栓孔距限制  （mm）";

            // textBox宽度限制
            this.textBox宽度限制.Location = new System.Drawing.Point(122, 103);
            this.textBox宽度限制.Name = "BA8VssQJRUFNk7psadf";
            this.textBox宽度限制.Size = new System.Drawing.Size(98, 21);
            this.textBox宽度限制.TabIndex = 31;
            this.textBox宽度限制.Text = "";
            this.textBox宽度限制.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // label比例
            this.label比例.AutoSize = true;
            this.label比例.Location = new System.Drawing.Point(9, 50);
            this.label比例.Name = "op3IQ6uIP3NssAr4R4C";
            this.label比例.Size = new System.Drawing.Size(53, 12);
            this.label比例.TabIndex = 30;
            this.label比例.Text = "角钢间横梁数量：";

            // textBox比例
            this.textBox比例.Location = new System.Drawing.Point(122, 47);
            this.textBox比例.Name = "BmgCVpsTTc9RNCzhKga";
            this.textBox比例.Size = new System.Drawing.Size(98, 21);
            this.textBox比例.TabIndex = 29;
            this.textBox比例.Text = "";
            this.textBox比例.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // button创建
            this.button创建.Location = new System.Drawing.Point(297, 47);
            this.button创建.Name = "I94VObQsvWTEwF2mptE";
            this.button创建.Size = new System.Drawing.Size(64, 77);
            this.button创建.TabIndex = 34;
            this.button创建.Text = "计算";
            this.button创建.UseVisualStyleBackColor = true;
            this.button创建.Click += new System.EventHandler(this.button创建_Click);
            this.button创建.MouseEnter += new System.EventHandler(this.控件_MouseEnter);

            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 269);
            this.statusStrip1.Name = "o0ED7wyC8Z3mCiwXTwO";
            this.statusStrip1.Size = new System.Drawing.Size(404, 22);
            this.statusStrip1.TabIndex = 35;
            this.statusStrip1.Text = "statusStrip1";

            // toolStripStatusLabel1
            this.toolStripStatusLabel1.Name = "YmxoL0Vg5VK8keEd8aY";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Form_j4
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(404, 291);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox参数);
            this.Controls.Add(this.button删除);
            this.Controls.Add(this.textBox参数文件名);
            this.Controls.Add(this.button保存);
            this.Controls.Add(this.comboBox参数文件);
            this.Controls.Add(this.label参数文件);
            this.MaximumSize = new System.Drawing.Size(420, 330);
            this.MinimumSize = new System.Drawing.Size(420, 330);
            this.Name = "xU3TYM2APwPgGyngRL3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "j4清除多余构件";

            this.groupBox参数.ResumeLayout(false);
            this.groupBox参数.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The order of the calls matters. The directories must exist before defaults are copied.
        /// Layout and parameter-file lists must be filled before 读取参数, because it selects layout
        /// entries by index and sets the parameter-file combo from its items.
        /// </summary>
        public Form_j4()
        {
            InitializeComponent();

            Tekla.Structures.Model.Model 模型 = new Tekla.Structures.Model.Model();

            连接状态 = 模型.GetConnectionStatus();

            if (连接状态)
            {
                string 模型路径 = 模型.GetInfo().ModelPath;

                参数目录 = 模型路径 + "\\" + 配置名;

                图纸名称列表文件 = 参数目录 + "\\" + 配置名 + ".ini";

                Directory.CreateDirectory(参数目录);
                Directory.CreateDirectory(默认参数目录);

                // Copies defaults first so a "standard" file exists in the model folder before it
                // is read.
                复制默认参数文件();
                刷新布局属性列表();
                刷新参数文件列表();
                读取参数("standard");
                刷新图纸名称列表();

                // The constructor shows the form itself, so callers only need to create it.
                this.Show();
            }
            else
            {
                // No paths are set here, so the rest of the form cannot load or save parameters.
                MessageBox.Show("未连接到 Tekla Structures 模型");
            }

        }

        /// <summary>
        /// Each default file path is turned into its model-folder twin by replacing the default
        /// directory prefix, for example StartupPath\Form_j4\standard.Form_j4_param becomes
        /// ModelPath\Form_j4\standard.Form_j4_param. A file that already exists is never
        /// overwritten, so edits made in the model folder are kept. Only the top-level files of the
        /// default folder are scanned.
        /// </summary>
        private void 复制默认参数文件()
        {
            string[] 默认文件列表 = Directory.GetFiles(默认参数目录, "*");

            int 序号 = 0;


            while (序号 < 默认文件列表.Length)
            {
                string 默认文件 = 默认文件列表[序号];

                if (!File.Exists(默认文件.Replace(默认参数目录, 参数目录)))
                    File.Copy(默认文件, 默认文件.Replace(默认参数目录, 参数目录));

                序号++;
            }
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure, which shows a message and
        /// focuses the offending control. A failed check returns false, and the caller then creates
        /// nothing.
        /// </summary>
        private bool 检查参数()
        {
            if (comboBox图纸名称.Text == "")
            {
                MessageBox.Show("请输入图纸名称");
                comboBox图纸名称.Select();
                return false;
            }

            if (文本操作.到整数(textBox比例.Text) < 1)
            {
                MessageBox.Show("比例不能小于 1");
                textBox比例.Select();
                return false;
            }

            // A value of zero is allowed here, and 创建图纸 treats zero as having no fixed value.
            if (文本操作.到整数(textBox缩短长度.Text) != 0)
            {
                if (文本操作.到整数(textBox缩短长度.Text) < 0)
                {
                    MessageBox.Show("缩短长度不能为负数");
                    textBox缩短长度.Select();
                    return false;
                }
            }
            else if (textBox缩短长度.Text != "0")
            {
                textBox缩短长度.Text = "0";
            }

            // Zero is allowed here, and 创建图纸 then uses the sheet width. Any other value below 100
            // is rejected: 80 fails, while 0 and 150 pass.
            if (文本操作.到整数(textBox宽度限制.Text) != 0)
            {
                if (文本操作.到整数(textBox宽度限制.Text) < 100)
                {
                    MessageBox.Show("宽度限制不能小于 100");
                    textBox宽度限制.Select();
                    return false;
                }
            }
            else if (textBox宽度限制.Text != "0")
            {
                textBox宽度限制.Text = "0";
            }

            return true;
        }

        /// <summary>
        /// Writes all six keys to section "参数" of &lt;参数目录&gt;\&lt;name&gt;.Form_j4_param,
        /// overwriting keys in an existing file of that name. The path is returned so the caller
        /// can pass it straight to 创建图纸.
        /// </summary>
        private string 保存参数(string 参数文件名)
        {
            string 参数文件 = 参数目录 + "\\" + 参数文件名 + "." + 参数文件扩展名;

            INI文件.写配置项("参数", "版本", 支持参数文件版本号.ToString(), 参数文件);
            INI文件.写配置项("参数", "图纸名称", comboBox图纸名称.Text, 参数文件);
            INI文件.写配置项("参数", "比例", textBox比例.Text, 参数文件);
            INI文件.写配置项("参数", "缩短长度", textBox缩短长度.Text, 参数文件);
            INI文件.写配置项("参数", "宽度限制", textBox宽度限制.Text, 参数文件);
            INI文件.写配置项("参数", "布局属性", comboBox布局属性.Text, 参数文件);

            return 参数文件;
        }

        private void 读取参数(string 参数文件名)
        {
            // 配置名 + "_param" equals 参数文件扩展名, so this path matches the one built by 保存参数.
            string 参数文件 = 参数目录 + "\\" + 参数文件名 + "." + 配置名 + "_param";

            // When the name is in the drop-down list, setting Text selects it and raises
            // SelectedIndexChanged. That event re-enters this method once, and this equality check
            // stops any further recursion.
            if (comboBox参数文件.Text != 参数文件名)
                comboBox参数文件.Text = 参数文件名;

            textBox参数文件名.Text = 参数文件名;

            comboBox图纸名称.Text = INI文件.读配置项("参数", "图纸名称", "", 参数文件);
            // IndexOf gives -1 when the stored name is not one of the listed layout files, which
            // leaves the layout combo with no selection.
            comboBox布局属性.SelectedIndex = comboBox布局属性.Items.IndexOf(INI文件.读配置项("参数", "布局属性", "", 参数文件));
            textBox比例.Text = INI文件.读配置项("参数", "比例", "", 参数文件);
            textBox缩短长度.Text = INI文件.读配置项("参数", "缩短长度", "", 参数文件);
            textBox宽度限制.Text = INI文件.读配置项("参数", "宽度限制", "", 参数文件);
        }

        /// <summary>
        /// Lists only files with this form's extension, shown without the extension so the entries
        /// match the names 保存参数 and 读取参数 expect.
        /// </summary>
        private void 刷新参数文件列表()
        {
            comboBox参数文件.Items.Clear();

            string[] 参数文件列表 = Directory.GetFiles(参数目录, "*." + 参数文件扩展名);

            int 序号 = 0;

            while (序号 < 参数文件列表.Length)
            {
                string 参数文件 = 参数文件列表[序号];

                comboBox参数文件.Items.Add(Path.GetFileNameWithoutExtension(参数文件));

                序号++;
            }
        }

        private void 刷新布局属性列表()
        {
            comboBox布局属性.Items.Clear();

            comboBox布局属性.Items.AddRange(TS模型.取属性文件名称列表("ad"));
        }

        /// <summary>
        /// The stored value is a "|"-separated list. Empty entries are dropped, so "A|B|" gives A
        /// and B. The items set in InitializeComponent are replaced.
        /// </summary>
        private void 刷新图纸名称列表()
        {
            string 名称列表 = INI文件.读配置项("图纸名称", "列表", "", 图纸名称列表文件);

            string[] 图纸名称 = 名称列表.Split(new string[] { "|" }, System.StringSplitOptions.RemoveEmptyEntries);

            comboBox图纸名称.Items.Clear();

            comboBox图纸名称.Items.AddRange(图纸名称);
        }

        /// <summary>
        /// A name already in the list is not stored again. Otherwise it is appended: with items A
        /// and B and text C, the stored value becomes "A|B|C". With no items the stored value is
        /// "|C", whose empty entry is dropped when read back.
        /// </summary>
        private void 保存图纸名称()
        {
            if (comboBox图纸名称.Items.Contains(comboBox图纸名称.Text)) return;

            string[] 图纸名称 = new string[comboBox图纸名称.Items.Count];

            comboBox图纸名称.Items.CopyTo(图纸名称, 0);

            INI文件.写配置项("图纸名称", "列表", string.Join("|", 图纸名称) + "|" + comboBox图纸名称.Text, 图纸名称列表文件);
        }

        /// <summary>
        /// Returns the first secondary part whose PROFILE report property equals the main part's,
        /// or null when none matches.
        /// </summary>
        public static Tekla.Structures.Model.Part 取双檩条另一个(Tekla.Structures.Model.Assembly 构件)
        {
            string 主零件属性 = "";

            (构件.GetMainPart() as Tekla.Structures.Model.Part).GetReportProperty("PROFILE", ref 主零件属性);

            foreach (object 对象 in 构件.GetSecondaries())
            {
                Tekla.Structures.Model.Part 零件 = (Tekla.Structures.Model.Part)对象;

                if (零件 == null) continue;

                string 零件属性 = "";

                零件.GetReportProperty("PROFILE", ref 零件属性);

                if (零件属性 == 主零件属性) return 零件;
            }

            return null;
        }

        public static bool 创建图纸(Tekla.Structures.Identifier ID, string 参数文件路径)
        {
            string 图纸名称 = INI文件.读配置项("参数", "图纸名称", "", 参数文件路径);
            string 布局属性 = INI文件.读配置项("参数", "布局属性", "", 参数文件路径);
            // The stored value is a denominator, so "20" gives a scale of 1/20 = 0.05.
            double 比例 = 1d / 文本操作.到数值(INI文件.读配置项("参数", "比例", "", 参数文件路径));
            int 缩短长度 = 文本操作.到整数(INI文件.读配置项("参数", "缩短长度", "", 参数文件路径));
            int 宽度限制 = 文本操作.到整数(INI文件.读配置项("参数", "宽度限制", "", 参数文件路径));

            Tekla.Structures.Drawing.DrawingHandler 图纸处理 = new Tekla.Structures.Drawing.DrawingHandler();

            Tekla.Structures.Drawing.AssemblyDrawing 图纸 = new Tekla.Structures.Drawing.AssemblyDrawing(ID);
            图纸.Layout.LoadAttributes(布局属性);
            图纸.Name = 图纸名称;

            if (!图纸.Insert()) return false;

            // The new drawing must be active before its views can be cleared and new ones created.
            图纸处理.SetActiveDrawing(图纸, false);
            TS图纸.清空视图(图纸);

            Tekla.Structures.Model.Model 模型 = new Tekla.Structures.Model.Model();
            Tekla.Structures.Model.WorkPlaneHandler 工作平面处理 = 模型.GetWorkPlaneHandler();
            Tekla.Structures.Model.TransformationPlane 原工作平面 = 工作平面处理.GetCurrentTransformationPlane();

            Tekla.Structures.Model.Assembly 构件 = 模型.SelectModelObject(ID) as Tekla.Structures.Model.Assembly;

            if (构件 == null) return false;

            Tekla.Structures.Model.Part 主零件 = 模型.SelectModelObject(构件.GetMainPart().Identifier) as Tekla.Structures.Model.Part;
            // The work plane is set to the main part's coordinate system, and the parts are
            // selected again afterwards so their bolts and solid are reported in that local
            // system. The solid's bounding points below rely on this.
            工作平面处理.SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(主零件.GetCoordinateSystem()));
            主零件 = 模型.SelectModelObject(主零件.Identifier) as Tekla.Structures.Model.Part;

            Tekla.Structures.Model.Part 另一檩条 = 取双檩条另一个(构件);
            if (另一檩条 != null)
                另一檩条 = 模型.SelectModelObject(另一檩条.Identifier) as Tekla.Structures.Model.Part;

            Tekla.Structures.Model.Solid 实体 = 主零件.GetSolid();

            // A zero limit from the parameters becomes the sheet width, so the fitting loop
            // further down then only has to fit the views on the sheet.
            if (宽度限制 == 0)
                宽度限制 = (int)图纸.GetSheet().Width;

            View 前视图;
            // The second argument of new_視图属性 is 缩短长度 when it is set and 1000 when it is zero. The
            // loop further down adjusts the shortening only in the zero case.
            if (缩短长度 != 0)
                View.CreateFrontView(图纸, new Point(0d, 0d, 0d), TS图纸.new_视图属性(比例, 缩短长度, null), out 前视图);
            else
                View.CreateFrontView(图纸, new Point(0d, 0d, 0d), TS图纸.new_视图属性(比例, 1000d, null), out 前视图);

            前视图.DisplayCoordinateSystem = TS坐标系.取局部前视图坐标系(主零件.GetCoordinateSystem());
            前视图.ViewCoordinateSystem = TS坐标系.取局部前视图坐标系(主零件.GetCoordinateSystem());
            前视图.RestrictionBox = TS模型.取边界框(ID);
            TS图纸.清空标注对象(前视图);
            前视图.Modify();

            TS图纸.创建标记(TS图纸.模型对象到图纸模型对象(前视图, 主零件) as Tekla.Structures.Drawing.Part,
                三维图形.取两点中点(实体.MaximumPoint, 实体.MinimumPoint),
                TS图纸.new_零件标记属性(TS图纸.模型对象到图纸模型对象(前视图, 主零件) as Tekla.Structures.Drawing.Part, new string[] { "PART_POS" }, 1));

            Tekla.Structures.Drawing.PointList 尺寸点 = new Tekla.Structures.Drawing.PointList();

            foreach (Tekla.Structures.Model.BoltGroup 螺栓组 in 主零件.GetBolts())
            {
                foreach (Point 螺栓点 in 螺栓组.BoltPositions)
                    尺寸点.Add(螺栓点);
            }

            if (另一檩条 != null)
            {
                foreach (Tekla.Structures.Model.BoltGroup 螺栓组 in 另一檩条.GetBolts())
                {
                    foreach (Point 螺栓点 in 螺栓组.BoltPositions)
                        尺寸点.Add(螺栓点);
                }
            }

            // The chain runs from the solid's minimum corner through every bolt position of both
            // parts to the two far corners at Z 0. The overall two-point dimension then goes at
            // offset 125, outside the chains at 65. Without bolts, only the overall dimension is
            // drawn, at offset 65.
            if (尺寸点.Count > 0)
            {
                尺寸点.Insert(0, new Point(实体.MinimumPoint.X, 实体.MinimumPoint.Y, 0d));
                尺寸点.Add(new Point(实体.MaximumPoint.X, 实体.MinimumPoint.Y, 0d));
                尺寸点.Add(new Point(实体.MaximumPoint.X, 实体.MaximumPoint.Y, 0d));

                TS图纸.创建水平尺寸(前视图, 尺寸点, 65d, true, null);
                TS图纸.创建垂直尺寸(前视图, 尺寸点, 65d, true, null);
                TS图纸.创建两点水平尺寸(前视图, new Point(实体.MinimumPoint.X, 实体.MinimumPoint.Y, 0d), new Point(实体.MaximumPoint.X, 实体.MinimumPoint.Y, 0d), 125d, null);
            }
            else
            {
                TS图纸.创建两点水平尺寸(前视图, new Point(实体.MinimumPoint.X, 实体.MinimumPoint.Y, 0d), new Point(实体.MaximumPoint.X, 实体.MinimumPoint.Y, 0d), 65d, null);
            }

            View 剖面视图;
            Tekla.Structures.Drawing.SectionMark 剖面标记;

            // The section is cut at the solid's maximum X end, from its lower to its upper corner,
            // with view depths of 100 and 0.
            View.CreateSectionView(前视图, new Point(实体.MaximumPoint.X, 实体.MinimumPoint.Y, 0d), 实体.MaximumPoint, new Point(0d, 0d, 0d), 100d, 0d,
                TS图纸.new_视图属性(比例, 1000d, TS图纸.new_视图标记集属性(TS图纸.new_视图标记属性(new string[] { "LABEL", "-", "LABEL" }, Tekla.Structures.Drawing.TagLocation.BelowLine), null, null, null, null)),
                new Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes(), out 剖面视图, out 剖面标记);

            TS图纸.清空标注对象(剖面视图);
            TS图纸.修改剖面标记属性(剖面标记, "");

            View 顶视图 = null;

            // A top view is made only when a twin part exists, and it reuses the front view's
            // attributes.
            if (另一檩条 != null)
            {
                View.CreateTopView(图纸, new Point(0d, 0d, 0d), 前视图.Attributes, out 顶视图);
                顶视图.DisplayCoordinateSystem = TS坐标系.取局部顶视图坐标系(主零件.GetCoordinateSystem());
                顶视图.ViewCoordinateSystem = TS坐标系.取局部顶视图坐标系(主零件.GetCoordinateSystem());
                TS图纸.清空标注对象(顶视图);
                顶视图.Modify();
            }

            TS图纸.修改零件属性(图纸);
            TS图纸.修改螺栓属性(图纸);

            if (缩短长度 == 0)
            {
                // With no fixed shortening, the front view's minimum shortening length drops by 50
                // per pass until front plus section width plus a 10 gap fits the width limit; each
                // pass needs Modify so Width is recomputed, and the loop ends once the views fit
                // or the minimum length can drop no further while staying above zero.
                while (前视图.Width + 剖面视图.Width + 10d > 宽度限制 && 前视图.Attributes.Shortening.MinimumLength > 50d)
                {
                    前视图.Attributes.Shortening.MinimumLength = 前视图.Attributes.Shortening.MinimumLength - 50d;
                    前视图.Modify();
                }
            }

            // The top view takes the front view's final minimum shortening length so both views
            // are shortened alike.
            if (另一檩条 != null)
            {
                顶视图.Attributes.Shortening.MinimumLength = 前视图.Attributes.Shortening.MinimumLength;
                顶视图.Modify();
            }

            // This puts the front frame's left edge at X 5. For example, with FrameOrigin.X of
            // -120 the origin becomes 125. The view is centred vertically on the sheet.
            前视图.Origin.X = 5d - 前视图.FrameOrigin.X;
            前视图.Origin.Y = 图纸.GetSheet().Height / 2d;
            前视图.Modify();

            if (另一檩条 != null)
            {
                顶视图.Origin.X = 前视图.Origin.X;
                // Stacks the top view so the bottom of its frame meets the top of the front view's
                // frame.
                顶视图.Origin.Y = 前视图.Origin.Y + 前视图.FrameOrigin.Y + 前视图.Height - 顶视图.FrameOrigin.Y;
                顶视图.Modify();
            }

            // Puts the section frame's left edge on the front frame's right edge. For example,
            // with a front origin of 125, FrameOrigin.X of -120 and width 300, the right edge is
            // at 305, and the section origin is 305 minus its own FrameOrigin.X.
            剖面视图.Origin.X = 前视图.Origin.X + 前视图.FrameOrigin.X + 前视图.Width - 剖面视图.FrameOrigin.X;
            剖面视图.Origin.Y = 前视图.Origin.Y;
            剖面视图.Modify();

            // Restores the user's work plane so later model operations are not done in the main
            // part's local system.
            工作平面处理.SetCurrentTransformationPlane(原工作平面);

            // Closes the drawing, passing true as the save flag.
            图纸处理.CloseActiveDrawing(true);

            return true;
        }

        /// <summary>
        /// Runs 检查参数, writes the inputs to the "临时参数" file and creates one drawing per selected
        /// assembly while showing progress such as "3/10". It then records the drawing name and
        /// reloads the name list.
        /// </summary>
        private void button创建_Click(object sender, System.EventArgs e)
        {
            if (!检查参数())
                return;

            string 参数文件 = 保存参数("临时参数");

            List<Tekla.Structures.Identifier> 选中构件 = TS模型.取选中的构件(true);

            int 序号 = 0;

            foreach (Tekla.Structures.Identifier ID in 选中构件)
            {
                序号++;

                Tekla.Structures.Model.Operations.Operation.DisplayPrompt("正在创建图纸 " + 序号.ToString() + "/" + 选中构件.Count.ToString() + " ...");

                创建图纸(ID, 参数文件);
            }

            Tekla.Structures.Model.Operations.Operation.DisplayPrompt("图纸创建完成");

            保存图纸名称();

            刷新图纸名称列表();
        }

        /// <summary>
        /// Saves the current inputs under the typed name, then reloads the list so a new file
        /// appears in it.
        /// </summary>
        private void button保存_Click(object sender, System.EventArgs e)
        {
            if (textBox参数文件名.Text != "")
            {
                保存参数(textBox参数文件名.Text);

                刷新参数文件列表();
            }
            else
            {
                MessageBox.Show("请输入参数文件名");

                textBox参数文件名.Select();
            }
        }

        private void comboBox参数文件_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            读取参数(comboBox参数文件.Text);
        }

        private void button删除_Click(object sender, System.EventArgs e)
        {
            // Deletes the file for the currently shown entry and reloads the list.
            File.Delete(参数目录 + "\\" + comboBox参数文件.Text + "." + 参数文件扩展名);

            刷新参数文件列表();
        }

        /// <summary>
        /// The help resource is parsed again on every mouse entry. The status text is "Name：help",
        /// wrapped to the status strip's width before it is shown.
        /// </summary>
        private void 控件_MouseEnter(System.Object sender, System.EventArgs e)
        {
            INI文件 帮助文件 = new INI文件(ZENRERIX.Properties.Resources.j4);

            System.Windows.Forms.Control 控件 = sender as System.Windows.Forms.Control;

            if (控件 == null) return;

            string 提示 = 控件.Name + "：" + 帮助文件.读("帮助", 控件.Name);

            提示 = 文本操作.自动换行(statusStrip1, 提示, statusStrip1.Size.Width);

            statusStrip1.Items[0].Text = 提示;
        }

        /// <summary>
        /// The version number and folder names are fixed here. 默认参数目录 is a subfolder named after
        /// 配置名 under the application's startup path.
        /// </summary>
        static Form_j4()
        {

            支持参数文件版本号 = 20210823;

            配置名 = "Form_j4";

            参数文件扩展名 = 配置名 + "_param";

            默认参数目录 = Application.StartupPath + "\\" + 配置名;
        }

    }
}
