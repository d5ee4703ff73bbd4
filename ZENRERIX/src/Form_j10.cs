/*
 * Sets up a Tekla Structures form that, when a model is open, copies files from a source folder
 * into a folder under the current model, and that stores the form's field values as INI-style
 * entries. The constructor builds the controls, checks the model connection, derives targetFolder
 * from the model path, creates both folders and then runs CopyFiles. SaveSettings uses
 * targetFolder and the static fileExtension to name the file it writes, so that file is placed
 * under the model only when the constructor found a connection. Without a connection the form
 * still opens, shows a message and copies nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures;
using System.Resources;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using System.IO;
using Tekla.Structures.Drawing;
using Tekla.Structures.Catalogs;
using Microsoft.VisualBasic;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        /// <summary>
        /// Static, so every instance of the form shares one value; it is appended to the model path
        /// to name the folder that receives the copied files.
        /// </summary>
        private static string modelFolderName;
        /// <summary>
        /// Added last when SaveSettings builds the settings file name.
        /// </summary>
        private static string fileExtension;
        /// <summary>
        /// The folder CopyFiles reads from. The constructor passes it to Directory.CreateDirectory
        /// when connected, which throws on null, so it must be set before the form is built.
        /// </summary>
        private static string sourceFolder;
        /// <summary>
        /// Stays empty unless a model is open, and SaveSettings then builds its path with no model
        /// folder in front.
        /// </summary>
        private string targetFolder = "";
        /// <summary>
        /// Set once in the constructor from Model.GetConnectionStatus. It is public and is not
        /// refreshed afterwards.
        /// </summary>
        public bool 连接状态 = false;
        private IContainer components = null;
        private PictureBox pictureBox1;
        private TextBox textBox1;
        private TextBox textBox2;
        private ImageList imageList1;
        private PictureBox pictureBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private GroupBox groupBox1;
        private TextBox textBox5;
        private Label label1;
        private TextBox textBox6;
        private Label label2;
        private TextBox textBox7;
        private Label label3;
        private TextBox textBox8;
        private TextBox textBox9;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox textBox10;
        private TextBox textBox11;
        private Label label7;
        private GroupBox groupBox2;
        private TextBox textBox12;
        private Label label8;
        private TextBox textBox13;
        private Label label9;
        private TextBox textBox14;
        private Label label10;
        private TextBox textBox15;
        private TextBox textBox16;
        private Label label11;
        private Label label12;
        private Label label13;
        private TextBox textBox17;
        private TextBox textBox18;
        private Label label14;
        private TextBox textBox19;
        private TextBox textBox20;
        private GroupBox groupBox3;
        private TextBox textBox21;
        private Label label15;
        private TextBox textBox22;
        private Label label16;
        private TextBox textBox23;
        private Label label17;
        private TextBox textBox24;
        private TextBox textBox25;
        private Label label18;
        private Label label19;
        private Label label20;
        private TextBox textBox26;
        private TextBox textBox27;
        private Label label21;
        private GroupBox groupBox4;
        private TextBox textBox28;
        private Label label22;
        private TextBox textBox29;
        private Label label23;
        private TextBox textBox30;
        private Label label24;
        private GroupBox groupBox5;
        private Button button1;
        private Label label25;
        private TextBox textBox31;
        private Button button2;
        private ComboBox comboBox1;
        private Button button3;
        private TextBox textBox32;
        private PictureBox pictureBox3;
        private TextBox textBox33;
        private Label label26;
        private MaterialCatalog materialCatalog1;
        private ProfileCatalog profileCatalog1;
        private MaterialCatalog materialCatalog2;
        private ProfileCatalog profileCatalog2;
        private MaterialCatalog materialCatalog3;
        private ProfileCatalog profileCatalog3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Button button4;
        private ImageListComboBox imageListComboBox1;
        private CheckBox checkBox1;

        /// <summary>
        /// Builds the controls first and then asks Tekla for a model connection. The folder and
        /// file work runs only when a model is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form_j10()
        {
            InitializeComponent();
            InitializeForm();
            // A new Model object talks to the running Tekla instance, and GetConnectionStatus
            // reports whether that link works.
            Model model = new Model();
            连接状态 = model.GetConnectionStatus();
            bool connected = 连接状态;
            if (connected)
            {
                string modelPath = model.GetInfo().ModelPath;
                // The target folder is the model path, then a fixed string, then modelFolderName,
                // joined in that order.
                targetFolder = string.Concat(modelPath, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24574), modelFolderName);
                // CreateDirectory does nothing when a folder already exists, so reopening the form
                // raises no error. The source folder is created too, so the GetFiles call in
                // CopyFiles does not fail on a missing directory.
                Directory.CreateDirectory(targetFolder);
                Directory.CreateDirectory(sourceFolder);
                CopyFiles();
            }
            else
            {
                // The message is the only feedback. targetFolder stays empty and no folders or
                // files are touched.
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24546));
            }
        }

        /// <summary>
        /// Copies each file in the top level of sourceFolder that matches the fixed search pattern
        /// into targetFolder under the same file name. Any name already present in the target is
        /// skipped, so existing copies in the model folder are kept as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyFiles()
        {
            string[] files = Directory.GetFiles(sourceFolder, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24586));
            for (int i = 0; i < files.Length; i++)
            {
                string file = files[i];
                // The target path comes from swapping the source prefix for the target folder.
                // With sourceFolder C:\src and targetFolder D:\m\cfg, the file C:\src\a.dat
                // becomes D:\m\cfg\a.dat. Replace is case-sensitive, and it matches here because
                // GetFiles returns paths that begin with sourceFolder exactly as it was passed.
                bool exists = File.Exists(file.Replace(sourceFolder, targetFolder));
                if (!exists)
                {
                    // File.Copy without the overwrite flag throws IOException when the target
                    // exists, and the existence check above avoids that.
                    File.Copy(file, file.Replace(sourceFolder, targetFolder));
                }
            }
        }

        /// <summary>
        /// Writes the current value of each input control as one key in the settings file for the
        /// given name, with one WritePrivateProfileString call per control. The path is
        /// targetFolder, a fixed string, name, another fixed string and fileExtension, joined in
        /// that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveSettings(string name)
        {
            string[] parts = new string[5];
            parts[0] = targetFolder;
            parts[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24596);
            parts[2] = name;
            parts[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24602);
            parts[4] = fileExtension;
            // string.Concat treats null entries as empty text, so a null name or extension still
            // yields a path rather than an exception.
            string settingsFile = string.Concat(parts);
            // Each call writes one key into one section of an INI file through the Win32 API. It
            // creates the file when it is absent (its folder must already exist) and replaces the
            // key's earlier value, so saving twice under the same name overwrites the old values
            // instead of adding to them.
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24608), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24616), textBox11.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24650), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24658), textBox10.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24696), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24704), textBox9.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24738), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24746), textBox8.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24784), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24792), textBox7.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24822), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24830), textBox6.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24860), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24868), textBox5.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24898), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24906), textBox27.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24940), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24948), textBox26.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24986), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24994), textBox25.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25028), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25036), textBox24.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25074), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25082), textBox23.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25112), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25120), textBox22.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25150), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25158), textBox21.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25188), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25196), textBox18.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25228), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25236), textBox17.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25272), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25280), textBox16.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25312), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25320), textBox15.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25356), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25364), textBox14.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25392), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25400), textBox13.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25428), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25436), textBox12.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25464), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25472), textBox30.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25498), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25506), textBox29.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25530), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25538), textBox28.Text, settingsFile);
            // The checkbox is stored as the text True or False from bool.ToString, so any reader
            // of this key must parse that form.
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25562), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25570), checkBox1.Checked.ToString(), settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25608), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25616), textBox33.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25644), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25652), textBox2.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25676), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25684), textBox20.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25708), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25716), textBox1.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25740), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25748), textBox4.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25772), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25780), textBox3.Text, settingsFile);
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25804), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25812), textBox19.Text, settingsFile);
            // Every key is written independently. The order of the calls affects only the order in
            // which keys first appear in a new file.
            WritePrivateProfileString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25836), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25844), textBox32.Text, settingsFile);
        }
    }
}
