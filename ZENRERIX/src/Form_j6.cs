/*
 * A Tekla Structures window that numbers the drawings currently selected by writing a running
 * number into each drawing's name or one of its three title fields. The constructor first checks
 * the model connection, then sets up a per-model parameter folder, fills it from the default
 * folder, lists its files, loads "standard" and loads the prefix history. Parameter files are INI
 * files whose "配置项" section holds the prefix, start number, suffix and target field. Apply saves
 * the current fields as "上次应用" and passes that file's path to the static numbering method, which
 * reads the values back from the file rather than from the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Drawing;
using IO = System.IO;
using 诸元 = Tekla.Structures.Model.Position;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Drawing.UI;
using Application = System.Windows.Forms.Application;
using ZENRERIX.Properties;

namespace ZENRERIX
{
    public class Form_j6 : Form
    {
        /// <summary>
        /// 支持参数文件的版本号，在发布软件时手工设置
        /// </summary>
        public static int 支持参数文件版本号 = 20210823;

        private static string 插件名 { get; } = "j6";

        /// <summary>
        /// Used as the file extension, so a parameter set named standard is stored as
        /// standard.j6参数.
        /// </summary>
        private static string 参数文件后缀 { get; } = 插件名 + "参数";

        /// <summary>
        /// Shipped defaults next to the executable; they are only copied into the model folder,
        /// never edited in place.
        /// </summary>
        private static string 默认参数文件夹 { get; } = System.Windows.Forms.Application.StartupPath + @"\最新版参数文件\" + 插件名;

        /// <summary>
        /// Set by the constructor only when a model is connected; otherwise it stays empty.
        /// </summary>
        private string 参数文件夹 { get; set; } = "";

        /// <summary>
        /// INI file holding the "|"-separated prefix and suffix history, e.g.
        /// &lt;model&gt;\参数文件\j6\j6_历史.ini.
        /// </summary>
        private string 历史文件 { get; set; } = ""; //为了在方法之间传递文件保存位置


        #region 程序窗体设计的代码，不会影响代码功能
        public bool 连接状态 = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button 应用Button;
        private System.Windows.Forms.ComboBox 前缀ComboBox;
        private System.Windows.Forms.Label 前缀Label;
        private System.Windows.Forms.ComboBox 编号位置ComboBox;
        private System.Windows.Forms.Label 编号位置Label;
        private System.Windows.Forms.Label 起始编号Label;
        private System.Windows.Forms.TextBox 起始编号TextBox;
        private System.Windows.Forms.Label 参数文件Label;
        private System.Windows.Forms.TextBox 参数名TextBox;
        private System.Windows.Forms.Button 删除Button;
        private System.Windows.Forms.ComboBox 参数文件ComboBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button 保存Button;
        private System.Windows.Forms.ComboBox 后缀ComboBox;
        private System.Windows.Forms.Label 后缀Label;

        public Form_j6() //窗体构造函数
        {
            //---------------------------------------------------------------------
            //<窗体构造函数说明>
            // 窗体构造函数
            // 初始化窗体
            //</窗体构造函数说明>
            //---------------------------------------------------------------------
            //1.窗体初始化
            InitializeComponent(); //窗体初始化(系统自自动生成)
            Tekla.Structures.Model.Model 模型 = new Tekla.Structures.Model.Model();//监测模型的连接状态
            // All folder setup and loading below depends on this check; when it fails, the paths
            // stay empty and the form is not shown.
            this.连接状态 = 模型.GetConnectionStatus(); //监测模型的连接状态
            if (this.连接状态 == true)
            {
                string 模型路径 = 模型.GetInfo().ModelPath;
                参数文件夹 = 模型路径 + @"\参数文件\" + 插件名;
                历史文件 = 参数文件夹 + @"\" + 插件名 + "_历史.ini";
                // CreateDirectory does nothing if the folder exists. Both folders must exist
                // before the copy and listing below, because Directory.GetFiles throws on a
                // missing folder.
                IO.Directory.CreateDirectory(参数文件夹); //创建参数文件夹
                IO.Directory.CreateDirectory(默认参数文件夹);
                // Copying comes before the refresh so that the defaults appear in the list, and
                // the list must be filled before "standard" can be selected in it.
                复制默认参数文件();
                刷新参数文件列表();
                读取参数文件("standard");
                读取前缀历史();
                this.Show(); //使用各种部件前，先展示出来：这是个坏办法，但前期暂用
            }
            else
            {
                MessageBox.Show("未连接到Tekla模型");
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.后缀ComboBox = new System.Windows.Forms.ComboBox();
            this.后缀Label = new System.Windows.Forms.Label();
            this.应用Button = new System.Windows.Forms.Button();
            this.前缀ComboBox = new System.Windows.Forms.ComboBox();
            this.前缀Label = new System.Windows.Forms.Label();
            this.编号位置ComboBox = new System.Windows.Forms.ComboBox();
            this.编号位置Label = new System.Windows.Forms.Label();
            this.起始编号Label = new System.Windows.Forms.Label();
            this.起始编号TextBox = new System.Windows.Forms.TextBox();
            this.参数文件Label = new System.Windows.Forms.Label();
            this.参数名TextBox = new System.Windows.Forms.TextBox();
            this.删除Button = new System.Windows.Forms.Button();
            this.参数文件ComboBox = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.保存Button = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.后缀ComboBox);
            this.groupBox1.Controls.Add(this.后缀Label);
            this.groupBox1.Controls.Add(this.应用Button);
            this.groupBox1.Controls.Add(this.前缀ComboBox);
            this.groupBox1.Controls.Add(this.前缀Label);
            this.groupBox1.Controls.Add(this.编号位置ComboBox);
            this.groupBox1.Controls.Add(this.编号位置Label);
            this.groupBox1.Controls.Add(this.起始编号Label);
            this.groupBox1.Controls.Add(this.起始编号TextBox);
            this.groupBox1.Location = new System.Drawing.Point(14, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(377, 184);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "编号设置";
            // 
            // 后缀ComboBox
            // 
            this.后缀ComboBox.FormattingEnabled = true;
            this.后缀ComboBox.Location = new System.Drawing.Point(122, 74);
            this.后缀ComboBox.Name = "后缀ComboBox";
            this.后缀ComboBox.Size = new System.Drawing.Size(98, 20);
            this.后缀ComboBox.TabIndex = 44;
            this.后缀ComboBox.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 后缀Label
            // 
            this.后缀Label.AutoSize = true;
            this.后缀Label.Location = new System.Drawing.Point(9, 77);
            this.后缀Label.Name = "后缀Label";
            this.后缀Label.Size = new System.Drawing.Size(53, 12);
            this.后缀Label.TabIndex = 43;
            this.后缀Label.Text = "后缀";
            // 
            // 应用Button
            // 
            this.应用Button.Location = new System.Drawing.Point(295, 78);
            this.应用Button.Name = "应用Button";
            this.应用Button.Size = new System.Drawing.Size(64, 77);
            this.应用Button.TabIndex = 42;
            this.应用Button.Text = "应用";
            this.应用Button.UseVisualStyleBackColor = true;
            this.应用Button.Click += new System.EventHandler(this.应用);
            this.应用Button.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 前缀ComboBox
            // 
            this.前缀ComboBox.FormattingEnabled = true;
            this.前缀ComboBox.Items.AddRange(new object[] {
            "A-",
            "B-"});
            this.前缀ComboBox.Location = new System.Drawing.Point(122, 20);
            this.前缀ComboBox.Name = "前缀ComboBox";
            this.前缀ComboBox.Size = new System.Drawing.Size(98, 20);
            this.前缀ComboBox.TabIndex = 39;
            this.前缀ComboBox.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 前缀Label
            // 
            this.前缀Label.AutoSize = true;
            this.前缀Label.Location = new System.Drawing.Point(9, 23);
            this.前缀Label.Name = "前缀Label";
            this.前缀Label.Size = new System.Drawing.Size(53, 12);
            this.前缀Label.TabIndex = 38;
            this.前缀Label.Text = "前缀";
            // 
            // 编号位置ComboBox
            // 
            this.编号位置ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.编号位置ComboBox.FormattingEnabled = true;
            this.编号位置ComboBox.Items.AddRange(new object[] {
            "图纸名称",
            "标题1",
            "标题2",
            "标题3"});
            this.编号位置ComboBox.Location = new System.Drawing.Point(122, 107);
            this.编号位置ComboBox.Name = "编号位置ComboBox";
            this.编号位置ComboBox.Size = new System.Drawing.Size(98, 20);
            this.编号位置ComboBox.TabIndex = 34;
            this.编号位置ComboBox.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 编号位置Label
            // 
            this.编号位置Label.AutoSize = true;
            this.编号位置Label.Location = new System.Drawing.Point(9, 107);
            this.编号位置Label.Name = "编号位置Label";
            this.编号位置Label.Size = new System.Drawing.Size(53, 12);
            this.编号位置Label.TabIndex = 33;
            this.编号位置Label.Text = "编号位置";
            // 
            // 起始编号Label
            // 
            this.起始编号Label.AutoSize = true;
            this.起始编号Label.Location = new System.Drawing.Point(9, 50);
            this.起始编号Label.Name = "起始编号Label";
            this.起始编号Label.Size = new System.Drawing.Size(53, 12);
            this.起始编号Label.TabIndex = 30;
            this.起始编号Label.Text = "起始编号";
            // 
            // 起始编号TextBox
            // 
            this.起始编号TextBox.Location = new System.Drawing.Point(122, 47);
            this.起始编号TextBox.Name = "起始编号TextBox";
            this.起始编号TextBox.Size = new System.Drawing.Size(98, 21);
            this.起始编号TextBox.TabIndex = 29;
            this.起始编号TextBox.Text = "1";
            this.起始编号TextBox.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 参数文件Label
            // 
            this.参数文件Label.AutoSize = true;
            this.参数文件Label.Location = new System.Drawing.Point(12, 7);
            this.参数文件Label.Name = "参数文件Label";
            this.参数文件Label.Size = new System.Drawing.Size(53, 12);
            this.参数文件Label.TabIndex = 44;
            this.参数文件Label.Text = "参数文件";
            // 
            // 参数名TextBox
            // 
            this.参数名TextBox.Location = new System.Drawing.Point(290, 2);
            this.参数名TextBox.Name = "参数名TextBox";
            this.参数名TextBox.Size = new System.Drawing.Size(101, 21);
            this.参数名TextBox.TabIndex = 47;
            this.参数名TextBox.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 删除Button
            // 
            this.删除Button.Location = new System.Drawing.Point(175, 2);
            this.删除Button.Name = "删除Button";
            this.删除Button.Size = new System.Drawing.Size(53, 23);
            this.删除Button.TabIndex = 48;
            this.删除Button.Text = "删除";
            this.删除Button.UseVisualStyleBackColor = true;
            this.删除Button.Click += new System.EventHandler(this.删除参数文件);
            this.删除Button.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 参数文件ComboBox
            // 
            this.参数文件ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.参数文件ComboBox.FormattingEnabled = true;
            this.参数文件ComboBox.Location = new System.Drawing.Point(71, 4);
            this.参数文件ComboBox.Name = "参数文件ComboBox";
            this.参数文件ComboBox.Size = new System.Drawing.Size(98, 20);
            this.参数文件ComboBox.TabIndex = 45;
            this.参数文件ComboBox.SelectedIndexChanged += new System.EventHandler(this.切换参数文件);
            this.参数文件ComboBox.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 269);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(404, 22);
            this.statusStrip1.TabIndex = 50;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 保存Button
            // 
            this.保存Button.Location = new System.Drawing.Point(231, 2);
            this.保存Button.Name = "保存Button";
            this.保存Button.Size = new System.Drawing.Size(53, 23);
            this.保存Button.TabIndex = 46;
            this.保存Button.Text = "保存";
            this.保存Button.UseVisualStyleBackColor = true;
            this.保存Button.Click += new System.EventHandler(this.SaveParameters);
            this.保存Button.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // Form_j6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 291);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.参数文件Label);
            this.Controls.Add(this.参数名TextBox);
            this.Controls.Add(this.删除Button);
            this.Controls.Add(this.参数文件ComboBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.保存Button);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(420, 330);
            this.MinimumSize = new System.Drawing.Size(420, 330);
            this.Name = "Form_j6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图纸编号";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        //---------------------------------------------------------------------
        //<需要用户读懂的代码说明>
        // 2，功能代码
        // 软件的业务逻辑都在这里实现
        //</需要用户读懂的代码说明>
        //---------------------------------------------------------------------

        #region 功能代码
        #region 逻辑代码

        private void 复制默认参数文件()
        {
            // The target path is made by replacing the default-folder prefix with the model
            // folder. Files already in the model folder are skipped, so changes the user has saved
            // there survive.
            foreach (string ParaFilePath in IO.Directory.GetFiles(Form_j6.默认参数文件夹, "*.*"))
            {
                if (!IO.File.Exists(ParaFilePath.Replace(默认参数文件夹, 参数文件夹)))
                {
                    IO.File.Copy(ParaFilePath, ParaFilePath.Replace(默认参数文件夹, 参数文件夹));//将预参数文件中的路径信息修改后，复制到具体模型图纸所在文件中
                }
            }
        }


        private bool 检查参数() //检查文本框中的参数是否符合要求
        {
            bool i = true;
            // A value that converts to 0 is accepted only when the text is exactly "0"; any other
            // text that yields 0 is rejected.
            if (文本操作.到整数(起始编号TextBox.Text) == 0 && 起始编号TextBox.Text != "0")
            {
                MessageBox.Show("文本框1的参数属性违反了要求");
                起始编号TextBox.Select();
                i = false;
            }
            else if (编号位置ComboBox.Text != "图纸名称"
                && 编号位置ComboBox.Text != "标题1"
                && 编号位置ComboBox.Text != "标题2"
                && 编号位置ComboBox.Text != "标题3")
            {
                MessageBox.Show("请选择编号位置");
                编号位置ComboBox.Select();
                i = false;
            }

            return i;
        }


        private string 保存参数文件(string text) //保存参数并返回文件路径
        {
            // Example: text "abc" gives <参数文件夹>\abc.j6参数. Saving under an existing name overwrites
            // its keys.
            string newPath = 参数文件夹 + @"\" + text + "." + 参数文件后缀;
            INI文件.写配置项("配置项", "参数配置文件版本号", 支持参数文件版本号.ToString(), newPath);
            INI文件.写配置项("配置项", "组件编号", 前缀ComboBox.Text, newPath);
            INI文件.写配置项("配置项", "文本框1", 起始编号TextBox.Text, newPath);
            INI文件.写配置项("配置项", "连续标识", 后缀ComboBox.Text, newPath);
            INI文件.写配置项("配置项", "编号规则", 编号位置ComboBox.Text, newPath);
            return newPath;
        }


        private void 读取参数文件(string 默认参数文件名) //依照参数文件，设置部件
        {
            string 参数文件路径 = 参数文件夹 + @"\" + 默认参数文件名 + "." + 参数文件后缀;

            // On this DropDownList, setting Text selects the matching item, which raises 切换参数文件
            // and calls this method again. On that second call the guard is already true, so the
            // loop stops.
            if (参数文件ComboBox.Text != 默认参数文件名)
            {
                参数文件ComboBox.Text = 默认参数文件名;
            }
            参数名TextBox.Text = 默认参数文件名;
            前缀ComboBox.Text = INI文件.读配置项("配置项", "组件编号", "", 参数文件路径);
            起始编号TextBox.Text = INI文件.读配置项("配置项", "文本框1", "", 参数文件路径);
            后缀ComboBox.Text = INI文件.读配置项("配置项", "连续标识", "", 参数文件路径);
            // IndexOf returns -1 when the stored value is missing or not in the list, which clears
            // the selection; 检查参数 then blocks Apply.
            编号位置ComboBox.SelectedIndex = 编号位置ComboBox.Items.IndexOf(INI文件.读配置项("配置项", "编号规则", "", 参数文件路径));
        }

        private void 刷新参数文件列表()
        {
            参数文件ComboBox.Items.Clear();
            string[] 参数文件数组 = IO.Directory.GetFiles(参数文件夹, "*." + 参数文件后缀);

            for (int i = 0; i < 参数文件数组.Length; i++)
            {
                参数文件ComboBox.Items.Add(IO.Path.GetFileNameWithoutExtension(参数文件数组[i]));
            }
        }

        private void 读取前缀历史()//下拉栏显示以前用过的前缀
        {
            string 标题 = INI文件.读配置项("历史", "前缀", "", 历史文件);//下拉栏标题
            // Empty entries are dropped, so a stored value such as "|A-" or "A-|" yields only
            // "A-". Clearing the list first also removes the designer's default items.
            string[] 标题数组 = 标题.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            前缀ComboBox.Items.Clear();
            前缀ComboBox.Items.AddRange(标题数组);
        }


        #region 历史记录
        //把新输入的前缀和后缀记入历史文件

        private void 保存历史()
        {
            string[] Items;

            // Only a new prefix is added: the whole current list plus the new text is written.
            // Example: items A-, B- and text C- give "A-|B-|C-". An empty text gives "A-|B-|", and
            // the empty entry is dropped on the next read.
            if (!前缀ComboBox.Items.Contains(前缀ComboBox.Text))
            {
                Items = new string[前缀ComboBox.Items.Count];
                前缀ComboBox.Items.CopyTo(Items, 0);
                INI文件.写配置项("历史", "前缀", string.Join("|", Items) + "|" + 前缀ComboBox.Text, 历史文件);
            }

            // Same as above for suffixes, under the key 后缀.
            if (!后缀ComboBox.Items.Contains(后缀ComboBox.Text))
            {
                Items = new string[后缀ComboBox.Items.Count];
                后缀ComboBox.Items.CopyTo(Items, 0);
                INI文件.写配置项("历史", "后缀", string.Join("|", Items) + "|" + 后缀ComboBox.Text, 历史文件);
            }
        }
        #endregion

        #endregion


        #region 控件事件处理方法

        #region 图纸编号功能所需方法

        /// <summary>
        /// Static and driven only by the file path, so it does not read the form's controls. It
        /// returns false only when no drawing connection exists, and true even when no drawings are
        /// selected.
        /// </summary>
        public static bool 置图纸编号(string 参数文件路径)
        {
            string 前缀 = INI文件.读配置项("配置项", "组件编号", "", 参数文件路径);
            int 起始编号 = 文本操作.到整数(INI文件.读配置项("配置项", "文本框1", "", 参数文件路径));
            string 后缀 = INI文件.读配置项("配置项", "连续标识", "", 参数文件路径);
            string 编号位置 = INI文件.读配置项("配置项", "编号规则", "", 参数文件路径); //编号写入的位置
            Tekla.Structures.Drawing.DrawingHandler drawingHandler = new Tekla.Structures.Drawing.DrawingHandler();
            if (!drawingHandler.GetConnectionStatus())
            {
                return false;
            }

            DrawingEnumerator 选中图纸 = drawingHandler.GetDrawingSelector().GetSelected();
            int i = 0;
            while (选中图纸.MoveNext())
            {
                i++;
                Tekla.Structures.Model.Operations.Operation.DisplayPrompt("正在处理第" + i.ToString() + "张图纸，共" + 选中图纸.GetSize().ToString() + "张");
                // i starts at 1, so the first drawing gets the start number. Example: prefix "A-",
                // start 5, empty suffix; the third drawing gets "A-7".
                string 编号 = 前缀 + (起始编号 + i - 1).ToString() + 后缀;
                Drawing drawing = 选中图纸.Current;
                // A placement that matches none of the labels changes no field, but Modify and
                // CommitChanges still run.
                if (编号位置 == "图纸名称")
                {
                    drawing.Name = 编号;
                }
                else if (编号位置 == "标题1")
                {
                    drawing.Title1 = 编号;
                }
                else if (编号位置 == "标题2")
                {
                    drawing.Title2 = 编号;
                }
                else if (编号位置 == "标题3")
                {
                    drawing.Title3 = 编号;
                }
                // Modify stores the changed field on the drawing, and CommitChanges then sends the
                // changes to Tekla.
                drawing.Modify();
                drawing.CommitChanges();
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 点击应用按钮时执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 应用(object sender, EventArgs e)
        {
            if (this.检查参数())
            {
                // Saved under the fixed name 上次应用, which is overwritten on each apply; the file
                // path is the only link to the numbering step.
                string 参数文件 = this.保存参数文件("上次应用");
                置图纸编号(参数文件);
                Tekla.Structures.Model.Operations.Operation.DisplayPrompt("成功应用参数");
                // History is written after numbering and then reloaded, so a newly used prefix
                // shows up in the dropdown right away.
                this.保存历史();
                this.读取前缀历史();
            }
        }

        /// <summary>
        /// 点击保存按钮： 保存为参数文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveParameters(object sender, EventArgs e)
        {
            // An empty name is refused; an existing name is overwritten without asking.
            if (参数名TextBox.Text != "")
            {
                保存参数文件(参数名TextBox.Text);
                刷新参数文件列表();
            }
            else
            {
                MessageBox.Show("请输入参数文件名称");
                参数名TextBox.Select();
            }
        }

        private void 切换参数文件(object sender, EventArgs e)
        {
            // Also raised when the code sets the selection, for example from 读取参数文件 or when the
            // list is rebuilt.
            读取参数文件(参数文件ComboBox.Text);
        }

        private void 删除参数文件(object sender, EventArgs e)
        {
            // Removes the file for the current selection, then rebuilds the list from disk so the
            // entry disappears.
            IO.File.Delete(参数文件夹 + @"\" + 参数文件ComboBox.Text + "." + 参数文件后缀);
            刷新参数文件列表();
        }

        private void 显示提示(object sender, EventArgs e)
        {
            // Hint texts come from the embedded j6 resource, in section 提示信息, keyed by the
            // control's Name.
            INI文件 ini = new INI文件(Resources.j6);
            Control control = sender as Control;
            if (control != null)
            {
                // The status text is made of the control name, "帮助" and the hint, e.g. 应用Button帮助
                // followed by the hint text.
                string text = string.Concat(new string[]
                {
                    control.Name,
                    "帮助",
                    ini.读("提示信息", control.Name)
                });
                // Wrapped to the status strip width so that long hints stay visible.
                this.statusStrip1.Items[0].Text = 文本操作.自动换行(this.statusStrip1, text, this.statusStrip1.Width);
            }
        }

        #endregion

        #endregion
    }
}
