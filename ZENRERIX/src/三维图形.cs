/*
 * Static 3D geometry helpers built on Tekla Structures `Point` and `Vector`. Distances, midpoints
 * and perpendicular feet come first. Segment, polyline and polygon tests are built on them, then
 * planes from three non-collinear points, projection onto planes, and line–line and line–plane
 * intersections. Circle work uses all of these: centres from perpendicular bisectors, offsets, and
 * intersections. Many tests cast a distance to `int`, so anything under one unit counts as zero,
 * while collinearity uses `Math.Round`. A `null` return, or an empty list for some circle methods,
 * marks input the construction cannot handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Dialog;

namespace ZENRERIX
{
    /// <summary>
    /// Holds no fields or state, so its static methods can be called in any order.
    /// </summary>
    public  sealed  class 三维图形
    {
        /// <summary>
        /// 取两点距离
        /// </summary>
        /// <param name="起点">要计算的起点</param>
        /// <param name="终点">要计算的终点</param>
        /// <returns>起点终点决定的线段的长度</returns>
        public static double 取两点距离(Point 起点, Point 终点)
        {
            // Plain Euclidean distance. Callers often cast it to `int`, so points closer than one
            // unit are treated as the same point.
            double 两点距离=Math.Sqrt((起点.X-终点.X)*(起点.X-终点.X)+(起点.Y-终点.Y)*(起点.Y-终点.Y)+(起点.Z-终点.Z)*(起点.Z-终点.Z));
            return 两点距离;
        }

        /// <summary>
        /// 取两点间中点
        /// </summary>
        /// <param name="起点">需要计算的起点</param>
        /// <param name="终点">需要计算的终点</param>
        /// <returns>起点终点决定的线段中点</returns>
        public static Point 取两点中点(Point 起点, Point 终点)
        {
            // Each coordinate is halved before adding. For example, (2,4,6) and (4,8,10) give
            // (3,6,8).
            Point 中点 = new Point(起点.X / 2 + 终点.X /2, 起点.Y / 2 + 终点.Y / 2, 起点.Z / 2 + 终点.Z / 2);
            return  中点;

        }


        /// <summary>
        /// 
        /// 取线段等分点
        /// </summary>
        /// <param name="起点">线段起点</param>
        /// <param name="终点">线段终点</param>
        /// <param name="分段数">平均分成多少段</param>
        /// <returns>等份点ArrayList对象点对象</returns>
        public static ArrayList 取线段等分点(Point 起点, Point 终点, int 分段数)
        {
            ArrayList 等分点集 = new ArrayList();

            // Index k runs from 1 to 分段数-1, so only interior points are produced and the endpoints
            // are left out. For example, 0 to 10 with 分段数 4 gives 2.5, 5 and 7.5. When 分段数 is 1 or
            // less, the loop never runs and the list is empty.
            int 等分点序号 = 1;

            while (等分点序号 <= 分段数 - 1)
            {
                // Each point is the start plus k/分段数 of the start-to-end difference, worked out
                // per coordinate in double arithmetic.
                Point item = new Point((终点.X - 起点.X) / 分段数 *等分点序号 + 起点.X , (终点.Y - 起点.Y) / 分段数*等分点序号 + 起点.Y, (终点.Z - 起点.Z) / 分段数 * 等分点序号 + 起点.Z);
                等分点集.Add(item);
                等分点序号++;
            }
            return 等分点集;
        }


        /// <summary>
        /// Same construction as the `ArrayList` overload, but it collects `UPoint` values into a
        /// typed list.
        /// </summary>
        public static List<UPoint> 取线段等分点(UPoint 起点, UPoint 终点, int 分段数)
        {
            List<UPoint> 等分点集 = new List<UPoint>();

            int 等分点序号 = 1;

            while (等分点序号 <= 分段数 - 1)
            {
                UPoint item = new UPoint((终点.X - 起点.X) / 分段数 * 等分点序号 + 起点.X, (终点.Y - 起点.Y) / 分段数 * 等分点序号 + 起点.Y, (终点.Z - 起点.Z) / 分段数 * 等分点序号 + 起点.Z);
                等分点集.Add(item);
                等分点序号++;
            }
            return 等分点集;
        }


        /***************************三点共线判断*************************/
        public static bool 判断三点是否共线(Point 点1, Point 点2, Point 点3)
        {
            double dis1=0.0;
            double dis2 = 0.0;
            double dis3 = 0.0;
            bool result=false;

            // Uses the triangle inequality: the points are collinear when one distance equals the
            // sum of the other two. Each of the three checks below covers a different point lying
            // between the other two.
            dis1 =取两点距离(点1, 点2);
            dis2 = 取两点距离(点1, 点3);
            dis3 =取两点距离(点2, 点3);

            // `Math.Round` gives zero when the difference is at most 0.5. For example, (0,0,0),
            // (10,0,0) and (5,0.1,0) give 10-5.001-5.001 = -0.002, which counts as collinear.
            // Coincident points also pass.
            if ((Math.Round(dis1 - dis2 - dis3)==0))
            {
               result= true;

            }
            if ((Math.Round(dis3 - dis1 - dis2) == 0))
            {
                result = true;

            }

            if ((Math.Round(dis2 - dis1 - dis3) == 0))
            {
                result = true;

            }
            return result;
        }
        /// <summary>
        /// 取点在线的垂足投影点方法一
        /// </summary>
        /// <returns>线段三个方向都无变化时返回null</returns>
        public static Point 取点在线的投影点1(Point 线起点, Point 线终点, Point 判断点)
        {
            // A fresh point, filled coordinate by coordinate by whichever parameterisation below
            // applies.
            Point 返回点 = new Point();

            double tempM = 0.0, tempN = 0.0, tempK = 0.0;
            //X方向有变化时以X为参数
            bool isXEquZero = (int)(线起点.X - 线终点.X) == 0;
            // An X difference under one unit truncates to zero, so the Y branch is used instead.
            if (!isXEquZero)
            {
                // The line is written as Y = Y0 + m(X-X0) and Z = Z0 + n(X-X0), with m and n the
                // slopes per unit X.
                tempM = (线终点.Y - 线起点.Y) / (线终点.X - 线起点.X);
                tempN = (线终点.Z - 线起点.Z) / (线终点.X - 线起点.X);
                // Closed form for the X that minimises the squared distance from 判断点 to the
                // parameterised line. Y and Z then follow from the slopes.
                返回点.X = (线起点.X * tempM * tempM + 线起点.X * tempN * tempN - tempM * 线起点.Y - tempN * 线起点.Z + 判断点.X + 判断点.Y * tempM + 判断点.Z * tempN) / (tempM * tempM + tempN * tempN + 1);
                返回点.Y = tempM * (返回点.X - 线起点.X) + 线起点.Y;
                返回点.Z = tempN * (返回点.X - 线起点.X) + 线起点.Z;
                return 返回点;
            }
            //Y方向有变化时以Y为参数
            bool isYEquZero = (int)(线起点.Y - 线终点.Y) == 0;
            // Same construction with Y as the parameter, taken only when X barely changes along
            // the line.
            if (!isYEquZero)
            {
                tempK = (线终点.X - 线起点.X) / (线终点.Y - 线起点.Y);
                tempN = (线终点.Z - 线起点.Z) / (线终点.Y - 线起点.Y);
                返回点.Y = (线起点.Y * tempK * tempK + 线起点.Y * tempN * tempN - tempK * 线起点.X - tempN * 线起点.Z + 判断点.Y + 判断点.X * tempK + 判断点.Z * tempN) / (tempK * tempK + tempN * tempN + 1);
                返回点.X = tempK * (返回点.Y - 线起点.Y) + 线起点.X;
                返回点.Z = tempN * (返回点.Y - 线起点.Y) + 线起点.Z;
                return 返回点;
            }
            //Z方向有变化时以Z为参数
            bool isZEquZero = (int)(线起点.Z - 线终点.Z) == 0;
            // The method returns null only when all three coordinate differences are under one
            // unit.
            if (isZEquZero)
            {
                return null;
            }
            // Z is the parameter here, with tempM and tempK as the Y and X slopes per unit Z.
            tempM = (线终点.Y - 线起点.Y) / (线终点.Z - 线起点.Z);
            tempK = (线终点.X - 线起点.X) / (线终点.Z - 线起点.Z);
            返回点.Z = (线起点.Z * tempM * tempM + 线起点.Z * tempK * tempK - tempM * 线起点.Y - tempK * 线起点.X + 判断点.Z + 判断点.Y * tempM + 判断点.X * tempK) / (tempM * tempM + tempK * tempK + 1);
            返回点.Y = tempM * (返回点.Z - 线起点.Z) + 线起点.Y;
            返回点.X = tempK * (返回点.Z - 线起点.Z) + 线起点.X;
            return 返回点;
        }
        /// <summary>
        /// 
        /// 取点在线的投影点主方法
        /// </summary>
        /// <param name="线起点">--点1</param>
        /// <param name="线终点">--点2</param>
        /// <param name="判断点">--点3</param>
        /// <returns>判断点在线段上的垂足基点</returns>
        public static Point 取点在线的投影点(Point 线起点, Point 线终点, Point 判断点)
        {
            double cos = 0.0;
            // A segment shorter than one unit yields null, because the direction cannot be formed.
            double 线段长度= 取两点距离(线起点, 线终点);
            if ((int)线段长度 != 0)
            {
                double 起点距离 = 取两点距离(判断点, 线起点);
                double 终点距离 = 取两点距离(判断点, 线终点);

                // With d1 = distance to the start, d2 = distance to the end and L = length, the
                // foot parameter is t = (d1²-d2²)/(2L²)+0.5, and cos holds -t. For example, with
                // start (0,0,0), end (10,0,0) and point (3,4,0): cos = (65-25)/200-0.5 = -0.3.
                cos = (终点距离 * 终点距离 - 起点距离 * 起点距离) / (2 * 线段长度 * 线段长度) - 0.5;
                // (start-end)·cos equals t·(end-start). In the example, (-10,0,0)·-0.3 = (3,0,0),
                // so the foot is (3,0,0). t is not clamped, so the foot can lie beyond either end.
                Vector 垂足位置向量 = new Vector(线起点 - 线终点) * cos;
                Point 垂足点 = 线起点 + 垂足位置向量;
               
                    return 垂足点;
                
            }
            

            return null;
            

        }
        /// <summary>
        /// 
        /// 取点投影在多段线位置
        /// </summary>
        /// <param name="多段线点集">--点参数Arralist集合</param>
        /// <returns>垂足在线段内时为负的线段序号，在端点时为端点序号，无结果时为0</returns>
      
        public static int 取点投影在多段线位置(ArrayList 多段线点集, Point 判断点)
        {
            // Encoding of the result: -k means inside segment k, k or k+1 means a vertex, and 0
            // means no segment produced a usable foot. Segments and vertices are numbered from 1.
            int 位置 = -1;
            int 起点序号 = 1;
            double 距离 = 0.0;
            // Sentinel minimum distance. If it survives the loop, no candidate was found.
            double 判断点入参距离 = 2147483647.0;
            Point 点1;
            Point 点2;
            Point 位置点;
            int 垂足在线段位置;

            // Segment k runs from 点集[k-1] to 点集[k]. A list with fewer than two points skips the
            // loop and returns 0.
            while (起点序号 <= 多段线点集.Count - 1)
            {
                点1 = 多段线点集[起点序号 - 1] as Point;
                点2 = 多段线点集[起点序号] as Point;

                位置点 = 取点在线的投影点(点1, 点2, 判断点);
                // Feet classified as outside the segment (0) or on its extension (-2) are ignored.
                垂足在线段位置 = 取点在线段的位置(点1, 点2, 位置点);

                if (垂足在线段位置 == -1)
                {
                    距离 = 取点到线距离(点1, 点2, 判断点);
                    // The comparison is strict, so on equal distances the earlier segment wins.
                    if (距离 < 判断点入参距离)
                    {
                        判断点入参距离 = 距离;
                        位置 = -起点序号;
                    }
                }
                else if (垂足在线段位置 == 1)
                {
                    距离 = 取点到线距离(点1, 点2, 判断点);
                    if (距离 < 判断点入参距离)
                    {
                        判断点入参距离 = 距离;
                        位置 = 起点序号;
                    }
                }
                else if (垂足在线段位置 == 2)
                {
                    距离 = 取点到线距离(点1, 点2, 判断点);
                    if (距离 < 判断点入参距离)
                    {
                        判断点入参距离 = 距离;
                        // The foot lies on the segment's end vertex, which is vertex k+1 in
                        // 1-based numbering.
                        位置 = 起点序号 + 1;
                    }
                }

                起点序号++;
            }

            // No segment had a usable foot.
            if (判断点入参距离 == 2147483647.0)
            {
                位置 = 0;
            }
            return 位置;
        }
        /// <summary>
        /// 
        /// 取点到线段距离方法
        /// </summary>
        /// <param name="线起点">--线段起点</param>
        /// <param name="线终点">--线段终点</param>
        /// <param name="判断点">--判断点</param>
        /// <returns>点到线之间的距离</returns>
        ///
        public static double 取点到线距离(Point 线起点, Point 线终点, Point 判断点)
        {
            // Measures the distance to the infinite line through the two points. The foot is not
            // clamped to the segment.
            Point 投影点 = 取点在线的投影点(线起点, 线终点, 判断点);
            double 距离 = 取两点距离(投影点, 判断点);


            return 距离;
        }

        /// <summary>
        ///  线外点 0
        ///  线内点 -1
        /// 线起点 延长线上 -2
        /// 线终点 延长线上 -2
        /// 线起点 1
        /// 线终点 2
        /// </summary>
        /// <returns> 取点在线段的位置</returns>
        public static int 取点在线段的位置(Point 线起点, Point 线终点, Point 判断点)
        {
            int 返回值=-3;
            // Checks run in order, so a point near both ends (a segment under one unit) reports 1.
            if ((int)取两点距离(线起点, 判断点) == 0)
            {
                返回值 = 1;
            }
            else if ((int)取两点距离(线终点, 判断点) == 0)
            {
                返回值 = 2;
            }
            else if ((int)取两点距离(线起点, 线终点) == (int)(取两点距离(线起点, 判断点) + 取两点距离(线终点, 判断点)))
            {
                返回值 = -1;
            }
            else if ((int)(取两点距离(线起点, 线终点) + 取两点距离(线起点, 判断点)) == (int)取两点距离(线终点, 判断点))
            {
                返回值 = -2;
            }
            else if ((int)(取两点距离(线起点, 线终点) + 取两点距离(线终点, 判断点)) == (int)取两点距离(线起点, 判断点))
            {
                返回值 = -2;
            }
            else
            {
                返回值 = 0;
            }
            return 返回值;
        }

        /// <summary>
        /// 
        /// 取点在多边形上的位置
        /// </summary>
        /// <returns>点在边内时为负的边序号，在顶点时为顶点序号，不在多边形上时为0</returns>
        public static int 取点在多边形上位置(ArrayList 多边形点集, Point 判断点)
        {
            int 返回值 = 0;
            int 线段序号 = 1;

            Point 点1;
            Point 点2;
            

            // Works on a copy so the caller's list is untouched, then appends the first vertex so
            // the polygon closes.
            ArrayList item = new ArrayList(多边形点集);
            item.Add(item[0]);

            // Edge k uses item[k-1] and item[k], wrapping to item[0] on the last pass.
            while (线段序号 <= item.Count)
            {
                点1 = item[线段序号 - 1] as Point;

                if (线段序号 != item.Count)
                {
                    点2 = item[线段序号] as Point;
                }
                else
                {
                    点2 = item[0] as Point;
                }

                // The first edge that reports a vertex or an interior hit decides the result.
                // Outside (0) and extension (-2) results move on to the next edge.
                int 判断点和线段位置 = 取点在线段的位置(点1, 点2, 判断点);

                if (判断点和线段位置 == 1)
                {
                    返回值 = 线段序号;
                    break;
                }
                if (判断点和线段位置 == 2)
                {
                    返回值 = 线段序号 + 1;
                    break;
                }
                if (判断点和线段位置 == -1)
                {
                    返回值 = -线段序号;
                    break;
                }

                线段序号++;
            }
            return 返回值;


        }

        /// <summary>
        /// 多边形取边序号  完全重合将影响面热点是否存在
        /// </summary>
        public static int 多边形取边序号(ArrayList 点集, Point 线起点, Point 线终点, bool 完全重合 = true, bool 封闭 = true)
        {
            int 边序号 = 0;
            int 点序 = 1;
            // A closed polygon also tests the edge from the last vertex back to the first. An open
            // one stops one edge earlier.
            int 末点序 = 点集.Count;
            Point 点1;
            Point 点2;

            if (!封闭)
            {
                末点序 = 点集.Count - 1;
            }

            while (点序 <= 末点序)
            {
                点1 = 点集[点序 - 1] as Point;
                // Wraps to the first vertex for the closing edge.
                if (点序 == 点集.Count)
                {
                    点2 = 点集[0] as Point;
                }
                else
                {
                    点2 = 点集[点序] as Point;
                }   

                // Full match means both edge endpoints coincide with the given line's endpoints
                // within one unit, in either direction.
                if (完全重合)
                {
                    //起点和终点都相同
                    if ((int)取两点距离(点1, 线起点) == 0 && (int)取两点距离(点2, 线终点) == 0)
                    {
                        边序号 = 点序;
                        break;
                    }
                    //起点和终点反向相同
                    if ((int)取两点距离(点1, 线终点) == 0 && (int)取两点距离(点2, 线起点) == 0)
                    {
                        边序号 = 点序;
                        break;
                    }
                }
                else //不完全重合
                {
                    // Partial match means both edge endpoints lie on the given line's segment, on
                    // its extension or at its ends.
                    if (取点在线段的位置(线起点, 线终点, 点1) != 0 && 取点在线段的位置(线起点, 线终点, 点2) != 0)
                    {
                        边序号 = 点序;
                        break;
                    }
                }

                点序++;
            }
            return 边序号;
        }




        /// <summary>
        /// 取点在面上的垂足投影点(面下没点时)
        /// </summary>
        public static Point 取点在面的投影点(Point 点, ArrayList 面点集)
        {
            Point 垂足点 = null;
            ArrayList item;
            Point 点1, 点2, 点3;

            // Reduces the face to its first three non-collinear points, A, B and C. It is null
            // when every triple is collinear.
            item = 创建面点集(面点集);
            if (item != null)
            {
                // 点1 is the foot of the point on AB. 点2 is the foot of C on AB, so C–点2 is the
                // in-plane direction perpendicular to AB. 点3 is the foot of the point on that
                // perpendicular line.
                点1 = 取点在线的投影点(item[0] as Point, item[1] as Point, 点);
                点2 = 取点在线的投影点(item[0] as Point, item[1] as Point, item[2] as Point);
                点3 = 取点在线的投影点(item[2] as Point, 点2, 点);
                // Adds the two in-plane components. For example, with A(0,0,0), B(10,0,0),
                // C(0,10,0) and point (3,4,7): 点1(3,0,0), 点2(0,0,0), 点3(0,4,0), which gives
                // (3,4,0).
                垂足点 = new Point(点3 + 点1 - 点2);
            }

            return 垂足点;
        }

        /// <summary>
        /// 取点沿投影方向在面上的投影点
        /// </summary>
        /// <param name="点"></param>
        /// <param name="面点集">--面点集</param>
        /// <param name="投影方向">--投影方向</param>
        public static Point 取点在面的投影点(Point 点, ArrayList 面点集, Vector 投影方向)
        {
            Point 点3在点12垂足点上投影 ;
            ArrayList item = null;
            bool 非空 = false;

            // The plane is built here only to confirm the face is usable. The intersection call
            // below rebuilds it from the original list.
            item = 创建面点集(面点集) as ArrayList;
            非空 = !(item == null);
            if (非空)
            {
                // Intersects the line through the point and point+投影方向 with the plane. This can be
                // null, for example when that line is parallel to the plane.
                点3在点12垂足点上投影 = 取线与面交点(点, new Point(点 + 投影方向), 面点集);
                return 点3在点12垂足点上投影;
            }   


            点3在点12垂足点上投影 = null;

            return 点3在点12垂足点上投影;
        }


        /// <summary>
        /// 创建面点集 -- 取点集中以首点开始的第一组不共线的三点
        /// </summary>
        public static ArrayList 创建面点集(ArrayList 点集)
        {
            ArrayList pointList = null;

            Point 点1;
            Point 点2;
            Point 点3;

            int 点库位置;
            int 第三点库位置;

            if (点集.Count >= 3)
            {
                // The first point stays fixed, and every later pair (j<k) is tried in order. For
                // example, with A, B, C and D where A, B and C are collinear, the pair (B,C) fails
                // and the method returns A, B, D. The points are copied into new instances.
                点1 = new Point(点集[0] as Point);
                点库位置 = 2;

                while (点库位置 <= 点集.Count - 1)
                {
                    点2 = new Point(点集[点库位置 - 1] as Point);
                    第三点库位置 = 点库位置 + 1;

                    while (第三点库位置 <= 点集.Count)
                    {
                        点3 = new Point(点集[第三点库位置 - 1] as Point);

                        // The three-point overload rejects collinear triples by returning null.
                        pointList = 创建面点集(点1, 点2, 点3);
                        if (pointList != null)
                        {
                            return pointList;
                        }

                        第三点库位置++;
                    }

                    点库位置++;

                }
            }


            return pointList;
        }
        /// <summary>
        /// 创建面点集
        /// </summary>
        public static ArrayList 创建面点集(Point 点1, Point 点2, Point 点3)
        {
            ArrayList item = null;

            // Uses the rounded triangle test, so nearly collinear points also give null.
            if (判断三点是否共线(点1, 点2, 点3))
            {
                item = null;

            }
            else
            {
                item = new ArrayList();


                item.Add(点1);
                item.Add(点2);
                item.Add(点3);
            }
           
              return item;
            
            
       
        }


        /// <summary>
        /// 判断点是否在面上
        /// </summary>
        public static bool 判断点是否在面上(Point 判断点, ArrayList 面点集)
        {
            bool 在面上 = false;
            // The point is on the face when its projection lies within one unit of it. An unusable
            // face gives false.
            Point 点1 = 取点在面的投影点(判断点, 面点集);
            if (点1 != null)
            {
                在面上 = (int)(取两点距离(点1, 判断点)) == 0;

            }

            return 在面上;

        }

        /// <summary>
        /// 判断线是否平行
        /// </summary>
        public static bool 判断线是否平行(Point 线1起点, Point 线1终点, Point 线2起点, Point 线2终点)
        {
            bool 平行 = false;
            // Coincident lines are reported as not parallel.
            if (判断线是否重合(线1起点, 线1终点, 线2起点, 线2终点))
            {
                平行 = false;
            }
            else
            {
                Point 点1 = 取点在线的投影点(线1起点, 线1终点, 线2起点);
                Point 点2 = 取点在线的投影点(线1起点, 线1终点, 线2终点);

                // Each component of the difference between the two offsets must truncate to zero.
                平行 = (int)(线2起点.X - 点1.X - 线2终点.X + 点2.X) == 0
                    && (int)(线2起点.Y - 点1.Y - 线2终点.Y + 点2.Y) == 0
                    && (int)(线2起点.Z - 点1.Z - 线2终点.Z + 点2.Z) == 0;
            }

            return 平行;
        }


        /// <summary>
        /// 判断线是否重合
        /// </summary>
        public static bool 判断线是否重合(Point 线1起点, Point 线1终点, Point 线2起点, Point 线2终点)
        {
            bool 重合 = false;//默认未重合
            if ((int)取点到线距离(线1起点, 线1终点, 线2起点) == 0 &&
                 (int)取点到线距离(线1起点, 线1终点, 线2终点) == 0
                )
            {
                重合 = true;
            }

            return 重合;


        }


        /// <summary>
        /// 取线交点
        /// </summary>
        public static Point 取线交点(Point 线1起点, Point 线1终点, Point 线2起点, Point 线2终点)
        {
            ArrayList pointList = null;
            Point 相交点;
            double k, k1, k2;

            pointList = 创建面点集(线1起点, 线1终点, 线2起点);
            if (pointList != null)
            {
                if (!判断点是否在面上(线2终点, pointList))
                {
                    return null;
                }
            }
            else
            {
                pointList = 创建面点集(线1起点, 线1终点, 线2终点);
                if (pointList == null)
                {
                    return null;
                }
            }

            // The parallel test runs first. It reports coincident lines as not parallel, so the
            // next check catches those.
            if (判断线是否平行(线1起点, 线1终点, 线2起点, 线2终点))
            {
                return null;
            }

            if (判断线是否重合(线1起点, 线1终点, 线2起点, 线2终点))
            {
                return null;
            }

            相交点 = new Point();

            // An exact zero comparison: both lines having no X change cannot be solved with X
            // slopes.
            if (线1终点.X - 线1起点.X == 0 && 线2终点.X - 线2起点.X == 0)
            {
                return null;
            }

            if (线1终点.X - 线1起点.X == 0)
            {
                k1 = (线2终点.Y - 线2起点.Y) / (线2终点.X - 线2起点.X);
                k2 = (线2终点.Z - 线2起点.Z) / (线2终点.X - 线2起点.X);
                相交点.X = 线1起点.X;
                相交点.Y = k1 * (相交点.X - 线2起点.X) + 线2起点.Y;
                相交点.Z = k2 * (相交点.X - 线2起点.X) + 线2起点.Z;
            }
            else if (线2终点.X - 线2起点.X == 0)
            {
                k = (线1终点.Y - 线1起点.Y) / (线1终点.X - 线1起点.X);
                k2 = (线1终点.Z - 线1起点.Z) / (线1终点.X - 线1起点.X);
                相交点.X = 线2起点.X;
                相交点.Y = k * (相交点.X - 线1起点.X) + 线1起点.Y;
                相交点.Z = k2 * (相交点.X - 线1起点.X) + 线1起点.Z;
            }
            else
            {
                k = (线1终点.Y - 线1起点.Y) / (线1终点.X - 线1起点.X);
                k1 = (线2终点.Y - 线2起点.Y) / (线2终点.X - 线2起点.X);
                k2 = (线1终点.Z - 线1起点.Z) / (线1终点.X - 线1起点.X);
                double k3 = (线2终点.Z - 线2起点.Z) / (线2终点.X - 线2起点.X);
                // Divides by whichever slope difference is larger, avoiding a near-zero
                // denominator.
                if (Math.Abs(k3 - k2) > Math.Abs(k1 - k))
                {
                    // The XY slopes match (e.g. a vertical plane), so X is solved from the Z slopes.
                    相交点.X = (k3 * 线2起点.X - 线2起点.Z - k2 * 线1起点.X + 线1起点.Z) / (k3 - k2);
                }
                else
                {
                    相交点.X = (k1 * 线2起点.X - 线2起点.Y - k * 线1起点.X + 线1起点.Y) / (k1 - k);
                }
                相交点.Y = k1 * (相交点.X - 线2起点.X) + 线2起点.Y;
                相交点.Z = k2 * (相交点.X - 线1起点.X) + 线1起点.Z;
            }

            return 相交点;

        }


        /// <summary>
        /// 取线与面交点
        /// </summary>
        public static Point 取线与面交点(Point 线起点, Point 线终点, ArrayList 面点集)
        {
            Point item = null;
            Point 平面投影起点, 平面投影终点;

            // Both ends are dropped perpendicularly onto the plane. A face that cannot be built
            // stops the method here.
            平面投影起点 = 取点在面的投影点(线起点, 面点集);
            if (平面投影起点 == null)
            {
                return null;
            }

            平面投影终点 = 取点在面的投影点(线终点, 面点集);
            if (平面投影终点 == null)
            {
                return null;
            }

            // Projections within one unit mean the line is perpendicular to the plane, so the
            // shared foot is the hit.
            if ((int)取两点距离(平面投影起点, 平面投影终点) == 0)
            {
                item = 平面投影起点;
            }
            else
            {
                // The line and its own projection are coplanar, so their crossing is where the
                // line meets the plane. A line parallel to the plane has a parallel projection,
                // and this call returns null.
                item = 取线交点(线起点, 线终点, 平面投影起点, 平面投影终点);
            }

            return item;


        }



        /// <summary>
        /// 取平行线
        /// </summary>
        /// <param name="线起点"> -- 已知线段起点</param>
        /// <param name="线终点">-- 已知线段终点</param>
        /// <param name="偏移距离">--偏移距离</param>
        /// <param name="位置点">--偏移位置点</param>
        public static ArrayList 取平行线(Point 线起点, Point 线终点, double 偏移距离, Point 位置点)
        {
            // The offset direction is the perpendicular from the line to 位置点.
            Point 垂足点 = 取点在线的投影点(线起点, 线终点, 位置点);
            ArrayList item = null;
            bool flag = 垂足点 != null;
            if (flag)
            {
                double 垂足长度 = 取两点距离(垂足点, 位置点);
                // A 位置点 within one unit of the line gives no direction, and the result stays null.
                if ((int)垂足长度 != 0)
                {
                    // Scales the perpendicular to the requested length. For example, with line
                    // (0,0,0)-(10,0,0), 位置点 (5,20,0) and offset 5: b = 0.25, the shift is (0,5,0),
                    // and the result is (0,5,0),(10,5,0). A negative offset moves away from 位置点.
                    double b = 偏移距离 / 垂足长度;

                    Vector 补偿当量位移 = new Vector((位置点.X - 垂足点.X) * b, (位置点.Y - 垂足点.Y) * b, (位置点.Z - 垂足点.Z) * b);

                     item = new ArrayList();

                    item.Add(线起点 + 补偿当量位移);
                    item.Add(线终点 + 补偿当量位移);



                }
            }
            else
            {
                item = null;            
            }

            return item;
        }


        /// <summary>
        /// 
        /// 取圆交点
        /// </summary>
        public static ArrayList 取圆交点(Point 圆1上点1, Point 圆1上点2, Point 圆1上点3,
            Point 圆2上点1, Point 圆2上点2, Point 圆2上点3)
        {
            ArrayList 交点集 = null;
            Point 圆1心;
            Point 圆2心;
            Point 两圆交线上点1;
            Point 两圆交线上点2;
            ArrayList 圆;
            double r1, r2, r, y1, x;

            // Circle 1's plane. Degenerate circle 1, or circle 2 off that plane, returns an empty
            // list rather than null.
            圆 = 创建面点集(圆1上点1, 圆1上点2, 圆1上点3);
            if (圆 == null)
            {
                交点集 = new ArrayList();
                return 交点集;
            }

            if (!(判断点是否在面上(圆2上点1, 圆) && 判断点是否在面上(圆2上点2, 圆) && 判断点是否在面上(圆2上点3, 圆)))
            {
                交点集 = new ArrayList();
                return 交点集;
            }

            圆1心 = 取圆心(圆1上点1, 圆1上点2, 圆1上点3);
            圆2心 = 取圆心(圆2上点1, 圆2上点2, 圆2上点3);
            // Only this case returns null, which callers can tell apart from the empty
            // no-intersection list.
            if (圆2心 == null)
            {
                return null;
            }

            r = 取两点距离(圆1心, 圆2心);
            r1 = 取两点距离(圆1心, 圆1上点1);
            r2 = 取两点距离(圆2心, 圆2上点1);

            // The centre distance r must satisfy |r1-r2| ≤ r ≤ r1+r2 (after truncation) for the
            // circles to meet.
            if (((int)(r - r1 - r2) <= 0) && ((int)(r - Math.Abs(r1 - r2)) >= 0))
            {
                // y1 is the distance from centre 1 to the common chord along the centre line, and
                // x is that as a fraction of r. For example, with centres (0,0,0) and (8,0,0) and
                // radii 5 and 5: y1 = 64/16 = 4, x = 0.5, giving chord point (4,0,0).
                y1 = (r1 * r1 - r2 * r2 + r * r) / (2d * r);
                x = y1 / r;
                两圆交线上点1 = new Point((圆2心.X - 圆1心.X) * x + 圆1心.X, (圆2心.Y - 圆1心.Y) * x + 圆1心.Y, (圆2心.Z - 圆1心.Z) * x + 圆1心.Z);

                // A second chord point on the in-plane perpendicular at the chord point. Each
                // point of circle 1 is tried in turn, because the helper returns null when its
                // reference is collinear with the centres.
                两圆交线上点2 = 取垂线上点(圆1心, 圆2心, 两圆交线上点1, 圆1上点1);
                if (两圆交线上点2 == null)
                {
                    两圆交线上点2 = 取垂线上点(圆1心, 圆2心, 两圆交线上点1, 圆1上点2);
                }
                if (两圆交线上点2 == null)
                {
                    两圆交线上点2 = 取垂线上点(圆1心, 圆2心, 两圆交线上点1, 圆1上点3);
                }

                // The chord line cut with circle 1 gives the intersections. In the example these
                // are (4,3,0) and (4,-3,0).
                交点集 = 取线与圆的交点(圆1上点1, 圆1上点2, 圆1上点3, 两圆交线上点1, 两圆交线上点2);
            }
            else
            {
                交点集 = new ArrayList();
            }
            return 交点集;
        }

        /// <summary>
        /// 取线与圆的交点
        /// </summary>
        public static ArrayList 取线与圆的交点(Point 圆上点1, Point 圆上点2, Point 圆上点3, Point 线起点, Point 线终点)
        {
            ArrayList 交点集 = new ArrayList();
            ArrayList 圆面点集 = 创建面点集(圆上点1, 圆上点2, 圆上点3);
            if (圆面点集 == null)
            {
                return 交点集;
            }
            // Both line points must lie in the circle's plane. Otherwise the list stays empty.
            if (!判断点是否在面上(线起点, 圆面点集) || !判断点是否在面上(线终点, 圆面点集))
            {
                return 交点集;
            }

            Point 圆心;
            Vector vl;
            double m, n, o, p;
            Point 垂足点, 点1, 点2;
            圆心 = 取圆心(圆上点1, 圆上点2, 圆上点3);
            m = 取两点距离(圆心, 圆上点1);
            n = 取点到线距离(线起点, 线终点, 圆心);

            // Compares the distance from the centre to the line (n) with the radius (m).
            // Truncation lets n exceed m by under one unit, which `Math.Max` clamps to a zero
            // half-chord.
            if ((int)(n - m) <= 0)
            {
                o = Math.Sqrt(Math.Max(0, m * m - n * n));
                // o is the half-chord, and p scales the line vector to length o. For example, with
                // radius 5, centre (0,0,0) and line (-10,3,0)-(10,3,0): n=3, o=4, p=0.2,
                // vl=(4,0,0).
                p = o / 取两点距离(线起点, 线终点);

                vl = new Vector((线终点.X - 线起点.X) * p, (线终点.Y - 线起点.Y) * p, (线终点.Z - 线起点.Z) * p);

                垂足点 = 取点在线的投影点(线起点, 线终点, 圆心);
                // The first point lies toward 线终点 from the foot. In the example the points are
                // (4,3,0) and then (-4,3,0).
                点1 = 垂足点 + vl;
                交点集.Add(点1);

                // A half-chord under one unit is treated as tangent, and only one point is
                // returned.
                if ((int)o != 0)
                {
                    点2 = 垂足点 - vl;
                    交点集.Add(点2);
                }
            }
            return 交点集;

        }

        /// <summary>
        /// 取圆心
        /// </summary>
        public static Point 取圆心(Point 圆上点1, Point 圆上点2, Point 圆上点3)
        {
             Point 交点;
            Point 线段1中点;
            Point 线段2中点;
            Point 线1上点;
            Point 线2上点;

            if (判断三点是否共线(圆上点1, 圆上点2, 圆上点3))
            {
                交点 = null;
                return 交点;
            }
            // Each chord midpoint lies on its chord, so 取垂线上点 takes its collinear branch and uses
            // the third point to stay in the circle's plane.
            线段1中点 = 取两点中点(圆上点1, 圆上点2);
            线1上点 = 取垂线上点(圆上点1, 圆上点2, 线段1中点, 圆上点3);
            线段2中点 = 取两点中点(圆上点2, 圆上点3);
            线2上点 = 取垂线上点(圆上点2, 圆上点3, 线段2中点, 圆上点1);

            // The two perpendicular bisectors meet at the centre. This can be null when 取线交点
            // cannot solve them.
            交点 = 取线交点(线段1中点, 线1上点, 线段2中点, 线2上点);

            return 交点;

        }

        /// <summary>
        /// 取垂线上点
        /// </summary>
        public static Point 取垂线上点(Point 线起点, Point 线终点, Point 垂线上点, Point 平面点 = null)
        {
            Point 返回点;
            Vector 当量位移;
            Point 平面垂足点;
            bool 已知一面上点;

            // When 垂线上点 is off the line, its foot on the line, together with 垂线上点, already spans
            // the perpendicular.
            if (!判断三点是否共线(线起点, 线终点, 垂线上点))
            {
                返回点 = 取点在线的投影点(线起点, 线终点, 垂线上点);
                return 返回点;
            }

            已知一面上点 = 平面点 != null;
            if (!已知一面上点)
            {
                返回点 = null;
                return 返回点;
            }

            if (判断三点是否共线(线起点, 线终点, 平面点))
            {
                返回点 = null;
                return 返回点;
            }

            // 平面点 is shifted along the line until its foot sits at 垂线上点. For example, with line
            // (0,0,0)-(10,0,0), 垂线上点 (5,0,0) and 平面点 (2,3,0): the foot is (2,0,0), the shift is
            // (3,0,0), and the result is (5,3,0).
            平面垂足点 = 取点在线的投影点(线起点, 线终点, 平面点);
            当量位移 = new Vector(垂线上点.X - 平面垂足点.X, 垂线上点.Y - 平面垂足点.Y, 垂线上点.Z - 平面垂足点.Z);
            返回点 = 平面点 + 当量位移;

            return 返回点;
        }

        /// <summary>
        /// 取圆半径
        /// </summary>
        public static double 取圆半径(Point 圆上点1, Point 圆上点2, Point 圆上点3)
        {
            double 半径;
            Point 交点;
            bool 非空;
            // Gives 0 when no centre can be found.
            交点 = 取圆心(圆上点1, 圆上点2, 圆上点3);
            非空 = 交点 != null;
            if (非空)
            {
                半径 = 取两点距离(交点, 圆上点1);
                return 半径;


            }


            半径 = 0;
            return 半径;
        }

        /// <summary>
        /// 圆偏移
        /// </summary>
             public static ArrayList 圆偏移(Point 圆上点1, Point 圆上点2, Point 圆上点3, double 偏移距离)
        {
            ArrayList 圆上点集 = null;
            Point 圆心;
            Vector v1, v2, v3;
            Point 新圆上点1;
            Point 新圆上点2;
            Point 新圆上点3;
            double 半径;
            bool 偏移成功;
            double 补偿系数;

            圆心 = 取圆心(圆上点1, 圆上点2, 圆上点3);
            偏移成功 = 圆心 != null;
            if (偏移成功)
            {
                半径 = 取两点距离(圆心, 圆上点1);
                // The new radius must stay above one unit after truncation. Otherwise the method
                // returns null.
                if ((int)(偏移距离 + 半径) > 0)
                {
                    // Each point is pushed radially from the centre. For example, radius 10 with
                    // offset -4 gives a factor of 0.6.
                    补偿系数 = (半径 + 偏移距离) / 半径;

                    v1 = new Vector((圆上点1.X - 圆心.X) * 补偿系数, (圆上点1.Y - 圆心.Y) * 补偿系数, (圆上点1.Z - 圆心.Z) * 补偿系数);

                    v2 = new Vector((圆上点2.X - 圆心.X) * 补偿系数, (圆上点2.Y - 圆心.Y) * 补偿系数, (圆上点2.Z - 圆心.Z) * 补偿系数);
                    v3 = new Vector((圆上点3.X - 圆心.X) * 补偿系数, (圆上点3.Y - 圆心.Y) * 补偿系数, (圆上点3.Z - 圆心.Z) * 补偿系数);

                    新圆上点1 = 圆心 + v1;
                    新圆上点2 = 圆心 + v2;
                    新圆上点3 = 圆心 + v3;
                    圆上点集 = new ArrayList();

                    圆上点集.Add(新圆上点1);
                    圆上点集.Add(新圆上点2);
                    圆上点集.Add(新圆上点3);

                }

            }
            else
            {
                圆上点集 = null;
               
            }

            return 圆上点集;

        }

        /// <summary>
        /// 取圆上点
        /// </summary>
        public static ArrayList 取圆上点(Point 圆心点, Point 半径点, Point 法线点)
        {
            ArrayList 半径结果点集 = null;
            Vector 半径向量;
            Point 新半径结果点;
            Point 镜像点;
            double 半径;

            if (判断三点是否共线(圆心点, 半径点, 法线点))
            {
                半径结果点集 = null;
                return 半径结果点集;

            }

            半径 = 取两点距离(圆心点, 半径点);
            // Point reflection of the radius point through the centre, giving the opposite end of
            // a diameter.
            镜像点 = 取镜像点(半径点, 圆心点);
            // The cross product of the radius and normal directions is perpendicular to both.
            // Scaled to the radius, it gives a point a quarter turn away. The list order is
            // mirror, cross point, radius point.
            半径向量 = new Vector(半径点 - 圆心点).Cross(new Vector(法线点 - 圆心点));
            新半径结果点 = 圆心点 + 半径向量 * (半径 / 半径向量.GetLength());
            半径结果点集 = new ArrayList();
            半径结果点集.Add(镜像点);
            半径结果点集.Add(新半径结果点);
            半径结果点集.Add(半径点);

            return 半径结果点集;


        }

        /// <summary>
        /// 取圆上点 -- 圆心到两平面点方向上距圆心为半径的点及第一点的镜像点
        /// </summary>
        /// <param name="圆心点">--3DPoint</param>
        /// <param name="半径">--圆半径</param>
        /// <param name="平面点1">--法线 平面点1</param>
        /// <param name="平面点2">--法线 平面点2</param>
        public static ArrayList 取圆上点(Point 圆心点, double 半径, Point 平面点1, Point 平面点2)
        {
            ArrayList 半径结果点集 = null;
  
            double orgLen;
          
            Point newP1;
            Point newP2;
            Point newP3;

            if (!判断三点是否共线(圆心点, 平面点1, 平面点2))
            {
                // Each plane point's ray from the centre is scaled to 半径. For example, centre
                // (0,0,0), 半径 5 and 平面点1 (10,0,0) give (5,0,0). The mirror of the first point is
                // (-5,0,0).
                orgLen = 半径 / 取两点距离(圆心点, 平面点1);
                newP1 = new Point((平面点1.X - 圆心点.X) * orgLen + 圆心点.X, (平面点1.Y - 圆心点.Y) * orgLen + 圆心点.Y,
                    (平面点1.Z - 圆心点.Z) * orgLen + 圆心点.Z);

                orgLen = 半径 / 取两点距离(圆心点, 平面点2);
                newP2 = new Point((平面点2.X - 圆心点.X) *orgLen +圆心点.X ,
                    (平面点2.Y - 圆心点.Y) * orgLen + 圆心点.Y,
                    (平面点2.Z - 圆心点.Z) * orgLen + 圆心点.Z);

                newP3 = 取镜像点(newP1, 圆心点);

                半径结果点集 = new ArrayList();
                半径结果点集.Add(newP1);
                半径结果点集.Add(newP2);
                半径结果点集.Add(newP3);
            }

            return 半径结果点集;




        }
        /// <summary>
        /// 取圆上点 -- 以圆心、半径和法线点求圆上三点
        /// </summary>
        /// <param name="圆心点">--圆心</param>
        /// <param name="半径">--圆半径</param>
        /// <param name="法线点">--法线上点</param>
        public static ArrayList 取圆上点(Point 圆心点, double 半径, Point 法线点)
        {

            Point 半径上一点;

            Point 垂足点;

            Point 辅助平面点1;
            Point 辅助平面点2;

            ArrayList item;

            // A normal point within 0.001 of the centre gives no axis.
            if ((int)(取两点距离(圆心点, 法线点) * 1000) == 0)
            {
                return null;
            }

            if (半径 <= 0)
            {
                return null;
            }

            // The seed starts at the origin. If that lies within one unit of the axis, (1000,0,0)
            // is tried and then (0,1000,0). The last seed is not rechecked.
            半径上一点 = new Point();
            if ((int)取点到线距离(圆心点, 法线点, 半径上一点) == 0)
            {
                半径上一点 = new Point(1000, 0, 0);
                if ((int)取点到线距离(圆心点, 法线点, 半径上一点) == 0)
                {
                    半径上一点 = new Point(0, 1000, 0);
                }
            }

            垂足点 = 取点在线的投影点(圆心点, 法线点, 半径上一点);
            // Shifting the seed by centre-foot moves its foot onto the centre, so seed-centre
            // becomes perpendicular to the axis.
            半径上一点 = 半径上一点 + new Vector(圆心点 - 垂足点);
            // The seed's distance to the axis is now its distance to the centre, so this scales it
            // to exactly 半径.
            半径上一点 = 圆心点 + (半径 / 取点到线距离(圆心点, 法线点, 半径上一点)) * new Vector(半径上一点 - 圆心点);

            // The cross product with the axis gives an in-plane direction a quarter turn away,
            // rescaled to 半径 on the next line. The mirror then gives the third point.
            辅助平面点1 = 圆心点 + new Vector(半径上一点 - 圆心点).Cross(new Vector(法线点 - 圆心点));
            辅助平面点1 = 圆心点 + (半径 / 取两点距离(圆心点, 辅助平面点1)) * new Vector(辅助平面点1 - 圆心点);

            辅助平面点2 = 取镜像点(半径上一点, 圆心点);

            item = new ArrayList();
            item.Add(半径上一点);
            item.Add(辅助平面点1);
            item.Add(辅助平面点2);

            return item;
        }

        /// <summary>
        /// 取一个角的角平分线上点
        /// </summary>
        public static Point 取角等分线(Point 角点, Point 边点1, Point 边点2)
        {
            double 两边共点角边边;
            double 角度共点角边边;
            double 同一角边边的共点角边边;
            Point 线的中点;
            Point 返回点;

            两边共点角边边 = 取两点距离(角点, 边点1);
            角度共点角边边 = 取两点距离(角点, 边点2);
            // A side of zero length has no direction, so no bisector point can be produced.
            if (两边共点角边边 == 0 || 角度共点角边边 == 0)
            {
                返回点 = null;
                return 返回点;
            }

            // Scales side 1 to side 2's length, so the midpoint of the two equal-length ends lies
            // on the bisector. For example, with 角点 (0,0,0), 边点1 (2,0,0) and 边点2 (0,4,0): the
            // ratio is 2, the scaled end is (4,0,0), and the midpoint is (2,2,0).
            同一角边边的共点角边边 = 角度共点角边边 / 两边共点角边边;
            线的中点 = new Point((边点1.X - 角点.X) * 同一角边边的共点角边边 + 角点.X, (边点1.Y - 角点.Y) * 同一角边边的共点角边边 + 角点.Y, (边点1.Z - 角点.Z) * 同一角边边的共点角边边 + 角点.Z);
            返回点 = 取两点中点(线的中点, 边点2);
            // A midpoint within one unit of the vertex, as for a straight angle, gives null.
            if ((int)取两点距离(返回点, 角点) == 0)
            {
                返回点 = null;
            }

            return 返回点;


        }


        /// <summary>
        /// 取镜像点
        /// </summary>
        /// <param name="欲镜像的点"></param>
        /// <param name="参照点"></param>
        public static Point 取镜像点(Point 欲镜像的点, Point 参照点)
        { 
            // Point reflection through 参照点 (2c - p). For example, reflecting (1,2,3) through
            // (0,0,0) gives (-1,-2,-3).
            Point 已经镜像的点 = new Point(2d * 参照点.X - 欲镜像的点.X, 2d * 参照点.Y - 欲镜像的点.Y, 2d * 参照点.Z - 欲镜像的点.Z);

            return  已经镜像的点;
        }
    }

}
