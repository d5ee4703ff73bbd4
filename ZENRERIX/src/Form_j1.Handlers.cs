/*
 * Event handlers for a Tekla Structures application form. A static constructor sets tool-wide
 * values. Instance handlers save, reload, delete and list attribute files through attributeGrid
 * and attributeFolder. They also show per-control help from an INI file in the status strip, store
 * a checkbox state in settingsFile, and keep catalogMaterialTextBox and materialCatalog in step.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Tekla.Structures.Dialog;

namespace ZENRERIX {
    public partial class Form_j1 : ApplicationFormBase {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Form_j1() {
			// This runs once, before any use of Form_j1. toolName must be assigned before the two
			// fields derived from it.
			支持参数文件版本号 = 20210803;
			toolName = "";
			attributeFileExtension = (string)Concat2(toolName, "");
			templateDirectory = (string)Concat3(GetStartupPath(), "", toolName);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 输入参数文件名_Click(object h, EventArgs m){
			string n = "";
			// Nothing is prompted or saved unless 检查输入 returns true; o is then reused for the save
			// result.
			bool o = 检查输入();
			if (o) {
				n = (string)AutoName(attributeFolder);
				// The generated name is only a default that the user may edit.
				n = (string)InputBox("", "", n, -1, -1);
				o = 保存参数(n, "");
				if (o) {
					LoadAttributeFileList();
					// Reloading first means the new file's row exists when it is selected.
					SelectRowByName(n);
				}
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 读取参数_Click(object h, EventArgs m){
					LoadAttributeFileList();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 删除参数文件_Click(object h, EventArgs m){
			// The path joins attributeFolder, the current row's first cell and
			// attributeFileExtension.
			string[] n = new string[] { attributeFolder, "", GetCellValue(GetCell(GetCells(GetCurrentRow(attributeGrid)), 0)).ToString(), "_", attributeFileExtension };
			DeleteFile(ConcatArray(n));
			// The row is removed directly, without reloading the list.
			RemoveRow(GetGridRows(attributeGrid), GetCurrentRow(attributeGrid));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 显示参数文件列表_Click(object h, EventArgs m){
			ArrayList al = RemoveOutdatedFiles();
			string names = "";
			foreach (string fileName in al) {
				names = (string)Concat3(names, "", fileName);
			}
			// The message combines the count of files returned by RemoveOutdatedFiles with their
			// joined names.
			ShowMessage(Concat4("", GetListCount(al).ToString(), "", names));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 显示控件说明(object h, EventArgs m){
			INI文件 ini = new INI文件((string)GetJ1Image());
			Control control = h as Control;
			// A sender that is not a Control leaves the status strip unchanged.
			if (control == null) return;
			string str = (string)Concat3(GetControlName(control), "", ReadIniValue(ini, "", GetControlName(control)));
			// The help text is wrapped to the status strip's width before it fills the first item.
			str = (string)WrapText(statusStrip, str, GetSize(statusStrip).Width);
			SetToolStripItemText(GetToolStripItem(statusStrip.Items, 0), str);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 构件信息属性名_CheckedChanged(object h, EventArgs m){
					// Stores rememberSettingsCheckBox's current state under the 设置 section.
					WriteIni("设置", "记住设置", IsChecked(rememberSettingsCheckBox).ToString(), settingsFile);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 材质文本_Changed(object h, EventArgs m){
					// This handler and the one below mirror each other, copying the material
					// between the text box and the catalog in each direction.
					materialCatalog.SelectedMaterial = catalogMaterialTextBox.Text;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 材质目录_SelectionDone(object h, EventArgs m){
						catalogMaterialTextBox.Text = materialCatalog.SelectedMaterial;
		}
    }

}
