using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ZENRERIX
{
	public partial class Form_j16 : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.axisGroupBox = new System.Windows.Forms.GroupBox();
			this.radioAxisZ = new System.Windows.Forms.RadioButton();
			this.radioAxisY = new System.Windows.Forms.RadioButton();
			this.radioAxisX = new System.Windows.Forms.RadioButton();
			this.referenceGroupBox = new System.Windows.Forms.GroupBox();
			this.radioReferenceMiddle = new System.Windows.Forms.RadioButton();
			this.radioReferenceMax = new System.Windows.Forms.RadioButton();
			this.radioReferenceMin = new System.Windows.Forms.RadioButton();
			this.movedGroupBox = new System.Windows.Forms.GroupBox();
			this.radioMovedMiddle = new System.Windows.Forms.RadioButton();
			this.radioMovedMax = new System.Windows.Forms.RadioButton();
			this.radioMovedMin = new System.Windows.Forms.RadioButton();
			this.alignButton = new System.Windows.Forms.Button();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.axisGroupBox.SuspendLayout();
			this.referenceGroupBox.SuspendLayout();
			this.movedGroupBox.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// axisGroupBox
			// 
			this.axisGroupBox.Controls.Add(this.radioAxisZ);
			this.axisGroupBox.Controls.Add(this.radioAxisY);
			this.axisGroupBox.Controls.Add(this.radioAxisX);
			this.axisGroupBox.Location = new System.Drawing.Point(12, 12);
			this.axisGroupBox.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44778);
			this.axisGroupBox.Size = new System.Drawing.Size(235, 51);
			this.axisGroupBox.TabIndex = 0;
			this.axisGroupBox.TabStop = false;
			this.axisGroupBox.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44800);
			// 
			// radioAxisZ
			// 
			this.radioAxisZ.AutoSize = true;
			this.radioAxisZ.Checked = true;
			this.radioAxisZ.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44806), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioAxisZ.Location = new System.Drawing.Point(138, 20);
			this.radioAxisZ.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44814);
			this.radioAxisZ.Size = new System.Drawing.Size(50, 20);
			this.radioAxisZ.TabIndex = 2;
			this.radioAxisZ.TabStop = true;
			this.radioAxisZ.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44846);
			this.radioAxisZ.UseVisualStyleBackColor = true;
			this.radioAxisZ.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// radioAxisY
			// 
			this.radioAxisY.AutoSize = true;
			this.radioAxisY.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44854), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioAxisY.Location = new System.Drawing.Point(77, 20);
			this.radioAxisY.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44862);
			this.radioAxisY.Size = new System.Drawing.Size(50, 20);
			this.radioAxisY.TabIndex = 1;
			this.radioAxisY.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44894);
			this.radioAxisY.UseVisualStyleBackColor = true;
			this.radioAxisY.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// radioAxisX
			// 
			this.radioAxisX.AutoSize = true;
			this.radioAxisX.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44902), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioAxisX.Location = new System.Drawing.Point(18, 20);
			this.radioAxisX.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44910);
			this.radioAxisX.Size = new System.Drawing.Size(50, 20);
			this.radioAxisX.TabIndex = 0;
			this.radioAxisX.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44942);
			this.radioAxisX.UseVisualStyleBackColor = true;
			this.radioAxisX.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// referenceGroupBox
			// 
			this.referenceGroupBox.Controls.Add(this.radioReferenceMiddle);
			this.referenceGroupBox.Controls.Add(this.radioReferenceMax);
			this.referenceGroupBox.Controls.Add(this.radioReferenceMin);
			this.referenceGroupBox.Location = new System.Drawing.Point(12, 80);
			this.referenceGroupBox.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44950);
			this.referenceGroupBox.Size = new System.Drawing.Size(107, 104);
			this.referenceGroupBox.TabIndex = 1;
			this.referenceGroupBox.TabStop = false;
			this.referenceGroupBox.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44972);
			// 
			// radioReferenceMiddle
			// 
			this.radioReferenceMiddle.AutoSize = true;
			this.radioReferenceMiddle.Checked = true;
			this.radioReferenceMiddle.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44984), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioReferenceMiddle.Location = new System.Drawing.Point(18, 67);
			this.radioReferenceMiddle.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(44992);
			this.radioReferenceMiddle.Size = new System.Drawing.Size(58, 20);
			this.radioReferenceMiddle.TabIndex = 6;
			this.radioReferenceMiddle.TabStop = true;
			this.radioReferenceMiddle.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45032);
			this.radioReferenceMiddle.UseVisualStyleBackColor = true;
			this.radioReferenceMiddle.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// radioReferenceMax
			// 
			this.radioReferenceMax.AutoSize = true;
			this.radioReferenceMax.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45040), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioReferenceMax.Location = new System.Drawing.Point(18, 45);
			this.radioReferenceMax.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45048);
			this.radioReferenceMax.Size = new System.Drawing.Size(50, 20);
			this.radioReferenceMax.TabIndex = 5;
			this.radioReferenceMax.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45090);
			this.radioReferenceMax.UseVisualStyleBackColor = true;
			this.radioReferenceMax.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// radioReferenceMin
			// 
			this.radioReferenceMin.AutoSize = true;
			this.radioReferenceMin.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45100), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioReferenceMin.Location = new System.Drawing.Point(18, 23);
			this.radioReferenceMin.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45108);
			this.radioReferenceMin.Size = new System.Drawing.Size(50, 20);
			this.radioReferenceMin.TabIndex = 2;
			this.radioReferenceMin.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45150);
			this.radioReferenceMin.UseVisualStyleBackColor = true;
			this.radioReferenceMin.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// movedGroupBox
			// 
			this.movedGroupBox.Controls.Add(this.radioMovedMiddle);
			this.movedGroupBox.Controls.Add(this.radioMovedMax);
			this.movedGroupBox.Controls.Add(this.radioMovedMin);
			this.movedGroupBox.Location = new System.Drawing.Point(141, 80);
			this.movedGroupBox.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45160);
			this.movedGroupBox.Size = new System.Drawing.Size(106, 104);
			this.movedGroupBox.TabIndex = 2;
			this.movedGroupBox.TabStop = false;
			this.movedGroupBox.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45182);
			// 
			// radioMovedMiddle
			// 
			this.radioMovedMiddle.AutoSize = true;
			this.radioMovedMiddle.Checked = true;
			this.radioMovedMiddle.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45194), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioMovedMiddle.Location = new System.Drawing.Point(18, 67);
			this.radioMovedMiddle.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45202);
			this.radioMovedMiddle.Size = new System.Drawing.Size(58, 20);
			this.radioMovedMiddle.TabIndex = 7;
			this.radioMovedMiddle.TabStop = true;
			this.radioMovedMiddle.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45242);
			this.radioMovedMiddle.UseVisualStyleBackColor = true;
			this.radioMovedMiddle.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// radioMovedMax
			// 
			this.radioMovedMax.AutoSize = true;
			this.radioMovedMax.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45250), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioMovedMax.Location = new System.Drawing.Point(18, 45);
			this.radioMovedMax.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45258);
			this.radioMovedMax.Size = new System.Drawing.Size(50, 20);
			this.radioMovedMax.TabIndex = 5;
			this.radioMovedMax.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45300);
			this.radioMovedMax.UseVisualStyleBackColor = true;
			this.radioMovedMax.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// radioMovedMin
			// 
			this.radioMovedMin.AutoSize = true;
			this.radioMovedMin.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45310), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioMovedMin.Location = new System.Drawing.Point(18, 23);
			this.radioMovedMin.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45318);
			this.radioMovedMin.Size = new System.Drawing.Size(50, 20);
			this.radioMovedMin.TabIndex = 2;
			this.radioMovedMin.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45360);
			this.radioMovedMin.UseVisualStyleBackColor = true;
			this.radioMovedMin.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// alignButton
			// 
			this.alignButton.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45370), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.alignButton.Location = new System.Drawing.Point(198, 209);
			this.alignButton.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45378);
			this.alignButton.Size = new System.Drawing.Size(49, 46);
			this.alignButton.TabIndex = 3;
			this.alignButton.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45400);
			this.alignButton.UseVisualStyleBackColor = true;
			this.alignButton.Click += new System.EventHandler(this.alignButton_Click);
			this.alignButton.MouseEnter += new System.EventHandler(this.control_MouseEnter);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.statusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 276);
			this.statusStrip.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45408);
			this.statusStrip.Size = new System.Drawing.Size(283, 22);
			this.statusStrip.TabIndex = 67;
			this.statusStrip.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45442);
			// 
			// statusLabel
			// 
			this.statusLabel.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45470);
			this.statusLabel.Size = new System.Drawing.Size(0, 17);
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Form_j16
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(283, 298);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.alignButton);
			this.Controls.Add(this.movedGroupBox);
			this.Controls.Add(this.referenceGroupBox);
			this.Controls.Add(this.axisGroupBox);
			this.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45516);
			this.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45536);
			this.axisGroupBox.ResumeLayout(false);
			this.axisGroupBox.PerformLayout();
			this.referenceGroupBox.ResumeLayout(false);
			this.referenceGroupBox.PerformLayout();
			this.movedGroupBox.ResumeLayout(false);
			this.movedGroupBox.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public Form_j16()
		{
			this.InitializeComponent();
			bool flag = !new Model().GetConnectionStatus();
			if (flag)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45550));
			}
		}

		private void AlignParts(Part referencePart, Part movedPart)
		{
			Solid referenceSolid = referencePart.GetSolid();
			Solid movedSolid = movedPart.GetSolid();
			double offset;
			if (this.radioAxisX.Checked)
			{
				if (this.TryGetOffset(referenceSolid.MinimumPoint.X, referenceSolid.MaximumPoint.X, movedSolid.MinimumPoint.X, movedSolid.MaximumPoint.X, out offset))
				{
					Operation.MoveObject(movedPart, new Vector(offset, 0.0, 0.0));
				}
			}
			else if (this.radioAxisY.Checked)
			{
				if (this.TryGetOffset(referenceSolid.MinimumPoint.Y, referenceSolid.MaximumPoint.Y, movedSolid.MinimumPoint.Y, movedSolid.MaximumPoint.Y, out offset))
				{
					Operation.MoveObject(movedPart, new Vector(0.0, offset, 0.0));
				}
			}
			else if (this.radioAxisZ.Checked)
			{
				if (this.TryGetOffset(referenceSolid.MinimumPoint.Z, referenceSolid.MaximumPoint.Z, movedSolid.MinimumPoint.Z, movedSolid.MaximumPoint.Z, out offset))
				{
					Operation.MoveObject(movedPart, new Vector(0.0, 0.0, offset));
				}
			}
			new Model().CommitChanges();
		}

		private bool TryGetOffset(double referenceMin, double referenceMax, double movedMin, double movedMax, out double offset)
		{
			offset = 0.0;
			double referenceValue;
			if (this.radioReferenceMin.Checked)
			{
				referenceValue = referenceMin;
			}
			else if (this.radioReferenceMax.Checked)
			{
				referenceValue = referenceMax;
			}
			else if (this.radioReferenceMiddle.Checked)
			{
				referenceValue = referenceMin / 2.0 + referenceMax / 2.0;
			}
			else
			{
				return false;
			}
			double movedValue;
			if (this.radioMovedMin.Checked)
			{
				movedValue = movedMin;
			}
			else if (this.radioMovedMax.Checked)
			{
				movedValue = movedMax;
			}
			else if (this.radioMovedMiddle.Checked)
			{
				movedValue = movedMax / 2.0 + movedMin / 2.0;
			}
			else
			{
				return false;
			}
			offset = referenceValue - movedValue;
			return true;
		}

		private void PickAndAlign()
		{
			Part referencePart = TS模型.选择一个对象(1, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45578)) as Part;
			if (referencePart == null)
			{
				return;
			}
			while (true)
			{
				Part movedPart = TS模型.选择一个对象(1, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45594)) as Part;
				if (movedPart == null)
				{
					break;
				}
				this.AlignParts(referencePart, movedPart);
			}
		}

		private string GetControlHint(string controlName)
		{
			string result = "";
			if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45610))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45632);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45670))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45702);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45722))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45754);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45774))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45806);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45826))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45868);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45906))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45948);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(45986))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(46026);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(46064))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(46106);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(46144))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(46186);
			}
			else if (controlName == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(46224))
			{
				result = controlName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(46264);
			}
			return result;
		}

		private void alignButton_Click(object sender, System.EventArgs e)
		{
			this.PickAndAlign();
		}

		private void control_MouseEnter(object sender, System.EventArgs e)
		{
			string name = (sender as System.Windows.Forms.Control).Name;
			string text = this.GetControlHint(name);
			text = 文本操作.自动换行(this.statusStrip, text, this.statusStrip.Size.Width);
			this.statusStrip.Items[0].Text = text;
		}
	}
}
