/*
 * Finds bolt groups that clash within each part selected in the Tekla model and lists them in a
 * grid. The check button runs 螺栓检查碰撞(). It walks the selection and asks the per-part overload for
 * clashing identifiers, which come back in pairs. It then writes one grid row per pair. The show
 * button passes the identifier in the chosen cell to TS模型.选中对象. Hovering over either button puts a
 * tip, chosen by the control's Name, into the status strip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Catalogs;

namespace ZENRERIX
{
    public class Form_j8 : Form
    {
        public Form_j8()
        {
            //初始化
            InitializeComponent();
            //Model类用于管理和操作模型，通过它可以获取和处理模型中的对象
            Model 模型 = new Model();
            //判断是否与TeklaStructures应用程序已连接成功
            if (!模型.GetConnectionStatus())
            {
                // The form is still built when there is no connection; only a message is shown.
                MessageBox.Show(GZ公用函数.公用函数.spi.TSbuzhou(54));
            }
        }
        //检查选中零件上的螺栓组是否相互碰撞，碰撞结果写入表格，碰撞数量在状态栏提示
        public void 螺栓检查碰撞()
        {
            // Rows from the previous run are cleared first, so the grid shows only this run's
            // result.
            dataGridView1.Rows.Clear();
            ModelObjectEnumerator newSelected = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
            if (newSelected.GetSize() == 0)
            {
                Operation.DisplayPrompt("未选中任何对象");
                return;
            }
            int iNum = 0;
            //遍历所有选中对象
            while (newSelected.MoveNext())
            {
                Part pBeam = newSelected.Current as Part;
                // Selected objects that are not parts are skipped.
                if (pBeam == null)
                {
                    continue;
                }
                ArrayList ArrList = 螺栓检查碰撞(pBeam);
                if (ArrList.Count == 0)
                {
                    continue;
                }
                // The list holds two identifiers per clash. For example, [A,B,A,C] has Count 4,
                // adds 2 to the total and makes rows i=1 (items 0,1) and i=2 (items 2,3).
                iNum += ArrList.Count / 2;
                //每一对碰撞的螺栓组占表格的一行：零件标识、两个螺栓组的标识
                for (int i = 1; i <= ArrList.Count / 2; i++)
                {
                    int iRow = dataGridView1.Rows.Add();
                    dataGridView1.Rows[iRow].Cells[0].Value = pBeam.Identifier.ToString();
                    dataGridView1.Rows[iRow].Cells[1].Value = (ArrList[2 * i - 2] as Identifier).ToString();
                    dataGridView1.Rows[iRow].Cells[2].Value = (ArrList[2 * i - 1] as Identifier).ToString();
                }
            }
            // The total shown counts clash pairs over all parts, not bolt groups.
            Operation.DisplayPrompt(GZ公用函数.公用函数.spi.TSbuzhou(71) + iNum.ToString() + GZ公用函数.公用函数.spi.TSbuzhou(81));
        }
        //返回零件上相互碰撞的螺栓组标识，每两个为一对
        public ArrayList 螺栓检查碰撞(Part 零件)
        {
            List<BoltGroup> boltGroups = new List<BoltGroup>();
            //获取螺栓集合
            ModelObjectEnumerator enumerator = 零件.GetBolts();
            foreach (BoltGroup bolt in enumerator)
            {
                boltGroups.Add(bolt);
            }
            ArrayList arrList = new ArrayList();
            // Starting m at i + 1 checks each unordered pair once and never a group against
            // itself. With fewer than two groups the list stays empty.
            for (int i = 1; i <= boltGroups.Count; i++)
            {
                Solid boltSolid = boltGroups[i - 1].GetSolid();
                for (int m = i + 1; m <= boltGroups.Count; m++)
                {
                    Solid boltSolidNow = boltGroups[m - 1].GetSolid();
                    //两个螺栓组的包围盒在三个方向上都有重叠即视为碰撞
                    bool overlap = boltSolidNow.MinimumPoint.X <= boltSolid.MaximumPoint.X && boltSolidNow.MaximumPoint.X >= boltSolid.MinimumPoint.X
                        && boltSolidNow.MinimumPoint.Y <= boltSolid.MaximumPoint.Y && boltSolidNow.MaximumPoint.Y >= boltSolid.MinimumPoint.Y
                        && boltSolidNow.MinimumPoint.Z <= boltSolid.MaximumPoint.Z && boltSolidNow.MaximumPoint.Z >= boltSolid.MinimumPoint.Z;
                    // Because the test uses <= and >=, boxes that only touch count as a clash; for
                    // example, x ranges 0..10 and 10..20 overlap on x. The boxes are axis-aligned,
                    // so groups whose solids are apart but whose boxes meet are also listed.
                    if (overlap)
                    {
                        arrList.Add(boltGroups[i - 1].Identifier);
                        arrList.Add(boltGroups[m - 1].Identifier);
                    }
                }
            }
            return arrList;
        }
        //根据表格中用户选定的单元格选中并用高亮显示对应的零件或螺栓组
        public void 选中对象()
        {
            if (dataGridView1.CurrentCell != null)
            {
                // With MultiSelect off and CellSelect mode, SelectedCells[0] is the single chosen
                // cell. Every column holds an identifier, so picking any column works.
                int iD = 文本操作.到整数(dataGridView1.SelectedCells[0].Value.ToString());
                TS模型.选中对象(iD);
            }
            else
                MessageBox.Show(GZ公用函数.公用函数.spi.TSbuzhou(90));
        }
        #region 提示信息
        public string 取提示信息(string 控件名称)
        {
            string Tips = "";
            // Matching is on the control's Name as set in InitializeComponent, so renaming a
            // control changes which tip it gets. Any other name yields an empty tip.
            if (控件名称 == GZ公用函数.公用函数.spi.TSbuzhou(100))
            {
                Tips = 控件名称 + GZ公用函数.公用函数.spi.TSbuzhou(110);
            }
            else if (控件名称 == GZ公用函数.公用函数.spi.TSbuzhou(269))
            {
                Tips = 控件名称 + GZ公用函数.公用函数.spi.TSbuzhou(232);
            }
            else
            {
                Tips = "";
            }

            return Tips;
        }
        #region 选中控件显示提示信息
        private void label_MouseEnter(object sender, EventArgs e)
        {
            string tips = 取提示信息(((Control)sender).Name);
            // The tip is wrapped to the status strip's width before it goes into the strip's first
            // item, the label.
            tips = 文本操作.自动换行(statusStrip, tips, statusStrip.Size.Width);
            statusStrip.Items[0].Text = tips;
        }
        #endregion
        #endregion

        private void clashCheckButton_Click(object sender, EventArgs e)
        {
            螺栓检查碰撞();
        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            选中对象();
        }

        #region Windows窗体设计器支持所需的方法
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            statusStrip = new StatusStrip();
            label = new ToolStripStatusLabel();
            clashCheckButton = new Button();
            dataGridView1 = new DataGridView();
            partColumn = new DataGridViewTextBoxColumn();
            firstBoltGroupColumn = new DataGridViewTextBoxColumn();
            secondBoltGroupColumn = new DataGridViewTextBoxColumn();
            selectButton = new Button();

            statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] { label });
            statusStrip.Location = new Point(0, 639);
            statusStrip.Name = "toolStrip1";
            statusStrip.Size = new Size(494, 22);
            statusStrip.TabIndex = 51;
            statusStrip.Text = "toolStrip1";
            label.Name = "label";
            label.Size = new Size(0, 17);
            label.TextAlign = ContentAlignment.MiddleLeft;
            //
            //clashCheckButton
            //
            clashCheckButton.Location = new Point(128,539);
            clashCheckButton.Name = "qd";
            clashCheckButton.Size = new Size(68, 50);
            clashCheckButton.TabIndex = 57;
            clashCheckButton.Text = "确定";
            clashCheckButton.UseVisualStyleBackColor = true;
            clashCheckButton.Click += new System.EventHandler(clashCheckButton_Click);
            clashCheckButton.MouseEnter += new System.EventHandler(label_MouseEnter);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { partColumn, firstBoltGroupColumn, secondBoltGroupColumn });
            dataGridView1.Location = new Point(12, 12);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView1.ShowEditingIcon = false;
            dataGridView1.Size = new Size(472, 507);
            dataGridView1.TabIndex = 56;
            //
            //零件标识
            //
            partColumn.HeaderText = "螺栓对象";
            partColumn.Name = "wbddzl";
            //
            //碰撞对象
            //
            firstBoltGroupColumn.HeaderText = "碰撞对象";
            firstBoltGroupColumn.Name = "sdzhcpdx";
            //
            //螺栓组标识
            //
            secondBoltGroupColumn.HeaderText = "螺栓组标识";
            secondBoltGroupColumn.Name = "sdzhcpdcd";
            //
            //selectButton
            //
            selectButton.Location = new Point(249, 539);
            selectButton.Name = "xz";
            selectButton.Size = new Size(68, 50);
            selectButton.TabIndex = 58;
            selectButton.Text = "显示";
            selectButton.UseVisualStyleBackColor = true;
            selectButton.Click += new System.EventHandler(selectButton_Click);
            selectButton.MouseEnter += new System.EventHandler(label_MouseEnter);

            // 
            // Form_j8
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(494, 661);
            Controls.Add(selectButton);
            Controls.Add(clashCheckButton);
            Controls.Add(this.dataGridView1);
            Controls.Add(statusStrip);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(510, 700);
            MinimumSize = new System.Drawing.Size(510, 700);
            Name = "Form_J8";
            StartPosition = FormStartPosition.CenterScreen;
            Text = GZ公用函数.公用函数.spi.TSbuzhou(128);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 申明

        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel label;
        private System.Windows.Forms.Button selectButton;
        private DataGridView dataGridView1;
        /// <summary>
        /// Column order in Columns.AddRange must stay part, first group, second group, because
        /// 螺栓检查碰撞() fills Cells[0..2] by position.
        /// </summary>
        private DataGridViewTextBoxColumn partColumn;
        private DataGridViewTextBoxColumn secondBoltGroupColumn;
        private DataGridViewTextBoxColumn firstBoltGroupColumn;
        private Button clashCheckButton;

        #endregion
    }
}
