/*
 * Converts Tekla points and contour points between coordinate systems and builds coordinate
 * systems from three points or from a point list. The single-point methods do the transforms. Each
 * list method loops over an ArrayList, calls its single-point counterpart for every element, and
 * returns a new list. A null coordinate system means the model's current work plane in 点坐标转换 but
 * the global system in 点坐标相对转换. Every work-plane lookup creates a new Model and reads the plane
 * current at call time. 创建点集坐标系 ranks candidate third points with 三角形周长 and hands the chosen three
 * to 创建坐标系.
 */
using System.Collections;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        /// <summary>
        /// 转换坐标系
        /// </summary>
        public static ArrayList 轮廓点集坐标转换(ArrayList 轮廓点集, CoordinateSystem 原坐标系, CoordinateSystem 新坐标系)
        {
            ArrayList new_点集 = new ArrayList();
            foreach (ContourPoint 轮廓点 in 轮廓点集)
            {
                new_点集.Add(轮廓点坐标转换(轮廓点, 原坐标系, 新坐标系));
            }
            return new_点集;
        }

        /// <summary>
        /// 转换坐标系
        /// </summary>
        public static Point 点坐标转换(Point 点, CoordinateSystem 原坐标系, CoordinateSystem 新坐标系)
        {
            TransformationPlane old_t_plane;
            TransformationPlane new_t_plane;
            //如果原坐标系为null则为当前坐标系
            if (原坐标系 == null)
            {
                // The current plane is read again on each call, so a work-plane change between
                // calls changes the result.
                old_t_plane = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane() as TransformationPlane;
            }
            else
            {
                old_t_plane = new TransformationPlane(原坐标系);
            }
            //如果新坐标系为null则为当前坐标系
            if (新坐标系 == null)
            {
                new_t_plane = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane() as TransformationPlane;
            }
            else
            {
                new_t_plane = new TransformationPlane(新坐标系);
            }
            // The point goes from old local coordinates to global, then from global to new local.
            // For example, with an old plane at origin (100,0,0), axes aligned with global, and a
            // null new system on a global work plane, local (0,0,0) becomes (100,0,0).
            Point new_point = new Point(点.X, 点.Y, 点.Z);
            new_point = old_t_plane.TransformationMatrixToGlobal.Transform(new_point);
            new_point = new_t_plane.TransformationMatrixToLocal.Transform(new_point);
            return new_point;
        }

        /// <summary>
        /// 转换坐标系
        /// </summary>
        public static Point 点坐标相对转换(Point 点, CoordinateSystem 原坐标系, CoordinateSystem 新坐标系)
        {
            Point p1 = new Point(点.X, 点.Y, 点.Z);
            Point p2;
            if (原坐标系 == null)
            {
                //以全局坐标系
                原坐标系 = new CoordinateSystem(new Point(0, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0));
            }
            // Unlike 点坐标转换, null here means the global system, not the current work plane.
            if (新坐标系 == null)
            {
                //以全局坐标系
                新坐标系 = new CoordinateSystem(new Point(0, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0));
            }
            //计算两个坐标系间的变换矩阵
            Matrix transformationMatrix = MatrixFactory.ByCoordinateSystems(原坐标系, 新坐标系);
            // The matrix from MatrixFactory.ByCoordinateSystems maps coordinates expressed in 原坐标系
            // into 新坐标系.
            p2 = transformationMatrix.Transform(p1);
            return p2;
        }

        /// <summary>
        /// 转换坐标系
        /// </summary>
        public static ArrayList 点集坐标转换(ArrayList 点集, CoordinateSystem 原坐标系, CoordinateSystem 新坐标系)
        {
            ArrayList new_点集 = new ArrayList();
            foreach (Point 点 in 点集)
            {
                new_点集.Add(点坐标转换(点, 原坐标系, 新坐标系));
            }
            return new_点集;
        }

        /// <summary>
        /// 坐标转换到全局
        /// </summary>
        public static Point 点坐标到全局(Point 点)
        {
            Point new_point = new Point(点.X, 点.Y, 点.Z);
            //获取当前坐标系
            TransformationPlane rti = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane() as TransformationPlane;
            // The input is read as current work-plane coordinates and returned in global
            // coordinates.
            new_point = rti.TransformationMatrixToGlobal.Transform(new_point);
            return new_point;
        }

        /// <summary>
        /// 转换坐标系到全局
        /// </summary>
        public static ArrayList 点集坐标到全局(ArrayList 点集)
        {
            ArrayList new_点集 = new ArrayList();
            foreach (Point 点 in 点集)
            {
                new_点集.Add(点坐标到全局(点));
            }
            return new_点集;
        }

        /// <summary>
        /// 转换坐标系到工作平面
        /// </summary>
        public static Point 点坐标到工作平面(Point 点)
        {
            Point new_point = new Point(点.X, 点.Y, 点.Z);
            TransformationPlane rti = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane() as TransformationPlane;
            // This is the inverse of 点坐标到全局: global coordinates in, current work-plane coordinates
            // out.
            new_point = rti.TransformationMatrixToLocal.Transform(new_point);
            return new_point;
        }

        public static ArrayList 点集坐标到工作平面(ArrayList 点集)
        {
            ArrayList new_点集 = new ArrayList();
            foreach (Point 点 in 点集)
            {
                new_点集.Add(点坐标到工作平面(点));
            }
            return new_点集;
        }

        /// <summary>
        /// 创建坐标系
        /// </summary>
        public static CoordinateSystem 创建坐标系(Point 原点, Point X点, Point Y点)
        {
            //判断3点是否共线
            if (!三维图形.判断三点是否共线(原点, X点, Y点))
            {
                // The axis vectors run from 原点 to X点 and Y点, so the Y vector is taken as given and
                // is not made perpendicular to X.
                return new CoordinateSystem(new Point(原点.X, 原点.Y, 原点.Z), new Vector(X点.X - 原点.X, X点.Y - 原点.Y, X点.Z - 原点.Z), new Vector(Y点.X - 原点.X, Y点.Y - 原点.Y, Y点.Z - 原点.Z));
            }
            // Collinear input returns null, so callers must check for it.
            return null;
        }

        /// <summary>
        /// 三角形周长
        /// </summary>
        public static double 三角形周长(Point 点1, Point 点2, Point 点3)
        {
            return Distance.PointToPoint(点1, 点2) + Distance.PointToPoint(点2, 点3) + Distance.PointToPoint(点3, 点1);
        }

        /// <summary>
        /// 根据多个点创建坐标系
        /// </summary>
        public static CoordinateSystem 创建点集坐标系(ArrayList 点集)
        {
            // The ArrayList copy constructor makes a new list, so the caller's list itself is not
            // modified.
            ArrayList arrayList = new ArrayList(点集);
            if (arrayList.Count >= 3)
            {
                Point start = arrayList[0] as Point;
                Point second = arrayList[1] as Point;
                //反正先是求周长
                double maxCircum = double.MinValue;
                int index = int.MinValue;
                // The first two points stay fixed, and i-1 visits elements 2 through Count-1 as
                // the third point. With four points, triangles (p0,p1,p2) and (p0,p1,p3) are
                // compared. Because the test is strict, a tie keeps the earlier point.
                for (int i = 3; i <= arrayList.Count; i++)
                {
                    double circum = 三角形周长(arrayList[0] as Point, arrayList[1] as Point, arrayList[i - 1] as Point);
                    if (circum > maxCircum)
                    {
                        maxCircum = circum;
                        index = i;
                    }
                }
                Point end = arrayList[index - 1] as Point;
                // If the widest triangle is still degenerate, the method falls through to the
                // default system.
                if (!三维图形.判断三点是否共线(start, second, end))
                {
                    return 创建坐标系(start, second, end);
                }
            }
            // The default is also used for fewer than three points: global origin, with axis
            // vectors of length 1000 along X and Y.
            return new CoordinateSystem(new Point(0, 0, 0), new Vector(1000, 0, 0), new Vector(0, 1000, 0));
        }
    }
}
