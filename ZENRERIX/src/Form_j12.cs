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
        private static string OcFttJitT;
        private static string eaqOgYOOC;
        private static string SSWwoZkHH;
        private string HqqZlcDMN = "";
        private string DivB751JI = "";
        public bool 连接状态 = false;
        private ArrayList YX2smx3BT = new ArrayList();
        private IContainer es = null;
        private Label Bu3Pcs9eA;
        private TextBox myeG5RyV6;
        private Button et;
        private ComboBox Chq3R3yuE;
        private Button TxsombitY;
        private TabControl vdP58muDc;
        private TabPage eu;
        private Button ev;
        private DataGridView E6n0bWWI6;
        private TabPage q2mScDYoX;
        private GroupBox ew;
        private MaterialCatalog ex;
        private ProfileCatalog gLKcWQdn3;
        private TextBox qnwj0flQ9;
        private Label or3CuG5r3;
        private TextBox gZwK22DSe;
        private Label ey;
        private TextBox fTT65UlW7;
        private Label MtpLCdiXu;
        private TextBox ez;
        private TextBox kRFDtTc9B;
        private Label kARxI0OSF;
        private Label s8tIpu0Ik;
        private Label IKyXqa6QS;
        private TextBox fZOzScc1E;
        private TextBox LXSRURRBf3;
        private Label Q6SRREPEZU;
        private GroupBox fa;
        private CheckBox uOURaVZPiH;
        private ComboBox NbsRHtSj8V;
        private CheckBox VVZRvCJVDE;
        private GroupBox fb;
        private RadioButton MkRRVB8jws;
        private RadioButton EuvRdLKqt8;
        private RadioButton A3JRpD46Et;
        private Button tjqR4BS5mo;
        private StatusStrip ujgRg3ddvu;
        private ToolStripStatusLabel ZYCR8BuQGC;
        private Button DQsReatRaX;
        private Button pGsRNISHBF;
        private Button ojRR1gwb2K;
        private ComboBox NuyRu0jlOa;
        private ComboBox fc;
        private ComboBox VOlRW7tv3Y;
        private TextBox VQERqsdQ8I;
        private Label kfyR712hIC;
        private TextBox fd;
        private Label SqnRnE4ZsF;
        private TextBox nR7RMP7OWi;
        private Label y3SRTJRKxd;
        private Button FNtRQRjF1w;
        private Button KrDRyouKTt;
        private RadioButton rgrRmIiZR2;
        private DataGridViewTextBoxColumn HiJRlWpniM;
        private DataGridViewTextBoxColumn odNRAhSTvn;
        private DataGridViewTextBoxColumn fe;
        private GroupBox CLURO7dtqi;
        private Button ff;
        private Button JEFRZhHO7E;
        private Button fg;
        private Label EkYRsoYdcN;
        private RadioButton XpIR2FmJyZ;

        public Form_j12()
        {
            // Controls must exist before the connection check and the default selections below
            // touch them.
            VwyAWv9kX();

            Model model = new Model();

            //联机状态
            连接状态 = model.GetConnectionStatus();
            // Paths and dropdown setup need the model path, so without a connection they are
            // skipped and only a warning is shown.
            if (连接状态)
            {
                //读取模型路径
                string mod = model.GetInfo().ModelPath;

                HqqZlcDMN = mod + @"\standard\bom\mysql";
                DivB751JI = mod + @"\插件\" + OcFttJitT;
                NgVmchgS2G5moKMxi8o(DivB751JI);
                NgVmchgS2G5moKMxi8o(SSWwoZkHH);
                WrWa8YJgl();
            }
            else
            {
                DXV0m2gvRFluOf3Updg("未连接到模型！");
            }

            // Selecting defaults by index assumes these combo boxes already hold at least 2 and 3
            // items.
            vdP58muDc.SelectedIndex = 1;
            VOlRW7tv3Y.SelectedIndex = 0;
            fc.SelectedIndex = 1;
            NuyRu0jlOa.SelectedIndex = 2;
        }

        //按所选方式选择点并绘制梁
        private void uf2RP5Hry()
        {
            // Point picking and beam creation for whichever placement option is checked; if none
            // is checked, nothing is picked and nothing is created.
            List<Point> to_Point;

            if (A3JRpD46Et.Checked)
            {
                // Picking repeats until the returned list is empty, so each round creates a beam
                // and the user ends the loop by returning no points.
                while (true)
                {
                    // This mode asks 选择点 for mode 3; the count it returns decides the outcome,
                    // with 2 points giving a straight beam and more giving a multi-segment beam.
                    to_Point = UPoint.ToTPoint(UPoint.FromArrayList(TS模型.选择点(3, null)));
                    if (to_Point.Count == 0)
                    {
                        break;
                    }
                    lMZFeCUfc(to_Point);
                }
            }
            else if (EuvRdLKqt8.Checked)
            {
                while (true)
                {
                    to_Point = UPoint.ToTPoint(UPoint.FromArrayList(TS模型.选择点(2, null)));
                    if (to_Point.Count == 0)
                    {
                        break;
                    }
                    lMZFeCUfc(to_Point);
                }
            }
            else if (XpIR2FmJyZ.Checked)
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
                    lMZFeCUfc(to_Point);
                }
            }
            else if (MkRRVB8jws.Checked)
            {
                oAB95UgCrOLLPRFYMTh("请在CAD中选择点");
                // This CAD mode runs once rather than looping; fewer than two points only shows a
                // prompt.
                to_Point = UPoint.ToTPoint(CAD操作.选择点(1, null));
                lMZFeCUfc(to_Point);
            }
            else if (rgrRmIiZR2.Checked)
            {
                if (YX2smx3BT.Count == 0)
                {
                    DXV0m2gvRFluOf3Updg("没有可用的线段！");
                }
                else
                {
                    List<ULine> ULineBegainEnd = ULine.FromArrayList(YX2smx3BT);
                    // The loop is 1-based and indexes with k - 1, so every stored line is visited
                    // once from first to last.
                    for (int k = 1; k <= ULineBegainEnd.Count; k++)
                    {
                        lMZFeCUfc(ULineBegainEnd[k - 1].GetTPoint());
                    }
                    // Clearing after creation stops the same lines from being placed twice on the
                    // next run; a failed insert still clears them.
                    YX2smx3BT.Clear();
                    EkYRsoYdcN.Text = "完成";
                }
            }
        }

        //绘制直梁或多段线梁
        private void lMZFeCUfc(List<Point> T点集)
        {
            if (T点集.Count < 2)
            {
                TS模型.置提示("至少需要两个点！");
            }
            else if (T点集.Count == 2)
            {
                Beam beam = new Beam();
                //直梁型材
                beam.Profile.ProfileString = fTT65UlW7.Text;
                //直梁材质
                beam.Material.MaterialString = gZwK22DSe.Text;
                //分类属性
                beam.Class = qnwj0flQ9.Text;
                //构件编号
                beam.PartNumber = new NumberingSeries(LXSRURRBf3.Text, 文本操作.到整数(fZOzScc1E.Text));
                //装配号
                beam.AssemblyNumber = new NumberingSeries(kRFDtTc9B.Text, 文本操作.到整数(ez.Text));
                //首点
                beam.StartPoint = T点集[0];
                //终点
                beam.EndPoint = T点集[1];
                //f放置面
                beam.Position.PlaneOffset = 文本操作.到数值(nR7RMP7OWi.Text);
                //旋转角度
                beam.Position.RotationOffset = 文本操作.到数值(fd.Text);
                //顶高
                beam.Position.DepthOffset = 文本操作.到数值(VQERqsdQ8I.Text);

                //构件放置面值
                if (VOlRW7tv3Y.Text == "面右下") { beam.Position.Plane = Position.PlaneEnum.RIGHT; }
                else if (VOlRW7tv3Y.Text == "面左上") { beam.Position.Plane = Position.PlaneEnum.LEFT; }
                else { beam.Position.Plane = Position.PlaneEnum.MIDDLE; }

                //构件放置
                if (fc.Text == "前中放置") { beam.Position.Rotation = Position.RotationEnum.FRONT; }
                else if (fc.Text == "下中放置") { beam.Position.Rotation = Position.RotationEnum.BELOW; }
                else if (fc.Text == "后中放置") { beam.Position.Rotation = Position.RotationEnum.BACK; }
                else { beam.Position.Rotation = Position.RotationEnum.TOP; }

                //构件放置深度
                if (NuyRu0jlOa.Text == "中间") { beam.Position.Depth = Position.DepthEnum.MIDDLE; }
                else if (NuyRu0jlOa.Text == "前侧") { beam.Position.Depth = Position.DepthEnum.FRONT; }
                else { beam.Position.Depth = Position.DepthEnum.BEHIND; }

                //显示直梁
                if (beam.Insert())
                {
                    new Model().CommitChanges();
                    TS模型.置提示("构件生成成功！");
                }
                else
                {
                    TS模型.置提示("构件生成失败！");
                }
            }
            else
            {
                // The polybeam takes the same form values as the straight beam, so a new placement
                // field must be added in both branches.
                PolyBeam polybeam = new PolyBeam();
                //多段线梁型材
                polybeam.Profile.ProfileString = fTT65UlW7.Text;
                //多段线梁材质
                polybeam.Material.MaterialString = gZwK22DSe.Text;
                //多段线梁分类属性
                polybeam.Class = qnwj0flQ9.Text;
                //构件编号
                polybeam.PartNumber = new NumberingSeries(LXSRURRBf3.Text, 文本操作.到整数(fZOzScc1E.Text));
                //装配号
                polybeam.AssemblyNumber = new NumberingSeries(kRFDtTc9B.Text, 文本操作.到整数(ez.Text));
                //f放置面
                polybeam.Position.PlaneOffset = 文本操作.到数值(nR7RMP7OWi.Text);
                //旋转角度
                polybeam.Position.RotationOffset = 文本操作.到数值(fd.Text);
                //顶高
                polybeam.Position.DepthOffset = 文本操作.到数值(VQERqsdQ8I.Text);

                //构件放置面值
                if (VOlRW7tv3Y.Text == "面右下") { polybeam.Position.Plane = Position.PlaneEnum.RIGHT; }
                else if (VOlRW7tv3Y.Text == "面左上") { polybeam.Position.Plane = Position.PlaneEnum.LEFT; }
                else { polybeam.Position.Plane = Position.PlaneEnum.MIDDLE; }

                //构件放置
                if (fc.Text == "前中放置") { polybeam.Position.Rotation = Position.RotationEnum.FRONT; }
                else if (fc.Text == "下中放置") { polybeam.Position.Rotation = Position.RotationEnum.BELOW; }
                else if (fc.Text == "后中放置") { polybeam.Position.Rotation = Position.RotationEnum.BACK; }
                else { polybeam.Position.Rotation = Position.RotationEnum.TOP; }

                //构件放置深度
                if (NuyRu0jlOa.Text == "中间") { polybeam.Position.Depth = Position.DepthEnum.MIDDLE; }
                else if (NuyRu0jlOa.Text == "前侧") { polybeam.Position.Depth = Position.DepthEnum.FRONT; }
                else { polybeam.Position.Depth = Position.DepthEnum.BEHIND; }

                //添加多段线梁点
                for (int k = 1 ; k <= T点集.Count; k++)
                {
                    polybeam.AddContourPoint(new ContourPoint(T点集[k - 1], null));
                }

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
        private void WrWa8YJgl()
        {
            // The default settings files in the program's folder, each copied into the model folder.
            string[] caption = (string[])rLBYaWgV47Ir8nXlYNW(SSWwoZkHH, fm("*", eaqOgYOOC));
            for (int i = 0; i < caption.Length; i++)
            {
                string a = caption[i];
                // Each entry is only written by Kr3TCggNLUoFRNleUfn when fo rejects the value
                // built for it, so existing values are kept.
                if (!fo(tFWMvygBKuDtqcKeMEt(a, SSWwoZkHH, DivB751JI)))
                {
                    Kr3TCggNLUoFRNleUfn(a, tFWMvygBKuDtqcKeMEt(a, SSWwoZkHH, DivB751JI));
                }
            }
        }
    }
}
