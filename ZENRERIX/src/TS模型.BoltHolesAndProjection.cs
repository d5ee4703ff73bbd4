/*
 * Turns a bolt group's holes into boolean cuts on the part it is bolted to, and projects or
 * offsets points and contours in the local coordinate system of a point set. The bolt conversion
 * needs a bolt group that Select() finds in the model. It adds one cut for each bolt position,
 * deletes the bolt group, sets the work plane from the group's coordinate system and commits the
 * changes. Projection moves points into the system built by 创建点集坐标系, sets local Z to 0 and moves
 * them back. Offsetting does the same kind of round trip with a 2D offset in between.
 */
using ZENRERIX;
using System;
using System.Diagnostics;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using System.Collections;
using Point = Tekla.Structures.Geometry3d.Point;
using Line = Tekla.Structures.Geometry3d.Line;
using Vector = Tekla.Structures.Geometry3d.Vector;
using Dictionary = System.Collections.Generic.Dictionary<string, object>;
namespace ZENRERIX
{
    public sealed partial class TS模型
    {
		/// <summary>
		/// 将螺栓孔转为切割孔轮廓
		/// 传入的螺栓孔所在的母材必须已经定位好并且连接过Model()
		/// </summary>
		/// <param name="螺栓组"></param>
		/// <returns>如果未成功传入螺栓组（螺栓组不存在或不是螺栓组）则返回false,默认true</returns>
		public static bool 螺栓孔转切割孔(BoltGroup 螺栓组)
        {
            // Starts true and becomes false only in the two rejection branches.
            bool 正确输入 = true;

            if (!螺栓组.Select())
            {
                Console.WriteLine("螺栓组不存在");
                正确输入 = false;
            }
            else
            {
                if (螺栓组.GetType().Name != 螺栓组.GetType().Name)
                {
                    Console.WriteLine("传入的不是螺栓组");
                    正确输入 = false;
                }
                else
                {
                    // The bolt group's coordinate system is captured here and passed to 置工作平面
                    // after all cuts are made.
                    TransformationPlane 计算坐标系 = new TransformationPlane(螺栓组.GetCoordinateSystem());
                    螺栓组.Select();

                    //准备塞进孔的轮廓板
                    double 孔的X = 0;
                    double 孔的Y = 0;
                    double 圆角半径 = 0;
                    double 板厚;
                    ContourPlate 轮廓;
                    Chamfer 切割方式;
                    ArrayList 孔的中心点集;

                    // Standard hole: the size is BoltSize + Tolerance, e.g. 20 + 2 = 22, giving a
                    // 22x22 square with corner radius 11, which is a circle. Slotted hole: X and Y
                    // are stretched separately while the radius stays half the base size, e.g.
                    // 32x22 with radius 11, which is an obround.
                    if (!螺栓组.Hole1)
                    {
                        孔的X = 螺栓组.BoltSize + 螺栓组.Tolerance;
                        孔的Y = 孔的X;
                        圆角半径 = 孔的X / 2;
                    }
                    else if (螺栓组.HoleType != BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_OVERSIZED)//如果是切割槽
                    {
                        孔的X = 螺栓组.BoltSize + 螺栓组.Tolerance + 螺栓组.SlottedHoleX;
                        孔的Y = 螺栓组.BoltSize + 螺栓组.Tolerance + 螺栓组.SlottedHoleY;
                        圆角半径 = (螺栓组.BoltSize + 螺栓组.Tolerance) / 2;
                    }
                    else
                    {
                        // Oversized hole: both sides grow by SlottedHoleX, so the hole stays
                        // round.
                        孔的X = 螺栓组.BoltSize + 螺栓组.Tolerance + 螺栓组.SlottedHoleX;
                        孔的Y = 孔的X;
                        圆角半径 = 孔的X / 2;
                    }

                    板厚 = 0;
                    // The plate thickness comes from the group's LENGTH report property. The
                    // profile string is "PL" plus that value, e.g. 12 gives "PL12". If nothing is
                    // reported, the value stays 0.
                    螺栓组.GetReportProperty("LENGTH", ref 板厚);
                    // One rounding chamfer is shared by all four corners of each hole contour.
                    切割方式 = new Chamfer(圆角半径, 0, Chamfer.ChamferTypeEnum.CHAMFER_ROUNDING);

                    //准备轮廓板
                    轮廓 = new ContourPlate();
                    轮廓.Profile.ProfileString = "PL" + 板厚.ToString();
                    轮廓.Material.MaterialString = "ANTIMATERIAL";
                    轮廓.Class = "BlOpCl";

                    //切割，与板块合并为一块
                    BooleanPart 合并切割用;
                    合并切割用 = new BooleanPart();
                    合并切割用.Type = BooleanPart.BooleanTypeEnum.BOOLEAN_CUT;
                    // Every cut is attached to the part the bolts connect to.
                    合并切割用.Father = 螺栓组.PartToBoltTo;
                    孔的中心点集 = 螺栓组.BoltPositions;
                    foreach (Point 孔位置 in 孔的中心点集)
                    {
                        // A single contour plate is reused for each bolt position. Its points are
                        // cleared and set to a rectangle centred on that bolt. The plate is
                        // inserted as the cut's operative part, and then deleted once the cut is
                        // inserted.
                        轮廓.Contour.ContourPoints.Clear();
                        轮廓.Contour.AddContourPoint(new ContourPoint(new Point(孔位置.X - 孔的X / 2, 孔位置.Y - 孔的Y / 2, 0), 切割方式));
                        轮廓.Contour.AddContourPoint(new ContourPoint(new Point(孔位置.X + 孔的X / 2, 孔位置.Y - 孔的Y / 2, 0), 切割方式));
                        轮廓.Contour.AddContourPoint(new ContourPoint(new Point(孔位置.X + 孔的X / 2, 孔位置.Y + 孔的Y / 2, 0), 切割方式));
                        轮廓.Contour.AddContourPoint(new ContourPoint(new Point(孔位置.X - 孔的X / 2, 孔位置.Y + 孔的Y / 2, 0), 切割方式));
                        轮廓.Insert();
                        合并切割用.SetOperativePart(轮廓);
                        合并切割用.Insert();
                        轮廓.Delete();
                    }
                    // The bolt group is removed after its holes exist as cuts.
                    螺栓组.Delete();
                    置工作平面(计算坐标系);
                    new Model().CommitChanges();
                    正确输入 = true;
                }
            }
            return 正确输入;
        }

		/// <summary>
		/// 将点集坐标转换为相对给定矩阵的坐标系里表示。未验证的方法。
		/// </summary>
		/// <param name="矩阵"></param>
		/// <param name="欲转换的点集"></param>
		/// <returns></returns>
		public static ArrayList 点集坐标转换(Matrix 矩阵, ArrayList 欲转换的点集)
        {
            //考虑用矩阵改坐标
            ArrayList 新点集;
            新点集 = new ArrayList();
            // Each point is transformed by the matrix in input order. The debug line prints the
            // original and transformed X.
            foreach (Point 点 in 欲转换的点集)
            {
                Debug.Print(点.X.ToString() + "," + 矩阵.Transform(点).X.ToString());
                新点集.Add(矩阵.Transform(点));
            }
            return 新点集;
        }
        /// <summary>
        /// 连接模型,如果连接失败将控制台打印失败信息。
        /// </summary>
        /// <param name="模型">传出的已连接的模型对象</param>
        /// <returns>连接不成功时返回false</returns>
        public static bool 连接模型(out Model	模型)
        {
            // The model object is always handed out. The return value reports only the connection
            // status.
            模型= new Model();
            var 成功连接 = 模型.GetConnectionStatus();
            return 成功连接;
        }
        
        /// <summary>
        /// 对输入的轮廓点集进行偏移
        /// </summary>
        /// <param name="轮廓点集"></param>
        /// <param name="偏移距离">默认为0,偏移距离为负时向内偏。</param>
        /// <returns>返回一个偏移后和原始顺序顶点数一样的ArrayList</returns>
        public static ArrayList 轮廓点集偏移(ArrayList 轮廓点集, double 偏移距离 = 0)
        {
            ArrayList 调整了顶点后的点集, 调整了偏移后的点集;
            // With a zero offset, the input list itself is returned unchanged.
            if (偏移距离 != 0)
            {
                // The contour is moved into a coordinate system built from its own points and
                // offset there by 平面图形.取偏移多边形. It is then moved back with a system rebuilt from
                // the same points.
                调整了顶点后的点集 = 轮廓点集坐标转换(轮廓点集, null, 创建点集坐标系(轮廓点集));
                调整了顶点后的点集 = 轮廓点集批量修改点(调整了顶点后的点集, 平面图形.取偏移多边形(调整了顶点后的点集, 偏移距离));
                调整了顶点后的点集 = 轮廓点集坐标转换(调整了顶点后的点集, 创建点集坐标系(轮廓点集), null);
                调整了偏移后的点集 = 调整了顶点后的点集;
            }
            else
            {
                调整了偏移后的点集 = 轮廓点集;
            }
            return 调整了偏移后的点集;
        }
        /// <summary>
        /// 将轮廓点集投影到以第一个点为原点的面的坐标系上。
        /// </summary>
        /// <param name="轮廓点集"></param>
        /// <param name="面点集"></param>
        /// <returns>投影后的轮廓点集</returns>
        public static ArrayList 轮廓点集投影到面(ArrayList 轮廓点集, ArrayList 面点集)
        {
            // Setting local Z to 0 drops each contour point onto the plane's XY. For example,
            // local (10, 5, 50) becomes (10, 5, 0) before it is converted back to global.
            CoordinateSystem 面坐标系= 创建点集坐标系(面点集);
            ArrayList 轮廓点集1 = 轮廓点集坐标转换(轮廓点集, null, 面坐标系);
            foreach (ContourPoint 点 in 轮廓点集1 )
            {
                点.Z = 0;
            }
            轮廓点集1 = 轮廓点集坐标转换(轮廓点集1, 面坐标系, null);
            return 轮廓点集1;
        }
        public static Point 点投影到面(Point 点,ArrayList 面点集)
        {
            // The plane coordinate system is rebuilt on every call.
            CoordinateSystem  面坐标系;面坐标系 = 创建点集坐标系(面点集);
            Point 投影点;投影点 = 点;
            投影点 = 点坐标转换(投影点, null, 面坐标系);
            投影点.Z = 0;
            投影点 = 点坐标转换(投影点, 面坐标系, null);
            return 投影点;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 点集投影到面(ArrayList 点集, ArrayList 面点集)
        {
            ArrayList 看投影的点集= new ArrayList();
			foreach (Point 点 in 点集)
			{
				// Each point is projected separately, so the plane system is rebuilt once per
				// point. The output order matches the input order.
				看投影的点集.Add(点投影到面(点, 面点集));
            }
            return 看投影的点集;
        }
    }
}
