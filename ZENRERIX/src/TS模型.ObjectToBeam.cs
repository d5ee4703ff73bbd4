/*
 * Converts a model object into a beam or a poly beam and returns the new part, or null when the
 * input is not supported. A four-point contour plate whose diagonals match within DISTANCE_EPSILON
 * becomes one straight beam built in the plate's local coordinates, after which the plate's
 * attachments are copied over and the plate is deleted. Any other contour plate becomes a closed
 * poly beam along its contour. An ArrayList of exactly two points becomes a straight beam, and a
 * longer point list becomes a closed poly beam.
 */
using System;
using Tekla.Structures;
using System.Collections;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using TSD = Tekla.Structures.Drawing;
using TSG = Tekla.Structures.Geometry3d;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
    /// <summary>
    /// Tekla专用帮助类
    /// </summary>
    public sealed partial class TS模型
    {
        /// <summary>
        /// 对象 = 轮廓板 + 点集（ArrayList，两点生成梁，多点生成多段梁）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Part 对象转梁(object 对象)
        {
            ContourPlate 板 = null;
            Point 点1 = null, 点2 = null, 点3 = null, 点4 = null;
            CoordinateSystem 坐标系;
            TransformationPlane 平面;
            double 长度, 宽度;
            Beam 梁;
            double 截面宽;
            double[] 截面;
            double 厚度;
            PolyBeam 多段梁;
            ArrayList 轮廓点, 点集;
            Part 结果 = null;

            // 判断类型
            if (对象 is ContourPlate)
            {
                板 = 对象 as ContourPlate;

                // Only four-point contours are tested for the rectangle case; every other plate
                // falls through to the poly beam path.
                if (板.Contour.ContourPoints.Count == 4)
                {
                    // 取顶点
                    点1 = 板.Contour.ContourPoints[0] as Point;
                    点2 = 板.Contour.ContourPoints[1] as Point;
                    点3 = 板.Contour.ContourPoints[2] as Point;
                    点4 = 板.Contour.ContourPoints[3] as Point;

                    // 对角线相等时为矩形
                    if (Math.Abs(Distance.PointToPoint(点1, 点3) - Distance.PointToPoint(点2, 点4)) < GeometryConstants.DISTANCE_EPSILON)
                    {
                        // 获取坐标系
                        坐标系 = 板.GetCoordinateSystem();

                        // 转换坐标
                        点1 = (Point)点坐标转换(点1, null, 坐标系);
                        // From here on the points' X and Y values are read as local coordinates,
                        // with 点2.X as the extent along X and 点4.Y as the extent along Y.
                        点2 = (Point)点坐标转换(点2, null, 坐标系);
                        点3 = (Point)点坐标转换(点3, null, 坐标系);
                        点4 = (Point)点坐标转换(点4, null, 坐标系);

                        平面 = new TransformationPlane(坐标系);

                        // 计算两点距离
                        长度 = Distance.PointToPoint(点1, 点2);
                        宽度 = Distance.PointToPoint(点1, 点4);

                        // 创建梁
                        梁 = new Beam();
                        截面宽 = 0d;

                        // With 长度 1000 and 宽度 200, the beam runs from (0,100,0) to (1000,100,0)
                        // and 截面宽 is 200. With 长度 200 and 宽度 1000, it runs from (100,0,0) to
                        // (100,1000,0) and 截面宽 is 200, so the beam always follows the longer side.
                        if (长度 > 宽度)
                        {
                            // 梁方向为长边
                            梁.StartPoint = new Point(0d, 点4.Y / 2d, 0d);
                            梁.EndPoint = new Point(点2.X, 点4.Y / 2d, 0d);
                            截面宽 = 宽度;
                        }
                        else
                        {
                            梁.StartPoint = new Point(点2.X / 2d, 0d, 0d);
                            梁.EndPoint = new Point(点2.X / 2d, 点4.Y, 0d);
                            截面宽 = 长度;
                        }

                        // 设置截面尺寸及位置
                        截面 = (double[])文本操作.取数值(板.Profile.ProfileString);
                        // The first number parsed from the plate profile is used as the beam
                        // thickness.
                        厚度 = 截面[0];
                        // The profile string joins the thickness and the section width.
                        梁.Profile.ProfileString = "" + 厚度.ToString() + "" + 截面宽.ToString();
                        梁.Material = 板.Material;
                        梁.Class = 板.Class;
                        梁.Name = 板.Name;
                        梁.Finish = 板.Finish;
                        梁.Position.Depth = Position.DepthEnum.MIDDLE;
                        梁.Position.Rotation = Position.RotationEnum.FRONT;
                        // The beam points are local to the plate, so the plate-based plane is
                        // handed to 置工作平面 before Insert.
                        置工作平面(平面);
                        梁.Insert();

                        // 复制构件特性
                        配件复制到零件(板, 梁, true, true, true, true);
                        // The plate is deleted only after its attachments have been copied to the
                        // new beam.
                        板.Delete();

                        置工作平面(平面);
                        new Model().CommitChanges();

                        // 返回构件
                        结果 = 梁;
                        return 结果;
                    }
                }

                // 非矩形板，沿轮廓生成多段梁
                多段梁 = new PolyBeam();
                多段梁.Profile.ProfileString = "";
                轮廓点 = (ArrayList)板.Contour.ContourPoints;
                // Appending the first point again closes the loop, so the poly beam ends where it
                // began.
                轮廓点.Add(轮廓点[0]);
                多段梁.Contour.ContourPoints = 轮廓点;
                多段梁.Position.Depth = Position.DepthEnum.MIDDLE;
                多段梁.Insert();
                new Model().CommitChanges();
                结果 = 多段梁;
                return 结果;
            }

            if (!(对象 is ArrayList))
            {
                return null;
            }

            点集 = 对象 as ArrayList;

            // A list of two or fewer points yields a beam only when it has exactly two items and
            // the first is a Point; otherwise the method returns null.
            if (点集.Count <= 2)
            {
                // 线段（ArrayList中包含两个点）
                if (点集.Count != 2)
                {
                    return null;
                }
                // Only the first item is type-checked here.
                if (!(点集[0] is Point))
                {
                    return null;
                }

                梁 = new Beam();
                梁.Profile.ProfileString = "";
                梁.Material.MaterialString = "";
                梁.StartPoint = new Point(点集[0] as Point);
                梁.EndPoint = new Point(点集[1] as Point);
                梁.Position.Depth = Position.DepthEnum.MIDDLE;
                梁.Insert();
                new Model().CommitChanges();
                结果 = 梁;
                return 结果;
            }

            if (!(点集[0] is Point))
            {
                return null;
            }

            // 多段线
            多段梁 = new PolyBeam();
            多段梁.Profile.ProfileString = "";
            多段梁.Material.MaterialString = "";
            // Working on a clone means the closing point is added to a copy, leaving the caller's
            // list as it was.
            轮廓点 = (ArrayList)点集.Clone();
            轮廓点.Add(轮廓点[0]);
            多段梁.Contour.ContourPoints = 轮廓点;
            多段梁.Position.Depth = Position.DepthEnum.MIDDLE;
            多段梁.Insert();
            new Model().CommitChanges();
            结果 = 多段梁;
            return 结果;
        }
    }
}
