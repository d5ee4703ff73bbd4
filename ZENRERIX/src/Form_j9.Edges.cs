/*
 * Splits a closed outline into left, right, bottom and top runs of points, and reduces each run to
 * one point per height or per horizontal position. 取方向点 asks 取极点 for eight indices into the
 * outline and for the extreme points, which it returns through 极点. It asks 平面图形.取多边形路径方向 which way
 * the outline runs, and cuts each run between a pair of those indices, wrapping past the last
 * point when needed. It returns the four reduced lists in an ArrayList.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using T3D = Tekla.Structures.Geometry3d;

namespace ZENRERIX
{
    public partial class Form_j9 : Form
    {
        /// <summary>
        /// 生成特定顺序的直线
        /// </summary>
        static public ArrayList 取方向点(PointList 点集, int 方向, out PointList 极点)
        {
            int[] h;
            int j, 数量;
            int s1, s2, s3, s4, p1, p2, p3, p4;
            PointList 左段点 = new PointList(), 右段点 = new PointList();
            PointList 下段点 = new PointList(), 上段点 = new PointList();
            PointList DrawY左集, DrawY右集, PointX下集, PointX上集;
            ArrayList arr;

            // 取极点 fills h, and every value is used as a 1-based position in 点集, since each
            // GetRange subtracts 1. h[0..3] bound the bottom and top runs, and h[4..7] bound the
            // left and right runs.
            极点 = 取极点(点集, out h);
            s1 = h[0]; s2 = h[1]; s3 = h[2]; s4 = h[3];
            p1 = h[4]; p2 = h[5]; p3 = h[6]; p4 = h[7];

            // The sign of 取多边形路径方向 decides the direction the outline runs. The two branches swap which
            // index starts each segment, so every segment is taken along the outline from its
            // start index to its end index.
            if (平面图形.取多边形路径方向(new ArrayList(点集.ToArray())) != -1)
            {
                // When the end index is not below the start index, the run is one inclusive slice.
                // For example, p3 = 2 and p1 = 5 give GetRange(1, 4), which holds points 2, 3, 4
                // and 5.
                if (p1 >= p3)
                {
                    左段点.AddRange(点集.GetRange(p3 - 1, p1 - p3 + 1));
                }
                else
                {
                    // When the end index is below the start index, the run wraps around. With 10
                    // points, p3 = 8 and p1 = 2, the first slice takes points 8, 9 and 10, and
                    // GetRange(0, 2) then adds points 1 and 2.
                    左段点.AddRange(点集.GetRange(p3 - 1, 点集.Count - p3 + 1));
                    左段点.AddRange(点集.GetRange(0, p1));
                }
                if (p2 >= p4)
                {
                    右段点.AddRange(点集.GetRange(p2 - 1, 点集.Count - p2 + 1));
                    右段点.AddRange(点集.GetRange(0, p4));
                }
                else
                {
                    右段点.AddRange(点集.GetRange(p2 - 1, p4 - p2 + 1));
                }
                if (s1 >= s3)
                {
                    下段点.AddRange(点集.GetRange(s1 - 1, 点集.Count - s1 + 1));
                    下段点.AddRange(点集.GetRange(0, s3));
                }
                else
                {
                    下段点.AddRange(点集.GetRange(s1 - 1, s3 - s1 + 1));
                }
                if (s2 >= s4)
                {
                    上段点.AddRange(点集.GetRange(s4 - 1, s2 - s4 + 1));
                }
                else
                {
                    上段点.AddRange(点集.GetRange(s4 - 1, 点集.Count - s4 + 1));
                    上段点.AddRange(点集.GetRange(0, s2));
                }
            }
            else
            {
                // In the other direction each pair swaps roles, so the index that ended a run
                // above starts it here. The same single-slice or wrap-around rule applies.
                if (p1 >= p3)
                {
                    左段点.AddRange(点集.GetRange(p1 - 1, 点集.Count - p1 + 1));
                    左段点.AddRange(点集.GetRange(0, p3));
                }
                else
                {
                    左段点.AddRange(点集.GetRange(p1 - 1, p3 - p1 + 1));
                }
                if (p2 >= p4)
                {
                    右段点.AddRange(点集.GetRange(p4 - 1, p2 - p4 + 1));
                }
                else
                {
                    右段点.AddRange(点集.GetRange(p4 - 1, 点集.Count - p4 + 1));
                    右段点.AddRange(点集.GetRange(0, p2));
                }
                if (s1 >= s3)
                {
                    下段点.AddRange(点集.GetRange(s3 - 1, s1 - s3 + 1));
                }
                else
                {
                    下段点.AddRange(点集.GetRange(s3 - 1, 点集.Count - s3 + 1));
                    下段点.AddRange(点集.GetRange(0, s1));
                }
                if (s2 >= s4)
                {
                    上段点.AddRange(点集.GetRange(s2 - 1, 点集.Count - s2 + 1));
                    上段点.AddRange(点集.GetRange(0, s4));
                }
                else
                {
                    上段点.AddRange(点集.GetRange(s2 - 1, s4 - s2 + 1));
                }
            }

            //左边线：同Y取X最小
            DrawY左集 = new PointList();
            // The list is seeded with a copy of the run's first point. When the loop reaches that
            // point again, it matches its own copy at zero difference and leaves the list
            // unchanged.
            DrawY左集.Add(new T3D.Point(左段点[0]));
            foreach (T3D.Point item in 左段点)
            {
                数量 = DrawY左集.Count;
                // Entries are scanned in order, and the first entry at the same height decides the
                // outcome before the loop breaks. A new entry is appended only once the last entry
                // has been compared without a match, so the list keeps the order in which heights
                // first appear along the run.
                for (j = 1; j <= 数量; j++)
                {
                    T3D.Point 点 = DrawY左集[j - 1];
                    // Heights are compared through Math.Round rather than with ==, so two Y values
                    // count as the same height exactly when Math.Round returns zero.
                    if (Math.Round(点.Y - item.Y) == 0d)
                    {
                        // On the left side a point with the same height but smaller X is handed to
                        // SetPointAt at the matching index. A point that is not further left leaves the
                        // entry as it is.
                        if (Math.Round(点.X - item.X) > 0d)
                        {
                            Form_j5.SetPointAt(DrawY左集, j - 1, new T3D.Point(item));
                            break;
                        }
                        break;
                    }
                    else if (j == 数量)
                    {
                        // Math.Round rounds a difference of exactly 0.5 to 0, so for example Y
                        // values of 100.0 and 100.4, or 100.0 and 100.5, share one entry, while
                        // 100.0 and 100.6 do not.
                        DrawY左集.Add(new T3D.Point(item));
                    }
                }
            }

            //右边线：同Y取X最大
            DrawY右集 = new PointList();
            // The right run is reduced the same way but with the X test reversed, so for the same
            // height the point with the larger X is handed to SetPointAt.
            DrawY右集.Add(new T3D.Point(右段点[0]));
            foreach (T3D.Point item in 右段点)
            {
                数量 = DrawY右集.Count;
                for (j = 1; j <= 数量; j++)
                {
                    T3D.Point 点 = DrawY右集[j - 1];
                    if (Math.Round(点.Y - item.Y) == 0d)
                    {
                        if (Math.Round(点.X - item.X) < 0d)
                        {
                            Form_j5.SetPointAt(DrawY右集, j - 1, new T3D.Point(item));
                            break;
                        }
                        break;
                    }
                    else if (j == 数量)
                    {
                        DrawY右集.Add(new T3D.Point(item));
                    }
                }
            }

            //下边线：同X取Y最小
            PointX下集 = new PointList();
            // The bottom and top runs are grouped by rounded X instead of Y, and within a group
            // the rounded Y difference decides whether the new point is handed to SetPointAt.
            PointX下集.Add(new T3D.Point(下段点[0]));
            foreach (T3D.Point item in 下段点)
            {
                数量 = PointX下集.Count;
                for (j = 1; j <= 数量; j++)
                {
                    T3D.Point 点 = PointX下集[j - 1];
                    if (Math.Round(点.X - item.X) == 0d)
                    {
                        if (Math.Round(点.Y - item.Y) < 0d)
                        {
                            Form_j5.SetPointAt(PointX下集, j - 1, new T3D.Point(item));
                            break;
                        }
                        break;
                    }
                    else if (j == 数量)
                    {
                        PointX下集.Add(new T3D.Point(item));
                    }
                }
            }

            //上边线：同X取Y最大
            PointX上集 = new PointList();
            PointX上集.Add(new T3D.Point(上段点[0]));
            foreach (T3D.Point item in 上段点)
            {
                数量 = PointX上集.Count;
                for (j = 1; j <= 数量; j++)
                {
                    T3D.Point 点 = PointX上集[j - 1];
                    if (Math.Round(点.X - item.X) == 0d)
                    {
                        if (Math.Round(点.Y - item.Y) > 0d)
                        {
                            Form_j5.SetPointAt(PointX上集, j - 1, new T3D.Point(item));
                            break;
                        }
                        break;
                    }
                    else if (j == 数量)
                    {
                        PointX上集.Add(new T3D.Point(item));
                    }
                }
            }

            // Callers receive the lists by position: index 0 is left, 1 is right, 2 is bottom and
            // 3 is top, each a PointList.
            arr = new ArrayList();
            arr.Add(DrawY左集);
            arr.Add(DrawY右集);
            arr.Add(PointX下集);
            arr.Add(PointX上集);
            return arr;
        }
    }
}
