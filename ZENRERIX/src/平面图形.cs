/*
 * Planar geometry helpers that work on the X and Y of Tekla points and ignore Z, except that a
 * projection keeps the judged point's Z. Lines are handled in slope-intercept form y = kx + a, and
 * vertical lines (equal X) are branched off before any slope is taken. Most closeness tests round
 * a distance to a whole unit. Polygons are ArrayLists of points with an implied closing edge from
 * the last vertex to the first; vertex positions are 1-based, and a negative position -i means the
 * interior of edge i. The point, distance and intersection tests feed the polygon tests, which
 * feed the splitting of a polygon by a cut line and the merging of two overlapping polygons. The
 * offset polygon is built from parallel edges joined by line intersections.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System.Windows.Forms;
using System.Collections;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Drawing;
using Tekla.Structures;
namespace ZENRERIX
{
    /// <summary>
    /// Holds no state and all members are static, so calls share nothing and can be made in any
    /// order.
    /// </summary>
    public sealed class 平面图形
    {
        //取点在线段的位置
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 取点在线段的位置(Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点, Tekla.Structures.Geometry3d.Point 判断点, double 精度 = 0d)
        {
            // Classifies 判断点 against the segment from 线起点 to 线终点: 1 near the start, 2 near the
            // end, -1 on the segment between them, -2 on the line outside the segment, 3 left of
            // the start-to-end direction, 4 right of it. Closeness means the distance rounded to a
            // whole number is at most 精度, so with 精度 0 a distance up to 0.5 still counts. The end
            // checks come first, so a point near an end never gets -1 or -2.
            double 线起点X = 线起点.X;
            double 线起点Y = 线起点.Y;
            double 线终点X = 线终点.X;
            double 线终点Y = 线终点.Y;
            double 判断点X = 判断点.X;
            double 判断点Y = 判断点.Y;
            // A negative tolerance is used as its absolute value.
            精度 = Math.Abs(精度);

            if (Math.Round(取两点距离(线起点, 判断点)) <= 精度)
            {
                return 1;
            }

            if (Math.Round(取两点距离(线终点, 判断点)) <= 精度)
            {
                return 2;
            }

            // A vertical segment has no slope, so it is tested on X alone: on the line when the X
            // gap rounds within 精度, and between the ends when the point's Y lies strictly between
            // theirs.
            if (线起点X == 线终点X)
            {
                if (Math.Round(Math.Abs(线起点X - 判断点X)) <= 精度)
                {
                    if ((线起点Y - 判断点Y) * (判断点Y - 线终点Y) > 0)
                    {
                        return -1;
                    }
                    return -2;
                }

                // Side test for a vertical segment: with start (0,0) and end (0,10), point (-5,5)
                // gives 10 × -5 < 0, so 3, the left side when facing up.
                if ((线终点Y - 线起点Y) * (判断点X - 线起点X) < 0)
                {
                    return 3;
                }
                return 4;
            }

            // 差值 is how far the line lies above the point at the point's X; it is only read by the
            // side test below, after the on-line check.
            double k = (线终点Y - 线起点Y) / (线终点X - 线起点X);
            double a = 线起点Y - k * 线起点X;
            double 差值 = k * 判断点X + a - 判断点Y;

            // On-line uses the perpendicular distance from 取点到线距离, and whether the point is
            // between the ends is judged by X alone, which is enough because the segment is not
            // vertical here.
            if (Math.Round(取点到线距离(线起点, 线终点, 判断点)) <= 精度)
            {
                if ((线终点X - 判断点X) * (判断点X - 线起点X) > 0)
                {
                    return -1;
                }
                return -2;
            }

            // Multiplying by the X run makes the sign follow the direction of travel: start (0,0),
            // end (10,0), point (5,5) gives 差值 -5 and -5 × 10 < 0, so 3, left of travel; with the
            // segment reversed the product is 50 and the result is 4.
            if (差值 * (线终点X - 线起点X) < 0)
            {
                return 3;
            }
            return 4;
        }

        //取点在线的位置
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 取点在线的位置(Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点, Tekla.Structures.Geometry3d.Point 判断点)
        {
            // Same side test on the infinite line: 0 when the rounded perpendicular distance is 0,
            // 1 on the left of the start-to-end direction, -1 on the right. There is no tolerance
            // parameter, so anything that rounds to zero distance counts as on the line.
            double 线起点X = 线起点.X;
            double 线起点Y = 线起点.Y;
            double 线终点X = 线终点.X;
            double 线终点Y = 线终点.Y;
            double 判断点X = 判断点.X;
            double 判断点Y = 判断点.Y;

            if (Math.Round(取点到线距离(线起点, 线终点, 判断点)) == 0)
            {
                return 0;
            }

            // Vertical line: (0,0)→(0,10) with point (-5,5) gives 10 × -5 < 0, so 1.
            if (线起点X == 线终点X)
            {
                if ((线终点Y - 线起点Y) * (判断点X - 线起点X) < 0)
                {
                    return 1;
                }
                return -1;
            }

            double k = (线终点Y - 线起点Y) / (线终点X - 线起点X);
            double a = 线起点Y - k * 线起点X;
            double 差值 = k * 判断点X + a - 判断点Y;
            if (差值 * (线终点X - 线起点X) < 0)
            {
                return 1;
            }
            return -1;
        }

        //取点接近线段的位置
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 取点接近线段的位置(Tekla.Structures.Geometry3d.Point 线段起点, Tekla.Structures.Geometry3d.Point 线段终点, Tekla.Structures.Geometry3d.Point 判断点)
        {
            // Reports which end 判断点 is nearer and whether it lies out past that end, judged by
            // distances only. Nearer the start (ties go to the start) gives 1 when its distance to
            // the end is at least the segment length and -1 otherwise; nearer the end gives 2 or
            // -2 by the same test against the start. For start (0,0) and end (10,0), point (-2,0)
            // has distances 2 and 12 ≥ 10, so 1; point (3,0) has 3 and 7, so -1.
            double 到起点距离 = 取两点距离(判断点, 线段起点);
            double 到终点距离 = 取两点距离(判断点, 线段终点);
            double 线段长度 = 取两点距离(线段起点, 线段终点);

            if (到起点距离 <= 到终点距离)
            {
                if (到终点距离 >= 线段长度)
                {
                    return 1;
                }
                return -1;
            }

            if (到起点距离 >= 线段长度)
            {
                return 2;
            }
            return -2;
        }

        //取点线投影
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Point 取点在线的投影位置(Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点, Tekla.Structures.Geometry3d.Point 判断点)
        {

            // Returns a new point at the foot of the perpendicular from 判断点 to the infinite line
            // through the two points; the inputs are not changed and the result keeps 判断点's Z.
            double 线起点X = 线起点.X;
            double 线起点Y = 线起点.Y;
            double 线终点X = 线终点.X;
            double 线终点Y = 线终点.Y;
            double 判断点X = 判断点.X;
            double 判断点Y = 判断点.Y;

            bool t = (线起点Y == 线终点Y);
            bool f = (线起点X == 线终点X);

            Tekla.Structures.Geometry3d.Point 投影点 = new Tekla.Structures.Geometry3d.Point(判断点X, 判断点Y, 判断点.Z);
            // When both line points coincide the line is a single point, and that point's X and Y
            // are used.
            if (t && f)
            {
                投影点.X = 线起点X;
                投影点.Y = 线起点Y;
            }
            else
            {
                // Vertical and horizontal lines only need one coordinate replaced, which also
                // avoids dividing by a zero run.
                if (f)
                {
                    投影点.X = 线起点X;
                }
                else if (t)
                {
                    投影点.Y = 线起点Y;
                }
                else
                {
                    double k = (线终点Y - 线起点Y) / (线终点X - 线起点X);
                    double a = 线起点Y - k * 线起点X;

                    // Foot of the perpendicular for y = kx + a: for k = 1, a = 0 and point (2,0),
                    // X = (0 - 0 + 2) / 2 = 1 and Y = 1.
                    投影点.X = (判断点Y * k - a * k + 判断点X) / (1 + k * k);
                    投影点.Y = k * 投影点.X + a;
                }
            }

            return 投影点;
        }

        //取点在多边形上位置
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 取点在多边形上位置(ArrayList 多边形点集, Tekla.Structures.Geometry3d.Point 判断点, double 精度 = 0d)
        {
            // Finds where 判断点 sits on the polygon boundary using 取点在线段的位置 with tolerance 精度: i at
            // vertex i, -i inside the edge from vertex i to the next one, and 0 when it is on no
            // edge. The first point is appended to a copy so the closing edge is walked too, and
            // the caller's list is not changed. An empty list throws here at 点集[0].
            ArrayList 点集 = new ArrayList(多边形点集);
            点集.Add(点集[0]);

            for (int i = 1; i <= 点集.Count; ++i)
            {
                Tekla.Structures.Geometry3d.Point 边起点 = 点集[i - 1] as Tekla.Structures.Geometry3d.Point;
                Tekla.Structures.Geometry3d.Point 边终点;
                if (i == 点集.Count)
                {
                    边终点 = 点集[0] as Tekla.Structures.Geometry3d.Point;
                }
                else
                {
                    边终点 = 点集[i] as Tekla.Structures.Geometry3d.Point;
                }

                // Edges are tried in order and the first hit wins. For the square
                // (0,0),(10,0),(10,10),(0,10), point (5,0) gives -1, and point (10,0) is the end
                // of edge 1, so 2.
                int 位置 = 取点在线段的位置(边起点, 边终点, 判断点, 精度);
                if (位置 == 1)
                {
                    return i;
                }
                if (位置 == 2)
                {
                    return i + 1;
                }
                if (位置 == -1)
                {
                    return -i;
                }
            }
            return 0;
        }

        //取点在多边形内外位置
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 取点在多边形内外位置(ArrayList 多边形点集, Tekla.Structures.Geometry3d.Point 判断点)
        {
            // Ray-casting test toward +X: 1 when 判断点 is inside, -1 when outside, and 0 only when
            // it lies exactly on an edge that strictly spans its Y. An edge, including the closing
            // edge, counts when its ends lie strictly on opposite sides of the point's Y and its X
            // at that height is greater than the point's X; an odd count means inside. At least
            // two points are needed, since the first edge reads 点集[1].
            ArrayList 点集 = new ArrayList(多边形点集);
            int 交点数 = 0;

            for (int i = 1; i <= 点集.Count; ++i)
            {
                Tekla.Structures.Geometry3d.Point 边起点;
                Tekla.Structures.Geometry3d.Point 边终点;
                if (i == 1)
                {
                    边起点 = 点集[0] as Tekla.Structures.Geometry3d.Point;
                    边终点 = 点集[1] as Tekla.Structures.Geometry3d.Point;
                }
                else if (i == 点集.Count)
                {
                    边起点 = 点集[点集.Count - 1] as Tekla.Structures.Geometry3d.Point;
                    边终点 = 点集[0] as Tekla.Structures.Geometry3d.Point;
                }
                else
                {
                    边起点 = 点集[i - 1] as Tekla.Structures.Geometry3d.Point;
                    边终点 = 点集[i] as Tekla.Structures.Geometry3d.Point;
                }

                // The strict product < 0 skips horizontal edges, which also keeps k from being
                // zero in the division below, and skips edges that only touch the point's Y at an
                // endpoint.
                if ((边起点.Y - 判断点.Y) * (边终点.Y - 判断点.Y) < 0)
                {
                    // A vertical edge has no slope, so its X is compared directly.
                    if (边起点.X == 边终点.X)
                    {
                        if (边起点.X == 判断点.X)
                        {
                            return 0;
                        }
                        if (边起点.X > 判断点.X)
                        {
                            交点数++;
                        }
                    }
                    else
                    {
                        double k = (边终点.Y - 边起点.Y) / (边终点.X - 边起点.X);
                        double a = 边起点.Y - k * 边起点.X;
                        // (判断点.Y - a) / k is the edge's X at the point's height; the on-edge test
                        // is exact equality with no tolerance.
                        if ((判断点.Y - a) / k == 判断点.X)
                        {
                            return 0;
                        }
                        if ((判断点.Y - a) / k > 判断点.X)
                        {
                            交点数++;
                        }
                    }
                }
            }

            // For the square (0,0),(10,0),(10,10),(0,10), point (5,5) is crossed only by the edge
            // at X = 10, count 1, so 1; point (15,5) has count 0, so -1.
            if (交点数 == 0)
            {
                return -1;
            }
            if (交点数 % 2 == 1)
            {
                return 1;
            }
            return -1;
        }

        //判断三点是否共线
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 判断三点是否共线(Tekla.Structures.Geometry3d.Point 点1, Tekla.Structures.Geometry3d.Point 点2, Tekla.Structures.Geometry3d.Point 点3)
        {
            // Three points count as collinear when the longest distance equals the sum of the
            // other two after rounding to a whole unit, that is, when the triangle is flat. For
            // (0,0),(10,0),(5,0.5) the sides are 10, about 5.025 and about 5.025, so 10 - 10.05
            // rounds to 0 and the answer is true. Two coincident points also give true.
            double 距离12 = 取两点距离(点1, 点2);
            double 距离13 = 取两点距离(点1, 点3);
            double 距离23 = 取两点距离(点2, 点3);

            if (Math.Round(距离12 - 距离13 - 距离23) == 0)
            {
                return true;
            }
            if (Math.Round(距离13 - 距离12 - 距离23) == 0)
            {
                return true;
            }
            if (Math.Round(距离23 - 距离12 - 距离13) == 0)
            {
                return true;
            }
            return false;
        }

        //清理多边形顶点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 清理多边形顶点(ArrayList 多边形点集)
        {
            // Drops vertices that lie on a straight run between their neighbours, as judged by
            // 判断三点是否共线. The first vertex is always kept and never tested; each other vertex i is
            // tested with vertices i-1 and i+1 of the original list, wrapping to vertex 0 after
            // the last, so a dropped vertex still serves as a neighbour in the next test. GetRange
            // keeps the original point objects; an empty list throws here.
            ArrayList 清理后点集 = new ArrayList(多边形点集.GetRange(0, 1));

            for (int i = 1; i <= 多边形点集.Count - 1; ++i)
            {
                Tekla.Structures.Geometry3d.Point 前点 = 多边形点集[i - 1] as Tekla.Structures.Geometry3d.Point;
                Tekla.Structures.Geometry3d.Point 当前点 = 多边形点集[i] as Tekla.Structures.Geometry3d.Point;
                Tekla.Structures.Geometry3d.Point 后点;
                if (i == 多边形点集.Count - 1)
                {
                    后点 = 多边形点集[0] as Tekla.Structures.Geometry3d.Point;
                }
                else
                {
                    后点 = 多边形点集[i + 1] as Tekla.Structures.Geometry3d.Point;
                }

                // For (0,0),(5,0),(10,0),(10,10),(0,10), vertex (5,0) is dropped and the other
                // four are kept.
                if (!判断三点是否共线(前点, 当前点, 后点))
                {
                    清理后点集.AddRange(new ArrayList(多边形点集.GetRange(i, 1)));
                }
            }
            return 清理后点集;
        }

        //取线段交点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Point 取线段交点(Tekla.Structures.Geometry3d.Point 线1起点, Tekla.Structures.Geometry3d.Point 线1终点, Tekla.Structures.Geometry3d.Point 线2起点, Tekla.Structures.Geometry3d.Point 线2终点)
        {
            // Intersects two segments: the infinite lines are intersected first, then the result
            // is snapped to a nearby endpoint and checked against both segments' extents. Null
            // comes back for two vertical lines, for equal slopes (overlapping segments included)
            // and when the crossing lies outside either segment. The infinity start values are
            // overwritten in every branch that reaches the checks.
            Tekla.Structures.Geometry3d.Point 交点 = new Tekla.Structures.Geometry3d.Point(double.PositiveInfinity, double.PositiveInfinity, 0);
            double k1;
            double k2;
            double a1;
            double a2;

            if (线1起点.X == 线1终点.X && 线2起点.X == 线2终点.X)
            {
                return null;
            }

            if (线1起点.X == 线1终点.X)
            {
                k2 = (线2终点.Y - 线2起点.Y) / (线2终点.X - 线2起点.X);
                a2 = 线2起点.Y - k2 * 线2起点.X;
                交点.X = 线1起点.X;
                交点.Y = k2 * 线1起点.X + a2;
            }
            else if (线2起点.X == 线2终点.X)
            {
                k1 = (线1终点.Y - 线1起点.Y) / (线1终点.X - 线1起点.X);
                a1 = 线1起点.Y - k1 * 线1起点.X;
                交点.X = 线2起点.X;
                交点.Y = k1 * 线2起点.X + a1;
            }
            else
            {
                k1 = (线1终点.Y - 线1起点.Y) / (线1终点.X - 线1起点.X);
                a1 = 线1起点.Y - k1 * 线1起点.X;
                k2 = (线2终点.Y - 线2起点.Y) / (线2终点.X - 线2起点.X);
                a2 = 线2起点.Y - k2 * 线2起点.X;
                if (k1 == k2)
                {
                    return null;
                }
                // For (0,0)-(10,10) and (0,10)-(10,0): k1 = 1, a1 = 0, k2 = -1, a2 = 10, so X = 10
                // / 2 = 5 and Y = 5.
                交点.X = (a2 - a1) / (k1 - k2);
                交点.Y = k1 * 交点.X + a1;
            }

            if (Math.Round(取两点距离(交点, 线1起点)) == 0)
            {
                return 线1起点;
            }
            if (Math.Round(取两点距离(交点, 线1终点)) == 0)
            {
                return 线1终点;
            }
            if (Math.Round(取两点距离(交点, 线2起点)) == 0)
            {
                return 线2起点;
            }
            if (Math.Round(取两点距离(交点, 线2终点)) == 0)
            {
                return 线2终点;
            }

            // The crossing must lie within both the X range and the Y range of each segment; a
            // negative product means it falls outside one of them.
            if ((线1起点.X - 交点.X) * (交点.X - 线1终点.X) < 0
                || (线1起点.Y - 交点.Y) * (交点.Y - 线1终点.Y) < 0
                || (线2起点.X - 交点.X) * (交点.X - 线2终点.X) < 0
                || (线2起点.Y - 交点.Y) * (交点.Y - 线2终点.Y) < 0)
            {
                return null;
            }
            return 交点;
        }

        //取线段与多边形交点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 取线段与多边形交点(ArrayList 多边形点集, Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点)
        {
            // Collects the crossings of the segment with each polygon edge in edge order, skipping
            // edges that give null; the list may be empty. The edge is passed as the first
            // segment, so a crossing near a polygon vertex snaps to that vertex, and a segment
            // through a vertex can add the same vertex twice, once from each adjacent edge.
            ArrayList 交点集 = new ArrayList();

            for (int i = 1; i <= 多边形点集.Count; ++i)
            {
                ArrayList 边 = 多边形点集取边端点(多边形点集, i);
                Tekla.Structures.Geometry3d.Point 交点 = 取线段交点(边[0] as Tekla.Structures.Geometry3d.Point, 边[1] as Tekla.Structures.Geometry3d.Point, 线起点, 线终点);
                if (交点 != null)
                {
                    交点集.Add(交点);
                }
            }
            return 交点集;
        }

        //多边形点集取边端点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 多边形点集取边端点(ArrayList 多边形点集, int 边序号)
        {
            // Returns the two end points of edge 边序号 (1-based) in a new list: vertex 边序号 and the
            // vertex after it.
            ArrayList 点集 = new ArrayList(多边形点集);
            ArrayList 端点 = new ArrayList();
            端点.Add(点集[边序号 - 1]);

            if (边序号 > 点集.Count)
            {
                return null;
            }

            // The last edge closes the polygon, so its end is the first vertex.
            if (边序号 == 点集.Count)
            {
                端点.Add(点集[0]);
            }
            else
            {
                端点.Add(点集[边序号]);
            }
            return 端点;
        }

        //取多边形路径方向
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 取多边形路径方向(ArrayList 多边形点集)
        {
            // Gives the winding from the rightmost vertex: 1 for clockwise and -1 for
            // counterclockwise with Y pointing up, and 0 when that vertex's neighbours have equal
            // Y. The caller's list is read but not changed.
            ArrayList 点集 = 多边形点集;
            double 最大X = (点集[0] as Tekla.Structures.Geometry3d.Point).X;
            int 序号 = 1;

            for (int i = 1; i <= 点集.Count; ++i)
            {
                Tekla.Structures.Geometry3d.Point 点 = 点集[i - 1] as Tekla.Structures.Geometry3d.Point;
                // With <= the last of several vertices with equal greatest X is chosen.
                if (最大X <= 点.X)
                {
                    最大X = 点.X;
                    序号 = i;
                }
            }

            Tekla.Structures.Geometry3d.Point 前点;
            Tekla.Structures.Geometry3d.Point 后点;
            // The neighbours wrap around the list ends, so the list needs at least two points.
            if (序号 == 1)
            {
                前点 = 点集[点集.Count - 1] as Tekla.Structures.Geometry3d.Point;
                后点 = 点集[1] as Tekla.Structures.Geometry3d.Point;
            }
            else if (序号 == 点集.Count)
            {
                前点 = 点集[点集.Count - 2] as Tekla.Structures.Geometry3d.Point;
                后点 = 点集[0] as Tekla.Structures.Geometry3d.Point;
            }
            else
            {
                前点 = 点集[序号 - 2] as Tekla.Structures.Geometry3d.Point;
                后点 = 点集[序号] as Tekla.Structures.Geometry3d.Point;
            }

            // At the rightmost vertex a path moving downward turns clockwise. Square
            // (0,0),(10,0),(10,10),(0,10) picks vertex 3 (10,10), whose previous point has Y 0 and
            // next point Y 10, so -1; the order (0,0),(0,10),(10,10),(10,0) picks vertex 4 with
            // neighbour Y values 10 and 0, so 1.
            if (后点.Y < 前点.Y)
            {
                return 1;
            }
            if (后点.Y > 前点.Y)
            {
                return -1;
            }
            return 0;
        }

        //取线段在多边形位置
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int 取线段在多边形位置(ArrayList 多边形点集, Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点)
        {
            // Only the two end points are tested with 取点在多边形内外位置: 1 when both are inside, -1 when
            // both are outside, and 0 when they differ or either lies exactly on an edge.
            // Crossings between the ends are not examined.
            int 起点位置 = 取点在多边形内外位置(多边形点集, 线起点);
            int 终点位置 = 取点在多边形内外位置(多边形点集, 线终点);

            if (起点位置 == 1 && 终点位置 == 1)
            {
                return 1;
            }
            if (起点位置 == -1 && 终点位置 == -1)
            {
                return -1;
            }
            return 0;
        }

        //取多边形在线的位置2D
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 取多边形在线的位置2D(ArrayList 多边形点集, Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点)
        {
            // Lists the vertices that touch the segment, using 取点在线段的位置 with no tolerance: i for
            // vertex i at the segment's start and -i for vertex i strictly between its ends.
            // Vertices at the segment's end or on the line outside it are left out, so the list
            // may be empty.
            ArrayList 位置集 = new ArrayList();

            for (int i = 1; i <= 多边形点集.Count; ++i)
            {
                Tekla.Structures.Geometry3d.Point 点 = 多边形点集[i - 1] as Tekla.Structures.Geometry3d.Point;
                int 位置 = 取点在线段的位置(线起点, 线终点, 点, 0d);
                if (位置 == 1)
                {
                    位置集.Add(i);
                }
                if (位置 == -1)
                {
                    位置集.Add(-i);
                }
            }
            return 位置集;
        }

        //取拆分多边形2D
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 取拆分多边形2D(ArrayList 多边形点集, ArrayList 拆分线点集, out ArrayList 多边形点集1, out ArrayList 多边形点集2)
        {
            // Splits the polygon along a cut polyline whose first and last points lie on the
            // boundary, returning true with the two pieces in the out lists; both lists are empty
            // on false. Positions come from 取点在多边形上位置, where k means vertex k and -k means inside
            // edge k, so a cut end at a vertex is not added twice, while an end inside an edge
            // becomes a new vertex.
            多边形点集1 = new ArrayList();
            多边形点集2 = new ArrayList();

            // A cut needs at least a start and an end point.
            if (拆分线点集.Count < 2)
            {
                return false;
            }

            Tekla.Structures.Geometry3d.Point 拆分起点 = 拆分线点集[0] as Tekla.Structures.Geometry3d.Point;
            Tekla.Structures.Geometry3d.Point 拆分终点 = 拆分线点集[拆分线点集.Count - 1] as Tekla.Structures.Geometry3d.Point;
            int 起点位置 = 取点在多边形上位置(多边形点集, 拆分起点, 0d);
            int 终点位置 = 取点在多边形上位置(多边形点集, 拆分终点, 0d);

            // Either cut end off the boundary gives false; the tolerance is 0, so each end must
            // lie within about half a unit of the boundary.
            if (起点位置 == 0 || 终点位置 == 0)
            {
                return false;
            }

            // The cut is turned round so its start has the lower vertex or edge number. The
            // caller's 拆分线点集 is reversed in place here and again below, so it ends in its original
            // order only when this swap happens.
            if (Math.Abs(起点位置) > Math.Abs(终点位置))
            {
                int 临时位置 = 起点位置;
                起点位置 = 终点位置;
                终点位置 = 临时位置;
                拆分线点集.Reverse();
            }

            // Piece 1 takes vertices 1 to |start|, then the cut, then the vertices after the end
            // position. For the square (0,0),(10,0),(10,10),(0,10) cut from (5,0) to (5,10): start
            // -1 and end -3, so piece 1 is (0,0),(5,0),(5,10),(0,10).
            多边形点集1 = new ArrayList(多边形点集.GetRange(0, Math.Abs(起点位置)));
            if (起点位置 > 0)
            {
                if (终点位置 > 0)
                {
                    // Both cut ends are vertices already in the ranges, so only the inner cut
                    // points are added, and only when there are any.
                    if (拆分线点集.Count >= 3)
                    {
                        多边形点集1.AddRange(new ArrayList(拆分线点集.GetRange(1, 拆分线点集.Count - 2)));
                    }
                    多边形点集1.AddRange(new ArrayList(多边形点集.GetRange(终点位置 - 1, 多边形点集.Count - 终点位置 + 1)));
                }
                else
                {
                    // The end lies inside an edge and is kept as a new vertex while the start
                    // vertex is skipped; the vertices after that edge follow only when it is not
                    // the closing edge.
                    多边形点集1.AddRange(new ArrayList(拆分线点集.GetRange(1, 拆分线点集.Count - 1)));
                    if (多边形点集.Count > -终点位置)
                    {
                        多边形点集1.AddRange(new ArrayList(多边形点集.GetRange(-终点位置, 多边形点集.Count + 终点位置)));
                    }
                }
            }
            else
            {
                if (终点位置 > 0)
                {
                    // The start lies inside an edge and is kept, while the last cut point is
                    // vertex 终点位置 and comes in with the polygon range.
                    多边形点集1.AddRange(new ArrayList(拆分线点集.GetRange(0, 拆分线点集.Count - 1)));
                    多边形点集1.AddRange(new ArrayList(多边形点集.GetRange(终点位置 - 1, 多边形点集.Count - 终点位置 + 1)));
                }
                else
                {
                    多边形点集1.AddRange(new ArrayList(拆分线点集));
                    if (多边形点集.Count > -终点位置)
                    {
                        多边形点集1.AddRange(new ArrayList(多边形点集.GetRange(-终点位置, 多边形点集.Count + 终点位置)));
                    }
                }
            }

            // Piece 2 walks the boundary from the start position to the end position and returns
            // along the cut, so the cut is reversed first.
            拆分线点集.Reverse();

            if (起点位置 > 0)
            {
                // Vertices |start| through |end|, both included; the reversed cut then adds its
                // inner points, plus the end point when the end lies inside an edge.
                多边形点集2 = new ArrayList(多边形点集.GetRange(起点位置 - 1, Math.Abs(终点位置) - Math.Abs(起点位置) + 1));
                if (终点位置 > 0)
                {
                    if (拆分线点集.Count >= 3)
                    {
                        多边形点集2.AddRange(new ArrayList(拆分线点集.GetRange(1, 拆分线点集.Count - 2)));
                    }
                }
                else
                {
                    多边形点集2.AddRange(new ArrayList(拆分线点集.GetRange(0, 拆分线点集.Count - 1)));
                }
            }
            else
            {
                // With the start inside edge |start| the range begins at vertex |start|+1; in the
                // example it is (10,0),(10,10), and the whole reversed cut (5,10),(5,0) completes
                // piece 2.
                多边形点集2 = new ArrayList(多边形点集.GetRange(-起点位置, Math.Abs(终点位置) - Math.Abs(起点位置)));
                if (终点位置 > 0)
                {
                    // The reversed cut's first point is vertex 终点位置, already in the range, so it
                    // is skipped.
                    多边形点集2.AddRange(new ArrayList(拆分线点集.GetRange(1, 拆分线点集.Count - 1)));
                }
                else
                {
                    多边形点集2.AddRange(new ArrayList(拆分线点集.GetRange(0, 拆分线点集.Count)));
                }
            }
            return true;
        }

        //取组合多边形2D
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 取组合多边形2D(ArrayList 多边形点集1, ArrayList 多边形点集2, Tekla.Structures.Geometry3d.Point 判断点1, Tekla.Structures.Geometry3d.Point 判断点2, out ArrayList 合并多边形点集)
        {
            // Merges two overlapping polygons along the chord between two crossings of their
            // boundaries, returning true with the result in 合并多边形点集, or false with an empty list
            // when no edges cross. Both inputs are copied, so the caller's lists keep their order.
            // 判断点1 and 判断点2 pick which piece of each split polygon is kept by the side of the
            // chord they lie on.
            ArrayList 点集1 = new ArrayList(多边形点集1);
            ArrayList 点集2 = new ArrayList(多边形点集2);
            ArrayList 交线 = new ArrayList();
            合并多边形点集 = new ArrayList();
            Tekla.Structures.Geometry3d.Point 交点1 = null;
            Tekla.Structures.Geometry3d.Point 交点2 = null;
            int 位置1 = 0;
            int 位置2 = 0;
            int 位置3 = 0;
            int 位置4 = 0;

            // Polygon 1 is made counterclockwise and polygon 2 clockwise, so the two scans below
            // walk the boundaries in opposite senses.
            if (取多边形路径方向(点集1) == 1)
            {
                点集1.Reverse();
            }
            if (取多边形路径方向(点集2) == -1)
            {
                点集2.Reverse();
            }

            // First crossing: each edge of polygon 1 in list order is tried against every edge of
            // polygon 2, and the first non-null result from 取线段交点 ends both loops.
            for (int i = 1; i <= 点集1.Count; ++i)
            {
                Tekla.Structures.Geometry3d.Point 边1起点 = 点集1[i - 1] as Tekla.Structures.Geometry3d.Point;
                Tekla.Structures.Geometry3d.Point 边1终点;
                if (i == 点集1.Count)
                {
                    边1终点 = 点集1[0] as Tekla.Structures.Geometry3d.Point;
                }
                else
                {
                    边1终点 = 点集1[i] as Tekla.Structures.Geometry3d.Point;
                }

                for (int j = 1; j <= 点集2.Count; ++j)
                {
                    Tekla.Structures.Geometry3d.Point 边2起点 = 点集2[j - 1] as Tekla.Structures.Geometry3d.Point;
                    Tekla.Structures.Geometry3d.Point 边2终点;
                    if (j == 点集2.Count)
                    {
                        边2终点 = 点集2[0] as Tekla.Structures.Geometry3d.Point;
                    }
                    else
                    {
                        边2终点 = 点集2[j] as Tekla.Structures.Geometry3d.Point;
                    }

                    交点1 = 取线段交点(边1起点, 边1终点, 边2起点, 边2终点);
                    if (交点1 != null)
                    {
                        break;
                    }
                }
                if (交点1 != null)
                {
                    break;
                }
            }

            if (交点1 == null)
            {
                return false;
            }

            // The second search runs over the reversed copies, starting with the closing edges.
            点集1.Reverse();
            点集2.Reverse();

            for (int i = 1; i <= 点集1.Count; ++i)
            {
                // (i + Count - 2) % Count is the index before i - 1, wrapping to the last point
                // when i is 1; with four points, i = 1 gives the edge from index 3 to index 0.
                Tekla.Structures.Geometry3d.Point 边1起点 = 点集1[(i + 点集1.Count - 2) % 点集1.Count] as Tekla.Structures.Geometry3d.Point;
                Tekla.Structures.Geometry3d.Point 边1终点 = 点集1[i - 1] as Tekla.Structures.Geometry3d.Point;

                for (int j = 1; j <= 点集2.Count; ++j)
                {
                    Tekla.Structures.Geometry3d.Point 边2起点 = 点集2[(j + 点集2.Count - 2) % 点集2.Count] as Tekla.Structures.Geometry3d.Point;
                    Tekla.Structures.Geometry3d.Point 边2终点 = 点集2[j - 1] as Tekla.Structures.Geometry3d.Point;

                    交点2 = 取线段交点(边1起点, 边1终点, 边2起点, 边2终点);
                    if (交点2 != null)
                    {
                        break;
                    }
                }
                if (交点2 != null)
                {
                    break;
                }
            }

            // Polygon 1 is clockwise after the reversal and is turned back here, while polygon 2
            // is already counterclockwise, so both enter the split counterclockwise when their
            // direction is not 0.
            if (取多边形路径方向(点集1) == 1)
            {
                点集1.Reverse();
            }
            if (取多边形路径方向(点集2) == 1)
            {
                点集2.Reverse();
            }

            交线.Add(交点1);
            交线.Add(交点2);

            ArrayList 拆分点集1;
            ArrayList 拆分点集2;
            ArrayList 拆分点集3;
            ArrayList 拆分点集4;
            // Both polygons are cut along the same two-point chord, whose list each call may
            // reverse in place.
            取拆分多边形2D(点集1, 交线, out 拆分点集1, out 拆分点集2);
            取拆分多边形2D(点集2, 交线, out 拆分点集3, out 拆分点集4);

            // 判断点1's code against the chord picks the piece: if any vertex of the second piece
            // gets the same code, the second piece is kept, otherwise the first. Codes 3 and 4
            // mark the two sides, while the chord ends themselves give 1 and 2.
            位置1 = 取点在线段的位置(交点1, 交点2, 判断点1, 0d);
            for (int i = 1; i <= 拆分点集2.Count; ++i)
            {
                Tekla.Structures.Geometry3d.Point 点 = 拆分点集2[i - 1] as Tekla.Structures.Geometry3d.Point;
                if (取点在线段的位置(交点1, 交点2, 点, 0d) == 位置1)
                {
                    拆分点集1 = 拆分点集2;
                    break;
                }
            }

            位置2 = 取点在线段的位置(交点1, 交点2, 判断点2, 0d);
            for (int i = 1; i <= 拆分点集4.Count; ++i)
            {
                Tekla.Structures.Geometry3d.Point 点 = 拆分点集4[i - 1] as Tekla.Structures.Geometry3d.Point;
                if (取点在线段的位置(交点1, 交点2, 点, 0d) == 位置2)
                {
                    拆分点集3 = 拆分点集4;
                    break;
                }
            }

            // The chord ends lie on each kept piece, so their 1-based positions mark where the
            // pieces are joined; each pair is then put in ascending order.
            位置1 = 取点在多边形上位置(拆分点集1, 交点1, 0d);
            位置2 = 取点在多边形上位置(拆分点集1, 交点2, 0d);
            位置3 = 取点在多边形上位置(拆分点集3, 交点1, 0d);
            位置4 = 取点在多边形上位置(拆分点集3, 交点2, 0d);

            if (位置1 > 位置2)
            {
                int 临时位置 = 位置1;
                位置1 = 位置2;
                位置2 = 临时位置;
            }
            if (位置3 > 位置4)
            {
                int 临时位置 = 位置3;
                位置3 = 位置4;
                位置4 = 临时位置;
            }

            // The result takes piece 1 up to its lower chord position, then piece 2 from its
            // higher chord position, piece 2 from its start to its lower chord position, and piece
            // 1 from its higher chord position. Each tail range starts at the higher position and
            // takes Count minus that position items, and is skipped when that number is 0.
            合并多边形点集.AddRange(new ArrayList(拆分点集1.GetRange(0, 位置1)));
            if (拆分点集3.Count - 位置4 > 0)
            {
                合并多边形点集.AddRange(new ArrayList(拆分点集3.GetRange(位置4 - 1, 拆分点集3.Count - 位置4)));
            }
            合并多边形点集.AddRange(new ArrayList(拆分点集3.GetRange(0, 位置3)));
            if (拆分点集1.Count - 位置2 > 0)
            {
                合并多边形点集.AddRange(new ArrayList(拆分点集1.GetRange(位置2 - 1, 拆分点集1.Count - 位置2)));
            }
            return true;
        }

        //取点到线距离
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double 取点到线距离(Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点, Tekla.Structures.Geometry3d.Point 判断点)
        {
            // Perpendicular distance from 判断点 to the infinite line through the two points. The
            // vertical and horizontal tests compare rounded coordinates, so a line such as
            // (0.2,0)-(0.4,100), whose ends both round to X 0, is measured as vertical from its
            // start X.
            double x1 = 线起点.X;
            double y1 = 线起点.Y;
            double x2 = 线终点.X;
            double y2 = 线终点.Y;
            double x = 判断点.X;
            double y = 判断点.Y;

            if (Math.Round(x1) == Math.Round(x2))
            {
                return Math.Abs(x - x1);
            }

            if (Math.Round(y1) == Math.Round(y2))
            {
                return Math.Abs(y - y1);
            }

            double k = (y2 - y1) / (x2 - x1);
            double a = y1 - k * x1;

            // |y - kx - a| / √(k² + 1): for y = x and point (2,0) the distance is 2 / √2 ≈ 1.414.
            double r = Math.Abs(-k * x + y - a) / Math.Sqrt(k * k + 1);

            return r;
        }

        //取两点距离
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double 取两点距离(Tekla.Structures.Geometry3d.Point 起点, Tekla.Structures.Geometry3d.Point 终点)
        {
            // Distance in the XY plane only; Z is ignored, so (0,0,0) to (3,4,100) gives 5.
            double d2 = Math.Sqrt((起点.X - 终点.X) * (起点.X - 终点.X) + (起点.Y - 终点.Y) * (起点.Y - 终点.Y));
            return d2;
        }

        //取平行线
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 取平行线(Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点, double 偏移距离)
        {
            // Returns new points offset sideways from the segment by 偏移距离, leaving the inputs
            // unchanged; a positive distance moves left of the start-to-end direction, a negative
            // one right, and 0 returns plain copies. Horizontal and vertical segments, found by
            // exact equality, only shift Y or X.
            Tekla.Structures.Geometry3d.Point 起点 = new Tekla.Structures.Geometry3d.Point(线起点);
            Tekla.Structures.Geometry3d.Point 终点 = new Tekla.Structures.Geometry3d.Point(线终点);
            ArrayList d = new ArrayList();
            double k;
            double p;
            double q;

            if (偏移距离 == 0)
            {
                d.Add(起点);
                d.Add(终点);
                return d;
            }

            if (起点.Y == 终点.Y)
            {
                // Facing -X the left side is -Y; facing +X it is +Y.
                if (起点.X > 终点.X)
                {
                    起点.Y = 起点.Y - 偏移距离;
                    终点.Y = 终点.Y - 偏移距离;
                }
                else
                {
                    起点.Y = 起点.Y + 偏移距离;
                    终点.Y = 终点.Y + 偏移距离;
                }
            }
            else if (起点.X == 终点.X)
            {
                // Facing -Y the left side is +X; facing +Y it is -X.
                if (起点.Y > 终点.Y)
                {
                    起点.X = 起点.X + 偏移距离;
                    终点.X = 终点.X + 偏移距离;
                }
                else
                {
                    起点.X = 起点.X - 偏移距离;
                    终点.X = 终点.X - 偏移距离;
                }
            }
            else
            {
                // k = -Δx / Δy is the perpendicular slope, and (p, q) is a step of length |偏移距离|
                // along it, given the distance's sign. For (0,10)→(10,0) with distance 5: k = 1
                // and p = q ≈ 3.536, and since the start is higher both points gain (3.536,
                // 3.536), which is left of travel.
                k = -1d / (终点.Y - 起点.Y) * (终点.X - 起点.X);
                p = Math.Sqrt((偏移距离 * 偏移距离) / (1 + k * k));
                q = k * p;
                if (偏移距离 < 0)
                {
                    p = -p;
                    q = -q;
                }

                if (起点.Y > 终点.Y)
                {
                    起点.X = 起点.X + p;
                    起点.Y = 起点.Y + q;
                    终点.X = 终点.X + p;
                    终点.Y = 终点.Y + q;
                }
                else
                {
                    起点.X = 起点.X - p;
                    起点.Y = 起点.Y - q;
                    终点.X = 终点.X - p;
                    终点.Y = 终点.Y - q;
                }
            }

            d.Add(起点);
            d.Add(终点);

            return d;
        }

        //取偏移多边形
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 取偏移多边形(ArrayList 多边形点集, double 偏移距离)
        {
            // Offsets each vertex by intersecting the offset lines of its two adjacent edges
            // through 取线交点, so result i belongs to vertex i. Multiplying by the winding from
            // 取多边形路径方向 makes a positive distance push each edge outward for both windings, since
            // 取平行线 moves left and the outside is left of a clockwise path and right of a
            // counterclockwise one. When the winding is 0 every offset is 0.
            int z = 多边形点集.Count;
            int 方向 = 取多边形路径方向(多边形点集);
            ArrayList 偏移多边形 = new ArrayList();

            // The first and last vertices take their neighbouring edges across the wrap of the
            // list.
            for (int i = 1; i <= 多边形点集.Count; ++i)
            {
                ArrayList 前偏移线;
                ArrayList 后偏移线;
                if (i == 1)
                {
                    前偏移线 = 取平行线((Tekla.Structures.Geometry3d.Point)多边形点集[z - 1], (Tekla.Structures.Geometry3d.Point)多边形点集[0], 偏移距离 * 方向);
                    后偏移线 = 取平行线((Tekla.Structures.Geometry3d.Point)多边形点集[0], (Tekla.Structures.Geometry3d.Point)多边形点集[1], 偏移距离 * 方向);
                }
                else if (i == 多边形点集.Count)
                {
                    前偏移线 = 取平行线((Tekla.Structures.Geometry3d.Point)多边形点集[i - 2], (Tekla.Structures.Geometry3d.Point)多边形点集[i - 1], 偏移距离 * 方向);
                    后偏移线 = 取平行线((Tekla.Structures.Geometry3d.Point)多边形点集[i - 1], (Tekla.Structures.Geometry3d.Point)多边形点集[0], 偏移距离 * 方向);
                }
                else
                {
                    前偏移线 = 取平行线((Tekla.Structures.Geometry3d.Point)多边形点集[i - 2], (Tekla.Structures.Geometry3d.Point)多边形点集[i - 1], 偏移距离 * 方向);
                    后偏移线 = 取平行线((Tekla.Structures.Geometry3d.Point)多边形点集[i - 1], (Tekla.Structures.Geometry3d.Point)多边形点集[i], 偏移距离 * 方向);
                }

                Tekla.Structures.Geometry3d.Point o2 = 取线交点(
                    (Tekla.Structures.Geometry3d.Point)前偏移线[0],
                    (Tekla.Structures.Geometry3d.Point)前偏移线[1],
                    (Tekla.Structures.Geometry3d.Point)后偏移线[0],
                    (Tekla.Structures.Geometry3d.Point)后偏移线[1]);
                // Collinear adjacent edges give parallel offset lines, for which 取线交点 returns
                // null, and that null is added as the vertex.
                偏移多边形.Add(o2);
            }
            return 偏移多边形;
        }

        //取直线上一个点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Point 取线上一个点(Tekla.Structures.Geometry3d.Point 线上点, double 斜率)
        {
            // Returns a second point on the line through 线上点 with slope 斜率, 1000 units further
            // along X: from (0,0) with slope 0.5 it gives (1000,500).
            Tekla.Structures.Geometry3d.Point 点 = new Tekla.Structures.Geometry3d.Point();
            点.X = 线上点.X + 1000;
            点.Y = 斜率 * 1000 + 线上点.Y;
            return 点;
        }

        //取线段比例点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Point 取线段比例点(Tekla.Structures.Geometry3d.Point 线段起点, Tekla.Structures.Geometry3d.Point 线段终点,  double 比例)
        {
            // Returns the point that divides the segment in the ratio 比例 : 1 from the start, at
            // distance length × 比例 / (比例 + 1); a ratio of 0 or below returns null, and 1 gives the
            // midpoint. For (0,0)-(30,0) and ratio 2 the distance is 20, giving (20,0).
            if (比例 <= 0)
            {
                return null;
            }

            Tekla.Structures.Geometry3d.Point 返回点 = new Tekla.Structures.Geometry3d.Point();
            double 码长 = Math.Sqrt((线段终点.Y - 线段起点.Y) * (线段终点.Y - 线段起点.Y) + (线段终点.X - 线段起点.X) * (线段终点.X - 线段起点.X));
            double y1 = 码长 * 比例 / (比例 + 1);

            if (线段终点.X == 线段起点.X)
            {
                返回点.X = 线段起点.X;
                if (线段终点.Y > 线段起点.Y)
                {
                    返回点.Y = 线段起点.Y + y1;
                }
                else
                {
                    返回点.Y = 线段起点.Y - y1;
                }
                return 返回点;
            }

            double 夹角的Tan = (线段终点.Y - 线段起点.Y) / (线段终点.X - 线段起点.X);
            double a = 线段起点.Y - 夹角的Tan * 线段起点.X;
            // The X step for distance y1 along slope 夹角的Tan is y1 / √(tan² + 1), tried toward +X
            // first; if that lands outside the segment's X span, the step is taken toward -X
            // instead.
            返回点.X = Math.Sqrt(y1 * y1 / (夹角的Tan * 夹角的Tan + 1)) + 线段起点.X;
            if ((返回点.X - 线段起点.X) * (线段终点.X - 返回点.X) < 0)
            {
                返回点.X = -1 * Math.Sqrt(y1 * y1 / (夹角的Tan * 夹角的Tan + 1)) + 线段起点.X;
            }
            返回点.Y = 返回点.X * 夹角的Tan + a;
            return 返回点;
        }

        //取垂直向量
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Vector 取垂直向量(Tekla.Structures.Geometry3d.Vector 向量, bool 反向 = false)
        {
            // Returns a vector at right angles to 向量 in the XY plane with X fixed at 1000, so it
            // is not a unit vector: (1,2) gives (1000,-500). When 向量.Y is 0 the slope would divide
            // by zero, so (0,1000) is used, which also covers a zero vector. 反向 negates the
            // result, and Z is always 0.
            double x;
            double y;
            Tekla.Structures.Geometry3d.Vector v;
            if (向量.Y == 0)
            {
                x = 0;
                y = 1000;
            }
            else
            {
                x = 1000;
                y = -1000 * 向量.X / 向量.Y;
            }
            if (反向)
            {
                v = new Tekla.Structures.Geometry3d.Vector(-x, -y, 0);
            }
            else
            {
                v = new Tekla.Structures.Geometry3d.Vector(x, y, 0);
            }
            return v;
        }

        //取垂直向量
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Vector 取垂直向量(Tekla.Structures.Geometry3d.Point 起点, Tekla.Structures.Geometry3d.Point 终点, bool 反向 = false)
        {
            // Perpendicular of the direction from 起点 to 终点, ignoring Z.
            Tekla.Structures.Geometry3d.Vector 向量 = new Tekla.Structures.Geometry3d.Vector(终点.X - 起点.X, 终点.Y - 起点.Y, 0);
            Tekla.Structures.Geometry3d.Vector n = 取垂直向量(向量, 反向);
            return n;
        }

        //取夹角线斜率
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double 取夹角线斜率(Tekla.Structures.Geometry3d.Point 线段起点, Tekla.Structures.Geometry3d.Point 线段终点, double 夹角)
        {
            // Returns the slope of a line turned 夹角 degrees from the segment's line. The segment's
            // angle comes from atan of its slope, in -90 to 90 degrees, so the segment's direction
            // does not matter, and a vertical segment is taken as 90. π is taken as 3.1415926, so
            // a sum of 90 gives a very large finite slope rather than infinity. For (0,0)-(10,0)
            // and 夹角 45 the result is tan 45° ≈ 1.
            double k;
            double g;
            double p;

            if (线段起点.X == 线段终点.X)
            {
                k = 90;
            }
            else
            {
                k = Math.Atan((线段终点.Y - 线段起点.Y) / (线段终点.X - 线段起点.X)) * 180 / 3.1415926;
            }

            g = k + 夹角;

            p = Math.Tan(g * 3.1415926 / 180);

            return p;
        }

        //取线交点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Point 取线交点(Tekla.Structures.Geometry3d.Point 线1起点, Tekla.Structures.Geometry3d.Point 线1终点, Tekla.Structures.Geometry3d.Point 线2起点, Tekla.Structures.Geometry3d.Point 线2终点)
        {
            // Intersects the infinite lines through the two point pairs and returns a new point
            // with Z 0, or null when the test below deems them parallel.
            double x1 = 线1起点.X;
            double x2 = 线1终点.X;
            double x3 = 线2起点.X;
            double x4 = 线2终点.X;

            double y1 = 线1起点.Y;
            double y2 = 线1终点.Y;
            double y3 = 线2起点.Y;
            double y4 = 线2终点.Y;

            // The lines are treated as parallel when both ends of line 2 are on the same side of
            // line 1 and the same whole number of units from it, since the distances are truncated
            // to int. In that case null is returned.
            if ((int)取点到线距离(线1起点, 线1终点, 线2起点) == (int)取点到线距离(线1起点, 线1终点, 线2终点)
                && 取点在线的位置(线1起点, 线1终点, 线2起点) == 取点在线的位置(线1起点, 线1终点, 线2终点))
            {
                return null;
            }

            Tekla.Structures.Geometry3d.Point 交点 = new Tekla.Structures.Geometry3d.Point(0, 0, 0);

            double k1;
            double k2;
            double a;
            double a2;

            if (x1 == x2 && x3 != x4)
            {
                //线1垂直
                k2 = (y4 - y3) / (x4 - x3);
                a2 = y3 - k2 * x3;
                交点.X = x1;
                交点.Y = k2 * 交点.X + a2;
            }
            else if (x1 != x2 && x3 == x4)
            {
                //线2垂直
                k1 = (y2 - y1) / (x2 - x1);
                a = y1 - k1 * x1;
                交点.X = x3;
                交点.Y = k1 * x3 + a;
            }
            else
            {
                //两线斜线相交
                k1 = (y2 - y1) / (x2 - x1);
                a = y1 - k1 * x1;
                k2 = (y4 - y3) / (x4 - x3);
                a2 = y3 - k2 * x3;
                交点.X = (a2 - a) / (k1 - k2);
                交点.Y = k1 * 交点.X + a;
            }
            return 交点;
        }

        //取线段延长点
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Geometry3d.Point 取线段延长点(Tekla.Structures.Geometry3d.Point 线起点, Tekla.Structures.Geometry3d.Point 线终点, double 延长长度, bool 延长起点 = true)
        {
            // Returns a point 延长长度 beyond the start (延长起点 true) or beyond the end, on the
            // segment's line; a negative length moves back toward the other end instead. A zero
            // length or a zero-length segment returns the chosen input point object itself, not a
            // copy.
            double k;
            double a;
            double 偏移X;
            Tekla.Structures.Geometry3d.Point p;

            if (延长长度 == 0 || (线起点.X == 线终点.X && 线起点.Y == 线终点.Y))
            {
                if (!延长起点)
                {
                    return 线终点;
                }
                return 线起点;
            }

            p = new Tekla.Structures.Geometry3d.Point();

            // A vertical segment moves only in Y, away from the other end for a positive length:
            // start (0,0), end (0,10) and length 2 at the start give (0,-2).
            if (线起点.X == 线终点.X)
            {
                p.X = 线起点.X;
                if (延长起点)
                {
                    if (线起点.Y > 线终点.Y)
                    {
                        p.Y = 线起点.Y + 延长长度;
                    }
                    else
                    {
                        p.Y = 线起点.Y - 延长长度;
                    }
                }
                else
                {
                    if (线起点.Y > 线终点.Y)
                    {
                        p.Y = 线终点.Y - 延长长度;
                    }
                    else
                    {
                        p.Y = 线终点.Y + 延长长度;
                    }
                }
                return p;
            }

            k = (线终点.Y - 线起点.Y) / (线终点.X - 线起点.X);
            a = 线起点.Y - k * 线起点.X;
            // 偏移X is the X step for the length along slope k and is never negative. For
            // (0,0)-(3,4) and length 5 at the start: k = 4/3, 偏移X = 5 / (5/3) = 3, the candidate X
            // 3 points toward the end so it flips to -3, and Y = -4, five units beyond the start.
            偏移X = Math.Sqrt(延长长度 * 延长长度 / (1 + k * k));

            if (延长起点)
            {
                p.X = 偏移X + 线起点.X;
                // For positive lengths, a candidate toward the other end is flipped outward. For
                // negative lengths, a candidate away from the other end is flipped inward.
                if (延长长度 >= 0 ? (p.X - 线起点.X) * (线终点.X - 线起点.X) > 0 : (p.X - 线起点.X) * (线终点.X - 线起点.X) < 0)
                {
                    p.X = -1 * 偏移X + 线起点.X;
                }
            }
            else
            {
                p.X = 偏移X + 线终点.X;
                if (延长长度 >= 0 ? (p.X - 线终点.X) * (线起点.X - 线终点.X) > 0 : (p.X - 线终点.X) * (线起点.X - 线终点.X) < 0)
                {
                    p.X = -1 * 偏移X + 线终点.X;
                }
            }

            // Y is read back from the line, so the result lies on it.
            p.Y = k * p.X + a;
            return p;
        }
    }
}
