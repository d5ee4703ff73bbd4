/*
 * Holds a circle or arc as three points lying on it. The points are set directly, or read from an
 * AutoCAD arc or circle or a Tekla control circle, with AutoCAD coordinates converted from world
 * to the current UCS. Radius, centre and a point on the axis through the centre are recomputed
 * from the three points on every read, so edits to the point fields show up at once. The two
 * create methods turn the points back into a Tekla control circle or an AutoCAD circle, and both
 * return null when the points were never set.
 */
using System;
using System.Collections;
using AutoCAD;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Point=Tekla.Structures.Geometry3d.Point;

namespace ZENRERIX
{
    /// <summary>
    /// 弧对象的信息
    /// </summary>
     public class UArc
    {
        /// <summary>
        /// 弧上的三个点，如果为圆，则为圆上的三个点
        /// </summary>
        public UPoint 弧上点1;
         /// <summary>
         /// 弧上的三个点，如果为圆，则为圆上的三个点
         /// </summary>
         public UPoint 弧上点2;
         /// <summary>
         /// 弧上的三个点，如果为圆，则为圆上的三个点
         /// </summary>
         public UPoint 弧上点3;
         /// <summary>
         /// 是否弧，如果不是弧则为圆
         /// </summary>
         public bool 是否弧;
         /// <summary>
         /// 取半径
         /// </summary>
         public double 半径
         {
             get
             {
                 return 三维图形.取圆半径(弧上点1.ToTPoint(), 弧上点2.ToTPoint(), 弧上点3.ToTPoint());
             }
         }
         /// <summary>
         /// 取圆心
         /// </summary>
         public UPoint 圆心
         {
             get
             {
                return new UPoint(三维图形.取圆心(弧上点1.ToTPoint(), 弧上点2.ToTPoint(), 弧上点3.ToTPoint()));
             }
         }
         /// <summary>
         /// 取法线点，一般法线是经过圆心或者弧中点的一点
         /// </summary>
         public UPoint 法线点
         {
             get
             {
                 Point 圆心点 = 圆心.ToTPoint();
                 ArrayList 临时点集 = 三维图形.创建面点集(弧上点1.ToTPoint(), 弧上点2.ToTPoint(), 弧上点3.ToTPoint());
                 Point 法线点 = new Point();
                 Point 投影点 = 三维图形.取点在面的投影点(new Point(), 临时点集);
                 // The cast binds before the multiply, so this tests whether the distance
                 // truncates to zero, that is, whether it is under one unit. In that case the
                 // origin lies on the axis and gives no offset, so the probe moves to (1000,0,0).
                 if ((int)三维图形.取两点距离(投影点, 圆心点) * 1000 == 0)
                 {
                     法线点 = new Point(1000, 0, 0);
                     投影点 = 三维图形.取点在面的投影点(法线点, 临时点集);
                 }
                 // Shifting the probe by the centre minus its projection keeps the probe's height
                 // above the plane but places it over the centre. Example: for the plane z=5 with
                 // centre (3,4,5), the origin projects to (0,0,5), which gives (3,4,0) on the
                 // axis.
                 法线点 = 法线点 + new Vector(圆心点 - 投影点);
                 // A probe lying in the circle's plane lands on the centre, so the plane normal is used instead.
                 if ((int)三维图形.取两点距离(法线点, 圆心点) * 1000 == 0)
                 {
                     // The cross product of the two chords is the plane normal, so the point lies
                     // 1000 units from the centre along it, on the side set by the order of the
                     // three points.
                     法线点 = 圆心点 + new Vector(弧上点2.ToTPoint() - 弧上点1.ToTPoint()).Cross(new Vector(弧上点3.ToTPoint() - 弧上点1.ToTPoint())).GetNormal() * 1000;
                 }
                 return new UPoint(法线点) ;
             }
         }
         /// <summary>
         /// 根据三个点创建弧或者圆
         /// </summary>
         /// <param Name="弧上点1"></param>
         /// <param Name="弧上点2"></param>
         /// <param Name="弧上点3"></param>
        public UArc(UPoint 弧上点1, UPoint 弧上点2, UPoint 弧上点3)
        {
            this.弧上点1 = 弧上点1;
            this.弧上点2 = 弧上点2;
            this.弧上点3 = 弧上点3;
            // Points given directly are flagged as a circle, not an arc.
            是否弧 = false;
        }
        /// <summary>
        /// 根据CAD对象创建弧或者圆
        /// </summary>
        /// <param Name="对象"></param>
        public UArc(object 对象)
        {
            是否弧 = false;
            #region  当弧对象时
            if (对象 is AcadArc)
            {
                AcadArc 临时弧 = 对象 as AcadArc;
                // AutoCAD returns coordinates as variants holding double arrays, and each one is
                // converted from world to UCS before use.
                Point 临时弧中点 = CAD操作.点坐标转换(new UPoint((double[])临时弧.Center), AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, false, null).ToTPoint();
                Point 临时弧起点 = CAD操作.点坐标转换(new UPoint((double[])临时弧.StartPoint), AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, false, null).ToTPoint();
                Point 临时弧端点 = CAD操作.点坐标转换(new UPoint((double[])临时弧.EndPoint), AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, false, null).ToTPoint();
                double 临时弧半径 = 临时弧.Radius;
                // The bisector of the angle start–centre–end gives the direction to the middle of
                // the arc; when it is null, the else branch is used.
                Point 临时弧的临时点2 = 三维图形.取角等分线(临时弧中点, 临时弧起点, 临时弧端点);
                Point 临时弧弧上中点;
                if (临时弧的临时点2 != null)
                {
                    // The bisector points into the smaller angle, so the direction is flipped for
                    // an arc sweeping more than π. Scaling by the radius over the bisector length
                    // puts the point on the arc. Example: a 270° arc gets its middle on the side
                    // opposite the 90° gap.
                    临时弧弧上中点 = (临时弧.TotalAngle > Math.PI ? -临时弧半径 : 临时弧半径) / 三维图形.取两点距离(临时弧的临时点2, 临时弧中点) * new Vector(临时弧的临时点2 - 临时弧中点) + 临时弧中点;
                }
                else
                {
                    double[] 临时数组 = 临时弧.Normal as double[];
                    // The normal crossed with the start radius lies in the arc plane 90° ahead of
                    // the start, because AutoCAD arcs run counter-clockwise about their normal.
                    Vector 临时弧的临时向量2 = new Vector(CAD操作.点坐标转换(new UPoint(临时数组), AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, true, null).ToTPoint()).Cross(new Vector(临时弧起点 - 临时弧中点));
                    // Dividing the radius by the vector's length rescales the vector to reach the
                    // circle.
                    double 临时弧比例 = 临时弧半径 / 三维图形.取两点距离(new Point(), 临时弧的临时向量2);
                    临时弧弧上中点 = 临时弧中点 + 临时弧的临时向量2 * 临时弧比例;
                }
                弧上点1 = new UPoint(临时弧起点);
                弧上点2 = new UPoint(临时弧弧上中点);
                弧上点3 = new UPoint(临时弧端点);
                是否弧 = true;
            }
            #endregion
            #region  当圆对象时
            else if (对象 is AcadCircle)
            {
                AcadCircle 临时圆 = 对象 as AcadCircle;
                Point 临时圆中点 = CAD操作.点坐标转换(new UPoint((double[])临时圆.Center), AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, false, null).ToTPoint();
                Point 临时圆法线点 = CAD操作.点坐标转换(new UPoint((double[])临时圆.Normal), AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, true, null).ToTPoint();
                // The helper takes a point rather than a direction, so the unit normal becomes a
                // point 1000 units above the centre.
                临时圆法线点 = new Vector(临时圆法线点) * 1000 + 临时圆中点;
                double 临时弧半径 = 临时圆.Diameter / 2;
                // Only the first three returned points are kept.
                ArrayList 临时点表 = 三维图形.取圆上点(临时圆中点, 临时弧半径, 临时圆法线点);
                弧上点1 = new UPoint(临时点表[0] as Point);
                弧上点2 = new UPoint(临时点表[1] as Point);
                弧上点3 = new UPoint(临时点表[2] as Point);
                是否弧 = false;
            }
            #endregion
            #region  当其它对象时
            else if (对象 is ControlCircle)
            {
                ControlCircle 临时圆 = 对象 as ControlCircle;
                ArrayList 临时点表 = 三维图形.取圆上点(临时圆.Point1, 临时圆.Point2, 临时圆.Point3);
                弧上点1 = new UPoint(临时点表[0] as Point);
                弧上点2 = new UPoint(临时点表[1] as Point);
                弧上点3 = new UPoint(临时点表[2] as Point);
                是否弧 = false;
            }
            else
            {
                // Any other object leaves the points null, which makes both create methods return
                // null.
                弧上点1 = null;
                弧上点2 = null;
                弧上点3 = null;
            }
            #endregion
        }
         /// <summary>
         /// 取对应的TEKLA对象
         /// </summary>
         /// <returns></returns>
         public ControlCircle CreatTEKLA()
         {
             ControlCircle 临时变量 = null;
             if (弧上点1 != null)
             {
                 ControlCircle 对象 = new ControlCircle(弧上点1.ToTPoint(), 弧上点2.ToTPoint(), 弧上点3.ToTPoint());
                 // Null is returned when insertion fails; after a successful insert, the model
                 // changes are committed.
                 if (对象.Insert())
                 {
                     Model 临时模型 = new Model();
                     临时模型.CommitChanges();
                     临时变量 = 对象;
                 }
             }
             return 临时变量;
         }
         /// <summary>
         /// 取对应的CadCircle对象
         /// </summary>
         /// <returns></returns>
         public AcadCircle CreatCADCircle()
         {
             AcadCircle 对象;
             if (弧上点1 != null)
             {
                 // A full circle is built from the derived centre, radius and normal point, even
                 // when the points were read from an arc.
                 对象 = CAD操作.创建圆(圆心, 半径, 法线点);
             }
             else
             {
                 对象 = null;
             }
             return 对象;
         }
    }
}
