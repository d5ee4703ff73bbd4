// Designer half of Form_j1, written anew: no file of the first commit holds its fields, InitializeComponent
// or Dispose. It holds the controls and fields the four Form_j1 files use and wires their twelve handlers.
namespace ZENRERIX
{
    partial class Form_j1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage 参数文件页;
        private System.Windows.Forms.TabPage 参数页;
        private System.Windows.Forms.TabPage 材质页;
        private System.Windows.Forms.DataGridView attributeGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件名列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明列;
        private System.Windows.Forms.Button 输入参数文件名按钮;
        private System.Windows.Forms.Button 读取参数按钮;
        private System.Windows.Forms.Button 删除参数文件按钮;
        private System.Windows.Forms.Button 显示参数文件列表按钮;
        private System.Windows.Forms.Button pickPartsButton;
        private System.Windows.Forms.CheckBox rememberSettingsCheckBox;
        private System.Windows.Forms.CheckBox parametersEnabledCheckBox;
        private System.Windows.Forms.TextBox fTT65UlW7;
        private System.Windows.Forms.TextBox gZwK22DSe;
        private System.Windows.Forms.TextBox qnwj0flQ9;
        private System.Windows.Forms.TextBox q2mScDYoX;
        private System.Windows.Forms.TextBox jm;
        private System.Windows.Forms.TextBox vdP58muDc;
        private System.Windows.Forms.TextBox Chq3R3yuE;
        private System.Windows.Forms.TextBox catalogMaterialTextBox;
        private System.Windows.Forms.ComboBox materialComboBox;
        private Tekla.Structures.Dialog.UIControls.MaterialCatalog materialCatalog;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel 状态标签;

        private static int 支持参数文件版本号;
        private static string toolName;
        private static string attributeFileExtension;
        private bool isConnected;
        private string attributeFolder;
        private string settingsFile;
        private string valueBeforeEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.参数文件页 = new System.Windows.Forms.TabPage();
            this.参数页 = new System.Windows.Forms.TabPage();
            this.材质页 = new System.Windows.Forms.TabPage();
            this.attributeGrid = new System.Windows.Forms.DataGridView();
            this.文件名列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.说明列 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.输入参数文件名按钮 = new System.Windows.Forms.Button();
            this.读取参数按钮 = new System.Windows.Forms.Button();
            this.删除参数文件按钮 = new System.Windows.Forms.Button();
            this.显示参数文件列表按钮 = new System.Windows.Forms.Button();
            this.pickPartsButton = new System.Windows.Forms.Button();
            this.rememberSettingsCheckBox = new System.Windows.Forms.CheckBox();
            this.parametersEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.fTT65UlW7 = new System.Windows.Forms.TextBox();
            this.gZwK22DSe = new System.Windows.Forms.TextBox();
            this.qnwj0flQ9 = new System.Windows.Forms.TextBox();
            this.q2mScDYoX = new System.Windows.Forms.TextBox();
            this.jm = new System.Windows.Forms.TextBox();
            this.vdP58muDc = new System.Windows.Forms.TextBox();
            this.Chq3R3yuE = new System.Windows.Forms.TextBox();
            this.catalogMaterialTextBox = new System.Windows.Forms.TextBox();
            this.materialComboBox = new System.Windows.Forms.ComboBox();
            this.materialCatalog = new Tekla.Structures.Dialog.UIControls.MaterialCatalog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.状态标签 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl.SuspendLayout();
            this.参数文件页.SuspendLayout();
            this.参数页.SuspendLayout();
            this.材质页.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attributeGrid)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.参数文件页);
            this.tabControl.Controls.Add(this.参数页);
            this.tabControl.Controls.Add(this.材质页);
            this.tabControl.Location = new System.Drawing.Point(12, 10);
            this.tabControl.Name = "ji";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(372, 486);
            // 
            // 参数文件页
            // 
            this.参数文件页.Controls.Add(this.attributeGrid);
            this.参数文件页.Controls.Add(this.输入参数文件名按钮);
            this.参数文件页.Controls.Add(this.读取参数按钮);
            this.参数文件页.Controls.Add(this.删除参数文件按钮);
            this.参数文件页.Controls.Add(this.显示参数文件列表按钮);
            this.参数文件页.Name = "参数文件页";
            this.参数文件页.Text = "参数文件";
            // 
            // attributeGrid
            // 
            this.attributeGrid.AllowUserToAddRows = false;
            this.attributeGrid.AllowUserToDeleteRows = false;
            this.attributeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.文件名列,
            this.说明列});
            this.attributeGrid.Location = new System.Drawing.Point(8, 6);
            this.attributeGrid.MultiSelect = false;
            this.attributeGrid.Name = "DivB751JI";
            this.attributeGrid.Size = new System.Drawing.Size(350, 414);
            this.attributeGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.AttributeGrid_CellBeginEdit);
            this.attributeGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.AttributeGrid_CellEndEdit);
            this.attributeGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AttributeGrid_CellDoubleClick);
            this.attributeGrid.MouseEnter += new System.EventHandler(this.显示控件说明);
            // 
            // 文件名列, 说明列 (CellEndEdit writes under the header text as key)
            // 
            this.文件名列.HeaderText = "文件名";
            this.文件名列.Name = "文件名列";
            this.说明列.HeaderText = "说明";
            this.说明列.Name = "说明列";
            // 
            // 参数文件页 buttons
            // 
            this.输入参数文件名按钮.Location = new System.Drawing.Point(8, 426);
            this.输入参数文件名按钮.Name = "输入参数文件名按钮";
            this.输入参数文件名按钮.Size = new System.Drawing.Size(80, 23);
            this.输入参数文件名按钮.Text = "保存参数";
            this.输入参数文件名按钮.Click += new System.EventHandler(this.输入参数文件名_Click);
            this.输入参数文件名按钮.MouseEnter += new System.EventHandler(this.显示控件说明);
            this.读取参数按钮.Location = new System.Drawing.Point(96, 426);
            this.读取参数按钮.Name = "读取参数按钮";
            this.读取参数按钮.Size = new System.Drawing.Size(80, 23);
            this.读取参数按钮.Text = "读取参数";
            this.读取参数按钮.Click += new System.EventHandler(this.读取参数_Click);
            this.读取参数按钮.MouseEnter += new System.EventHandler(this.显示控件说明);
            this.删除参数文件按钮.Location = new System.Drawing.Point(184, 426);
            this.删除参数文件按钮.Name = "删除参数文件按钮";
            this.删除参数文件按钮.Size = new System.Drawing.Size(80, 23);
            this.删除参数文件按钮.Text = "删除参数文件";
            this.删除参数文件按钮.Click += new System.EventHandler(this.删除参数文件_Click);
            this.删除参数文件按钮.MouseEnter += new System.EventHandler(this.显示控件说明);
            this.显示参数文件列表按钮.Location = new System.Drawing.Point(272, 426);
            this.显示参数文件列表按钮.Name = "显示参数文件列表按钮";
            this.显示参数文件列表按钮.Size = new System.Drawing.Size(86, 23);
            this.显示参数文件列表按钮.Text = "显示参数文件列表";
            this.显示参数文件列表按钮.Click += new System.EventHandler(this.显示参数文件列表_Click);
            this.显示参数文件列表按钮.MouseEnter += new System.EventHandler(this.显示控件说明);
            // 
            // 参数页
            // 
            this.参数页.Controls.Add(this.parametersEnabledCheckBox);
            this.参数页.Controls.Add(this.fTT65UlW7);
            this.参数页.Controls.Add(this.gZwK22DSe);
            this.参数页.Controls.Add(this.qnwj0flQ9);
            this.参数页.Controls.Add(this.q2mScDYoX);
            this.参数页.Controls.Add(this.jm);
            this.参数页.Controls.Add(this.vdP58muDc);
            this.参数页.Controls.Add(this.Chq3R3yuE);
            this.参数页.Name = "参数页";
            this.参数页.Text = "参数";
            this.parametersEnabledCheckBox.Location = new System.Drawing.Point(20, 16);
            this.parametersEnabledCheckBox.Name = "myeG5RyV6";
            this.parametersEnabledCheckBox.Text = "启用";
            this.parametersEnabledCheckBox.MouseEnter += new System.EventHandler(this.显示控件说明);
            System.Windows.Forms.TextBox[] 参数框 = { this.fTT65UlW7, this.gZwK22DSe, this.qnwj0flQ9, this.q2mScDYoX, this.jm, this.vdP58muDc, this.Chq3R3yuE };
            string[] 参数框名 = { "fTT65UlW7", "gZwK22DSe", "qnwj0flQ9", "q2mScDYoX", "jm", "vdP58muDc", "Chq3R3yuE" };
            for (int i = 0; i < 参数框.Length; i++)
            {
                参数框[i].Location = new System.Drawing.Point(20, 50 + 30 * i);
                参数框[i].Name = 参数框名[i];
                参数框[i].Size = new System.Drawing.Size(150, 21);
                参数框[i].MouseEnter += new System.EventHandler(this.显示控件说明);
            }
            // 
            // 材质页
            // 
            this.材质页.Controls.Add(this.catalogMaterialTextBox);
            this.材质页.Controls.Add(this.materialCatalog);
            this.材质页.Controls.Add(this.materialComboBox);
            this.材质页.Name = "材质页";
            this.材质页.Text = "材质";
            this.catalogMaterialTextBox.Location = new System.Drawing.Point(20, 20);
            this.catalogMaterialTextBox.Name = "jo";
            this.catalogMaterialTextBox.Size = new System.Drawing.Size(150, 21);
            this.catalogMaterialTextBox.TextChanged += new System.EventHandler(this.材质文本_Changed);
            this.catalogMaterialTextBox.MouseEnter += new System.EventHandler(this.显示控件说明);
            this.materialCatalog.Location = new System.Drawing.Point(180, 18);
            this.materialCatalog.Name = "IKyXqa6QS";
            this.materialCatalog.Size = new System.Drawing.Size(76, 25);
            this.materialCatalog.SelectionDone += new System.EventHandler(this.材质目录_SelectionDone);
            this.materialComboBox.Location = new System.Drawing.Point(20, 56);
            this.materialComboBox.Name = "jq";
            this.materialComboBox.Size = new System.Drawing.Size(150, 20);
            this.materialComboBox.MouseEnter += new System.EventHandler(this.显示控件说明);
            // 
            // pickPartsButton, rememberSettingsCheckBox
            // 
            this.pickPartsButton.Location = new System.Drawing.Point(249, 498);
            this.pickPartsButton.Name = "pickPartsButton";
            this.pickPartsButton.Size = new System.Drawing.Size(75, 32);
            this.pickPartsButton.Text = "拾取零件";
            this.pickPartsButton.Click += new System.EventHandler(this.PickPartsButton_Click);
            this.pickPartsButton.MouseEnter += new System.EventHandler(this.显示控件说明);
            this.rememberSettingsCheckBox.AutoSize = true;
            this.rememberSettingsCheckBox.Location = new System.Drawing.Point(159, 507);
            this.rememberSettingsCheckBox.Name = "jh";
            this.rememberSettingsCheckBox.Text = "记住设置";
            this.rememberSettingsCheckBox.CheckedChanged += new System.EventHandler(this.构件信息属性名_CheckedChanged);
            this.rememberSettingsCheckBox.MouseEnter += new System.EventHandler(this.显示控件说明);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.状态标签});
            this.statusStrip.Name = "kARxI0OSF";
            this.statusStrip.Size = new System.Drawing.Size(404, 22);
            this.状态标签.Name = "状态标签";
            // 
            // Form_j1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 561);
            this.Controls.Add(this.rememberSettingsCheckBox);
            this.Controls.Add(this.pickPartsButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.Name = "Form_j1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tabControl.ResumeLayout(false);
            this.参数文件页.ResumeLayout(false);
            this.参数页.ResumeLayout(false);
            this.参数页.PerformLayout();
            this.材质页.ResumeLayout(false);
            this.材质页.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attributeGrid)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
