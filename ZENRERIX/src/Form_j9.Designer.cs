using System;
using System.Drawing;
using System.Windows.Forms;
using HDq2fcVn6AMiW91bXM;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
    public partial class Form_j9 : Form
    {
        /// <summary>
        /// The lost designer code, ported from the twin Form_j5 (Form_j5.Designer.cs): same controls, names, texts
        /// and layout; the three buttons, the settings combo and MouseEnter are wired to this window's handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btnRun = new Button();
            this.groupBoxSettings = new GroupBox();
            this.cmbHistory = new ComboBox();
            this.label2 = new Label();
            this.cmbOption = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtAmount = new TextBox();
            this.label5 = new Label();
            this.txtSaveName = new TextBox();
            this.btnDelete = new Button();
            this.cmbAttributeFile = new ComboBox();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.btnSaveAs = new Button();
            this.groupBoxSettings.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 23);
            this.label1.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23948);
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23964);

            this.btnRun.Location = new Point(286, 47);
            this.btnRun.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23976);
            this.btnRun.Size = new Size(64, 77);
            this.btnRun.TabIndex = 42;
            this.btnRun.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23998);
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new EventHandler(this.主事件);
            this.btnRun.MouseEnter += new EventHandler(this.显示提示);

            this.groupBoxSettings.Controls.Add(this.btnRun);
            this.groupBoxSettings.Controls.Add(this.cmbHistory);
            this.groupBoxSettings.Controls.Add(this.label1);
            this.groupBoxSettings.Controls.Add(this.label2);
            this.groupBoxSettings.Controls.Add(this.cmbOption);
            this.groupBoxSettings.Controls.Add(this.label3);
            this.groupBoxSettings.Controls.Add(this.label4);
            this.groupBoxSettings.Controls.Add(this.txtAmount);
            this.groupBoxSettings.Location = new Point(14, 33);
            this.groupBoxSettings.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24006);
            this.groupBoxSettings.Size = new Size(377, 184);
            this.groupBoxSettings.TabIndex = 41;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24028);

            this.cmbHistory.FormattingEnabled = true;
            this.cmbHistory.Items.AddRange(new object[]
            {
                Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24036),
                Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24044)
            });
            this.cmbHistory.Location = new Point(122, 20);
            this.cmbHistory.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24052);
            this.cmbHistory.Size = new Size(98, 20);
            this.cmbHistory.TabIndex = 39;
            this.cmbHistory.MouseEnter += new EventHandler(this.显示提示);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(226, 79);
            this.label2.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24082);
            this.label2.Size = new Size(35, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24098);

            this.cmbOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOption.FormattingEnabled = true;
            this.cmbOption.Location = new Point(122, 76);
            this.cmbOption.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24112);
            this.cmbOption.Size = new Size(98, 20);
            this.cmbOption.TabIndex = 34;
            this.cmbOption.MouseEnter += new EventHandler(this.显示提示);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 76);
            this.label3.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24142);
            this.label3.Size = new Size(59, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24158);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 50);
            this.label4.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24172);
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24188);

            this.txtAmount.Location = new Point(122, 47);
            this.txtAmount.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24204);
            this.txtAmount.Size = new Size(98, 21);
            this.txtAmount.TabIndex = 29;
            this.txtAmount.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24228);
            this.txtAmount.MouseEnter += new EventHandler(this.显示提示);

            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 9);
            this.label5.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24236);
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 36;
            this.label5.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24252);

            this.txtSaveName.Location = new Point(290, 4);
            this.txtSaveName.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24264);
            this.txtSaveName.Size = new Size(101, 21);
            this.txtSaveName.TabIndex = 39;
            this.txtSaveName.MouseEnter += new EventHandler(this.显示提示);

            this.btnDelete.Location = new Point(175, 4);
            this.btnDelete.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24288);
            this.btnDelete.Size = new Size(53, 23);
            this.btnDelete.TabIndex = 40;
            this.btnDelete.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24310);
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.删除配置);
            this.btnDelete.MouseEnter += new EventHandler(this.显示提示);

            this.cmbAttributeFile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAttributeFile.FormattingEnabled = true;
            this.cmbAttributeFile.Location = new Point(71, 6);
            this.cmbAttributeFile.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24318);
            this.cmbAttributeFile.Size = new Size(98, 20);
            this.cmbAttributeFile.TabIndex = 37;
            this.cmbAttributeFile.MouseEnter += new EventHandler(this.显示提示);
            this.cmbAttributeFile.SelectedIndexChanged += new EventHandler(this.选项改变);

            this.statusStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripStatusLabel1
            });
            this.statusStrip1.Location = new Point(0, 269);
            this.statusStrip1.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24348);
            this.statusStrip1.Size = new Size(404, 22);
            this.statusStrip1.TabIndex = 43;
            this.statusStrip1.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24382);

            this.toolStripStatusLabel1.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24410);
            this.toolStripStatusLabel1.Size = new Size(0, 17);
            this.toolStripStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;

            this.btnSaveAs.Location = new Point(231, 4);
            this.btnSaveAs.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24456);
            this.btnSaveAs.Size = new Size(53, 23);
            this.btnSaveAs.TabIndex = 38;
            this.btnSaveAs.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24478);
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new EventHandler(this.保存输入);
            this.btnSaveAs.MouseEnter += new EventHandler(this.显示提示);

            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 291);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSaveName);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.cmbAttributeFile);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnSaveAs);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(420, 330);
            this.MinimumSize = new Size(420, 330);
            this.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24486);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24504);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
