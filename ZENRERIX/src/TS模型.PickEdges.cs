/*
 * Lets the user pick a contour plate or a beam, then an edge or a vertex on it, and returns the
 * 1-based index paired with the part. Each outer overload picks the part through 选择一个对象 with a
 * list of allowed types and calls the matching per-part overload. A non-zero index is wrapped with
 * the part in an ArrayList, and an empty list means nothing usable was picked. The plate overloads
 * convert the contour and the picked point with the same coordinate-system call, then read the
 * signed polygon position to tell edges from vertices. Two type-test helpers and a
 * nearest-point-on-polyline routine support them.
 */
using System;
using System.Collections;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace ZENRERIX {
    public sealed partial class TS模型 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 是否指定数据类型(Type[] 指定数据类型数组, Type 数据类型) {
            // Returns true as soon as 数据类型 equals or derives from any listed type, and an empty
            // array gives false. The equality test is needed because IsSubclassOf is false for the
            // type itself.
            for (int i = 1; i <= 指定数据类型数组.Length; i++) {
                if (数据类型.IsSubclassOf(指定数据类型数组[i - 1]) || 数据类型 == 指定数据类型数组[i - 1]) {
                    return true;
                }
            }
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 是否指定数据类型(Type 指定数据类型, Type[] 数据类型数组) {
            // This is the reverse check: every entry must equal or derive from 指定数据类型. One
            // mismatch gives false, and an empty array gives true.
            for (int i = 1; i <= 数据类型数组.Length; i++) {
                bool test = 数据类型数组[i - 1].IsSubclassOf(指定数据类型) || 数据类型数组[i - 1] == 指定数据类型;
                if (!test) {
                    return false;
                }
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 选择板边(bool 使用已选中的零件 = true, string 提示1 = "选择一个板。", string 提示2 = "选择板的一个边。") {
            ArrayList list = new ArrayList();
            ContourPlate contourPlate = 选择一个对象(new Type[1] { typeof(ContourPlate) }, 使用已选中的零件, 提示1) as ContourPlate;
            if (contourPlate == null) {
                return new ArrayList();
            }
            // An index of 0 means no edge was found and leaves the list empty; otherwise the
            // result is [plate, edge index].
            int edgeIndex = 选择板边(contourPlate, 提示2);
            if (edgeIndex != 0) {
                list.Add(contourPlate);
                list.Add(edgeIndex);
            }
            return list;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 选择板边(ContourPlate 板, string 提示 = "选择板的一个边。") {
            // Select reloads the plate from the model, so the contour read below is current.
            板.Select();
            ArrayList list = 选择点(0, 提示);
            if (list.Count == 0) {
                return 0;
            }
            Point point = list[0] as Point;
            // The contour and the picked point go through the same conversion so they are compared
            // in one coordinate frame, and the position search is given zero tolerance.
            ArrayList Points = (ArrayList)点集坐标转换(板.Contour.ContourPoints, null, 板.GetCoordinateSystem());
            Point point2 = (Point)点坐标转换(point, null, 板.GetCoordinateSystem());
            int indexAtSegment = 平面图形.取点在多边形上位置(Points, point2, 0d);
            // A negative position marks an edge, and its magnitude is the edge index: -3 gives
            // edge 3. Positive results and 0 yield 0.
            if (indexAtSegment < 0) {
                return -1 * indexAtSegment;
            }
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 选择板顶点(bool 使用已选中的零件 = true, string 提示1 = "选择一个板。", string 提示2 = "选择板的一个顶点。") {
            ContourPlate board = 选择一个对象(new Type[1] { typeof(ContourPlate) }, 使用已选中的零件, 提示1) as ContourPlate;
            if (board == null) {
                return new ArrayList();
            }
            int point = 选择板顶点(board, 提示2);
            // A result of 0 means no vertex was hit, so an empty list is returned before the
            // result list is built.
            if (point == 0) {
                return new ArrayList();
            }
            ArrayList list = new ArrayList();
            list.Add(board);
            list.Add(point);
            return list;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 选择板顶点(ContourPlate 板, string 提示 = "选择板的一个顶点。") {
            板.Select();
            ArrayList list = 选择点(0, 提示);
            if (list.Count == 0) {
                return 0;
            }
            Point point = list[0] as Point;
            ArrayList Points = (ArrayList)点集坐标转换(板.Contour.ContourPoints, null, 板.GetCoordinateSystem());
            Point point2 = (Point)点坐标转换(point, null, 板.GetCoordinateSystem());
            int indexAtSegment = 平面图形.取点在多边形上位置(Points, point2, 0d);
            // A positive position is a vertex index and is returned as is. Negative results
            // (edges) and 0 give 0.
            if (indexAtSegment > 0) {
                return indexAtSegment;
            }
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 选择梁边(bool 使用已选中的零件 = true, string 提示1 = "选择一根梁。", string 提示2 = "选择梁的一个边。") {
            ArrayList list = new ArrayList();
            ModelObject part = 选择一个对象(new Type[2] { typeof(Beam), typeof(PolyBeam) }, 使用已选中的零件, 提示1);
            if (part == null) {
                return list;
            }
            int point = 选择梁边(part as Part, 提示2);
            if (point != 0) {
                list.Add(part);
                list.Add(point);
            }
            return list;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 选择梁边(Part 零件, string 提示 = "选择梁的一个边。") {
            零件.Select();
            // A plain Beam counts as one edge, so it returns 1 without asking for a point. Any
            // part that is neither Beam nor PolyBeam returns 0.
            if (!(零件 is PolyBeam)) {
                if (零件 is Beam) {
                    return 1;
                }
                return 0;
            }
            ArrayList list = 选择点(0, 提示);
            if (list.Count == 0) {
                return 0;
            }
            Point point = list[0] as Point;
            PolyBeam beam = 零件 as PolyBeam;
            // The picked point is first moved onto the polybeam contour, so the position search
            // receives a point that lies on the polyline.
            Point point2 = (Point)取折线上最近点(point, beam.Contour.ContourPoints);
            int indexAtSegment = 三维图形.取点投影在多段线位置(beam.Contour.ContourPoints, point2);
            // As with plates, a negative position is an edge, and its magnitude is returned.
            if (indexAtSegment < 0) {
                return -indexAtSegment;
            }
            return 0;
        }

        /// <summary>
        /// The point of the polyline nearest to 点: its foot on the nearest segment, or a vertex
        /// when the foot falls outside every segment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Point 取折线上最近点(Point 点, ArrayList 折线点集) {
            Point 最近点 = null;
            double 最近距离 = double.MaxValue;
            // Fewer than two points form no segment, so the loop does not run and null is
            // returned.
            for (int i = 1; i <= 折线点集.Count - 1; i++) {
                Point 起点 = 折线点集[i - 1] as Point;
                Vector 边 = new Vector((折线点集[i] as Point) - 起点);
                double 长度平方 = Vector.Dot(边, 边);
                // The ratio is the projection clamped to 0..1. For segment (0,0,0)-(10,0,0) and
                // point (4,3,0), 40/100 gives 0.4, a foot at (4,0,0), distance 3. Point (15,2,0)
                // gives 1.5, clamped to 1, which is the end vertex. A zero-length segment uses its
                // start point.
                double 比例 = 长度平方 == 0 ? 0 : Math.Max(0, Math.Min(1, Vector.Dot(new Vector(点 - 起点), 边) / 长度平方));
                Point 垂足 = 起点 + 边 * 比例;
                // The strict comparison keeps the earlier segment when two distances are equal.
                if (Distance.PointToPoint(点, 垂足) < 最近距离) {
                    最近距离 = Distance.PointToPoint(点, 垂足);
                    最近点 = 垂足;
                }
            }
            return 最近点;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 选择梁顶点(bool 使用已选中的零件 = true, string 提示1 = "选择一根梁。", string 提示2 = "选择梁的一个顶点。") {
            ArrayList list = new ArrayList();
            ModelObject part = 选择一个对象(new Type[2] { typeof(Beam), typeof(PolyBeam) }, 使用已选中的零件, 提示1);
            if (part == null) {
                return list;
            }
            // Mirrors 选择梁边: [part, vertex index] is added only for a non-zero index from the
            // per-part overload.
            int point = 选择梁顶点(part as Part, 提示2);
            if (point != 0) {
                list.Add(part);
                list.Add(point);
            }
            return list;
        }
    }
}
