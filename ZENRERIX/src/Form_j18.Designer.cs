using System.Windows.Forms;

namespace ZENRERIX
{
    public partial class Form_j18 : Form
    {
        private System.ComponentModel.IContainer components;

        private Button btn_确认;

        private Button btn_取消;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_确认 = new System.Windows.Forms.Button();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.btn_确认.Location = new System.Drawing.Point(109, 141);
            this.btn_确认.Name = "btn_确认";
            this.btn_确认.Size = new System.Drawing.Size(75, 23);
            this.btn_确认.TabIndex = 0;
            this.btn_确认.Text = "确定";
            this.btn_确认.UseVisualStyleBackColor = true;
            this.btn_取消.Location = new System.Drawing.Point(127, 213);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(75, 23);
            this.btn_取消.TabIndex = 1;
            this.btn_取消.Text = "取消";
            this.btn_取消.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 311);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确认);
            this.Name = "Form_j18";
            this.Text = "Form_j18";
            this.ResumeLayout(false);
        }
    }
}
