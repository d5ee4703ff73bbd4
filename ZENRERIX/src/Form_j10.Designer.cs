// Designer half of Form_j10 (the model-building window). Its InitializeComponent was lost: it is rebuilt here from
// the controls Form_j10.cs declares, the designer wrappers of Form_j10.LayoutProxies.cs (what it set) and the handlers of
// Form_j10.Handlers.cs (what it wired). Captions and control names were hidden texts: controls are named after their
// fields. The images are blank placeholders in Form_j10.resx (Mono cannot serialize an ImageListStreamer, so the
// image list takes its four images one by one).
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_j10));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.materialCatalog1 = new MaterialCatalog();
            this.profileCatalog1 = new ProfileCatalog();
            this.materialCatalog2 = new MaterialCatalog();
            this.profileCatalog2 = new ProfileCatalog();
            this.materialCatalog3 = new MaterialCatalog();
            this.profileCatalog3 = new ProfileCatalog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageListComboBox1 = new ImageListComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 180);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.textBox1.Location = new System.Drawing.Point(40, 150);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(50, 21);
            this.textBox1.TabIndex = 2;
            this.textBox1.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.textBox2.Location = new System.Drawing.Point(200, 150);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(60, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 200);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(300, 180);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.textBox4.Location = new System.Drawing.Point(40, 340);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(50, 21);
            this.textBox4.TabIndex = 5;
            this.textBox4.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.textBox3.Location = new System.Drawing.Point(200, 340);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(50, 21);
            this.textBox3.TabIndex = 6;
            this.textBox3.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(12, 388);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(300, 140);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // textBox19
            // 
            this.textBox19.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.textBox19.Location = new System.Drawing.Point(40, 490);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(50, 21);
            this.textBox19.TabIndex = 8;
            this.textBox19.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // textBox20
            // 
            this.textBox20.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.textBox20.Location = new System.Drawing.Point(110, 490);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(190, 21);
            this.textBox20.TabIndex = 9;
            this.textBox20.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add("0", ((System.Drawing.Image)(resources.GetObject("imageList1.Image0"))));
            this.imageList1.Images.Add("1", ((System.Drawing.Image)(resources.GetObject("imageList1.Image1"))));
            this.imageList1.Images.Add("2", ((System.Drawing.Image)(resources.GetObject("imageList1.Image2"))));
            this.imageList1.Images.Add("3", ((System.Drawing.Image)(resources.GetObject("imageList1.Image3"))));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox11);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.profileCatalog1);
            this.groupBox1.Controls.Add(this.materialCatalog1);
            this.groupBox1.Location = new System.Drawing.Point(324, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 209);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "label7";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(100, 20);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(110, 21);
            this.textBox11.TabIndex = 12;
            this.textBox11.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "label6";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(100, 47);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(110, 21);
            this.textBox10.TabIndex = 14;
            this.textBox10.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "label5";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(100, 74);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(110, 21);
            this.textBox9.TabIndex = 16;
            this.textBox9.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "label4";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(100, 101);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(110, 21);
            this.textBox8.TabIndex = 18;
            this.textBox8.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "label3";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(100, 128);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(110, 21);
            this.textBox7.TabIndex = 20;
            this.textBox7.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // profileCatalog1
            // 
            this.profileCatalog1.AutoSize = true;
            this.profileCatalog1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.profileCatalog1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.profileCatalog1.Location = new System.Drawing.Point(214, 127);
            this.profileCatalog1.Name = "profileCatalog1";
            this.profileCatalog1.TabIndex = 21;
            this.profileCatalog1.SelectClicked += new System.EventHandler(this.profileCatalog1_SelectClicked);
            this.profileCatalog1.SelectionDone += new System.EventHandler(this.profileCatalog1_SelectionDone);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "label2";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(100, 155);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(110, 21);
            this.textBox6.TabIndex = 23;
            this.textBox6.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // materialCatalog1
            // 
            this.materialCatalog1.AutoSize = true;
            this.materialCatalog1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.materialCatalog1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.materialCatalog1.Location = new System.Drawing.Point(214, 154);
            this.materialCatalog1.Name = "materialCatalog1";
            this.materialCatalog1.TabIndex = 24;
            this.materialCatalog1.SelectClicked += new System.EventHandler(this.materialCatalog1_SelectClicked);
            this.materialCatalog1.SelectionDone += new System.EventHandler(this.materialCatalog1_SelectionDone);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "label1";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(100, 182);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(110, 21);
            this.textBox5.TabIndex = 26;
            this.textBox5.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.textBox18);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBox17);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBox16);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBox15);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox14);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox13);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox12);
            this.groupBox2.Controls.Add(this.profileCatalog2);
            this.groupBox2.Controls.Add(this.materialCatalog2);
            this.groupBox2.Location = new System.Drawing.Point(324, 240);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 209);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 28;
            this.label14.Text = "label14";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(100, 20);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(110, 21);
            this.textBox18.TabIndex = 29;
            this.textBox18.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "label13";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(100, 47);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(110, 21);
            this.textBox17.TabIndex = 31;
            this.textBox17.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 32;
            this.label12.Text = "label12";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(100, 74);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(110, 21);
            this.textBox16.TabIndex = 33;
            this.textBox16.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 34;
            this.label11.Text = "label11";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(100, 101);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(110, 21);
            this.textBox15.TabIndex = 35;
            this.textBox15.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 36;
            this.label10.Text = "label10";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(100, 128);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(110, 21);
            this.textBox14.TabIndex = 37;
            this.textBox14.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // profileCatalog2
            // 
            this.profileCatalog2.AutoSize = true;
            this.profileCatalog2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.profileCatalog2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.profileCatalog2.Location = new System.Drawing.Point(214, 127);
            this.profileCatalog2.Name = "profileCatalog2";
            this.profileCatalog2.TabIndex = 38;
            this.profileCatalog2.SelectClicked += new System.EventHandler(this.profileCatalog2_SelectClicked);
            this.profileCatalog2.SelectionDone += new System.EventHandler(this.profileCatalog2_SelectionDone);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 159);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 39;
            this.label9.Text = "label9";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(100, 155);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(110, 21);
            this.textBox13.TabIndex = 40;
            this.textBox13.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // materialCatalog2
            // 
            this.materialCatalog2.AutoSize = true;
            this.materialCatalog2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.materialCatalog2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.materialCatalog2.Location = new System.Drawing.Point(214, 154);
            this.materialCatalog2.Name = "materialCatalog2";
            this.materialCatalog2.TabIndex = 41;
            this.materialCatalog2.SelectClicked += new System.EventHandler(this.materialCatalog2_SelectClicked);
            this.materialCatalog2.SelectionDone += new System.EventHandler(this.materialCatalog2_SelectionDone);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 42;
            this.label8.Text = "label8";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(100, 182);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(110, 21);
            this.textBox12.TabIndex = 43;
            this.textBox12.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.textBox27);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.textBox26);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.textBox25);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.textBox24);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.textBox23);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBox22);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBox21);
            this.groupBox3.Controls.Add(this.profileCatalog3);
            this.groupBox3.Controls.Add(this.materialCatalog3);
            this.groupBox3.Location = new System.Drawing.Point(624, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 209);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 45;
            this.label21.Text = "label21";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(100, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(110, 21);
            this.textBox27.TabIndex = 46;
            this.textBox27.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 47;
            this.label20.Text = "label20";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(100, 47);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(110, 21);
            this.textBox26.TabIndex = 48;
            this.textBox26.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 49;
            this.label19.Text = "label19";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(100, 74);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(110, 21);
            this.textBox25.TabIndex = 50;
            this.textBox25.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 105);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 51;
            this.label18.Text = "label18";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(100, 101);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(110, 21);
            this.textBox24.TabIndex = 52;
            this.textBox24.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 53;
            this.label17.Text = "label17";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(100, 128);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(110, 21);
            this.textBox23.TabIndex = 54;
            this.textBox23.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // profileCatalog3
            // 
            this.profileCatalog3.AutoSize = true;
            this.profileCatalog3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.profileCatalog3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.profileCatalog3.Location = new System.Drawing.Point(214, 127);
            this.profileCatalog3.Name = "profileCatalog3";
            this.profileCatalog3.TabIndex = 55;
            this.profileCatalog3.SelectClicked += new System.EventHandler(this.profileCatalog3_SelectClicked);
            this.profileCatalog3.SelectionDone += new System.EventHandler(this.profileCatalog3_SelectionDone);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 159);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 56;
            this.label16.Text = "label16";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(100, 155);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(110, 21);
            this.textBox22.TabIndex = 57;
            this.textBox22.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // materialCatalog3
            // 
            this.materialCatalog3.AutoSize = true;
            this.materialCatalog3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.materialCatalog3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.materialCatalog3.Location = new System.Drawing.Point(214, 154);
            this.materialCatalog3.Name = "materialCatalog3";
            this.materialCatalog3.TabIndex = 58;
            this.materialCatalog3.SelectClicked += new System.EventHandler(this.materialCatalog3_SelectClicked);
            this.materialCatalog3.SelectionDone += new System.EventHandler(this.materialCatalog3_SelectionDone);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 186);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 59;
            this.label15.Text = "label15";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(100, 182);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(110, 21);
            this.textBox21.TabIndex = 60;
            this.textBox21.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.textBox30);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.textBox29);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.textBox28);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Location = new System.Drawing.Point(624, 240);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(290, 131);
            this.groupBox4.TabIndex = 61;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 62;
            this.label22.Text = "label22";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(100, 20);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(110, 21);
            this.textBox30.TabIndex = 63;
            this.textBox30.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 64;
            this.label23.Text = "label23";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(100, 47);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(110, 21);
            this.textBox29.TabIndex = 65;
            this.textBox29.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 78);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 66;
            this.label24.Text = "label24";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(100, 74);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(110, 21);
            this.textBox28.TabIndex = 67;
            this.textBox28.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox1.Location = new System.Drawing.Point(100, 101);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(78, 16);
            this.checkBox1.TabIndex = 68;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(624, 394);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 69;
            this.label26.Text = "label26";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(724, 390);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(110, 21);
            this.textBox33.TabIndex = 70;
            this.textBox33.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(860, 420);
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new System.Drawing.Size(54, 21);
            this.textBox32.TabIndex = 71;
            this.textBox32.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // imageListComboBox1
            // 
            this.imageListComboBox1.DefaultValue = null;
            this.imageListComboBox1.HoverColor = System.Drawing.Color.DodgerBlue;
            this.imageListComboBox1.ImageList = this.imageList1;
            this.imageListComboBox1.Location = new System.Drawing.Point(624, 420);
            this.imageListComboBox1.MaximumSize = new System.Drawing.Size(230, 110);
            this.imageListComboBox1.MinimumSize = new System.Drawing.Size(230, 110);
            this.imageListComboBox1.Name = "imageListComboBox1";
            this.imageListComboBox1.SelectedItem = null;
            this.imageListComboBox1.Size = new System.Drawing.Size(230, 110);
            this.imageListComboBox1.TabIndex = 72;
            this.imageListComboBox1.ToolTipText = "";
            this.imageListComboBox1.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(this.imageListComboBox1_SelectedIndexChanged);
            this.imageListComboBox1.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.comboBox1);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Controls.Add(this.textBox31);
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Location = new System.Drawing.Point(12, 540);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(800, 50);
            this.groupBox5.TabIndex = 73;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 74;
            this.label25.Text = "label25";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(70, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(160, 20);
            this.comboBox1.TabIndex = 75;
            this.comboBox1.DropDown += new System.EventHandler(this.reloadListButton_Click);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(236, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 23);
            this.button1.TabIndex = 76;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.launchButton_Click);
            this.button1.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(300, 16);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(58, 23);
            this.button2.TabIndex = 77;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.saveNameButton_Click);
            this.button2.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(364, 18);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(160, 21);
            this.textBox31.TabIndex = 78;
            this.textBox31.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(600, 16);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 23);
            this.button3.TabIndex = 79;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.applyButton_Click);
            this.button3.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(830, 548);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 40);
            this.button4.TabIndex = 80;
            this.button4.Text = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.okButton_Click);
            this.button4.MouseEnter += new System.EventHandler(this.control_ShowTip);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 598);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(924, 22);
            this.statusStrip1.TabIndex = 81;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form_j10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 620);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.imageListComboBox1);
            this.Controls.Add(this.textBox32);
            this.Controls.Add(this.textBox33);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox20);
            this.Controls.Add(this.textBox19);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Form_j10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_j10";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
