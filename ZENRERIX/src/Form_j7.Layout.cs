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
        /// Builds the dialog; ShowHint handles TextChanged on nearly every input and button, so any edit
        /// runs it.
        /// </summary>
        private void InitializeComponent()
        {
            this.parameterGroupBox = new System.Windows.Forms.GroupBox();
            this.goButton = new System.Windows.Forms.Button();
            this.historyComboBox = new System.Windows.Forms.ComboBox();
            this.historyLabel = new System.Windows.Forms.Label();
            this.XT6QRnioJ = new System.Windows.Forms.Label();
            this.optionComboBox = new System.Windows.Forms.ComboBox();
            this.optionLabel = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.settingsLabel = new System.Windows.Forms.Label();
            this.settingsNameTextBox = new System.Windows.Forms.TextBox();
            this.deleteButton = new System.Windows.Forms.Button();
            this.settingsComboBox = new System.Windows.Forms.ComboBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveButton = new System.Windows.Forms.Button();
            this.parameterGroupBox.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // parameterGroupBox
            // 
            this.parameterGroupBox.Controls.Add(this.goButton);
            this.parameterGroupBox.Controls.Add(this.historyComboBox);
            this.parameterGroupBox.Controls.Add(this.historyLabel);
            this.parameterGroupBox.Controls.Add(this.XT6QRnioJ);
            this.parameterGroupBox.Controls.Add(this.optionComboBox);
            this.parameterGroupBox.Controls.Add(this.optionLabel);
            this.parameterGroupBox.Controls.Add(this.valueLabel);
            this.parameterGroupBox.Controls.Add(this.valueTextBox);
            this.parameterGroupBox.Location = new System.Drawing.Point(14, 31);
            this.parameterGroupBox.Name = "dq";
            this.parameterGroupBox.Size = new System.Drawing.Size(377, 184);
            this.parameterGroupBox.TabIndex = 49;
            this.parameterGroupBox.TabStop = false;
            this.parameterGroupBox.Text = "";
            // 
            // goButton
            // 
            this.goButton.Location = new System.Drawing.Point(286, 47);
            this.goButton.Name = "bOqnGuc5l";
            this.goButton.Size = new System.Drawing.Size(64, 77);
            this.goButton.TabIndex = 42;
            this.goButton.Text = "GO";
            this.goButton.UseVisualStyleBackColor = true;
            this.goButton.Click += new System.EventHandler(this.批量处理_Click);
            this.goButton.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // historyComboBox
            // 
            this.historyComboBox.FormattingEnabled = true;
            this.historyComboBox.Items.AddRange(new object[] {
            "C",
            "I"});
            this.historyComboBox.Location = new System.Drawing.Point(122, 20);
            this.historyComboBox.Name = "pMCMCIhUj";
            this.historyComboBox.Size = new System.Drawing.Size(98, 20);
            this.historyComboBox.TabIndex = 39;
            this.historyComboBox.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // historyLabel
            // 
            this.historyLabel.AutoSize = true;
            this.historyLabel.Location = new System.Drawing.Point(9, 23);
            this.historyLabel.Name = "yoZTDkQ9A";
            this.historyLabel.Size = new System.Drawing.Size(53, 12);
            this.historyLabel.TabIndex = 38;
            this.historyLabel.Text = "截面类型";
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
            // optionComboBox
            // 
            this.optionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.optionComboBox.FormattingEnabled = true;
            this.optionComboBox.Location = new System.Drawing.Point(122, 76);
            this.optionComboBox.Name = "dr";
            this.optionComboBox.Size = new System.Drawing.Size(98, 20);
            this.optionComboBox.TabIndex = 34;
            this.optionComboBox.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // optionLabel
            // 
            this.optionLabel.AutoSize = true;
            this.optionLabel.Location = new System.Drawing.Point(9, 76);
            this.optionLabel.Name = "EIxmUwtfK";
            this.optionLabel.Size = new System.Drawing.Size(59, 12);
            this.optionLabel.TabIndex = 33;
            this.optionLabel.Text = "Origin";
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new System.Drawing.Point(9, 50);
            this.valueLabel.Name = "ds";
            this.valueLabel.Size = new System.Drawing.Size(53, 12);
            this.valueLabel.TabIndex = 30;
            this.valueLabel.Text = "截面偏减率";
            // 
            // valueTextBox
            // 
            this.valueTextBox.Location = new System.Drawing.Point(122, 47);
            this.valueTextBox.Name = "VwyAWv9kX";
            this.valueTextBox.Size = new System.Drawing.Size(98, 21);
            this.valueTextBox.TabIndex = 29;
            this.valueTextBox.Text = "0.9";
            this.valueTextBox.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // settingsLabel
            // 
            this.settingsLabel.AutoSize = true;
            this.settingsLabel.Location = new System.Drawing.Point(12, 7);
            this.settingsLabel.Name = "OcFttJitT";
            this.settingsLabel.Size = new System.Drawing.Size(53, 12);
            this.settingsLabel.TabIndex = 44;
            this.settingsLabel.Text = "Updating";
            // 
            // settingsNameTextBox
            // 
            this.settingsNameTextBox.Location = new System.Drawing.Point(290, 2);
            this.settingsNameTextBox.Name = "eaqOgYOOC";
            this.settingsNameTextBox.Size = new System.Drawing.Size(101, 21);
            this.settingsNameTextBox.TabIndex = 47;
            this.settingsNameTextBox.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(175, 2);
            this.deleteButton.Name = "SSWwoZkHH";
            this.deleteButton.Size = new System.Drawing.Size(53, 23);
            this.deleteButton.TabIndex = 48;
            this.deleteButton.Text = "求截面";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.删除参数_Click);
            this.deleteButton.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // settingsComboBox
            // 
            this.settingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingsComboBox.FormattingEnabled = true;
            this.settingsComboBox.Location = new System.Drawing.Point(71, 4);
            this.settingsComboBox.Name = "HqqZlcDMN";
            this.settingsComboBox.Size = new System.Drawing.Size(98, 20);
            this.settingsComboBox.TabIndex = 45;
            this.settingsComboBox.SelectedIndexChanged += new System.EventHandler(this.选择项_Changed);
            this.settingsComboBox.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 279);
            this.statusStrip.Name = "DivB751JI";
            this.statusStrip.Size = new System.Drawing.Size(409, 22);
            this.statusStrip.TabIndex = 50;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "YX2smx3BT";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(231, 2);
            this.saveButton.Name = "dt";
            this.saveButton.Size = new System.Drawing.Size(53, 23);
            this.saveButton.TabIndex = 46;
            this.saveButton.Text = "检验";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.保存参数_Click);
            this.saveButton.TextChanged += new System.EventHandler(this.ShowHint);
            // 
            // Form_j7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 301);
            this.Controls.Add(this.parameterGroupBox);
            this.Controls.Add(this.settingsLabel);
            this.Controls.Add(this.settingsNameTextBox);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.settingsComboBox);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.saveButton);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(425, 340);
            this.MinimumSize = new System.Drawing.Size(425, 340);
            this.Name = "Form_j7";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "求截面属性";
            this.parameterGroupBox.ResumeLayout(false);
            this.parameterGroupBox.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
