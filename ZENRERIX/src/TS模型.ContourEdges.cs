/*
 * Static helpers in the partial class 模型 that reshape a polygon outline, given as an ArrayList of
 * points, by moving, inserting or extending the points of one edge. Edges are numbered from 1, and
 * edge 边序号 runs from point 边序号 to the point given by 轮廓点集取边终点序号. Each method first calls 轮廓点集坐标转换
 * with null and the system from 创建点集坐标系, works in that frame with 平面图形 helpers, and then converts
 * back the same way. Some methods then call CommitChanges on a new Model.
 */
using System;
using System.Collections;

using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Component = Tekla.Structures.Model.Component;
using Point = Tekla.Structures.Geometry3d.Point;
using LineSegment = Tekla.Structures.Geometry3d.LineSegment;
using TSMUI = Tekla.Structures.Model.UI;
using Tekla.Structures.Dialog;

namespace ZENRERIX
{
	public sealed partial class TS模型
    {
        public static ArrayList 轮廓点集边凹凸偏移(ArrayList 轮廓点集, int 边序号, double 偏移距离)
        {
            // A zero offset returns the caller's list object as it is, with no conversion and no
            // commit.
            if (偏移距离 == 0.0)
                return 轮廓点集;

            ArrayList 要偏移的轮廓点集 = TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
            int 终点序号 = TS模型.轮廓点集取边终点序号(要偏移的轮廓点集, 边序号);
            ArrayList 偏移线 = 平面图形.取平行线(要偏移的轮廓点集[边序号 - 1] as Point, 要偏移的轮廓点集[终点序号 - 1] as Point, -偏移距离);
            // The first new point goes in at position 边序号 and the second at 边序号 + 1, after the
            // first, so the two stay in order between the edge's original endpoints.
            要偏移的轮廓点集 = TS模型.轮廓点集插入点(要偏移的轮廓点集, 边序号, 偏移线[0] as Point);
            要偏移的轮廓点集 = TS模型.轮廓点集插入点(要偏移的轮廓点集, 边序号 + 1, 偏移线[1] as Point);
            // The system is built again from the original 轮廓点集 rather than the edited list, so the
            // reverse conversion uses the same frame as the forward one.
            要偏移的轮廓点集 = TS模型.轮廓点集坐标转换(要偏移的轮廓点集, TS模型.创建点集坐标系(轮廓点集), null);
            new Model().CommitChanges();
            return 要偏移的轮廓点集;
        }

        public static ArrayList 轮廓点集边变长偏移(ArrayList 轮廓点集, int 边序号, double 偏移距离)
        {
            if (偏移距离 == 0.0)
                return 轮廓点集;

            ArrayList 要偏移的轮廓点集 = TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
            int 终点序号 = TS模型.轮廓点集取边终点序号(要偏移的轮廓点集, 边序号);
            ArrayList 偏移线 = 平面图形.取平行线(要偏移的轮廓点集[边序号 - 1] as Point, 要偏移的轮廓点集[终点序号 - 1] as Point, -偏移距离);

            // The neighbours wrap around the closed outline. With 4 points and 边序号 = 1, 前一点序号 is
            // 4. When 终点序号 is 4, 后一点序号 is 1.
            int 前一点序号;
            if (边序号 != 1)
                前一点序号 = 边序号 - 1;
            else
                前一点序号 = 要偏移的轮廓点集.Count;

            int 后一点序号;
            if (终点序号 != 要偏移的轮廓点集.Count)
                后一点序号 = 终点序号 + 1;
            else
                后一点序号 = 1;

            // Each end of the offset line is cut by the adjacent edge, so the two neighbouring
            // edges lengthen or shorten and the point count stays the same.
            Point 新起点 = 平面图形.取线交点(偏移线[0] as Point, 偏移线[1] as Point, 要偏移的轮廓点集[前一点序号 - 1] as Point, 要偏移的轮廓点集[边序号 - 1] as Point);
            Point 新终点 = 平面图形.取线交点(偏移线[0] as Point, 偏移线[1] as Point, 要偏移的轮廓点集[终点序号 - 1] as Point, 要偏移的轮廓点集[后一点序号 - 1] as Point);
            要偏移的轮廓点集 = TS模型.轮廓点集修改点(要偏移的轮廓点集, 边序号, 新起点);
            要偏移的轮廓点集 = TS模型.轮廓点集修改点(要偏移的轮廓点集, 终点序号, 新终点);
            要偏移的轮廓点集 = TS模型.轮廓点集坐标转换(要偏移的轮廓点集, TS模型.创建点集坐标系(轮廓点集), null);
            new Model().CommitChanges();
            return 要偏移的轮廓点集;
        }

        public static ArrayList 轮廓点集边延长指定距离(ArrayList 轮廓点集, int 边序号, double 延长长度, bool 延长起点 = true)
        {
            ArrayList 要延长的轮廓点集 = TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
            int 终点序号 = TS模型.轮廓点集取边终点序号(要延长的轮廓点集, 边序号);
            Point point = 平面图形.取线段延长点(要延长的轮廓点集[边序号 - 1] as Point, 要延长的轮廓点集[终点序号 - 1] as Point, 延长长度, 延长起点);

            // Only one endpoint moves: the start point at 边序号 when 延长起点 is true, otherwise the end
            // point.
            if (延长起点)
                要延长的轮廓点集 = TS模型.轮廓点集修改点(要延长的轮廓点集, 边序号, point);
            else
                要延长的轮廓点集 = TS模型.轮廓点集修改点(要延长的轮廓点集, 终点序号, point);

            要延长的轮廓点集 = TS模型.轮廓点集坐标转换(要延长的轮廓点集, TS模型.创建点集坐标系(轮廓点集), null);
            new Model().CommitChanges();
            return 要延长的轮廓点集;
        }

        public static ArrayList 轮廓点集边延长到线(ArrayList 轮廓点集, int 边序号, Point 线起点, Point 线终点)
        {
            ArrayList 要延长的轮廓点集 = TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
            Point 局部线起点 = TS模型.点坐标转换(线起点, null, TS模型.创建点集坐标系(轮廓点集));
            Point 局部线终点 = TS模型.点坐标转换(线终点, null, TS模型.创建点集坐标系(轮廓点集));
            int 终点序号 = TS模型.轮廓点集取边终点序号(要延长的轮廓点集, 边序号);
            Point 交点 = 平面图形.取线交点(要延长的轮廓点集[边序号 - 1] as Point, 要延长的轮廓点集[终点序号 - 1] as Point, 局部线起点, 局部线终点);

            // If 取线交点 gives null, the original list is returned unchanged.
            if (交点 == null)
                return 轮廓点集;

            // The endpoint farther from the intersection stays in place and the nearer one moves
            // onto it. For an edge from (0,0) to (10,0) and an intersection at (14,0), the end
            // point moves.
            if (Tekla.Structures.Geometry3d.Distance.PointToPoint(交点, 要延长的轮廓点集[边序号 - 1] as Point) > Tekla.Structures.Geometry3d.Distance.PointToPoint(交点, 要延长的轮廓点集[终点序号 - 1] as Point))
                TS模型.轮廓点集修改点(要延长的轮廓点集, 终点序号, 交点);
            else
                TS模型.轮廓点集修改点(要延长的轮廓点集, 边序号, 交点);

            要延长的轮廓点集 = TS模型.轮廓点集坐标转换(要延长的轮廓点集, TS模型.创建点集坐标系(轮廓点集), null);
            return 要延长的轮廓点集;
        }

        public static ArrayList 轮廓点集倒边(ArrayList 轮廓点集, int 边序号, double 角度1, double 角度2)
        {
            // Only edge numbers from 1 to the point count are accepted; any other value returns
            // null.
            if (边序号 < 1 || 边序号 > 轮廓点集.Count)
                return null;

            // When the angles have opposite signs or either is zero, 角度2 is negated. For example,
            // 30 and -45 become 30 and 45.
            if (角度1 * 角度2 <= 0)
                角度2 = -角度2;

            ArrayList 要倒边的轮廓点集 = TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
            Point 起点 = 要倒边的轮廓点集[边序号 - 1] as Point;
            Point 终点 = 要倒边的轮廓点集[TS模型.轮廓点集取边终点序号(要倒边的轮廓点集, 边序号) - 1] as Point;
            // The line through the start point uses -角度1, and the line through the end point uses
            // 角度2. The point where these two lines meet becomes the new corner.
            double 线角度1 = 平面图形.取夹角线斜率(起点, 终点, -角度1);
            Point point1 = 平面图形.取线上一个点(起点, 线角度1);
            double 线角度2 = 平面图形.取夹角线斜率(起点, 终点, 角度2);
            Point point2 = 平面图形.取线上一个点(终点, 线角度2);
            Point 交点 = 平面图形.取线交点(起点, point1, 终点, point2);

            if (交点 != null)
                要倒边的轮廓点集 = TS模型.轮廓点集插入点(要倒边的轮廓点集, 边序号, 交点);

            要倒边的轮廓点集 = TS模型.轮廓点集坐标转换(要倒边的轮廓点集, TS模型.创建点集坐标系(轮廓点集), null);
            return 要倒边的轮廓点集;
        }

        public static ArrayList 轮廓点集倒边(ArrayList 轮廓点集, int 边序号, double 直边长度, double 斜边长度, double 偏移距离)
        {
            if (边序号 < 1 || 边序号 > 轮廓点集.Count)
                return null;
            if (直边长度 <= 0)
                return null;
            if (斜边长度 <= 0)
                return null;
            // A zero offset returns null here rather than the input list.
            if (偏移距离 == 0)
                return null;

            ArrayList 要倒边的轮廓点集 = TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
            Point 起点 = 要倒边的轮廓点集[边序号 - 1] as Point;
            Point 终点 = 要倒边的轮廓点集[TS模型.轮廓点集取边终点序号(要倒边的轮廓点集, 边序号) - 1] as Point;
            ArrayList 偏移线 = 平面图形.取平行线(起点, 终点, -偏移距离);
            // The ratio sets where the new point sits on the offset line. For example, 直边长度 = 50
            // and 斜边长度 = 100 give 0.5.
            Point 新点 = 平面图形.取线段比例点(偏移线[0] as Point, 偏移线[1] as Point, 直边长度 / 斜边长度);

            if (新点 != null)
                要倒边的轮廓点集 = TS模型.轮廓点集插入点(要倒边的轮廓点集, 边序号, 新点);

            要倒边的轮廓点集 = TS模型.轮廓点集坐标转换(要倒边的轮廓点集, TS模型.创建点集坐标系(轮廓点集), null);
            return 要倒边的轮廓点集;
        }

        /// <summary>
        /// Converts one contour point between two coordinate systems and keeps its Chamfer. A null
        /// system means the current work plane's transformation plane.
        /// </summary>
        public static Tekla.Structures.Model.ContourPoint 轮廓点坐标转换(ContourPoint 轮廓点, CoordinateSystem 原坐标系, CoordinateSystem 新坐标系)
        {
            Tekla.Structures.Model.TransformationPlane transformationPlane;
            Tekla.Structures.Model.TransformationPlane transformationPlane1;

            if (原坐标系 != null)
                transformationPlane = new Tekla.Structures.Model.TransformationPlane(原坐标系);
            else
                transformationPlane = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane();

            if (新坐标系 != null)
                transformationPlane1 = new Tekla.Structures.Model.TransformationPlane(新坐标系);
            else
                transformationPlane1 = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane();

            // The point is copied from the X, Y and Z of 轮廓点 before it is transformed.
            Point point = new Point(((Point)轮廓点).X, ((Point)轮廓点).Y, ((Point)轮廓点).Z);
            // It is first taken to global coordinates through 原坐标系's plane, then into 新坐标系's local
            // coordinates.
            point = transformationPlane.TransformationMatrixToGlobal.Transform(point);
            point = transformationPlane1.TransformationMatrixToLocal.Transform(point);
            ContourPoint contourPoint = new ContourPoint(point, 轮廓点.Chamfer);
            return contourPoint;
        }

    }
}
