using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using System.Collections;

using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 板边移动到线段(ContourPlate 板, int 边序号, Point 线段起点, Point 线段终点)
        {
            Polygon 轮廓;

            板.Contour.ContourPoints = 轮廓点集修改点(板.Contour.ContourPoints, 边序号, 线段起点);
            // The end index is worked out from the list already changed by the line above, so
            // these two assignments must stay in this order.
            板.Contour.ContourPoints = 轮廓点集修改点(板.Contour.ContourPoints, 轮廓点集取边终点序号(板.Contour.ContourPoints, 边序号), 线段终点);

            var 有轮廓 = 板.Contour.CalculatePolygon(out 轮廓);

            // The check runs on the contour as first written. If no polygon comes out, the segment
            // points are written again in swapped order, and that swapped contour is saved without
            // a second check.
            if (!板.Contour.CalculatePolygon(out 轮廓))
            {
                // 轮廓无效时,起点和终点对调后重新平移
                板.Contour.ContourPoints = 轮廓点集修改点(板.Contour.ContourPoints, 边序号, 线段终点);
                板.Contour.ContourPoints = 轮廓点集修改点(板.Contour.ContourPoints, 轮廓点集取边终点序号(板.Contour.ContourPoints, 边序号), 线段起点);
            }

            // Modify pushes the new contour to the plate in the model, and CommitChanges on a
            // fresh Model instance commits it. Each method below that changes the plate ends with
            // this same pair.
            板.Modify();

            var 模型 = new Model();

            模型.CommitChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 板边投影到线上(ContourPlate 板, int 边序号, Point 线起点, Point 线终点)
        {
            // The two ends of the edge are handled one at a time: first the point at the edge
            // index, then the point at the end index taken from the already updated list.
            板.Contour.ContourPoints = 轮廓点集点投影到线上(板.Contour.ContourPoints, 边序号, 线起点, 线终点);
            板.Contour.ContourPoints = 轮廓点集点投影到线上(板.Contour.ContourPoints, 轮廓点集取边终点序号(板.Contour.ContourPoints, 边序号), 线起点, 线终点);
            板.Modify();
            new Model().CommitChanges();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 板顶点投影到线上(ContourPlate 板, int 点序号, Point 线起点, Point 线终点)
        {
            // Unlike the edge version above, only one contour index is passed to the helper.
            板.Contour.ContourPoints = 轮廓点集点投影到线上(板.Contour.ContourPoints, 点序号, 线起点, 线终点);
            板.Modify();
            new Model().CommitChanges();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 板边定长偏移(ContourPlate 板, int 边序号, double 偏移距离)
        {
            // A zero distance returns false and leaves the plate and model untouched. Any other
            // value, negative included, is applied and returns true.
            if (偏移距离 != 0)
            {
                板.Contour.ContourPoints = 轮廓点集边定长偏移(板.Contour.ContourPoints, 边序号, 偏移距离);
                板.Modify();
                new Model().CommitChanges();
                return true;
            }

            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 板边凹凸偏移(ContourPlate 板, int 边序号, double 偏移距离)
        {
            // Same zero-distance rule as the fixed-length offset above.
            if (偏移距离 != 0)
            {
                板.Contour.ContourPoints = 轮廓点集边凹凸偏移(板.Contour.ContourPoints, 边序号, 偏移距离);
                板.Modify();
                new Model().CommitChanges();
                return true;
            }

            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 板边变长偏移(ContourPlate 板, int 边序号, double 偏移距离)
        {
            // Same zero-distance rule: zero returns false with no change.
            if (偏移距离 != 0)
            {
                板.Contour.ContourPoints = 轮廓点集边变长偏移(板.Contour.ContourPoints, 边序号, 偏移距离);
                板.Modify();
                new Model().CommitChanges();
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 板边延长指定距离(ContourPlate 板, int 边序号, double 延长长度,bool 延长起点 = true)
        {
             板.Contour.ContourPoints = 轮廓点集边延长指定距离(板.Contour.ContourPoints,边序号,延长长度,延长起点);
            板.Modify();
            new Model().CommitChanges();

            // Returns true whatever the helper produced, since no result is checked here.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 板边延长到线(ContourPlate 板, int 边序号, Point 线起点, Point 线终点)
        {
            板.Contour.ContourPoints = 轮廓点集边延长到线(板.Contour.ContourPoints, 边序号, 线起点, 线终点);
            板.Modify();
            var 模型 = new Model();
            模型.CommitChanges();

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 板边倒边(ContourPlate 板, int 边序号, double 角度1, double 角度2)
        {
            ArrayList 倒边数据 = 轮廓点集倒边(板.Contour.ContourPoints, 边序号, 角度1, 角度2);

            // A null list from the helper means no chamfered contour was produced. The plate is
            // then neither modified nor committed, and false is returned.
            if (倒边数据 == null)
            {
                return false;
            }

            板.Contour.ContourPoints = 倒边数据;
            板.Modify();
            new Model().CommitChanges();

            return true;
        }
        /// <summary>
        /// Same flow as the angle overload, but the helper receives a long side and two short sides
        /// instead of two angles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 板边倒边(ContourPlate 板, int 边序号, double 长边, double 短边1, double 短边2)
        {

            var 倒边数据 = 轮廓点集倒边(板.Contour.ContourPoints, 边序号, 长边, 短边1, 短边2);


            // Only a non-null result is written back. Otherwise the plate stays as it was and the
            // method returns false.
            if (倒边数据 != null)
            {
                板.Contour.ContourPoints = 倒边数据;
                板.Modify();
                new Model().CommitChanges();

                return true;
            }

            return false;
        }


    }
}
