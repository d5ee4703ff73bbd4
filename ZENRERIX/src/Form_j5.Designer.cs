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
            this.historyLabel = new Label();
            this.runButton = new Button();
            this.parametersGroupBox = new GroupBox();
            this.historyComboBox = new ComboBox();
            this.XT6QRnioJ = new Label();
            this.optionComboBox = new ComboBox();
            this.optionLabel = new Label();
            this.amountLabel = new Label();
            this.amountTextBox = new TextBox();
            this.parameterFileLabel = new Label();
            this.parameterNameTextBox = new TextBox();
            this.deleteButton = new Button();
            this.parameterFileComboBox = new ComboBox();
            this.statusStrip = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.saveButton = new Button();
            this.parametersGroupBox.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();

            this.historyLabel.AutoSize = true;
            this.historyLabel.Location = new Point(9, 23);
            this.historyLabel.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23948);
            this.historyLabel.Size = new Size(53, 12);
            this.historyLabel.TabIndex = 38;
            this.historyLabel.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23964);

            this.runButton.Location = new Point(286, 47);
            this.runButton.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23976);
            this.runButton.Size = new Size(64, 77);
            this.runButton.TabIndex = 42;
            this.runButton.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23998);
            this.runButton.UseVisualStyleBackColor = true;
            this.runButton.Click += new EventHandler(this.runButton_Click);
            this.runButton.Enter += new EventHandler(this.ShowHint);

            this.parametersGroupBox.Controls.Add(this.runButton);
            this.parametersGroupBox.Controls.Add(this.historyComboBox);
            this.parametersGroupBox.Controls.Add(this.historyLabel);
            this.parametersGroupBox.Controls.Add(this.XT6QRnioJ);
            this.parametersGroupBox.Controls.Add(this.optionComboBox);
            this.parametersGroupBox.Controls.Add(this.optionLabel);
            this.parametersGroupBox.Controls.Add(this.amountLabel);
            this.parametersGroupBox.Controls.Add(this.amountTextBox);
            this.parametersGroupBox.Location = new Point(14, 33);
            this.parametersGroupBox.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24006);
            this.parametersGroupBox.Size = new Size(377, 184);
            this.parametersGroupBox.TabIndex = 41;
            this.parametersGroupBox.TabStop = false;
            this.parametersGroupBox.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24028);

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
            this.historyComboBox.Enter += new EventHandler(this.ShowHint);

            this.XT6QRnioJ.AutoSize = true;
            this.XT6QRnioJ.Location = new Point(226, 79);
            this.XT6QRnioJ.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24082);
            this.XT6QRnioJ.Size = new Size(35, 12);
            this.XT6QRnioJ.TabIndex = 35;
            this.XT6QRnioJ.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24098);

            this.optionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.optionComboBox.FormattingEnabled = true;
            this.optionComboBox.Location = new Point(122, 76);
            this.optionComboBox.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24112);
            this.optionComboBox.Size = new Size(98, 20);
            this.optionComboBox.TabIndex = 34;
            this.optionComboBox.Enter += new EventHandler(this.ShowHint);

            this.optionLabel.AutoSize = true;
            this.optionLabel.Location = new Point(9, 76);
            this.optionLabel.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24142);
            this.optionLabel.Size = new Size(59, 12);
            this.optionLabel.TabIndex = 33;
            this.optionLabel.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24158);

            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new Point(9, 50);
            this.amountLabel.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24172);
            this.amountLabel.Size = new Size(53, 12);
            this.amountLabel.TabIndex = 30;
            this.amountLabel.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24188);

            this.amountTextBox.Location = new Point(122, 47);
            this.amountTextBox.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24204);
            this.amountTextBox.Size = new Size(98, 21);
            this.amountTextBox.TabIndex = 29;
            this.amountTextBox.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24228);
            this.amountTextBox.Enter += new EventHandler(this.ShowHint);

            this.parameterFileLabel.AutoSize = true;
            this.parameterFileLabel.Location = new Point(12, 9);
            this.parameterFileLabel.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24236);
            this.parameterFileLabel.Size = new Size(53, 12);
            this.parameterFileLabel.TabIndex = 36;
            this.parameterFileLabel.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24252);

            this.parameterNameTextBox.Location = new Point(290, 4);
            this.parameterNameTextBox.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24264);
            this.parameterNameTextBox.Size = new Size(101, 21);
            this.parameterNameTextBox.TabIndex = 39;
            this.parameterNameTextBox.Enter += new EventHandler(this.ShowHint);

            this.deleteButton.Location = new Point(175, 4);
            this.deleteButton.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24288);
            this.deleteButton.Size = new Size(53, 23);
            this.deleteButton.TabIndex = 40;
            this.deleteButton.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24310);
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            this.deleteButton.Enter += new EventHandler(this.ShowHint);

            this.parameterFileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.parameterFileComboBox.FormattingEnabled = true;
            this.parameterFileComboBox.Location = new Point(71, 6);
            this.parameterFileComboBox.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24318);
            this.parameterFileComboBox.Size = new Size(98, 20);
            this.parameterFileComboBox.TabIndex = 37;
            this.parameterFileComboBox.Enter += new EventHandler(this.ShowHint);
            this.parameterFileComboBox.SelectedIndexChanged += new EventHandler(this.parameterFileComboBox_SelectedIndexChanged);

            this.statusStrip.Items.AddRange(new ToolStripItem[]
            {
                this.statusLabel
            });
            this.statusStrip.Location = new Point(0, 269);
            this.statusStrip.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24348);
            this.statusStrip.Size = new Size(404, 22);
            this.statusStrip.TabIndex = 43;
            this.statusStrip.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24382);

            this.statusLabel.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24410);
            this.statusLabel.Size = new Size(0, 17);
            this.statusLabel.TextAlign = ContentAlignment.MiddleLeft;

            this.saveButton.Location = new Point(231, 4);
            this.saveButton.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24456);
            this.saveButton.Size = new Size(53, 23);
            this.saveButton.TabIndex = 38;
            this.saveButton.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24478);
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            this.saveButton.Enter += new EventHandler(this.ShowHint);

            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 291);
            this.Controls.Add(this.parametersGroupBox);
            this.Controls.Add(this.parameterFileLabel);
            this.Controls.Add(this.parameterNameTextBox);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.parameterFileComboBox);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.saveButton);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(420, 330);
            this.MinimumSize = new Size(420, 330);
            this.Name = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24486);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24504);
            this.parametersGroupBox.ResumeLayout(false);
            this.parametersGroupBox.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
