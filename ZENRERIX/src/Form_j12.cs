/*
 * Places Tekla Structures beams from points the user picks, through a Windows Forms dialog. The
 * constructor reads the model connection, builds the rule and settings folders from the model path
 * and copies default settings files into the model before setting the initial tab and placement
 * selections. PickAndCreateBeams chooses a picking mode from the checked radio button, collects
 * point lists in a loop or once, and passes each list to CreateBeam. CreateBeam builds a straight
 * Beam for two points or a PolyBeam for more, taking profile, material, class, numbering and
 * position from the form's controls. The cadLines list is shared state that the CAD-lines mode
 * consumes and then clears.
 */
using        System                      ;
using        System.Collections          ;
using        System.Collections.Generic  ;
using        System.ComponentModel       ;
using System.Drawing;
using        System.Linq                 ;
using        System.Resources            ;
using        System.Windows.Forms        ;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Application     = System.Windows.Forms.Application;
using Tekla.Structures.Dialog.UIControls;
using Point = Tekla.Structures.Geometry3d.Point;
using Beam = Tekla.Structures.Model.Beam;
using PolyBeam = Tekla.Structures.Model.PolyBeam;

namespace ZENRERIX
{
    public partial class Form_j12 : Form
    {
        /// <summary>
        /// Category name appended to the model path to form settingsFolder.
        /// </summary>
        private static string settingsCategory;
        /// <summary>
        /// Extension put after "*" to build the search pattern for default settings files.
        /// </summary>
        private static string settingsExtension;
        /// <summary>
        /// Source folder whose matching files are copied into settingsFolder when a file of the
        /// same name is not already there.
        /// </summary>
        private static string defaultSettingsFolder;
        /// <summary>
        /// Set to the model path plus \standard\bom\mysql only when a model is connected; otherwise
        /// it stays empty.
        /// </summary>
        private string ruleFolder = "";
        /// <summary>
        /// For a model path P this becomes P + \插件\ + settingsCategory, and only when connected.
        /// </summary>
        private string settingsFolder = "";
        /// <summary>
        /// Holds the result of Model.GetConnectionStatus taken in the constructor.
        /// </summary>
        public bool 连接状态 = false;
        /// <summary>
        /// Line entries for the CAD-lines mode of PickAndCreateBeams, which converts them with
        /// ULine.FromArrayList and then clears the list.
        /// </summary>
        private ArrayList cadLines = new ArrayList();
        private IContainer components = null;
        private Label Bu3Pcs9eA;
        private TextBox txtSettingsName;
        private Button et;
        private ComboBox cbSettingsFile;
        private Button TxsombitY;
        private TabControl tabMain;
        private TabPage eu;
        private Button ev;
        private DataGridView dgvPresets;
        private TabPage q2mScDYoX;
        private GroupBox ew;
        private MaterialCatalog ex;
        private ProfileCatalog gLKcWQdn3;
        private TextBox txtClass;
        private Label or3CuG5r3;
        private TextBox txtBeamMaterial;
        private Label ey;
        private TextBox txtBeamProfile;
        private Label MtpLCdiXu;
        private TextBox txtAssemblyStart;
        private TextBox txtAssemblyPrefix;
        private Label kARxI0OSF;
        private Label s8tIpu0Ik;
        private Label IKyXqa6QS;
        private TextBox txtPartStart;
        private TextBox txtPartPrefix;
        private Label Q6SRREPEZU;
        private GroupBox fa;
        private CheckBox chkCopyPrefix;
        private ComboBox cbPreset;
        private CheckBox chkCopyMaterial;
        private GroupBox fb;
        private RadioButton rbCadPoints;
        private RadioButton rbPickPolygon;
        private RadioButton rbPickLine;
        private Button tjqR4BS5mo;
        private StatusStrip statusBar;
        private ToolStripStatusLabel ZYCR8BuQGC;
        private Button DQsReatRaX;
        private Button pGsRNISHBF;
        private Button ojRR1gwb2K;
        private ComboBox cbDepth;
        private ComboBox cbRotation;
        private ComboBox cbPlane;
        private TextBox txtDepthOffset;
        private Label kfyR712hIC;
        private TextBox txtRotationOffset;
        private Label SqnRnE4ZsF;
        private TextBox txtPlaneOffset;
        private Label y3SRTJRKxd;
        private Button FNtRQRjF1w;
        private Button KrDRyouKTt;
        private RadioButton rbCadLines;
        private DataGridViewTextBoxColumn HiJRlWpniM;
        private DataGridViewTextBoxColumn odNRAhSTvn;
        private DataGridViewTextBoxColumn fe;
        private GroupBox gbCadLines;
        private Button ff;
        private Button JEFRZhHO7E;
        private Button fg;
        private Label lblCadLines;
        private RadioButton rbPickClosed;

        public Form_j12()
        {
            // Runs before the selections at the end of the constructor, which read tabMain and the
            // combo boxes.
            InitializeControls();

            Model model = new Model();

            //联机状态
            连接状态 = model.GetConnectionStatus();
            if (连接状态)
            {
                //读取模型路径
                string mod = model.GetInfo().ModelPath;

                ruleFolder = mod + @"\standard\bom\mysql";
                settingsFolder = mod + @"\插件\" + settingsCategory;
                // Both folders go to CreateDirectory before CopyDefaultSettings reads
                // defaultSettingsFolder and writes into settingsFolder.
                CreateDirectory(settingsFolder);
                CreateDirectory(defaultSettingsFolder);
                CopyDefaultSettings();
            }
            else
            {
                // Without a connection the folders stay empty and no settings are copied, but the
                // selections below are still applied.
                ShowMessage("未连接到模型！");
            }

            // Applied in both branches: these set the starting tab and the plane, rotation and
            // depth entries whose text CreateBeam later reads.
            tabMain.SelectedIndex = 1;
            cbPlane.SelectedIndex = 0;
            cbRotation.SelectedIndex = 1;
            cbDepth.SelectedIndex = 2;
        }

        //按所选方式选择点并绘制梁
        private void PickAndCreateBeams()
        {
            List<Point> to_Point;

            if (rbPickLine.Checked)
            {
                // Each pass asks for a new point set and builds one member from it; a pick that
                // returns no points ends the loop, so several members can be placed in one run.
                while (true)
                {
                    to_Point = UPoint.ToTPoint(UPoint.FromArrayList(TS模型.选择点(3, null)));
                    if (to_Point.Count == 0)
                    {
                        break;
                    }
                    CreateBeam(to_Point);
                }
            }
            else if (rbPickPolygon.Checked)
            {
                while (true)
                {
                    // Same loop as the line mode but with argument 2 to 选择点; the point count then
                    // decides in CreateBeam whether a Beam or a PolyBeam results.
                    to_Point = UPoint.ToTPoint(UPoint.FromArrayList(TS模型.选择点(2, null)));
                    if (to_Point.Count == 0)
                    {
                        break;
                    }
                    CreateBeam(to_Point);
                }
            }
            else if (rbPickClosed.Checked)
            {
                while (true)
                {
                    to_Point = UPoint.ToTPoint(UPoint.FromArrayList(TS模型.选择点(4, null)));
                    if (to_Point.Count == 0)
                    {
                        break;
                    }
                    //闭合
                    to_Point.Add(to_Point[0]);
                    CreateBeam(to_Point);
                }
            }
            else if (rbCadPoints.Checked)
            {
                SetPrompt("请在CAD中选择点");
                // Unlike the Tekla modes this runs once, without a loop; an empty result still
                // reaches CreateBeam and only sets its too-few-points prompt.
                to_Point = UPoint.ToTPoint(CAD操作.选择点(1, null));
                CreateBeam(to_Point);
            }
            else if (rbCadLines.Checked)
            {
                // cadLines must be filled beforehand; when it is empty only a message is shown and
                // nothing is created.
                if (cadLines.Count == 0)
                {
                    ShowMessage("没有可用的线段！");
                }
                else
                {
                    List<ULine> ULineBegainEnd = ULine.FromArrayList(cadLines);
                    // Builds one member per line from the list GetTPoint returns for it; the index
                    // runs from 1, hence k - 1.
                    for (int k = 1; k <= ULineBegainEnd.Count; k++)
                    {
                        CreateBeam(ULineBegainEnd[k - 1].GetTPoint());
                    }
                    // Clearing afterwards stops the same lines from being built again on the next
                    // run.
                    cadLines.Clear();
                    lblCadLines.Text = "完成";
                }
            }
        }

        //绘制直梁或多段线梁
        private void CreateBeam(List<Point> T点集)
        {
            // Fewer than two points create nothing and only set a prompt, so callers may pass
            // empty lists.
            if (T点集.Count < 2)
            {
                TS模型.置提示("至少需要两个点！");
            }
            else if (T点集.Count == 2)
            {
                // Exactly two points make a straight Beam from StartPoint to EndPoint. In the
                // mappings below, combo box text that matches no listed entry falls to the last
                // branch: MIDDLE plane, TOP rotation, BEHIND depth.
                Beam beam = new Beam();
                //直梁型材
                beam.Profile.ProfileString = txtBeamProfile.Text;
                //直梁材质
                beam.Material.MaterialString = txtBeamMaterial.Text;
                //分类属性
                beam.Class = txtClass.Text;
                //构件编号
                beam.PartNumber = new NumberingSeries(txtPartPrefix.Text, 文本操作.到整数(txtPartStart.Text));
                //装配号
                beam.AssemblyNumber = new NumberingSeries(txtAssemblyPrefix.Text, 文本操作.到整数(txtAssemblyStart.Text));
                //首点
                beam.StartPoint = T点集[0];
                //终点
                beam.EndPoint = T点集[1];
                //f放置面
                beam.Position.PlaneOffset = 文本操作.到数值(txtPlaneOffset.Text);
                //旋转角度
                beam.Position.RotationOffset = 文本操作.到数值(txtRotationOffset.Text);
                //顶高
                beam.Position.DepthOffset = 文本操作.到数值(txtDepthOffset.Text);

                //构件放置面值
                if (cbPlane.Text == "面右下") { beam.Position.Plane = Position.PlaneEnum.RIGHT; }
                else if (cbPlane.Text == "面左上") { beam.Position.Plane = Position.PlaneEnum.LEFT; }
                else { beam.Position.Plane = Position.PlaneEnum.MIDDLE; }

                //构件放置
                if (cbRotation.Text == "前中放置") { beam.Position.Rotation = Position.RotationEnum.FRONT; }
                else if (cbRotation.Text == "下中放置") { beam.Position.Rotation = Position.RotationEnum.BELOW; }
                else if (cbRotation.Text == "后中放置") { beam.Position.Rotation = Position.RotationEnum.BACK; }
                else { beam.Position.Rotation = Position.RotationEnum.TOP; }

                //构件放置深度
                if (cbDepth.Text == "中间") { beam.Position.Depth = Position.DepthEnum.MIDDLE; }
                else if (cbDepth.Text == "前侧") { beam.Position.Depth = Position.DepthEnum.FRONT; }
                else { beam.Position.Depth = Position.DepthEnum.BEHIND; }

                //显示直梁
                if (beam.Insert())
                {
                    // Insert only adds the beam to the model; CommitChanges after each successful
                    // insert makes it take effect in the model view.
                    new Model().CommitChanges();
                    TS模型.置提示("构件生成成功！");
                }
                else
                {
                    // A failed Insert is reported only through the prompt; no exception is raised,
                    // so the caller's picking loop goes on.
                    TS模型.置提示("构件生成失败！");
                }
            }
            else
            {
                // Three or more points make a PolyBeam. Its attributes and placement come from the
                // same controls and mappings as the straight beam, so an edit to one branch
                // belongs in both to keep them alike.
                PolyBeam polybeam = new PolyBeam();
                //多段线梁型材
                polybeam.Profile.ProfileString = txtBeamProfile.Text;
                //多段线梁材质
                polybeam.Material.MaterialString = txtBeamMaterial.Text;
                //多段线梁分类属性
                polybeam.Class = txtClass.Text;
                //构件编号
                polybeam.PartNumber = new NumberingSeries(txtPartPrefix.Text, 文本操作.到整数(txtPartStart.Text));
                //装配号
                polybeam.AssemblyNumber = new NumberingSeries(txtAssemblyPrefix.Text, 文本操作.到整数(txtAssemblyStart.Text));
                //f放置面
                polybeam.Position.PlaneOffset = 文本操作.到数值(txtPlaneOffset.Text);
                //旋转角度
                polybeam.Position.RotationOffset = 文本操作.到数值(txtRotationOffset.Text);
                //顶高
                polybeam.Position.DepthOffset = 文本操作.到数值(txtDepthOffset.Text);

                //构件放置面值
                if (cbPlane.Text == "面右下") { polybeam.Position.Plane = Position.PlaneEnum.RIGHT; }
                else if (cbPlane.Text == "面左上") { polybeam.Position.Plane = Position.PlaneEnum.LEFT; }
                else { polybeam.Position.Plane = Position.PlaneEnum.MIDDLE; }

                //构件放置
                if (cbRotation.Text == "前中放置") { polybeam.Position.Rotation = Position.RotationEnum.FRONT; }
                else if (cbRotation.Text == "下中放置") { polybeam.Position.Rotation = Position.RotationEnum.BELOW; }
                else if (cbRotation.Text == "后中放置") { polybeam.Position.Rotation = Position.RotationEnum.BACK; }
                else { polybeam.Position.Rotation = Position.RotationEnum.TOP; }

                //构件放置深度
                if (cbDepth.Text == "中间") { polybeam.Position.Depth = Position.DepthEnum.MIDDLE; }
                else if (cbDepth.Text == "前侧") { polybeam.Position.Depth = Position.DepthEnum.FRONT; }
                else { polybeam.Position.Depth = Position.DepthEnum.BEHIND; }

                //添加多段线梁点
                for (int k = 1 ; k <= T点集.Count; k++)
                {
                    // Contour points are added in list order, so the member follows the picked
                    // path; a closed pick ends on its own first point.
                    polybeam.AddContourPoint(new ContourPoint(T点集[k - 1], null));
                }

                // Insert and commit work as in the straight-beam branch.
                if (polybeam.Insert())
                {
                    new Model().CommitChanges();
                    TS模型.置提示("多段线梁生成成功！");
                }
                else
                {
                    TS模型.置提示("多段线梁生成失败！");
                }
            }
        }

        //初始化下拉框
        private void CopyDefaultSettings()
        {
            // The default settings files in the program's folder, each copied into the model folder.
            string[] caption = (string[])GetFiles(defaultSettingsFolder, Concat2("*", settingsExtension));
            for (int i = 0; i < caption.Length; i++)
            {
                // The target path is a with its defaultSettingsFolder part replaced by
                // settingsFolder, so file X in the default folder maps to file X in the model's
                // settings folder.
                string a = caption[i];
                // Each entry is only written by CopyFile when FileExists rejects the value
                // built for it, so existing values are kept.
                if (!FileExists(ReplaceText(a, defaultSettingsFolder, settingsFolder)))
                {
                    CopyFile(a, ReplaceText(a, defaultSettingsFolder, settingsFolder));
                }
            }
        }
    }
}
