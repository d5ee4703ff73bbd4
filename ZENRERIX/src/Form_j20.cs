/*
 * Drives a Tekla part-projection dialog: the projection button reads plane points through
 * TS模型.选择点, then, depending on the checked radio button, either hands each picked part to
 * TS模型.零件投影到面 or projects its points along a direction taken from two more picked points. Hovering
 * a control shows its help text in the status strip.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;


namespace ZENRERIX
{
    public partial class Form_j20 : Form
    {
        public Form_j20()
        {
            InitializeComponent();

            //判断模型是否连接
            if (new Model().GetConnectionStatus() == false)
            {
                MessageBox.Show("未打开模型");
                return;
            }
        }


        public void 投影到面() 
        {
            ArrayList 目标点 = TS模型.选择点(4, null);
            // An empty result stops before any part is touched and leaves a prompt instead.
            if (目标点.Count == 0)
            {
                TS模型.置提示("选择投影确定的面");
                return;
            }

            if (投影点.Checked == true)
            {
                // Keeps picking parts until the pick yields no Part, so several parts can be
                // projected in one run.
                while (true)
                {
                    Part 零件 = TS模型.选择一个对象(1, "点一个零件") as Part;
                    if (零件 == null) return;
                    垂直到面(零件, 目标点);
                }
            }
            else
            {
                ArrayList 二点选择 = TS模型.选择点(1, "选择二点，确定方向");
                if (二点选择.Count != 2)
                {
                    TS模型.置提示("需选择二点确定投影方向");
                    return;
                }

                // The direction runs from the first picked point to the second; for example
                // (0,0,0) then (0,0,1000) gives (0,0,1000), and its length is passed on unchanged.
                Vector 方向 = new Vector((二点选择[1] as Point) - (二点选择[0] as Point));
                while (true)
                {
                    Part 零件 = TS模型.选择一个对象(1, "点一个零件") as Part;
                    if (零件 == null) return;
                    方向到面(零件, 目标点, 方向);
                }
            }

        }

        private void 投影_Click(object sender, EventArgs e)
        {
            投影到面();
        }


        #region 通用部分

        /// <summary>
        /// Maps a control's Name to its help text; an unknown name yields an empty string, which
        /// blanks the status label.
        /// </summary>
        private string 列表通用(string 名称)
        {
            string tip;
            if (名称 == "投影点")
            {
                tip = 名称 + "：选择四点确定面，再点选零件，零件各点垂直投影到该面";
            }
            else if (名称 == "投影方向")
            {
                tip = 名称 + "：选择四点确定面，再选二点确定方向，零件各点沿该方向投影到面";
            }
            else if (名称 == "投影")
            {
                tip = 名称 + "：按所选方式把零件投影到面，可连续点选零件";
            }
            else
            {
                tip = "";
            }
            return tip;
        }

        private void 帮助_MouseEnter(object sender, EventArgs e)
        {
            Control temp = sender as Control;
            if (temp == null) return;
            string tip = 列表通用(temp.Name);
            //自动换行
            tip = 文本操作.自动换行(statusStrip1, tip, statusStrip1.Width);
            statusStrip1.Items[0].Text = tip;
        }

        #endregion

        #region 规则算法

        public static bool 垂直到面(Part 零件, ArrayList 面点集)
        {
            return TS模型.零件投影到面(零件, 面点集);
        }

        /// <summary>
        /// Handles contour plates, beams and polybeams; any other part type returns false without
        /// changes.
        /// </summary>
        public static bool 方向到面(Part 零件, ArrayList 面点集, Vector 投影方向) 
{
	ContourPlate temp底板 = 零件 as ContourPlate;
	if (temp底板 != null) 
{
		ArrayList 底板周 = new ArrayList(temp底板.Contour.ContourPoints);
		for (int i = 1; i <= 底板周.Count; i++) 
{
			ContourPoint 点 = 底板周[i - 1] as ContourPoint;
			Point 目标点 = 三维图形.取点在面的投影点(new Point(点.X, 点.Y, 点.Z), 面点集, 投影方向);
			// Returning false here skips Modify and CommitChanges, so the part in the model stays
			// unchanged.
			if (目标点 == null) return false;
			点.SetPoint(目标点);
 }
		temp底板.Contour.ContourPoints = 底板周;
		temp底板.Modify();
		new Model().CommitChanges();
		return true;
	}
	Beam temp梁 = 零件 as Beam;
	if (temp梁 != null) 
{
		Point 起始点 = 三维图形.取点在面的投影点(temp梁.StartPoint, 面点集, 投影方向);
		Point 结束点 = 三维图形.取点在面的投影点(temp梁.EndPoint, 面点集, 投影方向);
		// Both end points must project; if either fails, the beam is left as it was and false is
		// returned.
		if (起始点 != null && 结束点 != null) 
{
			temp梁.StartPoint = 起始点;
			temp梁.EndPoint = 结束点;
			temp梁.Modify();
			new Model().CommitChanges();
			return true;
 }
		return false;
	}
	PolyBeam temp异梁 = 零件 as PolyBeam;
	if (temp异梁 != null) 
{
		ArrayList 点集 = new ArrayList(temp异梁.Contour.ContourPoints);
		for (int i = 1; i <= 点集.Count; i++) {
			ContourPoint 点 = 点集[i - 1] as ContourPoint;
			Point 目标点 = 三维图形.取点在面的投影点(new Point(点.X, 点.Y, 点.Z), 面点集, 投影方向);
			if (目标点 == null) return false;
			点.SetPoint(目标点);
 }
		temp异梁.Contour.ContourPoints = 点集;
		temp异梁.Modify();
		new Model().CommitChanges();
		return true;
 }
	return false;
 }

        #endregion
    }
}
