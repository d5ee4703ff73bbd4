using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.SqlClient;
using global::Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using global::Tekla.Structures.Catalogs;
using MySql.Data.MySqlClient;
using Tekla.Structures.Geometry3d;
using T3D = Tekla.Structures.Geometry3d;

namespace ZENRERIX
{
    public partial class Form_j7 : Form
    {
        /// <summary>
        /// Builds the dialog; dv handles TextChanged on nearly every input and button, so any edit
        /// runs it.
        /// </summary>
        private void InitializeComponent()
        {
            this.dq = new System.Windows.Forms.GroupBox();
            this.bOqnGuc5l = new System.Windows.Forms.Button();
            this.pMCMCIhUj = new System.Windows.Forms.ComboBox();
            this.yoZTDkQ9A = new System.Windows.Forms.Label();
            this.XT6QRnioJ = new System.Windows.Forms.Label();
            this.dr = new System.Windows.Forms.ComboBox();
            this.EIxmUwtfK = new System.Windows.Forms.Label();
            this.ds = new System.Windows.Forms.Label();
            this.VwyAWv9kX = new System.Windows.Forms.TextBox();
            this.OcFttJitT = new System.Windows.Forms.Label();
            this.eaqOgYOOC = new System.Windows.Forms.TextBox();
            this.SSWwoZkHH = new System.Windows.Forms.Button();
            this.HqqZlcDMN = new System.Windows.Forms.ComboBox();
            this.DivB751JI = new System.Windows.Forms.StatusStrip();
            this.YX2smx3BT = new System.Windows.Forms.ToolStripStatusLabel();
            this.dt = new System.Windows.Forms.Button();
            this.dq.SuspendLayout();
            this.DivB751JI.SuspendLayout();
            this.SuspendLayout();
            // 
            // dq
            // 
            this.dq.Controls.Add(this.bOqnGuc5l);
            this.dq.Controls.Add(this.pMCMCIhUj);
            this.dq.Controls.Add(this.yoZTDkQ9A);
            this.dq.Controls.Add(this.XT6QRnioJ);
            this.dq.Controls.Add(this.dr);
            this.dq.Controls.Add(this.EIxmUwtfK);
            this.dq.Controls.Add(this.ds);
            this.dq.Controls.Add(this.VwyAWv9kX);
            this.dq.Location = new System.Drawing.Point(14, 31);
            this.dq.Name = "dq";
            this.dq.Size = new System.Drawing.Size(377, 184);
            this.dq.TabIndex = 49;
            this.dq.TabStop = false;
            this.dq.Text = "";
            // 
            // bOqnGuc5l
            // 
            this.bOqnGuc5l.Location = new System.Drawing.Point(286, 47);
            this.bOqnGuc5l.Name = "bOqnGuc5l";
            this.bOqnGuc5l.Size = new System.Drawing.Size(64, 77);
            this.bOqnGuc5l.TabIndex = 42;
            this.bOqnGuc5l.Text = "GO";
            this.bOqnGuc5l.UseVisualStyleBackColor = true;
            this.bOqnGuc5l.Click += new System.EventHandler(this.批量处理_Click);
            this.bOqnGuc5l.TextChanged += new System.EventHandler(this.dv);
            // 
            // pMCMCIhUj
            // 
            this.pMCMCIhUj.FormattingEnabled = true;
            this.pMCMCIhUj.Items.AddRange(new object[] {
            "C",
            "I"});
            this.pMCMCIhUj.Location = new System.Drawing.Point(122, 20);
            this.pMCMCIhUj.Name = "pMCMCIhUj";
            this.pMCMCIhUj.Size = new System.Drawing.Size(98, 20);
            this.pMCMCIhUj.TabIndex = 39;
            this.pMCMCIhUj.TextChanged += new System.EventHandler(this.dv);
            // 
            // yoZTDkQ9A
            // 
            this.yoZTDkQ9A.AutoSize = true;
            this.yoZTDkQ9A.Location = new System.Drawing.Point(9, 23);
            this.yoZTDkQ9A.Name = "yoZTDkQ9A";
            this.yoZTDkQ9A.Size = new System.Drawing.Size(53, 12);
            this.yoZTDkQ9A.TabIndex = 38;
            this.yoZTDkQ9A.Text = "截面类型";
            // 
            // XT6QRnioJ
            // 
            this.XT6QRnioJ.AutoSize = true;
            this.XT6QRnioJ.Location = new System.Drawing.Point(226, 79);
            this.XT6QRnioJ.Name = "XT6QRnioJ";
            this.XT6QRnioJ.Size = new System.Drawing.Size(35, 12);
            this.XT6QRnioJ.TabIndex = 35;
            this.XT6QRnioJ.Text = "PG800";
            // 
            // dr
            // 
            this.dr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dr.FormattingEnabled = true;
            this.dr.Location = new System.Drawing.Point(122, 76);
            this.dr.Name = "dr";
            this.dr.Size = new System.Drawing.Size(98, 20);
            this.dr.TabIndex = 34;
            this.dr.TextChanged += new System.EventHandler(this.dv);
            // 
            // EIxmUwtfK
            // 
            this.EIxmUwtfK.AutoSize = true;
            this.EIxmUwtfK.Location = new System.Drawing.Point(9, 76);
            this.EIxmUwtfK.Name = "EIxmUwtfK";
            this.EIxmUwtfK.Size = new System.Drawing.Size(59, 12);
            this.EIxmUwtfK.TabIndex = 33;
            this.EIxmUwtfK.Text = "Origin";
            // 
            // ds
            // 
            this.ds.AutoSize = true;
            this.ds.Location = new System.Drawing.Point(9, 50);
            this.ds.Name = "ds";
            this.ds.Size = new System.Drawing.Size(53, 12);
            this.ds.TabIndex = 30;
            this.ds.Text = "截面偏减率";
            // 
            // VwyAWv9kX
            // 
            this.VwyAWv9kX.Location = new System.Drawing.Point(122, 47);
            this.VwyAWv9kX.Name = "VwyAWv9kX";
            this.VwyAWv9kX.Size = new System.Drawing.Size(98, 21);
            this.VwyAWv9kX.TabIndex = 29;
            this.VwyAWv9kX.Text = "0.9";
            this.VwyAWv9kX.TextChanged += new System.EventHandler(this.dv);
            // 
            // OcFttJitT
            // 
            this.OcFttJitT.AutoSize = true;
            this.OcFttJitT.Location = new System.Drawing.Point(12, 7);
            this.OcFttJitT.Name = "OcFttJitT";
            this.OcFttJitT.Size = new System.Drawing.Size(53, 12);
            this.OcFttJitT.TabIndex = 44;
            this.OcFttJitT.Text = "Updating";
            // 
            // eaqOgYOOC
            // 
            this.eaqOgYOOC.Location = new System.Drawing.Point(290, 2);
            this.eaqOgYOOC.Name = "eaqOgYOOC";
            this.eaqOgYOOC.Size = new System.Drawing.Size(101, 21);
            this.eaqOgYOOC.TabIndex = 47;
            this.eaqOgYOOC.TextChanged += new System.EventHandler(this.dv);
            // 
            // SSWwoZkHH
            // 
            this.SSWwoZkHH.Location = new System.Drawing.Point(175, 2);
            this.SSWwoZkHH.Name = "SSWwoZkHH";
            this.SSWwoZkHH.Size = new System.Drawing.Size(53, 23);
            this.SSWwoZkHH.TabIndex = 48;
            this.SSWwoZkHH.Text = "求截面";
            this.SSWwoZkHH.UseVisualStyleBackColor = true;
            this.SSWwoZkHH.Click += new System.EventHandler(this.组合执行_Click);
            this.SSWwoZkHH.TextChanged += new System.EventHandler(this.dv);
            // 
            // HqqZlcDMN
            // 
            this.HqqZlcDMN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HqqZlcDMN.FormattingEnabled = true;
            this.HqqZlcDMN.Location = new System.Drawing.Point(71, 4);
            this.HqqZlcDMN.Name = "HqqZlcDMN";
            this.HqqZlcDMN.Size = new System.Drawing.Size(98, 20);
            this.HqqZlcDMN.TabIndex = 45;
            this.HqqZlcDMN.SelectedIndexChanged += new System.EventHandler(this.选择项_Changed);
            this.HqqZlcDMN.TextChanged += new System.EventHandler(this.dv);
            // 
            // DivB751JI
            // 
            this.DivB751JI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.YX2smx3BT});
            this.DivB751JI.Location = new System.Drawing.Point(0, 279);
            this.DivB751JI.Name = "DivB751JI";
            this.DivB751JI.Size = new System.Drawing.Size(409, 22);
            this.DivB751JI.TabIndex = 50;
            this.DivB751JI.Text = "statusStrip1";
            // 
            // YX2smx3BT
            // 
            this.YX2smx3BT.Name = "YX2smx3BT";
            this.YX2smx3BT.Size = new System.Drawing.Size(0, 17);
            this.YX2smx3BT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dt
            // 
            this.dt.Location = new System.Drawing.Point(231, 2);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(53, 23);
            this.dt.TabIndex = 46;
            this.dt.Text = "检验";
            this.dt.UseVisualStyleBackColor = true;
            this.dt.Click += new System.EventHandler(this.确定文本_Click);
            this.dt.TextChanged += new System.EventHandler(this.dv);
            // 
            // Form_j7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 301);
            this.Controls.Add(this.dq);
            this.Controls.Add(this.OcFttJitT);
            this.Controls.Add(this.eaqOgYOOC);
            this.Controls.Add(this.SSWwoZkHH);
            this.Controls.Add(this.HqqZlcDMN);
            this.Controls.Add(this.DivB751JI);
            this.Controls.Add(this.dt);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(425, 340);
            this.MinimumSize = new System.Drawing.Size(425, 340);
            this.Name = "Form_j7";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "求截面属性";
            this.dq.ResumeLayout(false);
            this.dq.PerformLayout();
            this.DivB751JI.ResumeLayout(false);
            this.DivB751JI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
