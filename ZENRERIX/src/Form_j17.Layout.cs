using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZENRERIX
{
    /// <summary>
    /// The tool bars of Form_j17 (its designer did not ship): the controls Form_j17.cs declares, each
    /// command item wired to its 事件NN (Form_j17.Handlers.cs), a caption item before each value box, and the
    /// hint handlers on the two tool strips.
    /// </summary>
    public partial class Form_j17
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStrip1 = new ToolStrip();
            this.toolStrip2 = new ToolStrip();
            this.toolStripSplitButton1 = new ToolStripSplitButton("多段线");
            this.toolStripSplitButton2 = new ToolStripSplitButton("圆弧");
            this.toolStripSplitButton3 = new ToolStripSplitButton("多边形");
            this.toolStripSplitButton4 = new ToolStripSplitButton("控制线");
            this.toolStripSplitButton5 = new ToolStripSplitButton("CAD");
            this.toolStripSplitButton6 = new ToolStripSplitButton("修剪");
            this.toolStripButton1 = new ToolStripButton("垂直于面");
            this.toolStripButton2 = new ToolStripButton("垂直于辅助面");
            this.toolStripTextBox1 = new ToolStripTextBox { Text = "6" };
            this.toolStripTextBox2 = new ToolStripTextBox { Text = "6" };
            this.toolStripTextBox3 = new ToolStripTextBox { Text = "100" };
            this.toolStripTextBox4 = new ToolStripTextBox { Text = "2" };
            this.toolStripTextBox5 = new ToolStripTextBox { Text = "1000" };
            this.toolStripTextBox6 = new ToolStripTextBox { Text = "1000" };
            this.toolStripMenuItem1 = Item("封闭多段线", this.事件01);
            this.toolStripMenuItem2 = Item("开口多段线", this.事件02);
            this.toolStripMenuItem3 = Item("矩形", this.事件12);
            this.toolStripMenuItem4 = Item("弦上圆弧", this.事件15);
            this.toolStripMenuItem5 = Item("三点圆弧", this.事件16);
            this.toolStripMenuItem6 = Item("半圆", this.事件17);
            this.toolStripMenuItem7 = Item("四分之一圆弧", this.事件03);
            this.toolStripMenuItem8 = Item("三线相切圆", this.事件11);
            this.toolStripMenuItem9 = Item("外切多边形", this.事件13);
            this.toolStripMenuItem10 = Item("边数", null);
            this.toolStripMenuItem11 = Item("内接多边形", this.事件14);
            this.toolStripMenuItem12 = Item("边数", null);
            this.toolStripMenuItem13 = Item("半径", null);
            this.toolStripMenuItem14 = Item("倒圆", this.事件10);
            this.toolStripMenuItem15 = Item("两点", this.事件04);
            this.toolStripMenuItem16 = Item("垂线", this.事件05);
            this.toolStripMenuItem17 = Item("等分", this.事件06);
            this.toolStripMenuItem18 = Item("数量", null);
            this.toolStripMenuItem19 = Item("圆切线", this.事件07);
            this.toolStripMenuItem20 = Item("长度", null);
            this.toolStripMenuItem21 = Item("三点辅助面", this.事件21);
            this.toolStripMenuItem22 = Item("CAD到Tekla", this.事件19);
            this.toolStripMenuItem23 = Item("Tekla到CAD", this.事件20);
            this.toolStripMenuItem24 = Item("延伸到面", this.事件22);
            this.toolStripMenuItem25 = Item("延伸到辅助面", this.事件23);
            this.toolStripMenuItem26 = Item("方框", this.事件18);
            this.toolStripMenuItem27 = Item("尺寸", null);
            this.toolStripButton1.Click += this.事件08;
            this.toolStripButton2.Click += this.事件09;

            this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3 });
            this.toolStripSplitButton2.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripMenuItem8 });
            this.toolStripSplitButton3.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripTextBox1, this.toolStripMenuItem11, this.toolStripMenuItem12, this.toolStripTextBox2, this.toolStripMenuItem13, this.toolStripTextBox3, this.toolStripMenuItem14 });
            this.toolStripSplitButton4.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem15, this.toolStripMenuItem16, this.toolStripMenuItem17, this.toolStripMenuItem18, this.toolStripTextBox4, this.toolStripMenuItem19, this.toolStripMenuItem20, this.toolStripTextBox5 });
            this.toolStripSplitButton5.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem22, this.toolStripMenuItem23 });
            this.toolStripSplitButton6.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem24, this.toolStripMenuItem25, this.toolStripMenuItem26, this.toolStripMenuItem27, this.toolStripTextBox6 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripSplitButton1, this.toolStripSplitButton2, this.toolStripSplitButton3, this.toolStripSplitButton4, this.toolStripButton1, this.toolStripButton2, this.toolStripMenuItem21 });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripSplitButton5, this.toolStripSplitButton6 });
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.toolStrip1.MouseEnter += this.控件_MouseEnter;
            this.toolStrip1.MouseLeave += this.控件_MouseLeave;
            this.toolStrip2.MouseEnter += this.控件_MouseEnter;
            this.toolStrip2.MouseLeave += this.控件_MouseLeave;

            this.ClientSize = new Size(520, 90);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_j17";
        }

        /// <summary>A menu item; without a handler it is the disabled caption of the value box after it.</summary>
        private static ToolStripMenuItem Item(string text, System.EventHandler click)
        {
            // A null click leaves the item disabled, so caption items such as 边数 or 半径 show greyed
            // and cannot be clicked; only wired items respond.
            var item = new ToolStripMenuItem(text) { Enabled = click != null };
            if (click != null)
                item.Click += click;
            return item;
        }
    }
}
