/*
 * Builds one point list from two planar outlines. Each outline is cut at the two end points of its
 * own split line, one run of vertices is kept, and the run from the second outline is appended
 * after the run from the first. 轮廓点集合并 does its tests in the coordinate system made from the first
 * outline, and uses 轮廓点集置起点 to rotate each outline so the kept run starts at index zero. Vertex
 * positions are 1-based.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        /// <summary>
        /// 按两条拆分线分别截取两个轮廓点集的一段，方向一致后合并为一个点集
        /// </summary>
        /// <param name="轮廓点集1">第一个轮廓点集</param>
        /// <param name="拆分线1">取首尾两点在轮廓点集1上的位置，少于2点时返回null</param>
        /// <param name="轮廓点集2">第二个轮廓点集</param>
        /// <param name="拆分线2">取首尾两点在轮廓点集2上的位置，少于2点时返回null</param>
        /// <returns>合并后的点集，无法截取时返回null</returns>
        public static ArrayList 轮廓点集合并(ArrayList 轮廓点集1, ArrayList 拆分线1, ArrayList 轮廓点集2, ArrayList 拆分线2)
        {
            if (拆分线1.Count < 2 || 拆分线2.Count < 2) return null;
            // Both outlines and both split lines are mapped into the one system built from 轮廓点集1,
            // so every position, side and direction test below works in a single coordinate frame.
            ArrayList pA = (ArrayList)轮廓点集坐标转换(轮廓点集1, null, 创建点集坐标系(轮廓点集1));
            ArrayList pB = (ArrayList)轮廓点集坐标转换(轮廓点集2, null, 创建点集坐标系(轮廓点集1));
            ArrayList ptA = (ArrayList)拆分线1.Clone();
            ArrayList ptB = (ArrayList)拆分线2.Clone();
            ptA = (ArrayList)点集坐标转换(ptA, null, 创建点集坐标系(轮廓点集1));
            ptB = (ArrayList)点集坐标转换(ptB, null, 创建点集坐标系(轮廓点集1));

            // Gets the 1-based positions of the split line's first and last points on pA, with
            // tolerance 5. A result of zero or less, or both ends at the same position, returns
            // null.
            int int_s = 平面图形.取点在多边形上位置(pA, ptA[0] as Point, 5);
            int int_e = 平面图形.取点在多边形上位置(pA, ptA[ptA.Count - 1] as Point, 5);
            if (int_s <= 0 || int_e <= 0 || int_s == int_e) return null;
            int 侧1, 侧2;
            bool 同侧 = false;
            // Adjacent positions decide the side by their order, and the last-to-first pair counts
            // as adjacent across the wrap. Otherwise the side comes from where ptB's first two
            // points lie against ptA's first segment, and points on opposite sides return null.
            if (Math.Abs(int_s - int_e) == 1)
                同侧 = int_s < int_e;
            else if (Math.Abs(int_s - int_e) == pA.Count - 1)
                同侧 = int_s > int_e;
            else
            {
                侧1 = 平面图形.取点在线的位置(ptA[0] as Point, ptA[1] as Point, ptB[0] as Point);
                侧2 = 平面图形.取点在线的位置(ptA[0] as Point, ptA[1] as Point, ptB[1] as Point);
                if (侧1 * 侧2 == -1) return null;
                if (侧1 == 0 && 侧2 == 0)
                    同侧 = true;
                else if (侧1 == 1 || 侧2 == 1)
                    同侧 = false;
                else if (侧1 == -1 || 侧2 == -1)
                    同侧 = true;
            }
            // 取补段 starts true and flips once for each of three conditions: not on the same side, a
            // direction result of 1, and ends given in reverse order. The ends are then swapped so
            // that int_s < int_e.
            bool 取补段 = true;
            if (!同侧) 取补段 = !取补段;
            if (平面图形.取多边形路径方向(pA) == 1) 取补段 = !取补段;
            if (int_s > int_e)
            {
                取补段 = !取补段;
                int int_t = int_s;
                int_s = int_e;
                int_e = int_t;
            }
            ArrayList 段A;
            if (取补段)
            {
                // For the complement run, the outline is rotated to start at int_e and the run
                // wraps round to int_s. With 6 vertices, s=2 and e=4, the rotation is 4,5,6,1,2,3
                // and 6-4+2+1=5 points give 4,5,6,1,2. The other branch gives 2,3,4.
                pA = 轮廓点集置起点(pA, Math.Abs(int_e), false);
                段A = new ArrayList(pA.GetRange(0, pA.Count - Math.Abs(int_e) + Math.Abs(int_s) + 1));
            }
            else
            {
                pA = 轮廓点集置起点(pA, Math.Abs(int_s), false);
                段A = new ArrayList(pA.GetRange(0, Math.Abs(int_e) - Math.Abs(int_s) + 1));
            }
            if (段A.Count < 3) return null;

            int int_s2 = 平面图形.取点在多边形上位置(pB, ptB[0] as Point, 5);
            int int_e2 = 平面图形.取点在多边形上位置(pB, ptB[ptB.Count - 1] as Point, 5);
            if (int_s2 <= 0 || int_e2 <= 0 || int_s2 == int_e2) return null;
            if (Math.Abs(int_s2 - int_e2) == 1)
                同侧 = int_s2 < int_e2;
            else if (Math.Abs(int_s2 - int_e2) == pB.Count - 1)
                同侧 = int_s2 > int_e2;
            else
            {
                侧1 = 平面图形.取点在线的位置(ptB[0] as Point, ptB[1] as Point, ptA[0] as Point);
                侧2 = 平面图形.取点在线的位置(ptB[0] as Point, ptB[1] as Point, ptA[1] as Point);
                if (侧1 * 侧2 == -1) return null;
                // Unlike the first outline, two points that both lie on the line give 同侧 false
                // here.
                if (侧1 == 0 && 侧2 == 0)
                    同侧 = false;
                else if (侧1 == 1 || 侧2 == 1)
                    同侧 = false;
                else if (侧1 == -1 || 侧2 == -1)
                    同侧 = true;
            }
            取补段 = true;
            if (!同侧) 取补段 = !取补段;
            if (平面图形.取多边形路径方向(pB) == 1) 取补段 = !取补段;
            if (int_s2 > int_e2)
            {
                取补段 = !取补段;
                int int_t = int_s2;
                int_s2 = int_e2;
                int_e2 = int_t;
            }
            ArrayList 段B;
            if (取补段)
            {
                pB = 轮廓点集置起点(pB, Math.Abs(int_e2), false);
                段B = new ArrayList(pB.GetRange(0, pB.Count - Math.Abs(int_e2) + Math.Abs(int_s2) + 1));
            }
            else
            {
                pB = 轮廓点集置起点(pB, Math.Abs(int_s2), false);
                段B = new ArrayList(pB.GetRange(0, Math.Abs(int_e2) - Math.Abs(int_s2) + 1));
            }
            if (段B.Count < 3) return null;

            // 段B is reversed when its direction differs from that of 段A, so the appended points
            // keep the same winding.
            if (平面图形.取多边形路径方向(段A) != 平面图形.取多边形路径方向(段B))
                段B.Reverse();
            段A = (ArrayList)轮廓点集坐标转换(段A, 创建点集坐标系(轮廓点集1), null);
            段B = (ArrayList)轮廓点集坐标转换(段B, 创建点集坐标系(轮廓点集1), null);
            段A.AddRange(段B);
            return 段A;
        }

        /// <summary>
        /// 将轮廓集中顶点序号之前的点移到轮廓集的末尾,true表示倒序输出
        /// </summary>
        /// <param name="轮廓点集"></param>
        /// <param name="顶点序号">从1开始</param>
        /// <param name="倒序"></param>
        /// <returns></returns>
        public static ArrayList 轮廓点集置起点(ArrayList 轮廓点集, int 顶点序号, bool 倒序 = false)
        {
            ArrayList reordered;
            // Only positions 2 to Count rotate the list. Position 1 or an out-of-range value
            // returns the input list object itself, and 倒序 is not applied to it. For example, 5
            // points at position 3 give 3,4,5,1,2.
            if (顶点序号 > 1 && 顶点序号 <= 轮廓点集.Count)
            {
                reordered = new ArrayList(轮廓点集.GetRange(顶点序号 - 1, 轮廓点集.Count - 顶点序号 + 1));
                reordered.AddRange(new ArrayList(轮廓点集.GetRange(0, 顶点序号 - 1)));
            }
            else
                return 轮廓点集;
            if (倒序) reordered.Reverse();
            return reordered;
        }

        /// <summary>
        /// 取轮廓点集中指定边的两端点,顶点序号从1开始，(顶点=边)-1
        /// </summary>
        /// <param name="轮廓点集"></param>
        /// <param name="边序号"></param>

        /// <returns></returns>
        public static ArrayList 轮廓点集取边端点(ArrayList 轮廓点集, int 边序号)
        {
            ArrayList 轮廓点集Copy = new ArrayList(轮廓点集);
            bool 序号有效;

            ArrayList newlist = new ArrayList();
            // Edge n runs from vertex n to vertex n+1, and the last edge wraps to vertex 1, so
            // edge 4 of 4 points gives points 4 and 1. An edge number out of range returns null.
            序号有效 = 边序号 >= 1 && 边序号 <= 轮廓点集Copy.Count;
            if (!序号有效) return null;
            newlist.Add(轮廓点集Copy[边序号 - 1]);
            if (边序号 == 轮廓点集Copy.Count)
                newlist.Add(轮廓点集Copy[0]);
            else
                newlist.Add(轮廓点集Copy[边序号]);

            return newlist;
        }
    }
}
