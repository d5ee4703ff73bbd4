/*
 * Splits a closed outline of drawing points into four chains, each an inclusive run between two of
 * the eight 1-based indices that 取极点 returns, and wraps past the end of the list when a run
 * crosses it. GetPathDirection decides which index in each pair starts the chain. Each chain is
 * then thinned to one point per row or per column, keeping the smallest X, largest X, largest Y or
 * smallest Y. The four thinned lists are returned in that order, and the extreme points go back
 * through 极点.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using Point = Tekla.Structures.Geometry3d.Point;

namespace ZENRERIX
{
    public partial class Form_j7 : Form
    {
        /// <summary>
        /// 获取方向点
        /// </summary>
        /// <param name="点集"></param>
        /// <param name="方向"></param>
        /// <param name="极点"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ArrayList 取方向点(Tekla.Structures.Drawing.PointList 点集, int 方向, out PointList 极点)
        {
            // 取极点 must fill at least eight entries, and each entry is a 1-based position in 点集,
            // since every GetRange below subtracts one from it.
            int[] 极点序号;
            极点 = 取极点(点集, out 极点序号);

            int 序号0 = 极点序号[0];
            int 序号1 = 极点序号[1];
            int 序号2 = 极点序号[2];
            int 序号3 = 极点序号[3];
            int 序号4 = 极点序号[4];
            int 序号5 = 极点序号[5];
            int 序号6 = 极点序号[6];
            int 序号7 = 极点序号[7];

            PointList 段1 = new PointList();
            PointList 段2 = new PointList();
            PointList 段3 = new PointList();
            PointList 段4 = new PointList();

            // Any result other than -1 from GetPathDirection uses the index pairs in this order. In the else
            // branch, each chain runs between the same two extreme points but in the opposite
            // direction, so the start and end indices are swapped.
            if (GetPathDirection(new ArrayList(点集.ToArray())) != -1)
            {
                // The run is 1-based positions 序号6 through 序号4 inclusive, for example 序号6 = 3 and
                // 序号4 = 7 gives GetRange(2, 5), which is positions 3 to 7.
                if (序号4 >= 序号6)
                {
                    段1.AddRange(点集.GetRange(序号6 - 1, 序号4 - 序号6 + 1));
                }
                else
                {
                    // Wrapping run: with Count = 10, 序号6 = 8 and 序号4 = 3, GetRange(7, 3) takes
                    // positions 8 to 10, then GetRange(0, 3) takes positions 1 to 3, giving six
                    // points in path order.
                    段1.AddRange(点集.GetRange(序号6 - 1, 点集.Count - 序号6 + 1));
                    段1.AddRange(点集.GetRange(0, 序号4));
                }

                if (序号5 >= 序号7)
                {
                    // Here the pair wraps when the start index 序号5 is greater than or equal to the
                    // end 序号7, the opposite test from 段1.
                    段2.AddRange(点集.GetRange(序号5 - 1, 点集.Count - 序号5 + 1));
                    段2.AddRange(点集.GetRange(0, 序号7));
                }
                else
                {
                    段2.AddRange(点集.GetRange(序号5 - 1, 序号7 - 序号5 + 1));
                }

                if (序号0 >= 序号2)
                {
                    段3.AddRange(点集.GetRange(序号0 - 1, 点集.Count - 序号0 + 1));
                    段3.AddRange(点集.GetRange(0, 序号2));
                }
                else
                {
                    段3.AddRange(点集.GetRange(序号0 - 1, 序号2 - 序号0 + 1));
                }

                if (序号1 >= 序号3)
                {
                    段4.AddRange(点集.GetRange(序号3 - 1, 序号1 - 序号3 + 1));
                }
                else
                {
                    段4.AddRange(点集.GetRange(序号3 - 1, 点集.Count - 序号3 + 1));
                    段4.AddRange(点集.GetRange(0, 序号1));
                }
            }
            else
            {
                if (序号4 >= 序号6)
                {
                    段1.AddRange(点集.GetRange(序号4 - 1, 点集.Count - 序号4 + 1));
                    段1.AddRange(点集.GetRange(0, 序号6));
                }
                else
                {
                    段1.AddRange(点集.GetRange(序号4 - 1, 序号6 - 序号4 + 1));
                }

                if (序号5 >= 序号7)
                {
                    段2.AddRange(点集.GetRange(序号7 - 1, 序号5 - 序号7 + 1));
                }
                else
                {
                    段2.AddRange(点集.GetRange(序号7 - 1, 点集.Count - 序号7 + 1));
                    段2.AddRange(点集.GetRange(0, 序号5));
                }

                if (序号0 >= 序号2)
                {
                    段3.AddRange(点集.GetRange(序号2 - 1, 序号0 - 序号2 + 1));
                }
                else
                {
                    段3.AddRange(点集.GetRange(序号2 - 1, 点集.Count - 序号2 + 1));
                    段3.AddRange(点集.GetRange(0, 序号0));
                }

                if (序号1 >= 序号3)
                {
                    段4.AddRange(点集.GetRange(序号1 - 1, 点集.Count - 序号1 + 1));
                    段4.AddRange(点集.GetRange(0, 序号3));
                }
                else
                {
                    段4.AddRange(点集.GetRange(序号1 - 1, 序号3 - 序号1 + 1));
                }
            }

            // 同一Y取X最小的点
            PointList 左边点 = new PointList();
            // The list is seeded with a copy of the first chain point. Because that point comes up
            // again in the loop and matches itself, it is not added twice.
            左边点.Add(new Point(段1[0]));
            foreach (Point 点 in 段1)
            {
                // The count is captured before the inner loop, so a point appended in this pass is
                // not compared against itself.
                int 数量 = 左边点.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    // Two points share a row when their Y difference rounds to zero. Math.Round
                    // rounds half to even, so a gap of up to 0.5 counts as the same row, and a gap
                    // of 0.6 counts as a new row.
                    if (Math.Round(左边点[i - 1].Y - 点.Y) == 0.0)
                    {
                        // A match ends the scan whether or not it replaces. For example, a kept
                        // point (4, 10) and a new point (1, 10.2) give an X difference that rounds
                        // to 3, so (1, 10.2) takes the slot.
                        if (Math.Round(左边点[i - 1].X - 点.X) > 0.0)
                        {
                            左边点[i - 1] = new Point(点);
                            break;
                        }
                        break;
                    }
                    else if (i == 数量)
                    {
                        // A point is appended only after it has been compared with every kept
                        // point and matched none.
                        左边点.Add(new Point(点));
                    }
                }
            }

            // 同一Y取X最大的点
            PointList 右边点 = new PointList();
            右边点.Add(new Point(段2[0]));
            foreach (Point 点 in 段2)
            {
                int 数量 = 右边点.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    if (Math.Round(右边点[i - 1].Y - 点.Y) == 0.0)
                    {
                        // The test is reversed from the left side: the kept point is replaced when
                        // its X rounds to less than the new point's, so the largest X in each row
                        // survives.
                        if (Math.Round(右边点[i - 1].X - 点.X) < 0.0)
                        {
                            右边点[i - 1] = new Point(点);
                            break;
                        }
                        break;
                    }
                    else if (i == 数量)
                    {
                        右边点.Add(new Point(点));
                    }
                }
            }

            // 同一X取Y最大的点
            PointList 上边点 = new PointList();
            上边点.Add(new Point(段3[0]));
            foreach (Point 点 in 段3)
            {
                int 数量 = 上边点.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    // For the top and bottom chains, points are grouped by X within the same
                    // rounding tolerance, and Y decides which point is kept.
                    if (Math.Round(上边点[i - 1].X - 点.X) == 0.0)
                    {
                        if (Math.Round(上边点[i - 1].Y - 点.Y) < 0.0)
                        {
                            上边点[i - 1] = new Point(点);
                            break;
                        }
                        break;
                    }
                    else if (i == 数量)
                    {
                        上边点.Add(new Point(点));
                    }
                }
            }

            // 同一X取Y最小的点
            PointList 下边点 = new PointList();
            下边点.Add(new Point(段4[0]));
            foreach (Point 点 in 段4)
            {
                int 数量 = 下边点.Count;
                for (int i = 1; i <= 数量; i++)
                {
                    if (Math.Round(下边点[i - 1].X - 点.X) == 0.0)
                    {
                        // The kept point is replaced when its Y is larger, so each column keeps
                        // its lowest point.
                        if (Math.Round(下边点[i - 1].Y - 点.Y) > 0.0)
                        {
                            下边点[i - 1] = new Point(点);
                            break;
                        }
                        break;
                    }
                    else if (i == 数量)
                    {
                        下边点.Add(new Point(点));
                    }
                }
            }

            // Callers read the result by position: index 0 is the left list, 1 the right, 2 the
            // top and 3 the bottom.
            ArrayList 结果 = new ArrayList();
            结果.Add(左边点);
            结果.Add(右边点);
            结果.Add(上边点);
            结果.Add(下边点);
            return 结果;
        }
    }
}
