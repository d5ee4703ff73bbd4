/*
 * Builds and saves an assembly drawing for the assembly identified by 构件ID, using the name, layout
 * attributes and scale denominator read through ReadIniItem from 参数文件路径. After the drawing is
 * inserted and made active, the model work plane is switched to the main part's coordinate system
 * so that the reselected part and the front view share that system. Corner points and four edge
 * point lists from 取板方向点 and bolt points from 取螺栓位置 drive the dimension lines, then part and bolt
 * marks are placed, the views are arranged, and the original work plane is restored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using DrawingBolt = Tekla.Structures.Drawing.Bolt;
using DrawingPart = Tekla.Structures.Drawing.Part;
using ModelAssembly = Tekla.Structures.Model.Assembly;
using ModelPart = Tekla.Structures.Model.Part;
using Point = Tekla.Structures.Geometry3d.Point;
using View = Tekla.Structures.Drawing.View;

namespace ZENRERIX
{
    public partial class Form_j7 : Form
    {
        /// <summary>
        /// 创建构件图纸
        /// </summary>
        /// <param name="构件ID">构件ID</param>
        /// <returns>图纸是否创建成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 创建图纸(Identifier 构件ID, string 参数文件路径)
        {
            var drawingName = (string)ReadIniItem(StringTable.Get(6480), StringTable.Get(6488), "", 参数文件路径);
            var layoutAttributes = (string)ReadIniItem(StringTable.Get(6500), StringTable.Get(6508), "", 参数文件路径);
            // The configured value is a denominator: a value of 20 gives a view scale of 1.0 / 20
            // = 0.05.
            var scale = 1.0 / Convert.ToDouble(ReadIniItem(StringTable.Get(6520), StringTable.Get(6528), "", 参数文件路径));
            var drawingHandler = new DrawingHandler();
            var assemblyDrawing = new AssemblyDrawing(构件ID);
            LoadAttributesFile(GetDrawingLayout(assemblyDrawing), layoutAttributes);
            SetDrawingName(assemblyDrawing, drawingName);
            // Returning here leaves the work plane untouched, because it is only changed after the
            // drawing exists.
            if (!assemblyDrawing.Insert())
            {
                return false;
            }

            drawingHandler.SetActiveDrawing(assemblyDrawing, false);
            // The views are cleared while the drawing is active; only the front view built below
            // is dimensioned and marked.
            ClearViews(assemblyDrawing);

            var model = new Model();
            var workPlaneHandler = model.GetWorkPlaneHandler();
            var originalPlane = workPlaneHandler.GetCurrentTransformationPlane();
            var mainPart = (model.SelectModelObject(构件ID) as ModelAssembly).GetMainPart() as ModelPart;
            // The part is selected again after the plane change, so its geometry is returned in
            // its own coordinate system. The dimension and mark points below are read in that
            // system.
            workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane(mainPart.GetCoordinateSystem()));
            mainPart = model.SelectModelObject(mainPart.Identifier) as ModelPart;

            View frontView;
            View.CreateFrontView(assemblyDrawing, new Point(0.0, 0.0, 0.0), TS图纸.new_视图属性(scale, 0.0, null), out frontView);
            SetDisplayCoordinateSystem(frontView, ToViewCoordinateSystem(mainPart.GetCoordinateSystem()));
            SetViewCoordinateSystem(frontView, ToViewCoordinateSystem(mainPart.GetCoordinateSystem()));
            // The restriction box comes from the bounding box of 构件ID. ModifyObject then commits
            // these view settings before any annotation is added.
            SetRestrictionBox(frontView, GetBoundingBox(构件ID));
            ClearAnnotations(frontView);
            ModifyObject(frontView);

            PointList corners;
            var edgeLists = 取板方向点(mainPart, 1, out corners);
            // This requires corners to hold at least eight points and edgeLists at least four
            // lists. A shorter result throws here or at the casts below.
            var point0 = corners[0];
            var point1 = corners[1];
            var point2 = corners[2];
            var point3 = corners[3];
            var point4 = corners[4];
            var point5 = corners[5];
            var point6 = corners[6];
            var point7 = corners[7];
            var vertical1 = edgeLists[0] as PointList;
            var vertical2 = edgeLists[1] as PointList;
            var horizontal1 = edgeLists[2] as PointList;
            var horizontal2 = edgeLists[3] as PointList;
            var extraPoints = 取螺栓位置(mainPart);

            PointList combined;
            // With bolt points, the shorter of each pair of edge lists is merged with them; on
            // equal counts the second list is used. If the other list has two points or fewer, it
            // gets only an overall two-point dimension at 65. Otherwise it gets its own chain at
            // 65 and the overall dimension at 130, so the two lines stay apart.
            if (extraPoints.Count != 0)
            {
                if (horizontal1.Count < horizontal2.Count)
                {
                    combined = new PointList();
                    combined.AddRange(horizontal1);
                    combined.AddRange(extraPoints);
                    TS图纸.创建水平尺寸(frontView, combined, 65.0, false, point4);
                    if (horizontal2.Count <= 2)
                    {
                        TS图纸.创建两点水平尺寸(frontView, point1, point3, 65.0, point6);
                    }
                    else
                    {
                        TS图纸.创建水平尺寸(frontView, horizontal2, 65.0, true, point6);
                        TS图纸.创建两点水平尺寸(frontView, point1, point3, 130.0, point6);
                    }
                }
                else
                {
                    combined = new PointList();
                    combined.AddRange(horizontal2);
                    combined.AddRange(extraPoints);
                    TS图纸.创建水平尺寸(frontView, combined, 65.0, true, point6);
                    if (horizontal1.Count <= 2)
                    {
                        TS图纸.创建两点水平尺寸(frontView, point2, point0, 65.0, point4);
                    }
                    else
                    {
                        TS图纸.创建水平尺寸(frontView, horizontal1, 65.0, false, point4);
                        TS图纸.创建两点水平尺寸(frontView, point1, point3, 130.0, point6);
                    }
                }

                // This applies the same choice as the horizontal block, using vertical1 and
                // vertical2 with point0 and point2 as the placement sides.
                if (vertical1.Count < vertical2.Count)
                {
                    combined = new PointList();
                    combined.AddRange(vertical1);
                    combined.AddRange(extraPoints);
                    TS图纸.创建垂直尺寸(frontView, combined, 65.0, false, point0);
                    if (vertical2.Count <= 2)
                    {
                        TS图纸.创建两点垂直尺寸(frontView, point7, point5, 65.0, point2);
                    }
                    else
                    {
                        TS图纸.创建垂直尺寸(frontView, vertical2, 65.0, true, point2);
                        TS图纸.创建两点垂直尺寸(frontView, point7, point5, 130.0, point2);
                    }
                }
                else
                {
                    combined = new PointList();
                    combined.AddRange(vertical2);
                    combined.AddRange(extraPoints);
                    TS图纸.创建垂直尺寸(frontView, combined, 65.0, true, point2);
                    if (vertical1.Count <= 2)
                    {
                        TS图纸.创建两点垂直尺寸(frontView, point4, point6, 65.0, point0);
                    }
                    else
                    {
                        TS图纸.创建垂直尺寸(frontView, vertical1, 65.0, false, point0);
                        TS图纸.创建两点垂直尺寸(frontView, point7, point5, 130.0, point2);
                    }
                }
            }
            else
            {
                // Without bolt points, a chain is drawn only for a list with more than two points,
                // since two points give just the extents.
                if (horizontal1.Count > 2)
                {
                    TS图纸.创建水平尺寸(frontView, horizontal1, 65.0, false, point4);
                }

                if (horizontal2.Count > 2)
                {
                    TS图纸.创建水平尺寸(frontView, horizontal2, 65.0, true, point6);
                }

                if (vertical1.Count > 2)
                {
                    TS图纸.创建垂直尺寸(frontView, vertical1, 65.0, false, point0);
                }

                if (vertical2.Count > 2)
                {
                    TS图纸.创建垂直尺寸(frontView, vertical2, 65.0, true, point2);
                }

                // The overall horizontal dimension is offset to 130 only when horizontal2 already
                // has a chain at 65 on the point6 side. For example, horizontal1 = 4 points and
                // horizontal2 = 2 points gives the overall line at 65.
                if (horizontal1.Count > 2)
                {
                    TS图纸.创建两点水平尺寸(frontView, point1, point3, horizontal2.Count > 2 ? 130.0 : 65.0, point6);
                }
                else
                {
                    TS图纸.创建两点水平尺寸(frontView, point2, point0, 65.0, point4);
                }

                // This uses the same rule vertically: 130 only when vertical2 has its own chain on
                // the point2 side.
                if (vertical1.Count > 2)
                {
                    TS图纸.创建两点垂直尺寸(frontView, point7, point5, vertical2.Count > 2 ? 130.0 : 65.0, point2);
                }
                else
                {
                    TS图纸.创建两点垂直尺寸(frontView, point4, point6, 65.0, point0);
                }
            }

            // The part mark is centred between point1 and point3 in X and set 195 below point6.
            // For example, X values 0 and 1000 give X = 500.
            var markPoint = new Point(point1.X / 2.0 + point3.X / 2.0, point6.Y - 195.0, 0.0);
            var drawingPart = FindDrawingObject(frontView, mainPart) as DrawingPart;
            CreateMark(drawingPart, markPoint, NewPartMarkAttributes(drawingPart, new[]
            {
                StringTable.Get(6536),
                StringTable.Get(6556),
                StringTable.Get(6562)
            }, 1));

            // boltIndex is incremented before the test, so the first group gets 1. Groups one and
            // two get fixed offsets from the plate corners, and any later group is marked at its
            // first bolt position.
            var boltIndex = 0;
            foreach (BoltGroup bolt in mainPart.GetBolts())
            {
                boltIndex++;
                if (boltIndex == 1)
                {
                    markPoint = new Point(point2.X + 90.0, point5.Y + 65.0, 0.0);
                }
                else if (boltIndex == 2)
                {
                    markPoint = new Point(point3.X + 90.0, point7.Y - 65.0, 0.0);
                }
                else
                {
                    markPoint = bolt.BoltPositions[0] as Point;
                }

                var drawingBolt = FindDrawingObject(frontView, bolt) as DrawingBolt;
                CreateMark(drawingBolt, markPoint, NewBoltMarkAttributes(drawingBolt, new[]
                {
                    StringTable.Get(6570)
                }, 2));
            }

            PlaceDrawingViews(assemblyDrawing);
            // In the Tekla API, passing true saves the drawing as it is closed. The work plane
            // saved at the start is restored only after that, on this success path.
            drawingHandler.CloseActiveDrawing(true);
            workPlaneHandler.SetCurrentTransformationPlane(originalPlane);
            return true;
        }
    }
}
