/*
 * Sets up and drives a settings form for a connected Tekla model. When the model is connected, the
 * constructor creates a per-model attribute folder, copies in default files, fills the option
 * list, the saved-file list and the history list, and then loads one settings file. Settings are
 * written one value per INI文件.写配置项 call in SaveAttributes and read back field by field in
 * LoadAttributes. History is stored as one joined value, which LoadHistory splits into the
 * cmbHistory list and SaveHistory appends to. ValidateInput checks the part filter and amount
 * fields.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Model;

namespace ZENRERIX {
    public partial class Form_j9 : System.Windows.Forms.Form {
        /// <summary>
        /// Static version number, written as the first value of every settings file that
        /// SaveAttributes produces.
        /// </summary>
        public static int 支持参数文件版本号;

        private static string pluginName;
        private static string attributeExtension;
        private static string defaultAttributeFolder;
        /// <summary>
        /// Stays empty unless the model is connected; every file method depends on the folder paths
        /// set in the constructor's connected branch.
        /// </summary>
        private string attributeFolder = "";
        private string historyFile = "";
        /// <summary>
        /// Holds the result of GetConnectionStatus; it is public, so callers can see whether the
        /// form was actually set up.
        /// </summary>
        public bool 连接状态 = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.ComboBox cmbHistory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbOption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSaveName;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.ComboBox cmbAttributeFile;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnDelete;

        public Form_j9() {
            InitializeComponent();
            Model model = new Model();
            连接状态 = model.GetConnectionStatus();
            // The order matters: the folders exist before the copy, and the copy runs before the
            // file list is built, so that copied defaults appear in it. Options are loaded before
            // LoadAttributes because that method looks up the stored value in cmbOption.Items.
            if (连接状态) {
                string modelPath = model.GetInfo().ModelPath;
                attributeFolder = modelPath + "" + pluginName;
                historyFile = attributeFolder + "" + pluginName + "";
                // CreateDirectory does nothing for a folder that already exists, so repeated
                // openings are fine.
                Directory.CreateDirectory(attributeFolder);
                Directory.CreateDirectory(defaultAttributeFolder);
                CopyDefaultAttributes();
                LoadOptions();
                LoadAttributeFileList();
                LoadAttributes("");
                LoadHistory();
                Form_j5.ShowControl(this);
            } else {
                MessageBox.Show("");
            }
        }

        /// <summary>
        /// Maps each default file to the model folder by swapping the folder prefix in its path, so
        /// a file under defaultAttributeFolder keeps its name under attributeFolder.
        /// </summary>
        private void CopyDefaultAttributes() {
            string[] files = Directory.GetFiles(defaultAttributeFolder, "");
            int i = 0;
            while (i < files.Length) {
                string file = files[i];
                string target = file.Replace(defaultAttributeFolder, attributeFolder);
                // Files already in the model folder are kept, and File.Copy without overwrite
                // would throw on them.
                if (!File.Exists(target)) {
                    File.Copy(file, target);
                }
                i++;
            }
        }

        /// <summary>
        /// Stops at the first failing field, shows its message and focuses that control; the part
        /// filter name is checked before the amount.
        /// </summary>
        private bool ValidateInput() {
            bool valid = cmbHistory.Text != "";
            if (!valid) {
                MessageBox.Show("请填写零件过滤名称");
                cmbHistory.Focus();
                return false;
            }
            // int.TryParse fails on empty or non-numeric text and on values beyond Int32, so these
            // inputs lead to this message.
            int amount;
            // A value that parses but is below one is rejected: "0" fails while "3" passes.
            valid = int.TryParse(txtAmount.Text, out amount) && amount >= 1;
            if (!valid) {
                MessageBox.Show("请输入有效的零件用量");
                txtAmount.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the settings file path from the folder, the given name and attributeExtension;
        /// each INI文件.写配置项 call writes one value to that file.
        /// </summary>
        private string SaveAttributes(string name) {
            string[] pathParts = new string[5];
            pathParts[0] = attributeFolder;
            pathParts[1] = "";
            pathParts[2] = name;
            pathParts[3] = "";
            pathParts[4] = attributeExtension;
            string filePath = string.Concat(pathParts);
            INI文件.写配置项("", "", 支持参数文件版本号.ToString(), filePath);
            INI文件.写配置项("", "", cmbHistory.Text, filePath);
            INI文件.写配置项("", "", txtAmount.Text, filePath);
            INI文件.写配置项("", "", cmbOption.Text, filePath);
            return filePath;
        }

        private void LoadAttributes(string name) {
            string[] pathParts = new string[6];
            pathParts[0] = attributeFolder;
            pathParts[1] = "";
            pathParts[2] = name;
            pathParts[3] = "";
            pathParts[4] = pluginName;
            pathParts[5] = "";
            string filePath = string.Concat(pathParts);
            // The combo text is only assigned when it differs from the name, so an equal value is
            // not written back.
            if (cmbAttributeFile.Text != name) {
                cmbAttributeFile.Text = name;
            }
            // Putting the loaded name in the save box makes the next save default to the same
            // name.
            txtSaveName.Text = name;
            cmbHistory.Text = INI文件.读配置项("", "", "", filePath);
            // IndexOf returns -1 when the stored text is not one of the options, which sets
            // SelectedIndex to -1 and leaves nothing selected.
            cmbOption.SelectedIndex = cmbOption.Items.IndexOf(INI文件.读配置项("", "", "", filePath));
            txtAmount.Text = INI文件.读配置项("", "", "", filePath);
        }

        private void LoadAttributeFileList() {
            // The list is cleared first, so repeated calls do not duplicate entries.
            cmbAttributeFile.Items.Clear();
            string[] files = Directory.GetFiles(attributeFolder, "" + attributeExtension);
            int i = 0;
            while (i < files.Length) {
                string file = files[i];
                cmbAttributeFile.Items.Add(Path.GetFileNameWithoutExtension(file));
                i++;
            }
        }

        private void LoadOptions() {
            cmbOption.Items.Clear();
            cmbOption.Items.AddRange(TS模型.取属性文件名称列表(""));
        }

        private void LoadHistory() {
            string history = INI文件.读配置项("", "", "", historyFile);
            // RemoveEmptyEntries drops empty pieces, so separators next to each other or at the
            // ends add no blank items.
            string[] items = history.Split(new string[] { "" }, StringSplitOptions.RemoveEmptyEntries);
            cmbHistory.Items.Clear();
            cmbHistory.Items.AddRange(items);
        }

        private void SaveHistory() {
            // Returns early when the current text is already listed, so nothing is written for a
            // duplicate.
            if (cmbHistory.Items.Contains(cmbHistory.Text)) {
                return;
            }
            string[] items = new string[cmbHistory.Items.Count];
            cmbHistory.Items.CopyTo(items, 0);
            // Writes the existing entries and the current text as one joined value, in the form
            // LoadHistory splits on.
            INI文件.写配置项("", "", string.Join("", items) + "" + cmbHistory.Text, historyFile);
        }
    }
}
