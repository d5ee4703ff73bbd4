/*
 * Turns a Tekla beam, polybeam or list of points into a contour plate, inserts the plate and
 * commits the model. For a beam, two numbers from its profile give the thickness and width, and a
 * rectangle is built in the beam's local frame. The beam is deleted after 配件复制到零件 gets both the
 * beam and the plate. Unsupported input or a rejected profile returns null.
 */
using System;
using System.Collections;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ContourPlate 对象转板(object 对象)
        {
            ContourPlate 板 = new ContourPlate();
            Beam 梁 = null;
            string 截面 = null;
            double[] 截面尺寸 = null;
            double 板厚 = 0;
            double 板宽 = 0;
            double 长度 = 0;
            ArrayList 点集合 = null;
            if (对象 is Beam)
            {
                梁 = 对象 as Beam;
                string 截面类型 = "";
                梁.GetReportProperty("PROFILE", ref 截面类型);
                // A case-sensitive VB Like match rejects profiles starting with "H" before
                // anything is inserted.
                if (Microsoft.VisualBasic.CompilerServices.LikeOperator.LikeString(截面类型, "H*", Microsoft.VisualBasic.CompareMethod.Binary)) return null;
                截面 = 梁.Profile.ProfileString;
                截面尺寸 = (double[])文本操作.取数值(截面);
                if (截面尺寸.Length < 2) return null;
                // At least two positive values from 文本操作.取数值 are needed; for example [20, 300]
                // gives thickness 20 and width 300.
                if (!(截面尺寸[0] > 0 && 截面尺寸[1] > 0)) return null;
                // Length is the start-to-end distance minus the start Dx plus the end Dx, so 1000
                // with Dx values of 10 and 20 gives 1010.
                长度 = Distance.PointToPoint(梁.StartPoint, 梁.EndPoint) - 梁.StartPointOffset.Dx + 梁.EndPointOffset.Dx;
                点集合 = new ArrayList();
                // The smaller value becomes the thickness. The width is centred on the axis along
                // local Y, or along local Z when the first value is larger; [300, 20] spans Z from
                // -150 to 150.
                if (截面尺寸[0] <= 截面尺寸[1])
                {
                    板厚 = 截面尺寸[0];
                    板宽 = 截面尺寸[1];
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(0, 板宽 / 2d, 0));
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(0, -板宽 / 2d, 0));
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(长度, -板宽 / 2d, 0));
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(长度, 板宽 / 2d, 0));
                }
                else
                {
                    板厚 = 截面尺寸[1];
                    板宽 = 截面尺寸[0];
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(0, 0, 板宽 / 2d));
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(0, 0, -板宽 / 2d));
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(长度, 0, -板宽 / 2d));
                    点集合.Add(new Tekla.Structures.Geometry3d.Point(长度, 0, 板宽 / 2d));
                }
                // The local points are passed to 点集坐标转换 together with the beam's coordinate
                // system.
                板.Contour.ContourPoints = 点集到轮廓点集(点集坐标转换(点集合, 梁.GetCoordinateSystem(), null));
                板.Profile.ProfileString = string.Concat("", 板厚.ToString());
                板.Name = 梁.Name;
                板.Material = 梁.Material;
                板.Class = 梁.Class;
                板.Finish = 梁.Finish;
                // The plate is inserted before 配件复制到零件 gets it and before the beam is deleted.
                板.Insert();
                配件复制到零件(梁, 板, true, true, true, true);
                梁.Delete();
                new Model().CommitChanges();
                return 板;
            }
            else if (对象 is PolyBeam)
            {
                PolyBeam 曲梁 = 对象 as PolyBeam;
                板.Contour = 曲梁.Contour;
                板.Profile.ProfileString = "";
                板.Name = 曲梁.Name;
                板.Material = 曲梁.Material;
                板.Class = 曲梁.Class;
                板.Finish = 曲梁.Finish;
                板.Insert();
                new Model().CommitChanges();
                return 板;
            }
            else if (对象 is ArrayList)
            {
                点集合 = 对象 as ArrayList;
                // A point list needs at least three entries, and only the first entry's type is
                // checked.
                if (点集合.Count <= 2) return null;
                if (!(点集合[0] is Tekla.Structures.Geometry3d.Point)) return null;
                板.Contour.ContourPoints = 点集到轮廓点集(点集合);
                板.Profile.ProfileString = "";
                板.Insert();
                new Model().CommitChanges();
                return 板;
            }
            return null;
        }
    }
}
