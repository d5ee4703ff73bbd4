using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace ZENRERIX
{
    public partial class Form_j12 : Form
    {
        /// <summary>
        /// Controls of the dialog. Every editable control, and every button except the tabs, hooks
        /// Control_MouseEnter so the status bar can show a hint for whatever the pointer is over.
        /// </summary>
        private Label lblSettings;
        private TextBox txtSaveAs;
        private Button btnLoad;
        private ComboBox cbSettings;
        private Button btnSaveAs;
        private TabControl tabControl;
        private TabPage tabPageList;
        private Button btnListRight;
        private Button btnListMiddle;
        private Button btnListLeft;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private TabPage tabPageSettings;
        private GroupBox gbExtra;
        private Label lblExtra;
        private Button btnExtraBottom;
        private Button btnExtraTop;
        private Button btnExtraLarge;
        private Button btnLowerLeft;
        private GroupBox gbOptions;
        private RadioButton rbOption3;
        private RadioButton rbOption5;
        private RadioButton rbOption4;
        private RadioButton rbOption2;
        private RadioButton rbOption1;
        private Button btnLowerRight;
        private GroupBox gbParameters;
        private Button btnParamB;
        private Button btnParamA;
        private ComboBox cbOption3;
        private ComboBox cbOption2;
        private ComboBox cbOption1;
        private TextBox txtOption3;
        private Label lblOption3;
        private TextBox txtOption2;
        private Label lblOption2;
        private TextBox txtOption1;
        private Label lblOption1;
        private GroupBox gbFilter;
        private CheckBox chkFilterB;
        private CheckBox chkFilterA;
        private ComboBox cbFilter;
        /// <summary>
        /// Tekla catalog pickers sit beside txtMaterial and txtProfile; they start with an empty
        /// selection.
        /// </summary>
        private MaterialCatalog materialCatalog;
        private ProfileCatalog profileCatalog;
        private TextBox txtRow5;
        private Label lblRow5;
        private TextBox txtMaterial;
        private Label lblMaterial;
        private TextBox txtProfile;
        private Label lblProfile;
        private TextBox txtRow2B;
        private TextBox txtRow2A;
        private Label lblRow2;
        private Label lblColumnB;
        private Label lblColumnA;
        private TextBox txtRow1B;
        private TextBox txtRow1A;
        private Label lblRow1;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;

        /// <summary>
        /// Layout is suspended before any property is set and resumed only at the end, so the
        /// nested group boxes are laid out once. The form is held at a fixed 510 by 610 size by
        /// equal minimum and maximum sizes, and gbExtra starts hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.lblSettings = new Label();
            this.txtSaveAs = new TextBox();
            this.btnLoad = new Button();
            this.cbSettings = new ComboBox();
            this.btnSaveAs = new Button();
            this.tabControl = new TabControl();
            this.tabPageList = new TabPage();
            this.btnListRight = new Button();
            this.btnListMiddle = new Button();
            this.btnListLeft = new Button();
            this.dgvList = new DataGridView();
            this.column1 = new DataGridViewTextBoxColumn();
            this.column2 = new DataGridViewTextBoxColumn();
            this.column3 = new DataGridViewTextBoxColumn();
            this.tabPageSettings = new TabPage();
            this.gbExtra = new GroupBox();
            this.lblExtra = new Label();
            this.btnExtraBottom = new Button();
            this.btnExtraTop = new Button();
            this.btnExtraLarge = new Button();
            this.btnLowerLeft = new Button();
            this.gbOptions = new GroupBox();
            this.rbOption3 = new RadioButton();
            this.rbOption5 = new RadioButton();
            this.rbOption4 = new RadioButton();
            this.rbOption2 = new RadioButton();
            this.rbOption1 = new RadioButton();
            this.btnLowerRight = new Button();
            this.gbParameters = new GroupBox();
            this.btnParamB = new Button();
            this.btnParamA = new Button();
            this.cbOption3 = new ComboBox();
            this.cbOption2 = new ComboBox();
            this.cbOption1 = new ComboBox();
            this.txtOption3 = new TextBox();
            this.lblOption3 = new Label();
            this.txtOption2 = new TextBox();
            this.lblOption2 = new Label();
            this.txtOption1 = new TextBox();
            this.lblOption1 = new Label();
            this.gbFilter = new GroupBox();
            this.chkFilterB = new CheckBox();
            this.chkFilterA = new CheckBox();
            this.cbFilter = new ComboBox();
            this.materialCatalog = new MaterialCatalog();
            this.profileCatalog = new ProfileCatalog();
            this.txtRow5 = new TextBox();
            this.lblRow5 = new Label();
            this.txtMaterial = new TextBox();
            this.lblMaterial = new Label();
            this.txtProfile = new TextBox();
            this.lblProfile = new Label();
            this.txtRow2B = new TextBox();
            this.txtRow2A = new TextBox();
            this.lblRow2 = new Label();
            this.lblColumnB = new Label();
            this.lblColumnA = new Label();
            this.txtRow1B = new TextBox();
            this.txtRow1A = new TextBox();
            this.lblRow1 = new Label();
            this.statusStrip = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.tabControl.SuspendLayout();
            this.tabPageList.SuspendLayout();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.tabPageSettings.SuspendLayout();
            this.gbExtra.SuspendLayout();
            this.gbOptions.SuspendLayout();
            this.gbParameters.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Location = new Point(12, 15);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new Size(53, 12);
            this.lblSettings.TabIndex = 60;
            this.lblSettings.Text = "lblSettings";
            // 
            // txtSaveAs
            // 
            this.txtSaveAs.Location = new Point(351, 12);
            this.txtSaveAs.Name = "txtSaveAs";
            this.txtSaveAs.Size = new Size(134, 21);
            this.txtSaveAs.TabIndex = 63;
            this.txtSaveAs.MouseEnter += this.Control_MouseEnter;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new Point(232, 10);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(53, 23);
            this.btnLoad.TabIndex = 64;
            this.btnLoad.Text = "btnLoad";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += this.DeleteSettings_Click;
            this.btnLoad.MouseEnter += this.Control_MouseEnter;
            // 
            // cbSettings
            // 
            this.cbSettings.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSettings.FormattingEnabled = true;
            this.cbSettings.Location = new Point(71, 12);
            this.cbSettings.Name = "cbSettings";
            this.cbSettings.Size = new Size(155, 20);
            this.cbSettings.TabIndex = 61;
            this.cbSettings.DropDown += this.Settings_DropDown;
            this.cbSettings.SelectedIndexChanged += this.Settings_SelectedIndexChanged;
            this.cbSettings.MouseEnter += this.Control_MouseEnter;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new Point(292, 12);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new Size(53, 23);
            this.btnSaveAs.TabIndex = 62;
            this.btnSaveAs.Text = "btnSaveAs";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += this.SaveAs_Click;
            this.btnSaveAs.MouseEnter += this.Control_MouseEnter;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageList);
            this.tabControl.Controls.Add(this.tabPageSettings);
            this.tabControl.Location = new Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(489, 457);
            this.tabControl.TabIndex = 65;
            // 
            // tabPageList
            // 
            this.tabPageList.Controls.Add(this.btnListRight);
            this.tabPageList.Controls.Add(this.btnListMiddle);
            this.tabPageList.Controls.Add(this.btnListLeft);
            this.tabPageList.Controls.Add(this.dgvList);
            this.tabPageList.Location = new Point(4, 22);
            this.tabPageList.Name = "tabPageList";
            this.tabPageList.Padding = new Padding(3);
            this.tabPageList.Size = new Size(481, 431);
            this.tabPageList.TabIndex = 0;
            this.tabPageList.Text = "tabPageList";
            this.tabPageList.UseVisualStyleBackColor = true;
            // 
            // btnListRight
            // 
            this.btnListRight.Location = new Point(266, 390);
            this.btnListRight.Name = "btnListRight";
            this.btnListRight.Size = new Size(75, 35);
            this.btnListRight.TabIndex = 13;
            this.btnListRight.Text = "btnListRight";
            this.btnListRight.UseVisualStyleBackColor = true;
            this.btnListRight.Click += this.PickProfile_Click;
            this.btnListRight.MouseEnter += this.Control_MouseEnter;
            // 
            // btnListMiddle
            // 
            this.btnListMiddle.Location = new Point(185, 390);
            this.btnListMiddle.Name = "btnListMiddle";
            this.btnListMiddle.Size = new Size(75, 35);
            this.btnListMiddle.TabIndex = 12;
            this.btnListMiddle.Text = "btnListMiddle";
            this.btnListMiddle.UseVisualStyleBackColor = true;
            this.btnListMiddle.Click += this.DeleteRow_Click;
            this.btnListMiddle.MouseEnter += this.Control_MouseEnter;
            // 
            // btnListLeft
            // 
            this.btnListLeft.Location = new Point(104, 390);
            this.btnListLeft.Name = "btnListLeft";
            this.btnListLeft.Size = new Size(75, 35);
            this.btnListLeft.TabIndex = 10;
            this.btnListLeft.Text = "btnListLeft";
            this.btnListLeft.UseVisualStyleBackColor = true;
            this.btnListLeft.Click += this.InsertRow_Click;
            this.btnListLeft.MouseEnter += this.Control_MouseEnter;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
                this.column1,
                this.column2,
                this.column3
            });
            this.dgvList.Location = new Point(6, 6);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new Size(483, 378);
            this.dgvList.TabIndex = 8;
            // 
            // column1
            // 
            this.column1.HeaderText = "column1";
            this.column1.Name = "column1";
            // 
            // column2
            // 
            this.column2.FillWeight = 300f;
            this.column2.HeaderText = "column2";
            this.column2.Name = "column2";
            this.column2.Width = 200;
            // 
            // column3
            // 
            this.column3.HeaderText = "column3";
            this.column3.Name = "column3";
            this.column3.Width = 80;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.gbExtra);
            this.tabPageSettings.Controls.Add(this.btnLowerLeft);
            this.tabPageSettings.Controls.Add(this.gbOptions);
            this.tabPageSettings.Controls.Add(this.btnLowerRight);
            this.tabPageSettings.Controls.Add(this.gbParameters);
            this.tabPageSettings.Location = new Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new Padding(3);
            this.tabPageSettings.Size = new Size(481, 431);
            this.tabPageSettings.TabIndex = 1;
            this.tabPageSettings.Text = "tabPageSettings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // gbExtra
            // 
            this.gbExtra.Controls.Add(this.lblExtra);
            this.gbExtra.Controls.Add(this.btnExtraBottom);
            this.gbExtra.Controls.Add(this.btnExtraTop);
            this.gbExtra.Controls.Add(this.btnExtraLarge);
            this.gbExtra.Location = new Point(303, 169);
            this.gbExtra.Name = "gbExtra";
            this.gbExtra.Size = new Size(172, 135);
            this.gbExtra.TabIndex = 37;
            this.gbExtra.TabStop = false;
            this.gbExtra.Text = "gbExtra";
            this.gbExtra.Visible = false;
            // 
            // lblExtra
            // 
            this.lblExtra.AutoSize = true;
            this.lblExtra.Location = new Point(16, 110);
            this.lblExtra.Name = "lblExtra";
            this.lblExtra.Size = new Size(11, 12);
            this.lblExtra.TabIndex = 49;
            this.lblExtra.Text = "lblExtra";
            // 
            // btnExtraBottom
            // 
            this.btnExtraBottom.Location = new Point(92, 58);
            this.btnExtraBottom.Name = "btnExtraBottom";
            this.btnExtraBottom.Size = new Size(61, 32);
            this.btnExtraBottom.TabIndex = 48;
            this.btnExtraBottom.Text = "btnExtraBottom";
            this.btnExtraBottom.UseVisualStyleBackColor = true;
            this.btnExtraBottom.Click += this.fk;
            this.btnExtraBottom.MouseEnter += this.Control_MouseEnter;
            // 
            // btnExtraTop
            // 
            this.btnExtraTop.Location = new Point(92, 20);
            this.btnExtraTop.Name = "btnExtraTop";
            this.btnExtraTop.Size = new Size(61, 32);
            this.btnExtraTop.TabIndex = 47;
            this.btnExtraTop.Text = "btnExtraTop";
            this.btnExtraTop.UseVisualStyleBackColor = true;
            this.btnExtraTop.Click += this.XT6QRnioJ;
            this.btnExtraTop.MouseEnter += this.Control_MouseEnter;
            // 
            // btnExtraLarge
            // 
            this.btnExtraLarge.Location = new Point(18, 20);
            this.btnExtraLarge.Name = "btnExtraLarge";
            this.btnExtraLarge.Size = new Size(68, 70);
            this.btnExtraLarge.TabIndex = 46;
            this.btnExtraLarge.Text = "btnExtraLarge";
            this.btnExtraLarge.UseVisualStyleBackColor = true;
            this.btnExtraLarge.Click += this.SelectCadLines_Click;
            this.btnExtraLarge.MouseEnter += this.Control_MouseEnter;
            // 
            // btnLowerLeft
            // 
            this.btnLowerLeft.Location = new Point(311, 361);
            this.btnLowerLeft.Name = "btnLowerLeft";
            this.btnLowerLeft.Size = new Size(78, 53);
            this.btnLowerLeft.TabIndex = 36;
            this.btnLowerLeft.Text = "btnLowerLeft";
            this.btnLowerLeft.UseVisualStyleBackColor = true;
            this.btnLowerLeft.Click += this.Check_Click;
            this.btnLowerLeft.MouseEnter += this.Control_MouseEnter;
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.rbOption3);
            this.gbOptions.Controls.Add(this.rbOption5);
            this.gbOptions.Controls.Add(this.rbOption4);
            this.gbOptions.Controls.Add(this.rbOption2);
            this.gbOptions.Controls.Add(this.rbOption1);
            this.gbOptions.Location = new Point(303, 22);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new Size(172, 141);
            this.gbOptions.TabIndex = 35;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "gbOptions";
            // 
            // rbOption3
            // 
            this.rbOption3.AutoSize = true;
            this.rbOption3.Location = new Point(18, 67);
            this.rbOption3.Name = "rbOption3";
            this.rbOption3.Size = new Size(101, 16);
            this.rbOption3.TabIndex = 45;
            this.rbOption3.Text = "rbOption3";
            this.rbOption3.UseVisualStyleBackColor = true;
            this.rbOption3.MouseEnter += this.Control_MouseEnter;
            // 
            // rbOption5
            // 
            this.rbOption5.AutoSize = true;
            this.rbOption5.Location = new Point(18, 114);
            this.rbOption5.Name = "rbOption5";
            this.rbOption5.Size = new Size(89, 16);
            this.rbOption5.TabIndex = 44;
            this.rbOption5.Text = "rbOption5";
            this.rbOption5.UseVisualStyleBackColor = true;
            this.rbOption5.CheckedChanged += this.CadLines_CheckedChanged;
            this.rbOption5.MouseEnter += this.Control_MouseEnter;
            // 
            // rbOption4
            // 
            this.rbOption4.AutoSize = true;
            this.rbOption4.Location = new Point(18, 94);
            this.rbOption4.Name = "rbOption4";
            this.rbOption4.Size = new Size(89, 16);
            this.rbOption4.TabIndex = 43;
            this.rbOption4.Text = "rbOption4";
            this.rbOption4.UseVisualStyleBackColor = true;
            this.rbOption4.MouseEnter += this.Control_MouseEnter;
            // 
            // rbOption2
            // 
            this.rbOption2.AutoSize = true;
            this.rbOption2.Checked = true;
            this.rbOption2.Location = new Point(18, 45);
            this.rbOption2.Name = "rbOption2";
            this.rbOption2.Size = new Size(101, 16);
            this.rbOption2.TabIndex = 40;
            this.rbOption2.TabStop = true;
            this.rbOption2.Text = "rbOption2";
            this.rbOption2.UseVisualStyleBackColor = true;
            this.rbOption2.MouseEnter += this.Control_MouseEnter;
            // 
            // rbOption1
            // 
            this.rbOption1.AutoSize = true;
            this.rbOption1.Location = new Point(18, 23);
            this.rbOption1.Name = "rbOption1";
            this.rbOption1.Size = new Size(101, 16);
            this.rbOption1.TabIndex = 39;
            this.rbOption1.Text = "rbOption1";
            this.rbOption1.UseVisualStyleBackColor = true;
            this.rbOption1.MouseEnter += this.Control_MouseEnter;
            // 
            // btnLowerRight
            // 
            this.btnLowerRight.Location = new Point(395, 361);
            this.btnLowerRight.Name = "btnLowerRight";
            this.btnLowerRight.Size = new Size(80, 53);
            this.btnLowerRight.TabIndex = 19;
            this.btnLowerRight.Text = "btnLowerRight";
            this.btnLowerRight.UseVisualStyleBackColor = true;
            this.btnLowerRight.Click += this.Run_Click;
            this.btnLowerRight.MouseEnter += this.Control_MouseEnter;
            // 
            // gbParameters
            // 
            this.gbParameters.Controls.Add(this.btnParamB);
            this.gbParameters.Controls.Add(this.btnParamA);
            this.gbParameters.Controls.Add(this.cbOption3);
            this.gbParameters.Controls.Add(this.cbOption2);
            this.gbParameters.Controls.Add(this.cbOption1);
            this.gbParameters.Controls.Add(this.txtOption3);
            this.gbParameters.Controls.Add(this.lblOption3);
            this.gbParameters.Controls.Add(this.txtOption2);
            this.gbParameters.Controls.Add(this.lblOption2);
            this.gbParameters.Controls.Add(this.txtOption1);
            this.gbParameters.Controls.Add(this.lblOption1);
            this.gbParameters.Controls.Add(this.gbFilter);
            this.gbParameters.Controls.Add(this.materialCatalog);
            this.gbParameters.Controls.Add(this.profileCatalog);
            this.gbParameters.Controls.Add(this.txtRow5);
            this.gbParameters.Controls.Add(this.lblRow5);
            this.gbParameters.Controls.Add(this.txtMaterial);
            this.gbParameters.Controls.Add(this.lblMaterial);
            this.gbParameters.Controls.Add(this.txtProfile);
            this.gbParameters.Controls.Add(this.lblProfile);
            this.gbParameters.Controls.Add(this.txtRow2B);
            this.gbParameters.Controls.Add(this.txtRow2A);
            this.gbParameters.Controls.Add(this.lblRow2);
            this.gbParameters.Controls.Add(this.lblColumnB);
            this.gbParameters.Controls.Add(this.lblColumnA);
            this.gbParameters.Controls.Add(this.txtRow1B);
            this.gbParameters.Controls.Add(this.txtRow1A);
            this.gbParameters.Controls.Add(this.lblRow1);
            this.gbParameters.Location = new Point(20, 16);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new Size(270, 409);
            this.gbParameters.TabIndex = 18;
            this.gbParameters.TabStop = false;
            this.gbParameters.Text = "gbParameters";
            // 
            // btnParamB
            // 
            this.btnParamB.Location = new Point(218, 122);
            this.btnParamB.Name = "btnParamB";
            this.btnParamB.Size = new Size(43, 44);
            this.btnParamB.TabIndex = 45;
            this.btnParamB.Text = "btnParamB";
            this.btnParamB.UseVisualStyleBackColor = true;
            this.btnParamB.Click += this.ShowRuleForm_Click;
            this.btnParamB.MouseEnter += this.Control_MouseEnter;
            // 
            // btnParamA
            // 
            this.btnParamA.Location = new Point(218, 95);
            this.btnParamA.Name = "btnParamA";
            this.btnParamA.Size = new Size(43, 26);
            this.btnParamA.TabIndex = 44;
            this.btnParamA.Text = "btnParamA";
            this.btnParamA.UseVisualStyleBackColor = true;
            this.btnParamA.Click += this.bOqnGuc5l;
            this.btnParamA.MouseEnter += this.Control_MouseEnter;
            // 
            // cbOption3
            // 
            this.cbOption3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOption3.FormattingEnabled = true;
            this.cbOption3.Items.AddRange(new object[] {
                "Item1",
                "Item2",
                "Item3"
            });
            this.cbOption3.Location = new Point(42, 266);
            this.cbOption3.Name = "cbOption3";
            this.cbOption3.Size = new Size(117, 20);
            this.cbOption3.TabIndex = 43;
            this.cbOption3.MouseEnter += this.Control_MouseEnter;
            // 
            // cbOption2
            // 
            this.cbOption2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOption2.FormattingEnabled = true;
            this.cbOption2.Items.AddRange(new object[] {
                "Item1",
                "Item2",
                "Item3",
                "Item4"
            });
            this.cbOption2.Location = new Point(43, 232);
            this.cbOption2.Name = "cbOption2";
            this.cbOption2.Size = new Size(117, 20);
            this.cbOption2.TabIndex = 42;
            this.cbOption2.MouseEnter += this.Control_MouseEnter;
            // 
            // cbOption1
            // 
            this.cbOption1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOption1.FormattingEnabled = true;
            this.cbOption1.Items.AddRange(new object[] {
                "Item1",
                "Item2",
                "Item3"
            });
            this.cbOption1.Location = new Point(44, 199);
            this.cbOption1.Name = "cbOption1";
            this.cbOption1.Size = new Size(117, 20);
            this.cbOption1.TabIndex = 41;
            this.cbOption1.MouseEnter += this.Control_MouseEnter;
            // 
            // txtOption3
            // 
            this.txtOption3.Location = new Point(167, 267);
            this.txtOption3.Name = "txtOption3";
            this.txtOption3.Size = new Size(92, 21);
            this.txtOption3.TabIndex = 40;
            this.txtOption3.Text = "";
            this.txtOption3.MouseEnter += this.Control_MouseEnter;
            // 
            // lblOption3
            // 
            this.lblOption3.AutoSize = true;
            this.lblOption3.Location = new Point(7, 270);
            this.lblOption3.Name = "lblOption3";
            this.lblOption3.Size = new Size(29, 12);
            this.lblOption3.TabIndex = 39;
            this.lblOption3.Text = "lblOption3";
            // 
            // txtOption2
            // 
            this.txtOption2.Location = new Point(167, 231);
            this.txtOption2.Name = "txtOption2";
            this.txtOption2.Size = new Size(92, 21);
            this.txtOption2.TabIndex = 38;
            this.txtOption2.Text = "";
            this.txtOption2.MouseEnter += this.Control_MouseEnter;
            // 
            // lblOption2
            // 
            this.lblOption2.AutoSize = true;
            this.lblOption2.Location = new Point(8, 235);
            this.lblOption2.Name = "lblOption2";
            this.lblOption2.Size = new Size(29, 12);
            this.lblOption2.TabIndex = 37;
            this.lblOption2.Text = "lblOption2";
            // 
            // txtOption1
            // 
            this.txtOption1.Location = new Point(168, 199);
            this.txtOption1.Name = "txtOption1";
            this.txtOption1.Size = new Size(92, 21);
            this.txtOption1.TabIndex = 36;
            this.txtOption1.Text = "";
            this.txtOption1.MouseEnter += this.Control_MouseEnter;
            // 
            // lblOption1
            // 
            this.lblOption1.AutoSize = true;
            this.lblOption1.Location = new Point(9, 202);
            this.lblOption1.Name = "lblOption1";
            this.lblOption1.Size = new Size(29, 12);
            this.lblOption1.TabIndex = 35;
            this.lblOption1.Text = "lblOption1";
            // 
            // gbFilter
            // 
            this.gbFilter.Controls.Add(this.chkFilterB);
            this.gbFilter.Controls.Add(this.chkFilterA);
            this.gbFilter.Controls.Add(this.cbFilter);
            this.gbFilter.Location = new Point(6, 319);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new Size(253, 79);
            this.gbFilter.TabIndex = 34;
            this.gbFilter.TabStop = false;
            this.gbFilter.Text = "gbFilter";
            // 
            // chkFilterB
            // 
            this.chkFilterB.AutoSize = true;
            this.chkFilterB.Checked = true;
            this.chkFilterB.CheckState = CheckState.Checked;
            this.chkFilterB.Location = new Point(141, 46);
            this.chkFilterB.Name = "chkFilterB";
            this.chkFilterB.Size = new Size(72, 16);
            this.chkFilterB.TabIndex = 36;
            this.chkFilterB.Text = "chkFilterB";
            this.chkFilterB.UseVisualStyleBackColor = true;
            this.chkFilterB.MouseEnter += this.Control_MouseEnter;
            // 
            // chkFilterA
            // 
            this.chkFilterA.AutoSize = true;
            this.chkFilterA.Location = new Point(22, 46);
            this.chkFilterA.Name = "chkFilterA";
            this.chkFilterA.Size = new Size(96, 16);
            this.chkFilterA.TabIndex = 35;
            this.chkFilterA.Text = "chkFilterA";
            this.chkFilterA.UseVisualStyleBackColor = true;
            this.chkFilterA.MouseEnter += this.Control_MouseEnter;
            // 
            // cbFilter
            // 
            this.cbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFilter.FormattingEnabled = true;
            this.cbFilter.Location = new Point(6, 20);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new Size(231, 20);
            this.cbFilter.TabIndex = 34;
            this.cbFilter.DropDown += this.Preset_DropDown;
            this.cbFilter.SelectionChangeCommitted += this.Preset_SelectionChangeCommitted;
            this.cbFilter.MouseEnter += this.Control_MouseEnter;
            // 
            // materialCatalog
            // 
            this.materialCatalog.BackColor = Color.Transparent;
            this.materialCatalog.Location = new Point(169, 122);
            this.materialCatalog.Name = "materialCatalog";
            this.materialCatalog.SelectedMaterial = "";
            this.materialCatalog.Size = new Size(45, 25);
            this.materialCatalog.TabIndex = 32;
            // 
            // profileCatalog
            // 
            this.profileCatalog.BackColor = Color.Transparent;
            this.profileCatalog.Location = new Point(169, 95);
            this.profileCatalog.Name = "profileCatalog";
            this.profileCatalog.SelectedProfile = "";
            this.profileCatalog.Size = new Size(45, 25);
            this.profileCatalog.TabIndex = 31;
            // 
            // txtRow5
            // 
            this.txtRow5.Location = new Point(42, 149);
            this.txtRow5.Name = "txtRow5";
            this.txtRow5.Size = new Size(120, 21);
            this.txtRow5.TabIndex = 30;
            this.txtRow5.Text = "";
            this.txtRow5.MouseEnter += this.Control_MouseEnter;
            // 
            // lblRow5
            // 
            this.lblRow5.AutoSize = true;
            this.lblRow5.Location = new Point(10, 149);
            this.lblRow5.Name = "lblRow5";
            this.lblRow5.Size = new Size(29, 12);
            this.lblRow5.TabIndex = 29;
            this.lblRow5.Text = "lblRow5";
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new Point(42, 122);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new Size(120, 21);
            this.txtMaterial.TabIndex = 28;
            this.txtMaterial.Text = "";
            this.txtMaterial.MouseEnter += this.Control_MouseEnter;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new Point(10, 122);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new Size(29, 12);
            this.lblMaterial.TabIndex = 27;
            this.lblMaterial.Text = "lblMaterial";
            // 
            // txtProfile
            // 
            this.txtProfile.Location = new Point(42, 95);
            this.txtProfile.Name = "txtProfile";
            this.txtProfile.Size = new Size(120, 21);
            this.txtProfile.TabIndex = 26;
            this.txtProfile.Text = "";
            this.txtProfile.MouseEnter += this.Control_MouseEnter;
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Location = new Point(10, 95);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new Size(29, 12);
            this.lblProfile.TabIndex = 25;
            this.lblProfile.Text = "lblProfile";
            // 
            // txtRow2B
            // 
            this.txtRow2B.Location = new Point(168, 68);
            this.txtRow2B.Name = "txtRow2B";
            this.txtRow2B.Size = new Size(93, 21);
            this.txtRow2B.TabIndex = 24;
            this.txtRow2B.Text = "";
            this.txtRow2B.MouseEnter += this.Control_MouseEnter;
            // 
            // txtRow2A
            // 
            this.txtRow2A.Location = new Point(42, 68);
            this.txtRow2A.Name = "txtRow2A";
            this.txtRow2A.Size = new Size(120, 21);
            this.txtRow2A.TabIndex = 23;
            this.txtRow2A.Text = "";
            this.txtRow2A.MouseEnter += this.Control_MouseEnter;
            // 
            // lblRow2
            // 
            this.lblRow2.AutoSize = true;
            this.lblRow2.Location = new Point(10, 68);
            this.lblRow2.Name = "lblRow2";
            this.lblRow2.Size = new Size(29, 12);
            this.lblRow2.TabIndex = 22;
            this.lblRow2.Text = "lblRow2";
            // 
            // lblColumnB
            // 
            this.lblColumnB.AutoSize = true;
            this.lblColumnB.Location = new Point(166, 17);
            this.lblColumnB.Name = "lblColumnB";
            this.lblColumnB.Size = new Size(53, 12);
            this.lblColumnB.TabIndex = 21;
            this.lblColumnB.Text = "lblColumnB";
            // 
            // lblColumnA
            // 
            this.lblColumnA.AutoSize = true;
            this.lblColumnA.Location = new Point(57, 17);
            this.lblColumnA.Name = "lblColumnA";
            this.lblColumnA.Size = new Size(29, 12);
            this.lblColumnA.TabIndex = 20;
            this.lblColumnA.Text = "lblColumnA";
            // 
            // txtRow1B
            // 
            this.txtRow1B.Location = new Point(168, 41);
            this.txtRow1B.Name = "txtRow1B";
            this.txtRow1B.Size = new Size(93, 21);
            this.txtRow1B.TabIndex = 19;
            this.txtRow1B.Text = "";
            this.txtRow1B.MouseEnter += this.Control_MouseEnter;
            // 
            // txtRow1A
            // 
            this.txtRow1A.Location = new Point(42, 41);
            this.txtRow1A.Name = "txtRow1A";
            this.txtRow1A.Size = new Size(120, 21);
            this.txtRow1A.TabIndex = 18;
            this.txtRow1A.Text = "";
            this.txtRow1A.MouseEnter += this.Control_MouseEnter;
            // 
            // lblRow1
            // 
            this.lblRow1.AutoSize = true;
            this.lblRow1.Location = new Point(10, 41);
            this.lblRow1.Name = "lblRow1";
            this.lblRow1.Size = new Size(29, 12);
            this.lblRow1.TabIndex = 17;
            this.lblRow1.Text = "lblRow1";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.statusLabel
            });
            this.statusStrip.Location = new Point(0, 549);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(494, 22);
            this.statusStrip.TabIndex = 66;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(0, 17);
            this.statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form_j12
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(494, 571);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lblSettings);
            this.Controls.Add(this.txtSaveAs);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.cbSettings);
            this.Controls.Add(this.btnSaveAs);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(510, 610);
            this.MinimumSize = new Size(510, 610);
            this.Name = "Form_j12";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form_j12";
            this.tabControl.ResumeLayout(false);
            this.tabPageList.ResumeLayout(false);
            ((ISupportInitialize)this.dgvList).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.gbExtra.ResumeLayout(false);
            this.gbExtra.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.gbParameters.ResumeLayout(false);
            this.gbParameters.PerformLayout();
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
