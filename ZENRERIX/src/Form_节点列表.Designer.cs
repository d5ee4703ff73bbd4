// The main window's designer part, lost with the first commit: written again from the controls the class declares
// (Form_节点列表.cs), the handlers in Form_节点列表.Handlers.cs and the property setters Form_节点列表.Wrappers.cs wraps.
namespace ZENRERIX
{
    partial class Form_节点列表
    {
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.ToolStripDropDownButton 显示方式;
        private System.Windows.Forms.ToolStripMenuItem 大图标;
        private System.Windows.Forms.ToolStripMenuItem 小图标;
        private System.Windows.Forms.ToolStripMenuItem 列表;
        private System.Windows.Forms.ToolStripMenuItem 平铺;
        private System.Windows.Forms.ToolStripButton 按钮_备注提示;
        private System.Windows.Forms.ToolStripButton 按钮_运行目录;
        private System.Windows.Forms.ToolStripButton 按钮_检查Tekla连接;
        private System.Windows.Forms.ToolStripButton 按钮_拾取CAD圆心;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup 分组1 = new System.Windows.Forms.ListViewGroup("钢筋节点", "钢筋节点");
            System.Windows.Forms.ListViewGroup 分组2 = new System.Windows.Forms.ListViewGroup("拼接节点", "拼接节点");
            System.Windows.Forms.ListViewGroup 分组3 = new System.Windows.Forms.ListViewGroup("自定义节点", "自定义节点");
            this.listView节点 = new System.Windows.Forms.ListView();
            this.columnHeader节点名称 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.节点类型筛选 = new System.Windows.Forms.ToolStripDropDownButton();
            this.钢筋节点 = new System.Windows.Forms.ToolStripMenuItem();
            this.拼接节点 = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义节点 = new System.Windows.Forms.ToolStripMenuItem();
            this.全部类型 = new System.Windows.Forms.ToolStripMenuItem();
            this.排序 = new System.Windows.Forms.ToolStripDropDownButton();
            this.模型几何排序 = new System.Windows.Forms.ToolStripMenuItem();
            this.全局编号排序 = new System.Windows.Forms.ToolStripMenuItem();
            this.显示方式 = new System.Windows.Forms.ToolStripDropDownButton();
            this.大图标 = new System.Windows.Forms.ToolStripMenuItem();
            this.小图标 = new System.Windows.Forms.ToolStripMenuItem();
            this.列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.平铺 = new System.Windows.Forms.ToolStripMenuItem();
            this.按钮_导入钢筋节点 = new System.Windows.Forms.ToolStripButton();
            this.按钮_导出至BIM = new System.Windows.Forms.ToolStripButton();
            this.按钮_备注提示 = new System.Windows.Forms.ToolStripButton();
            this.按钮_运行目录 = new System.Windows.Forms.ToolStripButton();
            this.按钮_检查Tekla连接 = new System.Windows.Forms.ToolStripButton();
            this.按钮_拾取CAD圆心 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox前缀编号 = new System.Windows.Forms.TextBox();
            this.ToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // listView节点
            this.listView节点.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader节点名称 });
            this.listView节点.FullRowSelect = true;
            this.listView节点.GridLines = false;
            分组1.Name = "钢筋节点";
            分组2.Name = "拼接节点";
            分组3.Name = "自定义节点";
            this.listView节点.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { 分组1, 分组2, 分组3 });
            this.listView节点.HideSelection = false;
            this.listView节点.LabelEdit = false;
            this.listView节点.LargeImageList = this.imageList1;
            this.listView节点.Location = new System.Drawing.Point(5, 28);
            this.listView节点.Name = "listView节点";
            this.listView节点.ShowItemToolTips = true;
            this.listView节点.Size = new System.Drawing.Size(495, 350);
            this.listView节点.TabIndex = 0;
            this.listView节点.UseCompatibleStateImageBehavior = false;
            this.listView节点.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.节点列表_ItemSelectionChanged);
            this.listView节点.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.打开节点窗口);
            // columnHeader节点名称
            this.columnHeader节点名称.Text = "节点名称";
            this.columnHeader节点名称.Width = 200;
            // imageList1
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(48, 48);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // ToolStrip1
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.节点类型筛选, this.排序, this.显示方式, this.按钮_导入钢筋节点, this.按钮_导出至BIM,
                this.按钮_备注提示, this.按钮_运行目录, this.按钮_检查Tekla连接, this.按钮_拾取CAD圆心 });
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.TabIndex = 1;
            // 节点类型筛选
            this.节点类型筛选.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.节点类型筛选.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.钢筋节点, this.拼接节点, this.自定义节点, this.全部类型 });
            this.节点类型筛选.Name = "节点类型筛选";
            this.节点类型筛选.Text = "类型";
            this.钢筋节点.Name = "钢筋节点";
            this.钢筋节点.Text = "钢筋节点";
            this.拼接节点.Name = "拼接节点";
            this.拼接节点.Text = "拼接节点";
            this.自定义节点.Name = "自定义节点";
            this.自定义节点.Text = "自定义节点";
            this.全部类型.Name = "全部类型";
            this.全部类型.Text = "全部类型";
            // 排序
            this.排序.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.排序.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.模型几何排序, this.全局编号排序 });
            this.排序.Name = "排序";
            this.排序.Text = "排序";
            this.模型几何排序.Name = "模型几何排序";
            this.模型几何排序.Text = "模型几何排序";
            this.全局编号排序.Name = "全局编号排序";
            this.全局编号排序.Text = "全局编号排序";
            // 显示方式
            this.显示方式.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.显示方式.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.大图标, this.小图标, this.列表, this.平铺 });
            this.显示方式.Name = "显示方式";
            this.显示方式.Text = "显示";
            this.大图标.Name = "大图标";
            this.大图标.Text = "大图标";
            this.大图标.Click += new System.EventHandler(this.大图标显示);
            this.小图标.Name = "小图标";
            this.小图标.Text = "小图标";
            this.小图标.Click += new System.EventHandler(this.小图标显示);
            this.列表.Name = "列表";
            this.列表.Text = "列表";
            this.列表.Click += new System.EventHandler(this.列表显示);
            this.平铺.Name = "平铺";
            this.平铺.Text = "平铺";
            this.平铺.Click += new System.EventHandler(this.平铺显示);
            // buttons
            this.按钮_导入钢筋节点.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.按钮_导入钢筋节点.Name = "按钮_导入钢筋节点";
            this.按钮_导入钢筋节点.Text = "导入钢筋节点";
            this.按钮_导出至BIM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.按钮_导出至BIM.Name = "按钮_导出至BIM";
            this.按钮_导出至BIM.Text = "导出至BIM";
            this.按钮_备注提示.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.按钮_备注提示.Name = "按钮_备注提示";
            this.按钮_备注提示.Text = "备注";
            this.按钮_备注提示.Click += new System.EventHandler(this.备注提示);
            this.按钮_运行目录.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.按钮_运行目录.Name = "按钮_运行目录";
            this.按钮_运行目录.Text = "运行目录";
            this.按钮_运行目录.Click += new System.EventHandler(this.显示运行目录);
            this.按钮_检查Tekla连接.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.按钮_检查Tekla连接.Name = "按钮_检查Tekla连接";
            this.按钮_检查Tekla连接.Text = "Tekla";
            this.按钮_检查Tekla连接.Click += new System.EventHandler(this.检查Tekla连接);
            this.按钮_拾取CAD圆心.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.按钮_拾取CAD圆心.Name = "按钮_拾取CAD圆心";
            this.按钮_拾取CAD圆心.Text = "CAD圆心";
            this.按钮_拾取CAD圆心.Click += new System.EventHandler(this.拾取CAD圆心);
            // groupBox1
            this.groupBox1.Controls.Add(this.textBoxNote);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox前缀编号);
            this.groupBox1.Location = new System.Drawing.Point(5, 378);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 140);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注";
            // textBoxNote
            this.textBoxNote.Location = new System.Drawing.Point(10, 18);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "eaqOgYOOC";
            this.textBoxNote.ReadOnly = true;
            this.textBoxNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNote.Size = new System.Drawing.Size(485, 85);
            this.textBoxNote.TabIndex = 0;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 113);
            this.label2.Name = "label2";
            this.label2.Text = "前缀编号";
            // textBox前缀编号
            this.textBox前缀编号.Location = new System.Drawing.Point(75, 110);
            this.textBox前缀编号.Name = "textBox前缀编号";
            this.textBox前缀编号.Size = new System.Drawing.Size(120, 21);
            this.textBox前缀编号.TabIndex = 1;
            // Form_节点列表
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 525);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listView节点);
            this.Controls.Add(this.ToolStrip1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 400);
            this.Name = "Form_节点列表";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.SizeChanged += new System.EventHandler(this.调整布局);
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
