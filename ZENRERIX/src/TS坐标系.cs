using System;
using System.Windows.Forms;
using System.Security.Permissions;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Dialog;
using Tekla.Structures.ModelInternal;

namespace ZENRERIX
{
    /// <summary>
    /// Static helpers that build view coordinate systems from one given in the current work plane.
    /// Each view method first passes its argument through 坐标系工作平面到全局, so its result depends on the
    /// work plane active at call time and is expressed in global coordinates.
    /// </summary>
    public sealed class TS坐标系
    {
        public TS坐标系()
        {
        }

        /// <summary>
        /// Builds a front-view system from the global X axis of the input: vertical X axes are
        /// handled by sign, and an X axis with every component nonzero is flattened onto the
        /// horizontal plane with global Z as the view's Y axis.
        /// </summary>
        public static CoordinateSystem 取模型前视图坐标系(CoordinateSystem 坐标系)
        {
            CoordinateSystem 全局坐标系 = TS坐标系.坐标系工作平面到全局(坐标系);
            Vector 竖向 = new Vector(0, 0, 1000);
            // The result's origin stays at the default of new CoordinateSystem; only its axes are
            // set.
            CoordinateSystem 坐标系1 = new CoordinateSystem();
            Vector axisX = 全局坐标系.AxisX;
            // The components are compared with exact double equality, so an axis that is only
            // nearly vertical falls to a later branch.
            if (axisX.X == 0 && axisX.Y == 0 && axisX.Z > 0)
            {
                坐标系1.AxisX = 全局坐标系.AxisY * -1.0d;
                坐标系1.AxisY = axisX;
            }
            else if (axisX.X == 0 && axisX.Y == 0 && axisX.Z < 0)
            {
                坐标系1.AxisX = 全局坐标系.AxisY * -1.0d;
                坐标系1.AxisY = axisX * -1.0d;
            }
            else if (axisX.X == 0 || axisX.Y == 0 || axisX.Z == 0)
            {
                // Any X axis with exactly one or two zero components lands here, e.g. a horizontal
                // (1000,0,0), and the input is returned as given, still in work plane coordinates.
                return 坐标系;
            }
            else
            {
                // (v×k)×k equals minus |k|² times the horizontal part of v, so negating gives that
                // part scaled by 10^6. For v=(1,1,1): v×k=(1000,−1000,0), crossed again gives
                // (−10^6,−10^6,0), and negated gives (10^6,10^6,0).
                坐标系1.AxisX = axisX.Cross(竖向).Cross(竖向) * -1.0d;
                坐标系1.AxisY = 竖向;
            }

            return 坐标系1;
        }

        /// <summary>
        /// Same branch structure as the front view, but the Y axis is chosen to lie in the
        /// horizontal plane instead of along global Z.
        /// </summary>
        public static CoordinateSystem 取模型顶视图坐标系(CoordinateSystem 坐标系)
        {
            CoordinateSystem 全局坐标系 = TS坐标系.坐标系工作平面到全局(坐标系);
            Vector 竖向 = new Vector(0, 0, 1000);
            CoordinateSystem 坐标系1 = new CoordinateSystem();
            Vector axisX = 全局坐标系.AxisX;
            if (axisX.X == 0 && axisX.Y == 0 && axisX.Z > 0)
            {
                坐标系1.AxisX = axisX.Cross(全局坐标系.AxisY) * -1.0d;
                坐标系1.AxisY = axisX;
            }
            else if (axisX.X == 0 && axisX.Y == 0 && axisX.Z < 0)
            {
                坐标系1.AxisX = axisX.Cross(全局坐标系.AxisY);
                坐标系1.AxisY = axisX * -1.0d;
            }
            else if (axisX.X == 0 || axisX.Y == 0 || axisX.Z == 0)
            {
                return 坐标系;
            }
            else
            {
                坐标系1.AxisX = axisX.Cross(竖向).Cross(竖向) * -1.0d;
                // Horizontal and perpendicular to the flattened X axis; for v=(1,1,1) this is
                // (1000,−1000,0).
                坐标系1.AxisY = axisX.Cross(竖向);
            }

            return 坐标系1;
        }

        /// <summary>
        /// Same branch structure again; here the X axis is the horizontal perpendicular v×k and the
        /// Y axis is global Z.
        /// </summary>
        public static CoordinateSystem 取模型右视图坐标系(CoordinateSystem 坐标系)
        {
            CoordinateSystem 全局坐标系 = TS坐标系.坐标系工作平面到全局(坐标系);
            Vector 竖向 = new Vector(0, 0, 1000);
            CoordinateSystem 坐标系1 = new CoordinateSystem();
            Vector axisX = 全局坐标系.AxisX;
            if (axisX.X == 0 && axisX.Y == 0 && axisX.Z > 0)
            {
                坐标系1.AxisX = 全局坐标系.AxisY * -1.0d;
                坐标系1.AxisY = axisX.Cross(全局坐标系.AxisY) * -1.0d;
            }
            else if (axisX.X == 0 && axisX.Y == 0 && axisX.Z < 0)
            {
                坐标系1.AxisX = 全局坐标系.AxisY * -1.0d;
                坐标系1.AxisY = axisX.Cross(全局坐标系.AxisY);
            }
            else if (axisX.X == 0 || axisX.Y == 0 || axisX.Z == 0)
            {
                return 坐标系;
            }
            else
            {
                坐标系1.AxisX = axisX.Cross(竖向);
                坐标系1.AxisY = 竖向;
            }

            return 坐标系1;
        }

        public static CoordinateSystem 取局部前视图坐标系(CoordinateSystem 坐标系)
        {
            CoordinateSystem coordinateSystem1 = TS坐标系.坐标系工作平面到全局(坐标系);
            return coordinateSystem1;
        }

        /// <summary>
        /// Rotation axis code 1 means the system's own X axis; the right view below uses code 2,
        /// its Y axis.
        /// </summary>
        public static CoordinateSystem 取局部顶视图坐标系(CoordinateSystem 坐标系)
        {
            CoordinateSystem 坐标系1 = TS坐标系.坐标系工作平面到全局(坐标系);
            坐标系1 = TS坐标系.旋转坐标系(坐标系1, -90.0, 1);
            return 坐标系1;
        }

        public static CoordinateSystem 取局部右视图坐标系(CoordinateSystem 坐标系)
        {
            CoordinateSystem 坐标系1 = TS坐标系.坐标系工作平面到全局(坐标系);
            坐标系1 = TS坐标系.旋转坐标系(坐标系1, -90.0, 2);
            return 坐标系1;
        }

        /// <summary>
        /// Rotates the system about 向量, which is taken in the system's own local coordinates, and
        /// returns the result in the frame the input was given in.
        /// </summary>
        public static CoordinateSystem 旋转坐标系(CoordinateSystem 坐标系, double 角度, Vector 向量)
        {
            // Maps points from the input's local frame into the frame its origin and axes are
            // expressed in.
            Matrix 转换矩阵 = MatrixFactory.ByCoordinateSystems(坐标系, new CoordinateSystem(new Point(0, 0, 0), new Vector(1000, 0, 0), new Vector(0, 1000, 0)));
            // The angle is negated before conversion to radians, so −90 passed in becomes a
            // rotation of +π/2.
            Matrix 旋转矩阵 = MatrixFactory.Rotate(-角度 * Math.PI / 180.0, 向量);
            CoordinateSystem 坐标系1 = new CoordinateSystem();
            // Rotating the local origin leaves it at zero, so the new origin equals the input
            // origin; the axes come from rotating the local points (1000,0,0) and (0,1000,0) and
            // subtracting that origin.
            坐标系1.Origin = 转换矩阵.Transform(旋转矩阵.Transform(new Point(0, 0, 0)));
            坐标系1.AxisX = new Vector(转换矩阵.Transform(旋转矩阵.Transform(new Point(1000, 0, 0))) - 坐标系1.Origin);
            坐标系1.AxisY = new Vector(转换矩阵.Transform(旋转矩阵.Transform(new Point(0, 1000, 0))) - 坐标系1.Origin);
            return 坐标系1;
        }

        /// <summary>
        /// Same rotation as the vector overload, with the axis picked by code: 1 for X, 2 for Y, 3
        /// for Z.
        /// </summary>
        public static CoordinateSystem 旋转坐标系(CoordinateSystem 坐标系, double 角度, int 旋转轴)
        {
            Vector vector;
            if (旋转轴 == 1)
            {
                vector = new Vector(1000, 0, 0);
            }
            else if (旋转轴 == 2)
            {
                vector = new Vector(0, 1000, 0);
            }
            else if (旋转轴 == 3)
            {
                vector = new Vector(0, 0, 1000);
            }
            else
            {
                // Any other code returns a new system built from the input's origin and axes, with
                // no rotation.
                return new CoordinateSystem(坐标系.Origin, 坐标系.AxisX, 坐标系.AxisY);
            }

            Matrix 转换矩阵 = MatrixFactory.ByCoordinateSystems(坐标系, new CoordinateSystem(new Point(0, 0, 0), new Vector(1000, 0, 0), new Vector(0, 1000, 0)));
            Matrix 旋转矩阵 = MatrixFactory.Rotate(-角度 * Math.PI / 180.0, vector);
            CoordinateSystem coordinateSystem1 = new CoordinateSystem();
            coordinateSystem1.Origin = 转换矩阵.Transform(旋转矩阵.Transform(new Point(0, 0, 0)));
            coordinateSystem1.AxisX = new Vector(转换矩阵.Transform(旋转矩阵.Transform(new Point(1000, 0, 0))) - coordinateSystem1.Origin);
            coordinateSystem1.AxisY = new Vector(转换矩阵.Transform(旋转矩阵.Transform(new Point(0, 1000, 0))) - coordinateSystem1.Origin);
            return coordinateSystem1;
        }

        /// <summary>
        /// Converts a system from current work plane coordinates to global ones; a null argument
        /// stands for the work plane's own axes.
        /// </summary>
        public static CoordinateSystem 坐标系工作平面到全局(CoordinateSystem 坐标系)
        {
            Point point2 = new Point(0, 0, 0);
            Point point3 = new Point(1000, 0, 0);
            Point point1 = new Point(0, 1000, 0);
            bool flag = 坐标系 == null;
            if (!flag)
            {
                // The axes are turned into end points so that they can be transformed as points;
                // subtracting the transformed origin afterwards cancels the plane's translation
                // and leaves pure direction vectors.
                point2 = new Point(坐标系.Origin);
                point3 = new Point(坐标系.Origin + 坐标系.AxisX);
                point1 = new Point(坐标系.Origin + 坐标系.AxisY);
            }

            // The current transformation plane is read anew on every call.
            Model model = new Model();
            WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TransformationPlane transformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
            point2 = transformationPlane.TransformationMatrixToGlobal.Transform(point2);
            point3 = transformationPlane.TransformationMatrixToGlobal.Transform(point3);
            point1 = transformationPlane.TransformationMatrixToGlobal.Transform(point1);
            CoordinateSystem coordinateSystem = new CoordinateSystem(point2, new Vector(point3.X - point2.X, point3.Y - point2.Y, point3.Z - point2.Z), new Vector(point1.X - point2.X, point1.Y - point2.Y, point1.Z - point2.Z));
            return coordinateSystem;
        }

        /// <summary>
        /// Inverse of 坐标系工作平面到全局: the same point-based approach, using the plane's matrix to local.
        /// </summary>
        public static CoordinateSystem 坐标系全局到工作平面(CoordinateSystem 坐标系)
        {
            Point start = new Point(0, 0, 0);
            Point end = new Point(1000, 0, 0);
            Point point = new Point(0, 1000, 0);
            bool flag = 坐标系 == null;
            if (!flag)
            {
                start = new Point(坐标系.Origin);
                end = new Point(坐标系.Origin + 坐标系.AxisX);
                point = new Point(坐标系.Origin + 坐标系.AxisY);
            }

            Model model = new Model();
            WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TransformationPlane transformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
            start = transformationPlane.TransformationMatrixToLocal.Transform(start);
            end = transformationPlane.TransformationMatrixToLocal.Transform(end);
            point = transformationPlane.TransformationMatrixToLocal.Transform(point);
            CoordinateSystem coordinateSystem = new CoordinateSystem(start, new Vector(end.X - start.X, end.Y - start.Y, end.Z - start.Z), new Vector(point.X - start.X, point.Y - start.Y, point.Z - start.Z));
            return coordinateSystem;
        }
    }
}
