/*
 * Splits the outline points of an irregular plate into four runs bounded by its extreme points,
 * then orders the points inside each run. 取方向点 first gets eight 1-based extreme indices from 取极点.
 * It then asks GetPathDirection which way the list runs and slices 点集 between pairs of those
 * indices, wrapping past the end of the list when a run's end comes before its start. Each run is
 * rebuilt by insertion: runs 1 and 2 group points by rounded Y, and runs 3 and 4 group them by
 * rounded X. The four ordered runs are returned in an ArrayList, and the extreme points go out
 * through 极点.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

using Tekla.Structures.Drawing;
using DotNet = System.Collections.Generic;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;
using TSD = Tekla.Structures.Drawing;
using Point = Tekla.Structures.Geometry3d.Point;

namespace ZENRERIX
{
    public partial class Form_j5 : Form
    {
        #region 系统方法
        /// <summary>
        /// 判断异形板 极点
        /// </summary>
        /// <param name="点集">轮廓板点集</param>
        /// <param name="方向">点集方向</param>
        /// <param name="极点">输出极点坐标</param>
        /// <returns>分割后的面</returns>
        public static System.Collections.ArrayList 取方向点(TSD.PointList 点集, int 方向, out TSD.PointList 极点)
        {
            // 取极点 fills 极点 and returns eight positions into 点集 through 极点编号. Every GetRange below
            // subtracts 1 from them, so each one must lie in 1..Count or GetRange throws.
            int[] 极点编号;
            极点 = 取极点(点集, out 极点编号);

            // The slots are unpacked by position only, and every slice below depends on this slot
            // order.
            int 左上极点编号 = 极点编号[0];
            int 中上极点编号 = 极点编号[1];
            int 右上极点编号 = 极点编号[2];
            int 右中极点编号 = 极点编号[3];
            int 右下极点编号 = 极点编号[4];
            int 中下极点编号 = 极点编号[5];
            int 左下极点编号 = 极点编号[6];
            int 左中极点编号 = 极点编号[7];

            TSD.PointList 面1 = new TSD.PointList();
            TSD.PointList 面2 = new TSD.PointList();
            TSD.PointList 面3 = new TSD.PointList();
            TSD.PointList 面4 = new TSD.PointList();

            //按点集方向分割为4面
            if (GetPathDirection(new ArrayList(点集.ToArray())) == -1)
            {
                // On a -1 path, 面1 runs forward from the right-bottom index to the left-bottom
                // index. When the start is not before the end, the run wraps: with Count 10, start
                // 8 and end 3, GetRange(7, 3) takes points 8–10 and GetRange(0, 3) takes points
                // 1–3.
                if (右下极点编号 >= 左下极点编号)
                {
                    面1.AddRange(点集.GetRange(右下极点编号 - 1, 点集.Count - 右下极点编号 + 1));
                    面1.AddRange(点集.GetRange(0, 左下极点编号));
                }
                else
                {
                    // Here the start comes first, so one inclusive range is enough: start 3 and
                    // end 8 give GetRange(2, 6), which is points 3 through 8.
                    面1.AddRange(点集.GetRange(右下极点编号 - 1, 左下极点编号 - 右下极点编号 + 1));
                }

                // 面2, 面3 and 面4 follow the same pattern with the pairs left-mid to mid-bottom,
                // right-top to left-top and mid-top to right-mid; the two-part branch is the one
                // where the end index precedes the start.
                if (中下极点编号 >= 左中极点编号)
                {
                    面2.AddRange(点集.GetRange(左中极点编号 - 1, 中下极点编号 - 左中极点编号 + 1));
                }
                else
                {
                    面2.AddRange(点集.GetRange(左中极点编号 - 1, 点集.Count - 左中极点编号 + 1));
                    面2.AddRange(点集.GetRange(0, 中下极点编号));
                }

                if (左上极点编号 >= 右上极点编号)
                {
                    面3.AddRange(点集.GetRange(右上极点编号 - 1, 左上极点编号 - 右上极点编号 + 1));
                }
                else
                {
                    面3.AddRange(点集.GetRange(右上极点编号 - 1, 点集.Count - 右上极点编号 + 1));
                    面3.AddRange(点集.GetRange(0, 左上极点编号));
                }

                if (中上极点编号 >= 右中极点编号)
                {
                    面4.AddRange(点集.GetRange(中上极点编号 - 1, 点集.Count - 中上极点编号 + 1));
                    面4.AddRange(点集.GetRange(0, 右中极点编号));
                }
                else
                {
                    面4.AddRange(点集.GetRange(中上极点编号 - 1, 右中极点编号 - 中上极点编号 + 1));
                }
            }
            else
            {
                // For any other direction value, each pair's start and end swap (left-bottom to
                // right-bottom, mid-bottom to left-mid, and so on), so runs are still taken in
                // list order between the same boundary points.
                if (右下极点编号 >= 左下极点编号)
                {
                    面1.AddRange(点集.GetRange(左下极点编号 - 1, 右下极点编号 - 左下极点编号 + 1));
                }
                else
                {
                    面1.AddRange(点集.GetRange(左下极点编号 - 1, 点集.Count - 左下极点编号 + 1));
                    面1.AddRange(点集.GetRange(0, 右下极点编号));
                }

                if (中下极点编号 >= 左中极点编号)
                {
                    面2.AddRange(点集.GetRange(中下极点编号 - 1, 点集.Count - 中下极点编号 + 1));
                    面2.AddRange(点集.GetRange(0, 左中极点编号));
                }
                else
                {
                    面2.AddRange(点集.GetRange(中下极点编号 - 1, 左中极点编号 - 中下极点编号 + 1));
                }

                if (左上极点编号 >= 右上极点编号)
                {
                    面3.AddRange(点集.GetRange(左上极点编号 - 1, 点集.Count - 左上极点编号 + 1));
                    面3.AddRange(点集.GetRange(0, 右上极点编号));
                }
                else
                {
                    面3.AddRange(点集.GetRange(左上极点编号 - 1, 右上极点编号 - 左上极点编号 + 1));
                }

                if (中上极点编号 >= 右中极点编号)
                {
                    面4.AddRange(点集.GetRange(右中极点编号 - 1, 中上极点编号 - 右中极点编号 + 1));
                }
                else
                {
                    面4.AddRange(点集.GetRange(右中极点编号 - 1, 点集.Count - 右中极点编号 + 1));
                    面4.AddRange(点集.GetRange(0, 中上极点编号));
                }
            }

            //面1排序：同一高度按X从小到大
            TSD.PointList 排序面1 = new TSD.PointList();
            // Each run is rebuilt from a copy of its first point, so the run must hold at least
            // one point. Rounded differences treat coordinates within about half a unit as equal.
            排序面1.Add(new Point(面1[0]));
            foreach (Point 点 in 面1)
            {
                int 数量 = 排序面1.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    // Among placed points at the same rounded height, the new point goes before
                    // the first one with a larger X. Otherwise it is appended once the scan
                    // reaches the last entry, so points at other heights keep their arrival order
                    // and are only appended.
                    if (Math.Round(排序面1[i - 1].Y - 点.Y) == 0)
                    {
                        if (Math.Round(排序面1[i - 1].X - 点.X) > 0)
                        {
                            排序面1.Insert(i - 1, new Point(点));
                            break;
                        }
                        else if (i == 数量 && Math.Round(排序面1[i - 1].X - 点.X) < 0)
                        {
                            // A point that matches the last entry in rounded X and Y is not
                            // appended, so the seed point is not added twice when the foreach
                            // revisits it. Example: [(0,0),(10,0)] plus (5,0) gives
                            // (0,0),(5,0),(10,0).
                            排序面1.Add(new Point(点));
                        }
                    }
                    else if (i == 数量)
                    {
                        排序面1.Add(new Point(点));
                    }
                }
            }

            //面2排序：同一高度按X从大到小
            TSD.PointList 排序面2 = new TSD.PointList();
            // This uses the same insertion as 面1 with the X test reversed, so points sharing a
            // height end up in falling X order.
            排序面2.Add(new Point(面2[0]));
            foreach (Point 点 in 面2)
            {
                int 数量 = 排序面2.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    if (Math.Round(排序面2[i - 1].Y - 点.Y) == 0)
                    {
                        if (Math.Round(排序面2[i - 1].X - 点.X) < 0)
                        {
                            排序面2.Insert(i - 1, new Point(点));
                            break;
                        }
                        else if (i == 数量 && Math.Round(排序面2[i - 1].X - 点.X) > 0)
                        {
                            排序面2.Add(new Point(点));
                        }
                    }
                    else if (i == 数量)
                    {
                        排序面2.Add(new Point(点));
                    }
                }
            }

            //面3排序：同一X按Y从大到小
            TSD.PointList 排序面3 = new TSD.PointList();
            // Columns are matched on rounded X instead of Y, and points in one column end up with
            // Y falling; points in other columns are appended in arrival order.
            排序面3.Add(new Point(面3[0]));
            foreach (Point 点 in 面3)
            {
                int 数量 = 排序面3.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    if (Math.Round(排序面3[i - 1].X - 点.X) == 0)
                    {
                        if (Math.Round(排序面3[i - 1].Y - 点.Y) < 0)
                        {
                            排序面3.Insert(i - 1, new Point(点));
                            break;
                        }
                        else if (i == 数量 && Math.Round(排序面3[i - 1].Y - 点.Y) > 0)
                        {
                            排序面3.Add(new Point(点));
                        }
                    }
                    else if (i == 数量)
                    {
                        排序面3.Add(new Point(点));
                    }
                }
            }

            //面4排序：同一X按Y从小到大
            TSD.PointList 排序面4 = new TSD.PointList();
            // This mirrors 面3 but orders each column by rising Y.
            排序面4.Add(new Point(面4[0]));
            foreach (Point 点 in 面4)
            {
                int 数量 = 排序面4.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    if (Math.Round(排序面4[i - 1].X - 点.X) == 0)
                    {
                        if (Math.Round(排序面4[i - 1].Y - 点.Y) > 0)
                        {
                            排序面4.Insert(i - 1, new Point(点));
                            break;
                        }
                        else if (i == 数量 && Math.Round(排序面4[i - 1].Y - 点.Y) < 0)
                        {
                            排序面4.Add(new Point(点));
                        }
                    }
                    else if (i == 数量)
                    {
                        排序面4.Add(new Point(点));
                    }
                }
            }

            // The caller receives only the four sorted runs, in the order 面1 to 面4; the unsorted
            // slices are dropped.
            ArrayList 面i = new ArrayList();
            面i.Add(排序面1);
            面i.Add(排序面2);
            面i.Add(排序面3);
            面i.Add(排序面4);
            return 面i;
        }
        #endregion
    }
}
