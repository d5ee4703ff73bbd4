/*
 * A Tekla model dialog keeps named parameter sets in a settings folder inside the current model's
 * folder, alongside an entry history. The constructor first checks the model connection and
 * returns with only a message box if there is none. Otherwise it builds the folder and file paths,
 * makes sure the folders exist and copies default files in. It then fills the option,
 * settings-name and history lists, loads one named set and shows the form. Saving writes the
 * dialog's values to a per-name settings file, while the history list lives in the shared settings
 * file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Geometry3d;

namespace ZENRERIX
{
	public partial class Form_j7 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Saved by SaveSettings as the version item of every settings file it writes.
		/// </summary>
		public static int 支持参数文件版本号 = 0;
		private static string settingsName;
		private static string settingsExtension;
		private static string defaultDirectory;
		private string settingsDirectory = "";
		private string settingsFile = "";
		/// <summary>
		/// Set once in the constructor from the model connection check, and public so callers can
		/// see whether the form was set up.
		/// </summary>
		public bool 连接状态 = false;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox parameterGroupBox;
		private System.Windows.Forms.Button goButton;
		private System.Windows.Forms.ComboBox historyComboBox;
		private System.Windows.Forms.Label historyLabel;
		private System.Windows.Forms.Label XT6QRnioJ;
		private System.Windows.Forms.ComboBox optionComboBox;
		private System.Windows.Forms.Label optionLabel;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.TextBox valueTextBox;
		private System.Windows.Forms.Label settingsLabel;
		private System.Windows.Forms.TextBox settingsNameTextBox;
		private System.Windows.Forms.Button deleteButton;
		private System.Windows.Forms.ComboBox settingsComboBox;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.Button saveButton;

		public Form_j7()
		{
			InitializeComponent();
			Model model = new Model();
			// The directory and file fields stay empty when this is false, so no other loading
			// happens.
			this.连接状态 = model.GetConnectionStatus();
			if (this.连接状态)
			{
				string modelPath = (string) GetModelPath(GetModelInfo(model));
				this.settingsDirectory = (string) Concat3(modelPath, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6130), settingsName);
				this.settingsFile = (string) Concat4(this.settingsDirectory, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6142), settingsName, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6154));
				// The folders must exist before CopyDefaultFiles and the later file reads and
				// writes use them.
				CreateDirectory(this.settingsDirectory);
				CreateDirectory(defaultDirectory);
				// The order matters: defaults are copied before LoadSettingsNames so that they
				// appear in the list. Options are loaded before LoadSettings so that the stored
				// option can be matched to an item.
				this.CopyDefaultFiles();
				this.LoadOptions();
				this.LoadSettingsNames();
				this.LoadSettings(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6162));
				this.LoadHistory();
				ShowControl(this);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6102));
			}
		}

		private void CopyDefaultFiles()
		{
			foreach (string fileName in (string[])GetFiles(defaultDirectory, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6170)))
			{
				// The target path is the source path with the default folder part replaced by the
				// settings folder. Only missing files are copied, so files already in the model
				// folder are never overwritten.
				if (!FileExists(ReplaceText(fileName, defaultDirectory, this.settingsDirectory)))
				{
					CopyFile(fileName, ReplaceText(fileName, defaultDirectory, this.settingsDirectory));
				}
			}
		}

		private bool ValidateInput()
		{
			// An empty history entry is rejected and focus goes back to the field, so the caller
			// gets false before any work is done.
			if (TextEquals(GetText(this.historyComboBox), ""))
			{
				System.Windows.Forms.MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6180));
				SelectControl(this.historyComboBox);
				return false;
			}
			// The value must convert to at least 1: "0" is rejected and "3" passes.
			if (TextToInt(GetText(this.valueTextBox)) < 1)
			{
				System.Windows.Forms.MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6202));
				SelectControl(this.valueTextBox);
				return false;
			}
			return true;
		}

		private string SaveSettings(string name)
		{
			string[] array = new string[5];
			array[0] = this.settingsDirectory;
			array[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6232);
			array[2] = name;
			array[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6238);
			array[4] = settingsExtension;
			// The file name is put together from the settings folder, the given name and the
			// settings extension. It is returned so the caller knows where the values went.
			string fileName = (string) ConcatAll(array);
			WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6244), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6254), 支持参数文件版本号.ToString(), fileName);
			WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6268), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6276), GetText(this.historyComboBox), fileName);
			WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6288), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6296), GetText(this.valueTextBox), fileName);
			WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6304), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6312), GetText(this.optionComboBox), fileName);
			return fileName;
		}

		private void LoadSettings(string name)
		{
			string[] array = new string[6];
			array[0] = this.settingsDirectory;
			array[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6324);
			array[2] = name;
			array[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6330);
			array[4] = settingsName;
			array[5] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6336);
			string fileName = (string) ConcatAll(array);
			// The settings list text is set only when it differs from the name.
			if (TextNotEquals(GetText(this.settingsComboBox), name))
			{
				SetText(this.settingsComboBox, name);
			}
			SetText(this.settingsNameTextBox, name);
			SetText(this.historyComboBox, ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6344), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6352), "", fileName));
			// The option is restored by looking up the stored text among the items that
			// LoadOptions already filled in.
			SetSelectedIndex(this.optionComboBox, IndexOfComboItem(GetComboItems(this.optionComboBox), ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6364), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6372), "", fileName)));
			SetText(this.valueTextBox, ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6384), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6392), "", fileName));
		}

		private void LoadSettingsNames()
		{
			ClearComboItems(GetComboItems(this.settingsComboBox));
			foreach (string fileName in (string[])GetFiles(this.settingsDirectory, Concat2(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6400), settingsExtension)))
			{
				AddComboItem(GetComboItems(this.settingsComboBox), FileNameWithoutExtension(fileName));
			}
		}

		private void LoadOptions()
		{
			ClearComboItems(GetComboItems(this.optionComboBox));
			AddComboItems(GetComboItems(this.optionComboBox), GetAttributeFileNames(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6408)));
		}

		private void LoadHistory()
		{
			// The history is one stored string in the shared settings file. The empty default
			// yields an empty list.
			string history = (string) ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6422), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6430), "", this.settingsFile);
			string[] array = new string[1];
			array[0] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6442);
			var options = StringSplitOptions.RemoveEmptyEntries;
			// RemoveEmptyEntries drops empty pieces, such as one left by a leading separator.
			string[] historyItems = (string[])SplitText(history, array, options);
			ClearComboItems(GetComboItems(this.historyComboBox));
			AddComboItems(GetComboItems(this.historyComboBox), historyItems);
		}

		private void SaveHistory()
		{
			// If the current text is already a history item, nothing is written, which keeps
			// entries unique.
			if (ComboItemsContain(GetComboItems(this.historyComboBox), GetText(this.historyComboBox)))
			{
				return;
			}
			string[] items = new string[this.historyComboBox.Items.Count];
			CopyComboItems(GetComboItems(this.historyComboBox), items, 0);
			// The stored value is the existing items joined, then a separator, then the new text.
			// For items A and B with text C, that is A, B and C in order. The list itself is not
			// changed here; the new entry only shows after LoadHistory runs again.
			WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6448), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6456), Concat3(JoinText(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6468), items), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6474), GetText(this.historyComboBox)), this.settingsFile);
		}
	}
}
