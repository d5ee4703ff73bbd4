/*
 * Sets up the form's controls and their layout. A tab control holds two pages: a scheme page with
 * a two-column grid and four buttons, and a parameter page with three group boxes of labelled text
 * boxes. A check box, a single-part button and a status strip sit below the tabs.
 * InitializeComponent creates every control, suspends layout, sets each control's properties and
 * wires its events to handlers in the other half of the class, then resumes layout. The fields at
 * the end hold the folder, extension and path strings and the pre-edit cell value that those
 * handlers share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Microsoft.VisualBasic;

namespace ZENRERIX
{
    partial class Form_j3
    {
        /// <summary>
        /// Container that Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip 状态栏;
        private System.Windows.Forms.ToolStripStatusLabel 状态标签;
        private System.Windows.Forms.CheckBox 连续执行复选框;
        private System.Windows.Forms.Button 单部件按钮;
        private System.Windows.Forms.TabControl 选项卡;
        private System.Windows.Forms.TabPage 方案页;
        private System.Windows.Forms.Button 清理按钮;
        private System.Windows.Forms.Button 刷新按钮;
        private System.Windows.Forms.Button 创建按钮;
        private System.Windows.Forms.Button 删除按钮;
        private System.Windows.Forms.DataGridView 方案表格;
        private System.Windows.Forms.TabPage 参数页;
        private System.Windows.Forms.GroupBox 串设置组;
        private Tekla.Structures.Dialog.UIControls.MaterialCatalog 材质目录;
        private System.Windows.Forms.Label 厚度标签;
        private System.Windows.Forms.TextBox 厚度文本框;
        private System.Windows.Forms.Label 材质标签;
        private System.Windows.Forms.TextBox 材质文本框;
        private System.Windows.Forms.Label 间隙标签;
        private System.Windows.Forms.TextBox 间隙文本框;
        private System.Windows.Forms.GroupBox 板级参数组;
        private System.Windows.Forms.Label 四方板标签;
        private System.Windows.Forms.TextBox 四方板文本框;
        private System.Windows.Forms.Label 板材标签;
        private System.Windows.Forms.TextBox 板材文本框;
        private System.Windows.Forms.GroupBox 公共参数组;
        private System.Windows.Forms.Label 预留标签;
        private System.Windows.Forms.TextBox 预留文本框;
        private System.Windows.Forms.DataGridViewTextBoxColumn 方案名列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注列;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not when the finalizer
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.状态栏 = new System.Windows.Forms.StatusStrip();
            this.状态标签 = new System.Windows.Forms.ToolStripStatusLabel();
            this.连续执行复选框 = new System.Windows.Forms.CheckBox();
            this.单部件按钮 = new System.Windows.Forms.Button();
            this.选项卡 = new System.Windows.Forms.TabControl();
            this.方案页 = new System.Windows.Forms.TabPage();
            this.清理按钮 = new System.Windows.Forms.Button();
            this.刷新按钮 = new System.Windows.Forms.Button();
            this.创建按钮 = new System.Windows.Forms.Button();
            this.删除按钮 = new System.Windows.Forms.Button();
            this.方案表格 = new System.Windows.Forms.DataGridView();
            this.参数页 = new System.Windows.Forms.TabPage();
            this.串设置组 = new System.Windows.Forms.GroupBox();
            this.材质目录 = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.厚度标签 = new System.Windows.Forms.Label();
            this.厚度文本框 = new System.Windows.Forms.TextBox();
            this.材质标签 = new System.Windows.Forms.Label();
            this.材质文本框 = new System.Windows.Forms.TextBox();
            this.间隙标签 = new System.Windows.Forms.Label();
            this.间隙文本框 = new System.Windows.Forms.TextBox();
            this.板级参数组 = new System.Windows.Forms.GroupBox();
            this.四方板标签 = new System.Windows.Forms.Label();
            this.四方板文本框 = new System.Windows.Forms.TextBox();
            this.板材标签 = new System.Windows.Forms.Label();
            this.板材文本框 = new System.Windows.Forms.TextBox();
            this.公共参数组 = new System.Windows.Forms.GroupBox();
            this.预留标签 = new System.Windows.Forms.Label();
            this.预留文本框 = new System.Windows.Forms.TextBox();
            this.方案名列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态栏.SuspendLayout();
            this.选项卡.SuspendLayout();
            this.方案页.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.方案表格)).BeginInit();
            this.参数页.SuspendLayout();
            this.串设置组.SuspendLayout();
            this.板级参数组.SuspendLayout();
            this.公共参数组.SuspendLayout();
            this.SuspendLayout();
            // 
            // 状态栏
            // 
            this.structuresExtender.SetAttributeName(this.状态栏, null);
            this.structuresExtender.SetAttributeTypeName(this.状态栏, null);
            this.structuresExtender.SetBindPropertyName(this.状态栏, null);
            this.状态栏.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.状态标签});
            this.状态栏.Location = new System.Drawing.Point(0, 539);
            this.状态栏.Name = "KRVDXC49";
            this.状态栏.Size = new System.Drawing.Size(404, 22);
            this.状态栏.TabIndex = 32;
            // 
            // 状态标签
            // 
            this.状态标签.Name = "gv766k5diVP1sFw2YEL";
            this.状态标签.Size = new System.Drawing.Size(0, 17);
            this.状态标签.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 连续执行复选框
            // 
            this.structuresExtender.SetAttributeName(this.连续执行复选框, null);
            this.structuresExtender.SetAttributeTypeName(this.连续执行复选框, null);
            this.structuresExtender.SetBindPropertyName(this.连续执行复选框, null);
            this.连续执行复选框.AutoSize = true;
            this.连续执行复选框.Location = new System.Drawing.Point(159, 507);
            this.连续执行复选框.Name = "kva31234dfgdfgdffgsdf";
            this.连续执行复选框.Size = new System.Drawing.Size(72, 16);
            this.连续执行复选框.TabIndex = 31;
            this.连续执行复选框.Text = "连续执行";
            this.连续执行复选框.UseVisualStyleBackColor = true;
            this.连续执行复选框.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 单部件按钮
            // 
            this.structuresExtender.SetAttributeName(this.单部件按钮, null);
            this.structuresExtender.SetAttributeTypeName(this.单部件按钮, null);
            this.structuresExtender.SetBindPropertyName(this.单部件按钮, null);
            this.单部件按钮.Location = new System.Drawing.Point(249, 498);
            this.单部件按钮.Name = "btbrtyu";
            this.单部件按钮.Size = new System.Drawing.Size(75, 32);
            this.单部件按钮.TabIndex = 30;
            this.单部件按钮.Text = "单部件";
            this.单部件按钮.UseVisualStyleBackColor = true;
            this.单部件按钮.Click += new System.EventHandler(this.单部件按钮_Click);
            this.单部件按钮.MouseEnter += new System.EventHandler(this.显示提示);
            // 
            // 选项卡
            // 
            this.structuresExtender.SetAttributeName(this.选项卡, null);
            this.structuresExtender.SetAttributeTypeName(this.选项卡, null);
            this.structuresExtender.SetBindPropertyName(this.选项卡, null);
            this.选项卡.Controls.Add(this.方案页);
            this.选项卡.Controls.Add(this.参数页);
            this.选项卡.Location = new System.Drawing.Point(12, 10);
            this.选项卡.Name = "jk1";
            this.选项卡.SelectedIndex = 0;
            this.选项卡.Size = new System.Drawing.Size(372, 486);
            this.选项卡.TabIndex = 29;
            // 
            // 方案页
            // 
            this.structuresExtender.SetAttributeName(this.方案页, null);
            this.structuresExtender.SetAttributeTypeName(this.方案页, null);
            this.structuresExtender.SetBindPropertyName(this.方案页, null);
            this.方案页.Controls.Add(this.清理按钮);
            this.方案页.Controls.Add(this.刷新按钮);
            this.方案页.Controls.Add(this.创建按钮);
            this.方案页.Controls.Add(this.删除按钮);
            this.方案页.Controls.Add(this.方案表格);
            this.方案页.Location = new System.Drawing.Point(4, 22);
            this.方案页.Name = "j31";
            this.方案页.Padding = new System.Windows.Forms.Padding(3);
            this.方案页.Size = new System.Drawing.Size(364, 460);
            this.方案页.TabIndex = 0;
            this.方案页.Text = "方案输入";
            this.方案页.UseVisualStyleBackColor = true;
            // 
            // 清理按钮
            // 
            this.structuresExtender.SetAttributeName(this.清理按钮, null);
            this.structuresExtender.SetAttributeTypeName(this.清理按钮, null);
            this.structuresExtender.SetBindPropertyName(this.清理按钮, null);
            this.清理按钮.Location = new System.Drawing.Point(281, 426);
            this.清理按钮.Name = "j378";
            this.清理按钮.Size = new System.Drawing.Size(75, 23);
            this.清理按钮.TabIndex = 4;
            this.清理按钮.Text = "删除方案";
            this.清理按钮.UseVisualStyleBackColor = true;
            this.清理按钮.Click += new EventHandler(this.清理按钮_Click);
            this.清理按钮.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 刷新按钮
            // 
            this.structuresExtender.SetAttributeName(this.刷新按钮, null);
            this.structuresExtender.SetAttributeTypeName(this.刷新按钮, null);
            this.structuresExtender.SetBindPropertyName(this.刷新按钮, null);
            this.刷新按钮.Location = new System.Drawing.Point(192, 426);
            this.刷新按钮.Name = "j374";
            this.刷新按钮.Size = new System.Drawing.Size(65, 23);
            this.刷新按钮.TabIndex = 3;
            this.刷新按钮.Text = "编辑方案";
            this.刷新按钮.UseVisualStyleBackColor = true;
            this.刷新按钮.Click += new EventHandler(this.刷新按钮_Click);
            this.刷新按钮.MouseEnter += new EventHandler(this.显示提示);
            // 
            // 创建按钮
            // 
            this.structuresExtender.SetAttributeName(this.创建按钮, null);
            this.structuresExtender.SetAttributeTypeName(this.创建按钮, null);
            this.structuresExtender.SetBindPropertyName(this.创建按钮, null);
            this.创建按钮.Location = new System.Drawing.Point(104, 426);
            this.创建按钮.Name = "j361D3";
            this.创建按钮.Size = new System.Drawing.Size(70, 23);
            this.创建按钮.TabIndex = 2;
            this.创建按钮.Text = "创建方案";
            this.创建按钮.UseVisualStyleBackColor = true;
            this.创建按钮.Click += new EventHandler(this.创建按钮_Click);
            this.创建按钮.MouseEnter += new EventHandler(this.显示提示);
            // 
            // 删除按钮
            // 
            this.structuresExtender.SetAttributeName(this.删除按钮, null);
            this.structuresExtender.SetAttributeTypeName(this.删除按钮, null);
            this.structuresExtender.SetBindPropertyName(this.删除按钮, null);
            this.删除按钮.Location = new System.Drawing.Point(18, 426);
            this.删除按钮.Name = "j356";
            this.删除按钮.Size = new System.Drawing.Size(64, 23);
            this.删除按钮.TabIndex = 1;
            this.删除按钮.Text = "复制方案";
            this.删除按钮.UseVisualStyleBackColor = true;
            this.删除按钮.Click += new EventHandler(this.删除按钮_Click);
            this.删除按钮.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 方案表格
            // 
            this.structuresExtender.SetAttributeName(this.方案表格, null);
            this.structuresExtender.SetAttributeTypeName(this.方案表格, null);
            this.structuresExtender.SetBindPropertyName(this.方案表格, null);
            this.方案表格.AllowUserToAddRows = false;
            this.方案表格.AllowUserToDeleteRows = false;
            this.方案表格.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.方案表格.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.方案名列,
            this.备注列});
            this.方案表格.Location = new System.Drawing.Point(8, 6);
            this.方案表格.MultiSelect = false;
            this.方案表格.Name = "dufuf3";
            this.方案表格.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.方案表格.RowTemplate.Height = 23;
            this.方案表格.Size = new System.Drawing.Size(350, 414);
            this.方案表格.TabIndex = 0;
            this.方案表格.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.方案表格_CellClick);
            this.方案表格.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.方案表格_CellEndEdit);
            this.方案表格.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.方案表格_CellBeginEdit);
            // 
            // 参数页
            // 
            this.structuresExtender.SetAttributeName(this.参数页, null);
            this.structuresExtender.SetAttributeTypeName(this.参数页, null);
            this.structuresExtender.SetBindPropertyName(this.参数页, null);
            this.参数页.Controls.Add(this.串设置组);
            this.参数页.Controls.Add(this.板级参数组);
            this.参数页.Controls.Add(this.公共参数组);
            this.参数页.Location = new System.Drawing.Point(4, 22);
            this.参数页.Name = "j33";
            this.参数页.Padding = new System.Windows.Forms.Padding(3);
            this.参数页.Size = new System.Drawing.Size(364, 460);
            this.参数页.TabIndex = 1;
            this.参数页.Text = "参数设置";
            this.参数页.UseVisualStyleBackColor = true;
            // 
            // 串设置组
            // 
            this.structuresExtender.SetAttributeName(this.串设置组, null);
            this.structuresExtender.SetAttributeTypeName(this.串设置组, null);
            this.structuresExtender.SetBindPropertyName(this.串设置组, null);
            this.串设置组.Controls.Add(this.材质目录);
            this.串设置组.Controls.Add(this.厚度标签);
            this.串设置组.Controls.Add(this.厚度文本框);
            this.串设置组.Controls.Add(this.材质标签);
            this.串设置组.Controls.Add(this.材质文本框);
            this.串设置组.Controls.Add(this.间隙标签);
            this.串设置组.Controls.Add(this.间隙文本框);
            this.串设置组.Location = new System.Drawing.Point(20, 101);
            this.串设置组.Name = "j355";
            this.串设置组.Size = new System.Drawing.Size(315, 113);
            this.串设置组.TabIndex = 27;
            this.串设置组.TabStop = false;
            this.串设置组.Text = "串设置";
            // 
            // 材质目录
            // 
            this.structuresExtender.SetAttributeName(this.材质目录, null);
            this.structuresExtender.SetAttributeTypeName(this.材质目录, null);
            this.structuresExtender.SetBindPropertyName(this.材质目录, null);
            this.材质目录.BackColor = System.Drawing.Color.Transparent;
            this.材质目录.Location = new System.Drawing.Point(193, 75);
            this.材质目录.Name = "klj3dfg";
            this.材质目录.SelectedMaterial = "";
            this.材质目录.Size = new System.Drawing.Size(76, 25);
            this.材质目录.TabIndex = 27;
            this.材质目录.SelectClicked += new System.EventHandler(this.材质目录_SelectClicked);
            this.材质目录.SelectionDone += new System.EventHandler(this.材质目录_SelectionDone);
            // 
            // 厚度标签
            // 
            this.structuresExtender.SetAttributeName(this.厚度标签, null);
            this.structuresExtender.SetAttributeTypeName(this.厚度标签, null);
            this.structuresExtender.SetBindPropertyName(this.厚度标签, null);
            this.厚度标签.AutoSize = true;
            this.厚度标签.Location = new System.Drawing.Point(17, 50);
            this.厚度标签.Name = "j3309";
            this.厚度标签.Size = new System.Drawing.Size(29, 12);
            this.厚度标签.TabIndex = 26;
            this.厚度标签.Text = "厚度";
            // 
            // 厚度文本框
            // 
            this.structuresExtender.SetAttributeName(this.厚度文本框, null);
            this.structuresExtender.SetAttributeTypeName(this.厚度文本框, null);
            this.structuresExtender.SetBindPropertyName(this.厚度文本框, null);
            this.厚度文本框.Location = new System.Drawing.Point(76, 47);
            this.厚度文本框.Name = "d23f32";
            this.厚度文本框.Size = new System.Drawing.Size(100, 21);
            this.厚度文本框.TabIndex = 25;
            this.厚度文本框.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 材质标签
            // 
            this.structuresExtender.SetAttributeName(this.材质标签, null);
            this.structuresExtender.SetAttributeTypeName(this.材质标签, null);
            this.structuresExtender.SetBindPropertyName(this.材质标签, null);
            this.材质标签.AutoSize = true;
            this.材质标签.Location = new System.Drawing.Point(17, 82);
            this.材质标签.Name = "d37klwfe";
            this.材质标签.Size = new System.Drawing.Size(29, 12);
            this.材质标签.TabIndex = 24;
            this.材质标签.Text = "节点板材";
            // 
            // 材质文本框
            // 
            this.structuresExtender.SetAttributeName(this.材质文本框, null);
            this.structuresExtender.SetAttributeTypeName(this.材质文本框, null);
            this.structuresExtender.SetBindPropertyName(this.材质文本框, null);
            this.材质文本框.Location = new System.Drawing.Point(76, 79);
            this.材质文本框.Name = "f341";
            this.材质文本框.Size = new System.Drawing.Size(100, 21);
            this.材质文本框.TabIndex = 23;
            this.材质文本框.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 间隙标签
            // 
            this.structuresExtender.SetAttributeName(this.间隙标签, null);
            this.structuresExtender.SetAttributeTypeName(this.间隙标签, null);
            this.structuresExtender.SetBindPropertyName(this.间隙标签, null);
            this.间隙标签.AutoSize = true;
            this.间隙标签.Location = new System.Drawing.Point(17, 23);
            this.间隙标签.Name = "j356sdfg";
            this.间隙标签.Size = new System.Drawing.Size(29, 12);
            this.间隙标签.TabIndex = 22;
            this.间隙标签.Text = "间隙";
            // 
            // 间隙文本框
            // 
            this.structuresExtender.SetAttributeName(this.间隙文本框, null);
            this.structuresExtender.SetAttributeTypeName(this.间隙文本框, null);
            this.structuresExtender.SetBindPropertyName(this.间隙文本框, null);
            this.间隙文本框.Location = new System.Drawing.Point(76, 20);
            this.间隙文本框.Name = "gZwK22DSe";
            this.间隙文本框.Size = new System.Drawing.Size(100, 21);
            this.间隙文本框.TabIndex = 21;
            this.间隙文本框.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 板级参数组
            // 
            this.structuresExtender.SetAttributeName(this.板级参数组, null);
            this.structuresExtender.SetAttributeTypeName(this.板级参数组, null);
            this.structuresExtender.SetBindPropertyName(this.板级参数组, null);
            this.板级参数组.Controls.Add(this.四方板标签);
            this.板级参数组.Controls.Add(this.四方板文本框);
            this.板级参数组.Controls.Add(this.板材标签);
            this.板级参数组.Controls.Add(this.板材文本框);
            this.板级参数组.Location = new System.Drawing.Point(20, 19);
            this.板级参数组.Name = "f459rtset";
            this.板级参数组.Size = new System.Drawing.Size(315, 76);
            this.板级参数组.TabIndex = 26;
            this.板级参数组.TabStop = false;
            this.板级参数组.Text = "板级参数";
            // 
            // 四方板标签
            // 
            this.structuresExtender.SetAttributeName(this.四方板标签, null);
            this.structuresExtender.SetAttributeTypeName(this.四方板标签, null);
            this.structuresExtender.SetBindPropertyName(this.四方板标签, null);
            this.四方板标签.AutoSize = true;
            this.四方板标签.Location = new System.Drawing.Point(157, 22);
            this.四方板标签.Name = "j4rtgdegd";
            this.四方板标签.Size = new System.Drawing.Size(53, 12);
            this.四方板标签.TabIndex = 7;
            this.四方板标签.Text = "四方板";
            // 
            // 四方板文本框
            // 
            this.structuresExtender.SetAttributeName(this.四方板文本框, null);
            this.structuresExtender.SetAttributeTypeName(this.四方板文本框, null);
            this.structuresExtender.SetBindPropertyName(this.四方板文本框, null);
            this.四方板文本框.Location = new System.Drawing.Point(131, 38);
            this.四方板文本框.Name = "jtyj876";
            this.四方板文本框.Size = new System.Drawing.Size(100, 21);
            this.四方板文本框.TabIndex = 6;
            this.四方板文本框.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 板材标签
            // 
            this.structuresExtender.SetAttributeName(this.板材标签, null);
            this.structuresExtender.SetAttributeTypeName(this.板材标签, null);
            this.structuresExtender.SetBindPropertyName(this.板材标签, null);
            this.板材标签.AutoSize = true;
            this.板材标签.Location = new System.Drawing.Point(33, 22);
            this.板材标签.Name = "j398hgfsd";
            this.板材标签.Size = new System.Drawing.Size(29, 12);
            this.板材标签.TabIndex = 5;
            this.板材标签.Text = "节点板材";
            // 
            // 板材文本框
            // 
            this.structuresExtender.SetAttributeName(this.板材文本框, null);
            this.structuresExtender.SetAttributeTypeName(this.板材文本框, null);
            this.structuresExtender.SetBindPropertyName(this.板材文本框, null);
            this.板材文本框.Location = new System.Drawing.Point(11, 38);
            this.板材文本框.Name = "j3678uyg";
            this.板材文本框.Size = new System.Drawing.Size(100, 21);
            this.板材文本框.TabIndex = 4;
            this.板材文本框.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 公共参数组
            // 
            this.structuresExtender.SetAttributeName(this.公共参数组, null);
            this.structuresExtender.SetAttributeTypeName(this.公共参数组, null);
            this.structuresExtender.SetBindPropertyName(this.公共参数组, null);
            this.公共参数组.Controls.Add(this.预留标签);
            this.公共参数组.Controls.Add(this.预留文本框);
            this.公共参数组.Location = new System.Drawing.Point(20, 230);
            this.公共参数组.Name = "j3098";
            this.公共参数组.Size = new System.Drawing.Size(315, 62);
            this.公共参数组.TabIndex = 25;
            this.公共参数组.TabStop = false;
            this.公共参数组.Text = "公共参数";
            // 
            // 预留标签
            // 
            this.structuresExtender.SetAttributeName(this.预留标签, null);
            this.structuresExtender.SetAttributeTypeName(this.预留标签, null);
            this.structuresExtender.SetBindPropertyName(this.预留标签, null);
            this.预留标签.AutoSize = true;
            this.预留标签.Location = new System.Drawing.Point(17, 23);
            this.预留标签.Name = "j4321";
            this.预留标签.Size = new System.Drawing.Size(29, 12);
            this.预留标签.TabIndex = 31;
            this.预留标签.Text = "预留";
            // 
            // 预留文本框
            // 
            this.structuresExtender.SetAttributeName(this.预留文本框, null);
            this.structuresExtender.SetAttributeTypeName(this.预留文本框, null);
            this.structuresExtender.SetBindPropertyName(this.预留文本框, null);
            this.预留文本框.Location = new System.Drawing.Point(76, 20);
            this.预留文本框.Name = "jgfde683";
            this.预留文本框.Size = new System.Drawing.Size(100, 21);
            this.预留文本框.TabIndex = 30;
            this.预留文本框.MouseEnter +=  new EventHandler(this.显示提示);
            // 
            // 方案名列
            // 
            this.方案名列.HeaderText = "方案名";
            this.方案名列.Name = "htk34";
            // 
            // 备注列
            // 
            this.备注列.HeaderText = "inp文件";
            this.备注列.Name = "xcv345sdf";
            // 
            // Form_j3
            // 
            this.structuresExtender.SetAttributeName(this, null);
            this.structuresExtender.SetAttributeTypeName(this, null);
            this.structuresExtender.SetBindPropertyName(this, null);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 561);
            this.Controls.Add(this.连续执行复选框);
            this.Controls.Add(this.单部件按钮);
            this.Controls.Add(this.选项卡);
            this.Controls.Add(this.状态栏);
            this.MaximumSize = new System.Drawing.Size(420, 600);
            this.MinimumSize = new System.Drawing.Size(420, 600);
            this.Name = "Form_j3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.状态栏.ResumeLayout(false);
            this.状态栏.PerformLayout();
            this.选项卡.ResumeLayout(false);
            this.方案页.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.方案表格)).EndInit();
            this.参数页.ResumeLayout(false);
            this.串设置组.ResumeLayout(false);
            this.串设置组.PerformLayout();
            this.板级参数组.ResumeLayout(false);
            this.板级参数组.PerformLayout();
            this.公共参数组.ResumeLayout(false);
            this.公共参数组.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// The two static fields below read this value when the type is initialized, so it must
        /// stay declared above them in this file.
        /// </summary>
        private static string 方案目录名 = "";

        private static string 方案扩展名 = 方案目录名 + "";
        private static string 默认方案目录 = System.Windows.Forms.Application.StartupPath + "" + 方案目录名;
        /// <summary>
        /// Set by the constructor only when a model is connected. Every scheme file path is built
        /// from it.
        /// </summary>
        private string 模型方案目录;
        /// <summary>
        /// Path of the form's own settings file inside the model scheme folder. The constructor
        /// reads the check-box state from it.
        /// </summary>
        private string 配置文件;
        /// <summary>
        /// Written by CellBeginEdit. CellEndEdit uses it to detect an unchanged cell, to restore
        /// the cell after an empty or duplicate entry, and to find the old file to rename.
        /// </summary>
        private string 编辑前值;
    }
}
