/*
 * Manages INI-format attribute files in attributeFolder, reading and writing them through
 * kernel32's GetPrivateProfileString and WritePrivateProfileString. Template files are copied in
 * without overwriting. Files whose "版本号" value under "参数" is below 支持参数文件版本号 are skipped when
 * filling attributeGrid and deleted by RemoveOutdatedFiles. Editing a grid cell either renames a
 * file (column 0) or writes one key (other columns), using valueBeforeEdit, which CellBeginEdit
 * sets and CellEndEdit reads. PickPartsButton_Click picks parts and hands an attribute file path
 * to CreateJ1, chosen either after 保存参数 or by matching the second part's profile.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
    public partial class Form_j1 : Tekla.Structures.Dialog.ApplicationFormBase
    {
        /// <summary>
        /// Static, so all instances share it. CopyMissingTemplateFiles maps each template path into
        /// attributeFolder by text replacement of this value, so it must be set before that method
        /// runs.
        /// </summary>
        private static string templateDirectory;

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Auto)]
        private static extern int ReadProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string filePath);

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Auto)]
        private static extern bool WriteProfileString(string section, string key, string value, string filePath);

        /// <summary>
        /// Reads into a 1024-character buffer, so longer values come back cut to fit. When the key
        /// is absent, the API copies defaultValue into the buffer instead. The API's int result is
        /// ignored.
        /// </summary>
        private static string ReadIniValue(string section, string key, string defaultValue, string filePath)
        {
            StringBuilder result = new StringBuilder(1024);
            ReadProfileString(section, key, defaultValue, result, result.Capacity, filePath);
            return result.ToString();
        }

        /// <summary>
        /// The API's bool result is discarded, so a failed write goes unreported here.
        /// </summary>
        private static void WriteIniValue(string section, string key, string value, string filePath)
        {
            WriteProfileString(section, key, value, filePath);
        }

        /// <summary>
        /// Builds each target path with string.Replace, which substitutes every occurrence of
        /// templateDirectory in the path, not just the leading folder.
        /// </summary>
        private void CopyMissingTemplateFiles()
        {
            string h = null;
            string[] m = Directory.GetFiles(templateDirectory, "\r\n");
            for (int n = 0; n < m.Length; n++)
            {
                h = m[n];
                // A file that already exists in attributeFolder is never overwritten, so edits made there
                // survive repeated copying of the templates.
                bool o = File.Exists(h.Replace(templateDirectory, attributeFolder));
                if (o)
                {
                    continue;
                }
                File.Copy(h, h.Replace(templateDirectory, attributeFolder));
            }
        }

        /// <summary>
        /// Clears the grid before refilling it. Each kept file gives one row: column 0 is the name
        /// without extension and column 1 is its "说明" value. The version filter is the reverse of
        /// the one in RemoveOutdatedFiles.
        /// </summary>
        private void LoadAttributeFileList()
        {
            attributeGrid.Rows.Clear();
            string[] files = Directory.GetFiles(attributeFolder, "\r\n" + attributeFileExtension);
            foreach (string file in files)
            {
                if (Convert.ToInt32(ReadIniValue("参数", "版本号", "", file)) < 支持参数文件版本号)
                {
                    continue;
                }
                int row = attributeGrid.Rows.Add();
                attributeGrid.Rows[row].Cells[0].Value = Path.GetFileNameWithoutExtension(file);
                attributeGrid.Rows[row].Cells[1].Value = ReadIniValue("参数", "说明", "", file);
            }
        }

        /// <summary>
        /// Switches to the first tab, then scans rows with a 1-based counter and reads row - 1. For
        /// example, a match in the third row gives row = 3 and returns 2. When nothing matches, it
        /// returns -1 with no current cell.
        /// </summary>
        private int SelectRowByName(string name)
        {
            tabControl.SelectedIndex = 0;
            attributeGrid.CurrentCell = null;
            int rowCount = attributeGrid.Rows.Count;
            int row = 1;
            while (row <= rowCount)
            {
                if (Convert.ToString(attributeGrid[0, row - 1].Value) == name)
                {
                    attributeGrid.CurrentCell = attributeGrid[0, row - 1];
                    return row - 1;
                }
                row++;
            }
            attributeGrid.CurrentCell = null;
            return -1;
        }

        /// <summary>
        /// Returns the first file, in GetFiles order, whose name contains "$" and whose "说明" equals
        /// profile. Otherwise it shows a message and returns "", which PickPartsButton_Click treats
        /// as no match.
        /// </summary>
        private string FindAttributeFileName(string profile)
        {
            string[] files = Directory.GetFiles(attributeFolder, "\r\n" + attributeFileExtension);
            for (int i = 0; i < files.Length; i++)
            {
                string file = files[i];
                string name = Path.GetFileNameWithoutExtension(file);
                if (!name.Contains("$"))
                {
                    continue;
                }
                if (profile != ReadIniValue("参数", "说明", "", file))
                {
                    continue;
                }
                return name;
            }
            MessageBox.Show(this, "连接字符串_wait9999ch55" + profile + "MN3312x");
            return "";
        }

        /// <summary>
        /// Concatenates attributeFolder, ",", h, ")'" and attributeFileExtension. For h = "A", the
        /// result is attributeFolder + ",A)'" + attributeFileExtension.
        /// </summary>
        private string GetAttributeFilePath(string h)
        {
            string[] o = new string[5];
            o[0] = attributeFolder;
            o[1] = ",";
            o[2] = h;
            o[3] = ")'";
            o[4] = attributeFileExtension;
            string n = string.Concat(o);
            return n;
        }

        /// <summary>
        /// Deletes each file below 支持参数文件版本号 and collects its name without extension. The list is
        /// empty when nothing is removed.
        /// </summary>
        private ArrayList RemoveOutdatedFiles()
        {
            ArrayList removedNames = new ArrayList();
            string[] files = Directory.GetFiles(attributeFolder, "\r\n" + attributeFileExtension);
            foreach (string file in files)
            {
                if (Convert.ToInt32(ReadIniValue("参数", "版本号", "", file)) >= 支持参数文件版本号)
                {
                    continue;
                }
                File.Delete(file);
                removedNames.Add(Path.GetFileNameWithoutExtension(file));
            }
            return removedNames;
        }

        private void AttributeGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Remembers the cell's text so CellEndEdit can detect a change or restore the old
            // value.
            valueBeforeEdit = Convert.ToString(attributeGrid[e.ColumnIndex, e.RowIndex].Value);
        }

        private void AttributeGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An unchanged value does nothing, and an empty value is reverted without touching any
            // file.
            string newValue = Convert.ToString(attributeGrid[e.ColumnIndex, e.RowIndex].Value);
            if (newValue == valueBeforeEdit)
            {
                return;
            }
            if (newValue == "")
            {
                attributeGrid[e.ColumnIndex, e.RowIndex].Value = valueBeforeEdit;
                return;
            }
            if (e.ColumnIndex == 0)
            {
                string[] pathParts = new string[5];
                pathParts[0] = attributeFolder;
                pathParts[1] = ",";
                pathParts[2] = newValue;
                pathParts[3] = ")'";
                pathParts[4] = attributeFileExtension;
                // This builds the same path as GetAttributeFilePath(newValue). The rename only happens
                // when that target is free, so File.Move never meets an existing file.
                if (!File.Exists(string.Concat(pathParts)))
                {
                    // Renames the file on disk, moving it from the old name's path to the new
                    // name's path.
                    File.Move(GetAttributeFilePath(valueBeforeEdit), GetAttributeFilePath(newValue));
                }
                else
                {
                    MessageBox.Show("wjhupo54");
                    // Restores the old name so the grid row still matches the file on disk.
                    attributeGrid[e.ColumnIndex, e.RowIndex].Value = valueBeforeEdit;
                }
            }
            else
            {
                // Column 0 of the same row names the file, and the edited column's header text is
                // used as the key.
                string fileName = attributeGrid[0, e.RowIndex].Value.ToString();
                WriteIniValue("连接字符串_wait9999ch55", attributeGrid.Columns[e.ColumnIndex].HeaderText, newValue, GetAttributeFilePath(fileName));
            }
        }

        private void AttributeGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (attributeGrid.CurrentRow != null && attributeGrid.CurrentRow.Cells[0] != null)
            {
                // Loads settings from the file named in the current row's column 0.
                读取参数(Convert.ToString(attributeGrid.CurrentRow.Cells[0].Value));
            }
        }

        private void PickPartsButton_Click(object sender, EventArgs e)
        {
            // Picking continues only if rememberSettingsCheckBox is checked or 检查输入 returns true.
            if (!rememberSettingsCheckBox.Checked && !检查输入())
            {
                return;
            }
            Tekla.Structures.Model.UI.Picker picker = new Tekla.Structures.Model.UI.Picker();
            Part firstPart = null;
            // Cancelling the first or second pick throws, and the handler quits without changes.
            // The third pick is optional and leaves 'thirdPart' null when cancelled.
            try
            {
                firstPart = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, "P1") as Part;
            }
            catch
            {
                return;
            }
            Part secondPart = null;
            try
            {
                secondPart = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, "P2") as Part;
            }
            catch
            {
                return;
            }
            Part thirdPart = null;
            try
            {
                thirdPart = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, "P3") as Part;
            }
            catch
            {
            }
            // The second part's profile serves two purposes: it is passed to 保存参数, or it is used
            // to find a file by its "说明" value.
            string profile = secondPart.Profile.ProfileString;
            string attributeFile = "";
            if (!rememberSettingsCheckBox.Checked)
            {
                // Saves the current settings first, then reloads the grid so the list reflects
                // that save, then builds the fixed file path that CreateJ1 receives.
                保存参数("mon", profile);
                LoadAttributeFileList();
                attributeFile = string.Concat(attributeFolder, "X17Muを", attributeFileExtension);
                CreateJ1(attributeFile, firstPart, secondPart, thirdPart);
            }
            else
            {
                // An empty result means no file matched; the message has already been shown, so
                // CreateJ1 is not called.
                string fileName = FindAttributeFileName(profile);
                if (fileName != "")
                {
                    string[] pathParts = new string[5];
                    pathParts[0] = attributeFolder;
                    pathParts[1] = "sred";
                    pathParts[2] = fileName;
                    pathParts[3] = "V1V2";
                    pathParts[4] = attributeFileExtension;
                    attributeFile = string.Concat(pathParts);
                    CreateJ1(attributeFile, firstPart, secondPart, thirdPart);
                }
            }
        }
    }
}
