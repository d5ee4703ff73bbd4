/*
 * Handles user events on a Windows Forms dialog that edits a preset grid and named settings files.
 * Grid handlers add or remove rows in dgvPresets. Preset_DropDown joins each usable row into a
 * comma-separated entry, and Preset_SelectionChangeCommitted splits that entry back into the text
 * boxes. Settings handlers build a file path from settingsFolder, the combo text and
 * settingsExtension, and refresh the file list around saves and drop-downs. Other handlers compare
 * label texts to fixed step strings to switch layout parts, show hints, open another form or run
 * validation.
 */
using System;
using System.Data.SqlClient;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.DataTypes;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using TSD = Tekla.Structures.Drawing;
using System.Security.Cryptography;
namespace ZENRERIX
{
	public partial class Form_j12: Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowHint(object sender, EventArgs e)
		{
			// Each control wired here keeps its hint in Tag; the text is converted, wrapped to the
			// status bar width and shown in the first status item.
			string text6=(string)(sender as Control).Tag;
			string text9=this.ConvertName(text6);
			text9=(string)WrapText(this.statusBar, text9, this.statusBar.Size.Width);
			this.statusBar.Items[0].Text=text9;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InsertRow_Click(object sender, EventArgs e)
		{
			// With no current row the new row goes at the end; otherwise it goes just below the
			// current one, so a current index of 2 inserts at index 3.
			bool flag=this.dgvPresets.CurrentRow == null;
			if (flag)
			{
				this.dgvPresets.Rows.Add();
			}
			else
			{
				this.dgvPresets.Rows.Insert(this.dgvPresets.CurrentRow.Index + 1, new object[0]);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteRow_Click(object sender, EventArgs e)
		{
			// Nothing is deleted when no row is current.
			bool flag=this.dgvPresets.CurrentRow == null;
			if (!flag)
			{
				this.dgvPresets.Rows.Remove(this.dgvPresets.CurrentRow);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteSettings_Click(object sender, EventArgs e)
		{
			// The two empty parts add nothing, so folder "C:\s\", name "A" and extension ".x" give
			// "C:\s\A.x".
			string[] item3=new string[5];
			item3[0] = this.settingsFolder;
			item3[1] = "";
			item3[2] = this.cbSettingsFile.Text;
			item3[3] = "";
			item3[4] = Form_j12.settingsExtension;
			DeleteFile(String.Concat(item3));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveAs_Click(object sender, EventArgs e)
		{
			// An empty name is refused with a message and the text is selected for retyping.
			// Otherwise the file is saved, the list is refreshed, and the new name is selected.
			bool flag=!(this.txtSettingsName.Text == "");
			if (flag)
			{
				this.SaveSettings(this.txtSettingsName.Text);
				this.FillFileList();
				this.cbSettingsFile.Text = this.txtSettingsName.Text;
			}
			else
			{
				MessageBox.Show("评标办可供选择的评分专家不足，无法开启专家评标");
				this.txtSettingsName.SelectAll();
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Settings_DropDown(object sender, EventArgs e)
		{
			// The text is saved before FillFileList and restored afterwards, so the refresh does not
			// lose what the user entered.
			string text=this.cbSettingsFile.Text;
			this.FillFileList();
			this.cbSettingsFile.Text = text;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Settings_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The name box is synced after loading, so a later SaveAs reuses the loaded name
			// unless it is edited.
			this.LoadSettings(this.cbSettingsFile.Text);
			this.txtSettingsName.Text = this.cbSettingsFile.Text;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Preset_DropDown(object sender, EventArgs e)
		{
			this.cbPreset.Items.Clear();
			this.cbPreset.Items.Add("不同供应商");
			// The counter starts at 1, so each row is read at i - 1. Rows whose second cell is
			// null or empty are skipped. A null first or third cell becomes an empty string, so a
			// row ("B", "H200", null) becomes "B,H200,".
			for (int i=1; i <= this.dgvPresets.Rows.Count; i++)
			{
				string text6="";
				string value="";
				string text9="";
				bool flag=this.dgvPresets.Rows[i - 1].Cells[1].Value != null;
				if (!flag)
				{
					continue;
				}
				flag = !this.dgvPresets.Rows[i - 1].Cells[1].Value.ToString().Equals("");
				if (!flag)
				{
					continue;
				}
				value = this.dgvPresets.Rows[i - 1].Cells[1].Value.ToString();
				if (this.dgvPresets.Rows[i - 1].Cells[0].Value != null)
				{
					text6 = this.dgvPresets.Rows[i - 1].Cells[0].Value.ToString();
				}
				if (this.dgvPresets.Rows[i - 1].Cells[2].Value != null)
				{
					text9 = this.dgvPresets.Rows[i - 1].Cells[2].Value.ToString();
				}
				this.cbPreset.Items.Add(String.Concat(text6, ",", value, ",", text9));
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Preset_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Fewer than three parts returns with no change, which covers the fixed first entry
			// because it has no comma. Prefix and material are copied only when their boxes are
			// checked; the profile is always set.
			string[] array=this.cbPreset.Text.Split(new char[] { ',' }, StringSplitOptions.None);
			bool flag=array.Length >= 3;
			if (!flag)
			{
				return;
			}
			if (this.chkCopyPrefix.Checked)
			{
				this.txtAssemblyPrefix.Text = array[0];
			}
			if (this.chkCopyMaterial.Checked)
			{
				this.txtBeamMaterial.Text = array[2];
			}
			this.txtBeamProfile.Text = array[1];
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PickProfile_Click(object sender, EventArgs e)
		{
			// The picked profile goes into the grid's current cell only when a row is current;
			// otherwise a message is shown.
			bool flag=this.dgvPresets.CurrentRow != null;
			if (flag)
			{
				SetCellValue(GetCurrentCell(this.dgvPresets), PickRecombinedProfile());
			}
			else
			{
				MessageBox.Show("请先选择一行数据");
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void bOqnGuc5l(object sender, EventArgs e)
		{
			// The value of ruleFolder is appended to the existing profile text, not substituted
			// for it.
			this.txtBeamProfile.Text = String.Concat(this.txtBeamProfile.Text, this.ruleFolder);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowRuleForm_Click(object sender, EventArgs e)
		{
			// The form is shown modeless, with this form as its owner.
			Form_j15 form_j=new Form_j15();
			form_j.Owner = this;
			form_j.Show();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectCadLines_Click(object sender, EventArgs e)
		{
			// The prompt is set before the selection runs. The label then reports how many items
			// came back, and both step labels are renamed.
			SetPrompt("专家确认：");
			this.cadLines = this.SelectCadLines();
			this.lblCadLines.Text = "专家确认：" + this.cadLines.Count.ToString() + " 次";
			this.fg.Text = "第3步：确认专家";
			this.JEFRZhHO7E.Text = "第4步：生成评分表";
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void XT6QRnioJ(object sender, EventArgs e)
		{
			// Only these two exact texts act; any other text leaves the layout unchanged.
			bool flag=!this.fg.Text.Equals("第4步：生成评分表");
			if (!flag)
			{
				this.SetOtherSide(true);
			}
			else
			{
				flag = !this.fg.Text.Equals("第2步：选择专家");
				if (!flag)
				{
					this.SetOtherSide(false);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fk(object sender, EventArgs e)
		{
			// As in XT6QRnioJ, only the two exact step texts switch the bottom row; any other text
			// does nothing.
			bool flag=!this.JEFRZhHO7E.Text.Equals("第2步：选择专家");
			if (!flag)
			{
				this.SetBottomRow(true);
			}
			else
			{
				flag = !this.JEFRZhHO7E.Text.Equals("第4步：生成评分表");
				if (!flag)
				{
					this.SetBottomRow(false);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CadLines_CheckedChanged(object sender, EventArgs e)
		{
			// The group box is shown only while the radio button is checked.
			this.gbCadLines.Visible = this.rbCadLines.Checked;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Check_Click(object sender, EventArgs e)
		{
			this.ValidateInput();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The components field may be null, so it is checked before disposing; base.Dispose always
			// runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
