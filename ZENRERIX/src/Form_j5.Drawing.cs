/*
 * Builds a single-part drawing for the part with the given identifier and dimensions it, using
 * layout, attribute and scale settings read from an INI file. The method inserts and activates the
 * drawing, then switches the model work plane to the part's coordinate system so that part
 * geometry, edge points and bolt positions come out in one local frame. It then builds one front
 * view, adds chain and overall dimensions along its four edges, adds a part mark and bolt-group
 * marks, arranges the views, closes the drawing and puts the saved work plane back.
 */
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
            string layoutMode = INI文件.读配置项("系统", "出图布局方式", "", 参数文件路径);
            string drawingAttributes = INI文件.读配置项("系统", "图纸属性", "", 参数文件路径);
            string scaleText = INI文件.读配置项("系统", "出图比例", "", 参数文件路径);
            // The setting holds the scale denominator, so "20" gives 0.05. Empty or non-numeric
            // text makes double.Parse throw, and "0" gives positive infinity.
            double scale = 1.0 / double.Parse(scaleText);
            DrawingHandler drawingHandler = new DrawingHandler();
            SinglePartDrawing single = new SinglePartDrawing(零件ID);
            // The layout attributes and the drawing name are applied to the drawing object before
            // Insert.
            LoadAttributesFile(GetDrawingLayout(single), drawingAttributes);
            SetDrawingName(single, layoutMode);
            // If the insert fails, the method returns before the work plane has been touched.
            if (!single.Insert())
            {
                return false;
            }
            drawingHandler.SetActiveDrawing(single, false);
            ClearViews(single);
            Model model = new Model();
            WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            // The current plane is kept here so that it can be restored once the drawing is
            // closed.
            TransformationPlane transformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
            Part part = model.SelectModelObject(零件ID) as Part;
            workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane(part.GetCoordinateSystem()));
            // The part is fetched again after the plane switch, so that geometry read from it is
            // relative to the part's own coordinate system.
            part = model.SelectModelObject(零件ID) as Part;
            View view;
            // The view is created at the origin. The next calls give it the part's display and
            // view axes and restrict it to the part's bounding box. They also clear its
            // annotations, and ModifyObject commits these changes.
            View.CreateFrontView(single, new Point(0.0, 0.0, 0.0), new_视图属性(scale, 0.0, null), out view);
            SetDisplayCoordinateSystem(view, 取坐标轴(part.GetCoordinateSystem()));
            SetViewCoordinateSystem(view, 取坐标轴(part.GetCoordinateSystem()));
            SetRestrictionBox(view, GetBoundingBox(零件ID));
            ClearAnnotations(view);
            ModifyObject(view);
            // The result holds the left, right, top and bottom edge point lists in that order. The
            // out array holds eight extreme points, indexed as the assignments below show.
            ArrayList edges = 取板方向点(part, 1, out var extremePoints);
            Point leftTop = extremePoints[0];
            Point leftBottom = extremePoints[1];
            Point rightTop = extremePoints[2];
            Point rightBottom = extremePoints[3];
            Point topLeft = extremePoints[4];
            Point topRight = extremePoints[5];
            Point bottomLeft = extremePoints[6];
            Point bottomRight = extremePoints[7];
            PointList leftEdge = edges[0] as PointList;
            PointList rightEdge = edges[1] as PointList;
            PointList topEdge = edges[2] as PointList;
            PointList bottomEdge = edges[3] as PointList;
            PointList boltPositions = 取螺栓位置(part);
            // With bolts, the axis side that has fewer edge points gets a chain of those points
            // plus the bolt positions at offset 65. The opposite side gets a single overall
            // dimension at 65 when it has at most two points. Otherwise it gets its own chain at
            // 65 and an overall dimension at 130. Equal counts go to the bottom and right side.
            // For example, top 3 and bottom 5 gives top plus bolts at 65, then a bottom chain at
            // 65 and an overall at 130.
            if (boltPositions.Count != 0)
            {
                if (topEdge.Count < bottomEdge.Count)
                {
                    PointList mergedPoints = new PointList();
                    合并点(mergedPoints, topEdge);
                    合并点(mergedPoints, boltPositions);
                    // The bool argument is false for top and left chains and true for bottom and
                    // right ones.
                    创建水平尺寸(view, mergedPoints, 65.0, false, topLeft);
                    if (bottomEdge.Count <= 2)
                    {
                        创建两点水平尺寸(view, leftBottom, rightBottom, 65.0, bottomLeft);
                    }
                    else
                    {
                        创建水平尺寸(view, bottomEdge, 65.0, true, bottomLeft);
                        创建两点水平尺寸(view, leftBottom, rightBottom, 130.0, bottomLeft);
                    }
                }
                else
                {
                    PointList mergedPoints = new PointList();
                    合并点(mergedPoints, bottomEdge);
                    合并点(mergedPoints, boltPositions);
                    创建水平尺寸(view, mergedPoints, 65.0, true, bottomLeft);
                    if (topEdge.Count <= 2)
                    {
                        创建两点水平尺寸(view, rightTop, leftTop, 65.0, topLeft);
                    }
                    else
                    {
                        创建水平尺寸(view, topEdge, 65.0, false, topLeft);
                        创建两点水平尺寸(view, leftBottom, rightBottom, 130.0, bottomLeft);
                    }
                }
                if (leftEdge.Count < rightEdge.Count)
                {
                    PointList mergedPoints = new PointList();
                    合并点(mergedPoints, leftEdge);
                    合并点(mergedPoints, boltPositions);
                    创建垂直尺寸(view, mergedPoints, 65.0, false, leftTop);
                    if (rightEdge.Count <= 2)
                    {
                        创建两点垂直尺寸(view, bottomRight, topRight, 65.0, rightTop);
                    }
                    else
                    {
                        创建垂直尺寸(view, rightEdge, 65.0, true, rightTop);
                        创建两点垂直尺寸(view, bottomRight, topRight, 130.0, rightTop);
                    }
                }
                else
                {
                    PointList mergedPoints = new PointList();
                    合并点(mergedPoints, rightEdge);
                    合并点(mergedPoints, boltPositions);
                    创建垂直尺寸(view, mergedPoints, 65.0, true, rightTop);
                    if (leftEdge.Count <= 2)
                    {
                        创建两点垂直尺寸(view, topLeft, bottomLeft, 65.0, leftTop);
                    }
                    else
                    {
                        创建垂直尺寸(view, leftEdge, 65.0, false, leftTop);
                        创建两点垂直尺寸(view, bottomRight, topRight, 130.0, rightTop);
                    }
                }
            }
            else
            {
                if (topEdge.Count > 2)
                {
                    创建水平尺寸(view, topEdge, 65.0, false, topLeft);
                }
                if (bottomEdge.Count > 2)
                {
                    创建水平尺寸(view, bottomEdge, 65.0, true, bottomLeft);
                }
                if (leftEdge.Count > 2)
                {
                    创建垂直尺寸(view, leftEdge, 65.0, false, leftTop);
                }
                if (rightEdge.Count > 2)
                {
                    创建垂直尺寸(view, rightEdge, 65.0, true, rightTop);
                }
                if (topEdge.Count <= 2)
                {
                    创建两点水平尺寸(view, rightTop, leftTop, 65.0, topLeft);
                }
                else if (bottomEdge.Count > 2)
                {
                    创建两点水平尺寸(view, leftBottom, rightBottom, 130.0, bottomLeft);
                }
                else
                {
                    创建两点水平尺寸(view, leftBottom, rightBottom, 65.0, bottomLeft);
                }
                if (leftEdge.Count <= 2)
                {
                    创建两点垂直尺寸(view, topLeft, bottomLeft, 65.0, leftTop);
                }
                else if (rightEdge.Count > 2)
                {
                    创建两点垂直尺寸(view, bottomRight, topRight, 130.0, rightTop);
                }
                else
                {
                    创建两点垂直尺寸(view, bottomRight, topRight, 65.0, rightTop);
                }
            }
            // The part mark is centred between the two points horizontally and placed 195 below
            // bottomLeft. That keeps it clear of the dimension lines at 65 and 130.
            Point markPoint = new Point(leftBottom.X / 2.0 + rightBottom.X / 2.0, bottomLeft.Y - 195.0, 0.0);
            // The drawing part is looked up twice, once as the mark target and once to build the
            // mark properties with three content entries.
            创建标记(取图纸对象(view, part) as DrawingPart, markPoint, new_零件标记属性(取图纸对象(view, part) as DrawingPart, new string[] { "标记内容1", "标记内容2", "标记内容3" }, 1));
            ModelObjectEnumerator bolts = part.GetBolts();
            // The counter picks the mark location. The first group is marked 90 right of and 65
            // above the right-top corner, and the second 90 right of and 65 below the bottom-right
            // corner. Any later group is marked at its own first bolt position.
            int boltGroupIndex = 0;
            // The part's bolt groups, one at a time.
            foreach (BoltGroup item in bolts)
            {
                boltGroupIndex++;
                if (boltGroupIndex == 1)
                {
                    markPoint = new Point(rightTop.X + 90.0, topRight.Y + 65.0, 0.0);
                }
                else if (boltGroupIndex == 2)
                {
                    markPoint = new Point(rightBottom.X + 90.0, bottomRight.Y - 65.0, 0.0);
                }
                else
                {
                    markPoint = item.BoltPositions[0] as Point;
                }
                创建标记(取图纸对象(view, item) as DrawingBolt, markPoint, new_螺栓标记属性(取图纸对象(view, item) as DrawingBolt, new string[] { "螺栓标记内容" }, 2));
            }
            // The views are arranged only after all dimensions and marks exist. The drawing is
            // then closed with true, and only after that is the model work plane restored.
            PlaceDrawingViews(single);
            drawingHandler.CloseActiveDrawing(true);
            workPlaneHandler.SetCurrentTransformationPlane(transformationPlane);
            return true;
        }
    }
}
