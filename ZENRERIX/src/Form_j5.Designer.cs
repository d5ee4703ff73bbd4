using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System.Drawing;
using HDq2fcVn6AMiW91bXM;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
    public partial class Form_j5 : Form
    {
        /// <summary>
        /// Builds the fixed-size dialog; suspend/resume brackets batch layout so controls are
        /// placed once, not per property set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lw = new Label();
            this.bOqnGuc5l = new Button();
            this.pMCMCIhUj = new GroupBox();
            this.historyComboBox = new ComboBox();
            this.XT6QRnioJ = new Label();
            this.lx = new ComboBox();
            this.EIxmUwtfK = new Label();
            this.ly = new Label();
            this.VwyAWv9kX = new TextBox();
            this.OcFttJitT = new Label();
            this.eaqOgYOOC = new TextBox();
            this.SSWwoZkHH = new Button();
            this.HqqZlcDMN = new ComboBox();
            this.DivB751JI = new StatusStrip();
            this.YX2smx3BT = new ToolStripStatusLabel();
            this.lz = new Button();
            this.pMCMCIhUj.SuspendLayout();
            this.DivB751JI.SuspendLayout();
            this.SuspendLayout();

            this.lw.AutoSize = true;
            this.lw.Location = new Point(9, 23);
            this.lw.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23948);
            this.lw.Size = new Size(53, 12);
            this.lw.TabIndex = 38;
            this.lw.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23964);

            this.bOqnGuc5l.Location = new Point(286, 47);
            this.bOqnGuc5l.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23976);
            this.bOqnGuc5l.Size = new Size(64, 77);
            this.bOqnGuc5l.TabIndex = 42;
            this.bOqnGuc5l.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23998);
            this.bOqnGuc5l.UseVisualStyleBackColor = true;
            this.bOqnGuc5l.Click += new EventHandler(this.LGDp6t7t0);
            this.bOqnGuc5l.Enter += new EventHandler(this.mb);

            this.pMCMCIhUj.Controls.Add(this.bOqnGuc5l);
            this.pMCMCIhUj.Controls.Add(this.historyComboBox);
            this.pMCMCIhUj.Controls.Add(this.lw);
            this.pMCMCIhUj.Controls.Add(this.XT6QRnioJ);
            this.pMCMCIhUj.Controls.Add(this.lx);
            this.pMCMCIhUj.Controls.Add(this.EIxmUwtfK);
            this.pMCMCIhUj.Controls.Add(this.ly);
            this.pMCMCIhUj.Controls.Add(this.VwyAWv9kX);
            this.pMCMCIhUj.Location = new Point(14, 33);
            this.pMCMCIhUj.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24006);
            this.pMCMCIhUj.Size = new Size(377, 184);
            this.pMCMCIhUj.TabIndex = 41;
            this.pMCMCIhUj.TabStop = false;
            this.pMCMCIhUj.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24028);

            this.historyComboBox.FormattingEnabled = true;
            this.historyComboBox.Items.AddRange(new object[]
            {
                Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24036),
                Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24044)
            });
            this.historyComboBox.Location = new Point(122, 20);
            this.historyComboBox.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24052);
            this.historyComboBox.Size = new Size(98, 20);
            this.historyComboBox.TabIndex = 39;
            this.historyComboBox.Enter += new EventHandler(this.mb);

            this.XT6QRnioJ.AutoSize = true;
            this.XT6QRnioJ.Location = new Point(226, 79);
            this.XT6QRnioJ.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24082);
            this.XT6QRnioJ.Size = new Size(35, 12);
            this.XT6QRnioJ.TabIndex = 35;
            this.XT6QRnioJ.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24098);

            this.lx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lx.FormattingEnabled = true;
            this.lx.Location = new Point(122, 76);
            this.lx.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24112);
            this.lx.Size = new Size(98, 20);
            this.lx.TabIndex = 34;
            this.lx.Enter += new EventHandler(this.mb);

            this.EIxmUwtfK.AutoSize = true;
            this.EIxmUwtfK.Location = new Point(9, 76);
            this.EIxmUwtfK.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24142);
            this.EIxmUwtfK.Size = new Size(59, 12);
            this.EIxmUwtfK.TabIndex = 33;
            this.EIxmUwtfK.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24158);

            this.ly.AutoSize = true;
            this.ly.Location = new Point(9, 50);
            this.ly.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24172);
            this.ly.Size = new Size(53, 12);
            this.ly.TabIndex = 30;
            this.ly.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24188);

            this.VwyAWv9kX.Location = new Point(122, 47);
            this.VwyAWv9kX.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24204);
            this.VwyAWv9kX.Size = new Size(98, 21);
            this.VwyAWv9kX.TabIndex = 29;
            this.VwyAWv9kX.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24228);
            this.VwyAWv9kX.Enter += new EventHandler(this.mb);

            this.OcFttJitT.AutoSize = true;
            this.OcFttJitT.Location = new Point(12, 9);
            this.OcFttJitT.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24236);
            this.OcFttJitT.Size = new Size(53, 12);
            this.OcFttJitT.TabIndex = 36;
            this.OcFttJitT.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24252);

            this.eaqOgYOOC.Location = new Point(290, 4);
            this.eaqOgYOOC.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24264);
            this.eaqOgYOOC.Size = new Size(101, 21);
            this.eaqOgYOOC.TabIndex = 39;
            this.eaqOgYOOC.Enter += new EventHandler(this.mb);

            this.SSWwoZkHH.Location = new Point(175, 4);
            this.SSWwoZkHH.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24288);
            this.SSWwoZkHH.Size = new Size(53, 23);
            this.SSWwoZkHH.TabIndex = 40;
            this.SSWwoZkHH.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24310);
            this.SSWwoZkHH.UseVisualStyleBackColor = true;
            this.SSWwoZkHH.Click += new EventHandler(this.xLe8fnEYI);
            this.SSWwoZkHH.Enter += new EventHandler(this.mb);

            this.HqqZlcDMN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HqqZlcDMN.FormattingEnabled = true;
            this.HqqZlcDMN.Location = new Point(71, 6);
            this.HqqZlcDMN.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24318);
            this.HqqZlcDMN.Size = new Size(98, 20);
            this.HqqZlcDMN.TabIndex = 37;
            this.HqqZlcDMN.Enter += new EventHandler(this.mb);
            this.HqqZlcDMN.SelectedIndexChanged += new EventHandler(this.y9KgNBBm5);

            this.DivB751JI.Items.AddRange(new ToolStripItem[]
            {
                this.YX2smx3BT
            });
            this.DivB751JI.Location = new Point(0, 269);
            this.DivB751JI.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24348);
            this.DivB751JI.Size = new Size(404, 22);
            this.DivB751JI.TabIndex = 43;
            this.DivB751JI.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24382);

            this.YX2smx3BT.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24410);
            this.YX2smx3BT.Size = new Size(0, 17);
            this.YX2smx3BT.TextAlign = ContentAlignment.MiddleLeft;

            this.lz.Location = new Point(231, 4);
            this.lz.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24456);
            this.lz.Size = new Size(53, 23);
            this.lz.TabIndex = 38;
            this.lz.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24478);
            this.lz.UseVisualStyleBackColor = true;
            this.lz.Click += new EventHandler(this.wCh49bxpY);
            this.lz.Enter += new EventHandler(this.mb);

            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 291);
            this.Controls.Add(this.pMCMCIhUj);
            this.Controls.Add(this.OcFttJitT);
            this.Controls.Add(this.eaqOgYOOC);
            this.Controls.Add(this.SSWwoZkHH);
            this.Controls.Add(this.HqqZlcDMN);
            this.Controls.Add(this.DivB751JI);
            this.Controls.Add(this.lz);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(420, 330);
            this.MinimumSize = new Size(420, 330);
            this.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24486);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24504);
            this.pMCMCIhUj.ResumeLayout(false);
            this.pMCMCIhUj.PerformLayout();
            this.DivB751JI.ResumeLayout(false);
            this.DivB751JI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
