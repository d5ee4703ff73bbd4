using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Point = Tekla.Structures.Geometry3d.Point;
using View = Tekla.Structures.Drawing.View;
using PointList = Tekla.Structures.Drawing.PointList;
using DrawingPart = Tekla.Structures.Drawing.Part;
using DrawingBolt = Tekla.Structures.Drawing.Bolt;
using DrawingHandler = Tekla.Structures.Drawing.DrawingHandler;
using SinglePartDrawing = Tekla.Structures.Drawing.SinglePartDrawing;
using static ZENRERIX.TS图纸;

namespace ZENRERIX
{
    public partial class Form_j5 : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 创建图纸(Tekla.Structures.Identifier 零件ID, string 参数文件路径)
        {
            string text = (string)INI文件.读配置项("系统", "出图布局方式", "", 参数文件路径);
            string text2 = (string)INI文件.读配置项("系统", "图纸属性", "", 参数文件路径);
            string obj = (string)INI文件.读配置项("系统", "出图比例", "", 参数文件路径);
            // The ini stores the denominator of the scale, so a value of 20 gives 1/20 = 0.05. A
            // missing or non-numeric value makes double.Parse throw, and a value of 0 gives
            // infinity.
            double num = 1.0 / double.Parse(obj);
            DrawingHandler drawingHandler = new DrawingHandler();
            SinglePartDrawing single = new SinglePartDrawing(零件ID);
            LoadAttributesFile(GetDrawingLayout(single), text2);
            SetDrawingName(single, text);
            // The layout and name are set before Insert so the drawing is created with them. An
            // insert failure returns before the work plane is touched.
            if (!single.Insert())
            {
                return false;
            }
            drawingHandler.SetActiveDrawing(single, false);
            ClearViews(single);
            Model model = new Model();
            WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            // The current plane is saved here and restored at the end, because the next lines
            // switch to the part's own coordinate system.
            TransformationPlane transformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
            Part part = model.SelectModelObject(零件ID) as Part;
            workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane(part.GetCoordinateSystem()));
            // The part is selected again after the plane change so its points come back in the
            // part's local coordinates.
            part = model.SelectModelObject(零件ID) as Part;
            View obje;
            View.CreateFrontView(single, new Point(0.0, 0.0, 0.0), new_视图属性(num, 0.0, null), out obje);
            SetDisplayCoordinateSystem(obje, 取坐标轴(part.GetCoordinateSystem()));
            SetViewCoordinateSystem(obje, 取坐标轴(part.GetCoordinateSystem()));
            SetRestrictionBox(obje, GetBoundingBox(零件ID));
            ClearAnnotations(obje);
            ModifyObject(obje);
            // The eight corner points and four edge point lists are used by index below, so their
            // order must match what 取板方向点 returns.
            ArrayList arrayList = 取板方向点(part, 1, out var v);
            Point point5 = v[0];
            Point point = v[1];
            Point point2 = v[2];
            Point val = v[3];
            Point point7 = v[4];
            Point point3 = v[5];
            Point point6 = v[6];
            Point point4 = v[7];
            PointList pointList = arrayList[0] as PointList;
            PointList pointList2 = arrayList[1] as PointList;
            PointList pointList3 = arrayList[2] as PointList;
            PointList pointList4 = arrayList[3] as PointList;
            PointList pointList6 = 取螺栓位置(part);
            // With holes present, the hole points are merged into whichever of the two opposite
            // edges has fewer points. The other edge keeps its own chain, and the overall
            // dimension moves out to 130 when that second chain is drawn at 65.
            if (pointList6.Count != 0)
            {
                if (pointList3.Count < pointList4.Count)
                {
                    PointList pointList5 = new PointList();
                    合并点(pointList5, pointList3);
                    合并点(pointList5, pointList6);
                    创建水平尺寸(obje, pointList5, 65.0, false, point7);
                    if (pointList4.Count <= 2)
                    {
                        创建两点水平尺寸(obje, point, val, 65.0, point6);
                    }
                    else
                    {
                        创建水平尺寸(obje, pointList4, 65.0, true, point6);
                        创建两点水平尺寸(obje, point, val, 130.0, point6);
                    }
                }
                else
                {
                    PointList pointList5 = new PointList();
                    合并点(pointList5, pointList4);
                    合并点(pointList5, pointList6);
                    创建水平尺寸(obje, pointList5, 65.0, true, point6);
                    if (pointList3.Count <= 2)
                    {
                        创建两点水平尺寸(obje, point2, point5, 65.0, point7);
                    }
                    else
                    {
                        创建水平尺寸(obje, pointList3, 65.0, false, point7);
                        创建两点水平尺寸(obje, point, val, 130.0, point6);
                    }
                }
                // This repeats the same rule for the vertical edges.
                if (pointList.Count < pointList2.Count)
                {
                    PointList pointList5 = new PointList();
                    合并点(pointList5, pointList);
                    合并点(pointList5, pointList6);
                    创建垂直尺寸(obje, pointList5, 65.0, false, point5);
                    if (pointList2.Count <= 2)
                    {
                        创建两点垂直尺寸(obje, point4, point3, 65.0, point2);
                    }
                    else
                    {
                        创建垂直尺寸(obje, pointList2, 65.0, true, point2);
                        创建两点垂直尺寸(obje, point4, point3, 130.0, point2);
                    }
                }
                else
                {
                    PointList pointList5 = new PointList();
                    合并点(pointList5, pointList2);
                    合并点(pointList5, pointList6);
                    创建垂直尺寸(obje, pointList5, 65.0, true, point2);
                    if (pointList.Count <= 2)
                    {
                        创建两点垂直尺寸(obje, point7, point6, 65.0, point5);
                    }
                    else
                    {
                        创建垂直尺寸(obje, pointList, 65.0, false, point5);
                        创建两点垂直尺寸(obje, point4, point3, 130.0, point2);
                    }
                }
            }
            else
            {
                // Without holes, an edge chain is drawn only when it holds more than two points,
                // since two points would just repeat the overall size.
                if (pointList3.Count > 2)
                {
                    创建水平尺寸(obje, pointList3, 65.0, false, point7);
                }
                if (pointList4.Count > 2)
                {
                    创建水平尺寸(obje, pointList4, 65.0, true, point6);
                }
                if (pointList.Count > 2)
                {
                    创建垂直尺寸(obje, pointList, 65.0, false, point5);
                }
                if (pointList2.Count > 2)
                {
                    创建垂直尺寸(obje, pointList2, 65.0, true, point2);
                }
                if (pointList3.Count <= 2)
                {
                    创建两点水平尺寸(obje, point2, point5, 65.0, point7);
                }
                else if (pointList4.Count > 2)
                {
                    创建两点水平尺寸(obje, point, val, 130.0, point6);
                }
                else
                {
                    创建两点水平尺寸(obje, point, val, 65.0, point6);
                }
                if (pointList.Count <= 2)
                {
                    创建两点垂直尺寸(obje, point7, point6, 65.0, point5);
                }
                else if (pointList2.Count > 2)
                {
                    创建两点垂直尺寸(obje, point4, point3, 130.0, point2);
                }
                else
                {
                    创建两点垂直尺寸(obje, point4, point3, 65.0, point2);
                }
            }
            // The part mark is centred between the two points horizontally and placed 195 below
            // point6. That keeps it clear of the dimension lines at 65 and 130.
            Point point8 = new Point(point.X / 2.0 + val.X / 2.0, point6.Y - 195.0, 0.0);
            创建标记(取图纸对象(obje, part) as DrawingPart, point8, new_零件标记属性(取图纸对象(obje, part) as DrawingPart, new string[] { "标记内容1", "标记内容2", "标记内容3" }, 1));
            ModelObjectEnumerator children = part.GetBolts();
            int num2 = 0;
            // The part's bolt groups, one at a time.
            foreach (BoltGroup item in children)
            {
                num2++;
                if (num2 == 1)
                {
                    // The first two bolt groups get fixed places off the plate corners, 90 to the
                    // side and 65 above or below. Every further group is marked at its first bolt
                    // position.
                    point8 = new Point(point2.X + 90.0, point3.Y + 65.0, 0.0);
                }
                else if (num2 == 2)
                {
                    point8 = new Point(val.X + 90.0, point4.Y - 65.0, 0.0);
                }
                else
                {
                    point8 = item.BoltPositions[0] as Point;
                }
                创建标记(取图纸对象(obje, item) as DrawingBolt, point8, new_螺栓标记属性(取图纸对象(obje, item) as DrawingBolt, new string[] { "螺栓标记内容" }, 2));
            }
            PlaceDrawingViews(single);
            // Passing true saves the drawing on close, and the original work plane is restored
            // afterwards.
            drawingHandler.CloseActiveDrawing(true);
            workPlaneHandler.SetCurrentTransformationPlane(transformationPlane);
            return true;
        }
    }
}
