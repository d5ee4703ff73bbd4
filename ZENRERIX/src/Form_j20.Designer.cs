namespace ZENRERIX
{
    partial class Form_j20
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.投影方向 = new System.Windows.Forms.RadioButton();
            this.投影点 = new System.Windows.Forms.RadioButton();
            this.投影 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.投影方向);
            this.groupBox1.Controls.Add(this.投影点);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(116, 90);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "投影方式";
            // 
            // 投影方向
            // 
            this.投影方向.AutoSize = true;
            this.投影方向.Location = new System.Drawing.Point(16, 42);
            this.投影方向.Name = "投影方向";
            this.投影方向.Size = new System.Drawing.Size(71, 16);
            this.投影方向.TabIndex = 3;
            this.投影方向.Text = "投影方向";
            this.投影方向.UseVisualStyleBackColor = true;
            this.投影方向.MouseEnter += new System.EventHandler(this.帮助_MouseEnter);
            // 
            // 投影点
            // 
            this.投影点.AutoSize = true;
            this.投影点.Checked = true;
            this.投影点.Location = new System.Drawing.Point(16, 20);
            this.投影点.Name = "投影点";
            this.投影点.Size = new System.Drawing.Size(71, 16);
            this.投影点.TabIndex = 2;
            this.投影点.TabStop = true;
            this.投影点.Text = "投影点";
            this.投影点.UseVisualStyleBackColor = true;
            this.投影点.MouseEnter += new System.EventHandler(this.帮助_MouseEnter);
            // 
            // 投影
            // 
            this.投影.Location = new System.Drawing.Point(204, 35);
            this.投影.Name = "投影";
            this.投影.Size = new System.Drawing.Size(75, 55);
            this.投影.TabIndex = 3;
            this.投影.Text = "投影";
            this.投影.UseVisualStyleBackColor = true;
            this.投影.Click += new System.EventHandler(this.投影_Click);
            this.投影.MouseEnter += new System.EventHandler(this.帮助_MouseEnter);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 139);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(304, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // Form_j20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 161);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.投影);
            this.Controls.Add(this.groupBox1);
            this.MaximumSize = new System.Drawing.Size(320, 200);
            this.MinimumSize = new System.Drawing.Size(320, 200);
            this.Name = "Form_j20";
            this.Text = "零件投影到面";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton 投影方向;
        private System.Windows.Forms.RadioButton 投影点;
        private System.Windows.Forms.Button 投影;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
