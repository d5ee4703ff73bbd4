/*
 * Builds a form that, when a Tekla model is connected, sets up a settings folder under the model
 * path, seeds it from a template folder, and fills its controls from files kept there. The
 * constructor sets settingsFolder and settingsFile first, and every loader and saver after it
 * builds its paths from those two fields, so they must run in that order. Parameter sets are
 * single files in the settings folder. SaveParameters writes the history text, amount and option
 * into one through WriteIniItem, and LoadParameters reads them back into the controls through
 * ReadIniItem. The history list is one joined value in settingsFile: LoadHistory splits it into
 * the combo, and AddToHistory appends to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Model;

namespace ZENRERIX
{
    public partial class Form_j5 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Version number that SaveParameters writes into every parameter file it saves.
        /// </summary>
        public static int 支持参数文件版本号;
        /// <summary>
        /// Name used for the settings subfolder and the settings file, and as part of the path
        /// LoadParameters reads.
        /// </summary>
        private static string settingsName;
        private static string parameterFileExtension;
        /// <summary>
        /// Folder whose matching files are copied into settingsFolder by CopyTemplateFiles.
        /// </summary>
        private static string templateFolder;
        private string settingsFolder = "";
        private string settingsFile = "";
        /// <summary>
        /// Set by the constructor; the folder setup and the loaders run only when this is true.
        /// </summary>
        public bool 连接状态 = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label historyLabel;
        private System.Windows.Forms.Button runButton;
        private System.Windows.Forms.GroupBox parametersGroupBox;
        private System.Windows.Forms.ComboBox historyComboBox;
        private System.Windows.Forms.Label XT6QRnioJ;
        private System.Windows.Forms.ComboBox optionComboBox;
        private System.Windows.Forms.Label optionLabel;
        private System.Windows.Forms.Label amountLabel;
        private System.Windows.Forms.TextBox amountTextBox;
        private System.Windows.Forms.Label parameterFileLabel;
        private System.Windows.Forms.TextBox parameterNameTextBox;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.ComboBox parameterFileComboBox;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.Button saveButton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form_j5()
        {
            Model model = default;
            string modelPath = default;

            InitializeComponent();
            model = new Model();
            连接状态 = ModelIsConnected(model);
            // Every step below needs the model path, so none of it runs without a connection, and
            // both path fields stay empty.
            if (连接状态)
            {
                modelPath = (string)GetModelPath(GetModelInfo(model));
                // Settings folder is the model path joined with a fixed piece and settingsName;
                // settingsFile sits inside it and also carries settingsName.
                settingsFolder = (string)Concat3(modelPath, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23294), settingsName);
                settingsFile = (string)Concat4(settingsFolder, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23306), settingsName, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23318));
                CreateFolder(settingsFolder);
                CreateFolder(templateFolder);
                // Copying runs before LoadParameterFileList so that files seeded from the template
                // already appear in the parameter file list.
                CopyTemplateFiles();
                LoadOptions();
                LoadParameterFileList();
                // A fixed parameter set name is loaded at startup, which also sets the file combo
                // and the name box to that name.
                LoadParameters(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23326));
                LoadHistory();
                ShowControl(this);
            }
            else
            {
                ShowMessage(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23266));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyTemplateFiles()
        {
            string file = default;
            string[] files = default;
            int i = default;

            // Only files in templateFolder that match the fixed pattern are considered.
            files = (string[])GetFiles(templateFolder, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23334));
            i = 0;
            while (i < files.Length)
            {
                file = files[i];
                // The target path is the source path with the templateFolder text replaced by
                // settingsFolder. A file already in the settings folder is left as it is, so
                // opening the form again never overwrites it.
                if (!FileExists(ReplaceText(file, templateFolder, settingsFolder)))
                {
                    CopyFile(file, ReplaceText(file, templateFolder, settingsFolder));
                }
                i++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateInput()
        {
            bool result = default;

            // Checks run in order, and only the first failure is reported and focused. An empty
            // history text is rejected before the amount is looked at.
            if (TextEquals(GetControlText(historyComboBox), ""))
            {
                ShowMessage(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23344));
                SelectControl(historyComboBox);
                result = false;
            }
            else if (TextToInt(GetControlText(amountTextBox)) < 1)
            {
                ShowMessage(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23366));
                SelectControl(amountTextBox);
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string SaveParameters(string name)
        {
            string filePath = default;
            string[] parts = default;

            parts = new string[5];
            parts[0] = settingsFolder;
            parts[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23396);
            parts[2] = name;
            parts[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23402);
            parts[4] = parameterFileExtension;
            // Path is settingsFolder, a fixed piece, the given name, another fixed piece and
            // parameterFileExtension, joined in that order.
            filePath = (string)ConcatAll(parts);
            // The version is written first, then the history text, amount and option, each under
            // its own section and key; the path is returned to the caller.
            WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23408), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23418), 支持参数文件版本号.ToString(), filePath);
            WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23432), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23440), GetControlText(historyComboBox), filePath);
            WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23452), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23460), GetControlText(amountTextBox), filePath);
            WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23468), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23476), GetControlText(optionComboBox), filePath);
            return filePath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadParameters(string name)
        {
            string filePath = default;
            string[] parts = default;

            parts = new string[6];
            parts[0] = settingsFolder;
            parts[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23488);
            parts[2] = name;
            parts[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23494);
            parts[4] = settingsName;
            parts[5] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23500);
            filePath = (string)ConcatAll(parts);

            // The file combo is written only when its text differs from name, while the name box
            // is always set.
            if (TextNotEquals(GetControlText(parameterFileComboBox), name))
            {
                SetControlText(parameterFileComboBox, name);
            }
            SetControlText(parameterNameTextBox, name);
            // Each ReadIniItem call falls back to an empty string when no value is found, so the
            // controls are cleared rather than left with old values.
            SetControlText(historyComboBox, ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23508), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23516), "", filePath));
            // The option is restored by looking up the stored text among the current combo items,
            // so LoadOptions must have filled the combo beforehand.
            SetSelectedIndex(optionComboBox, IndexOfComboItem(GetComboItems(optionComboBox), ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23528), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23536), "", filePath)));
            SetControlText(amountTextBox, ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23548), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23556), "", filePath));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadParameterFileList()
        {
            string[] files = default;
            int i = default;

            // Cleared first, so repeated calls rebuild the list instead of adding duplicates.
            ClearComboItems(GetComboItems(parameterFileComboBox));
            files = (string[])GetFiles(settingsFolder, Concat2(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23564), parameterFileExtension));
            i = 0;
            while (i < files.Length)
            {
                // Items are bare file names without extension, the same form of name
                // LoadParameters and SaveParameters take.
                AddComboItem(GetComboItems(parameterFileComboBox), FileNameWithoutExtension(files[i]));
                i++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddToHistory()
        {
            string[] entries = default;

            // Text already present as an item is not written again, which keeps the stored history
            // free of duplicates.
            if (ComboItemsContain(GetComboItems(historyComboBox), GetControlText(historyComboBox)))
            {
                return;
            }
            entries = new string[historyComboBox.Items.Count];
            CopyComboItems(GetComboItems(historyComboBox), entries, 0);
            // Existing items are joined with one separator, then a fixed piece and the current
            // text are appended, and the whole value is written back to settingsFile. With items A
            // and B and current text C, the value is A, separator, B, piece, C. The combo itself
            // is unchanged here; LoadHistory rebuilds it from the file.
            WriteIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23612), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23620), Concat3(JoinText(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23632), entries), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23638), GetControlText(historyComboBox)), settingsFile);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadOptions()
        {
            ClearComboItems(GetComboItems(optionComboBox));
            // Options are replaced by the names GetAttributeFileNames returns for a fixed
            // argument.
            AddComboItems(GetComboItems(optionComboBox), GetAttributeFileNames(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23572)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadHistory()
        {
            string history = default;
            string[] entries = default;

            history = (string)ReadIniItem(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23586), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23594), "", settingsFile);
            string[] separators = new string[1];
            separators[0] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23606);
            // RemoveEmptyEntries drops blank pieces, so a missing or empty value leaves the
            // history combo with no items.
            entries = (string[])SplitText(history, separators, System.StringSplitOptions.RemoveEmptyEntries);
            ClearComboItems(GetComboItems(historyComboBox));
            AddComboItems(GetComboItems(historyComboBox), entries);
        }
    }
}
