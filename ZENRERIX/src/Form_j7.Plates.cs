/*
 * Finds plate assemblies in the current model selection that do not yet have an assembly drawing,
 * and reads bolt and top-face geometry of a part in its own coordinate system. The geometry
 * helpers share one pattern: switch the work plane to the part's coordinate system, re-select the
 * part so its data comes back in those local coordinates, read it, and then put back the plane
 * that was active before.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENRERIX;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Solid;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TSST = Tekla.Structures.Solid;
using TSD = Tekla.Structures.Drawing;

namespace ZENRERIX
{
    public partial class Form_j7 : Form
    {
        /// <summary>
        /// Returns one assembly identifier per ASSEMBLY_POS mark, taken from selected parts or
        /// assemblies whose main part has POSITION_CODE1 equal to "板". Marks that already have an
        /// assembly drawing are left out.
        /// </summary>
        public static List<Identifier> 取选中的板构件()
        {
            // Starts out holding the mark of every existing assembly drawing, then grows with each
            // mark that is accepted. A mark therefore gets through at most once.
            List<string> list_做重复用 = new List<string>();
            Assembly 临时构件;
            string 临时构件用途;
            string 零件标记2;

            DrawingHandler drawingHandler = new DrawingHandler();
            DrawingEnumerator drawings = drawingHandler.GetDrawings();
            while (drawings.MoveNext())
            {
                if (drawings.Current is AssemblyDrawing)
                {
                    Model model = new Model();
                    临时构件 = model.SelectModelObject(((AssemblyDrawing)drawings.Current).AssemblyIdentifier) as Assembly;
                    // A drawing whose identifier no longer selects an assembly is skipped, so its
                    // mark is not reserved.
                    if (临时构件 == null)
                    {
                        continue;
                    }
                    临时构件用途 = "";
                    临时构件.GetMainPart().GetReportProperty("POSITION_CODE1", ref 临时构件用途);
                    零件标记2 = "";
                    临时构件.GetReportProperty("ASSEMBLY_POS", ref 零件标记2);
                    list_做重复用.Add(零件标记2);
                }
            }

            List<Identifier> list = new List<Identifier>();
            // The selection can mix parts and assemblies. A part is replaced by its assembly, so
            // both branches test the same thing.
            ModelObjectEnumerator selectedObjects = new TSMUI.ModelObjectSelector().GetSelectedObjects();
            while (selectedObjects.MoveNext())
            {
                if (selectedObjects.Current is TSM.Part)
                {
                    临时构件 = (selectedObjects.Current as TSM.Part).GetAssembly();
                    临时构件用途 = "";
                    临时构件.GetMainPart().GetReportProperty("POSITION_CODE1", ref 临时构件用途);
                    if (临时构件用途 == "板")
                    {
                        string 零件标记 = "";
                        临时构件.GetReportProperty("ASSEMBLY_POS", ref 零件标记);
                        // For example, selecting two parts of one plate assembly yields a single
                        // identifier, because the first one adds the mark at the next step and the
                        // second finds it already present.
                        if (!list_做重复用.Contains(零件标记))
                        {
                            list.Add(临时构件.Identifier);
                            list_做重复用.Add(零件标记);
                        }
                    }
                }
                else if (selectedObjects.Current is Assembly)
                {
                    临时构件 = (selectedObjects.Current as Assembly);
                    临时构件用途 = "";
                    临时构件.GetMainPart().GetReportProperty("POSITION_CODE1", ref 临时构件用途);
                    if (临时构件用途 == "板")
                    {
                        string 零件标记 = "";
                        临时构件.GetReportProperty("ASSEMBLY_POS", ref 零件标记);
                        if (!list_做重复用.Contains(零件标记))
                        {
                            list.Add(临时构件.Identifier);
                            list_做重复用.Add(零件标记);
                        }
                    }

                }
            }
            return list;
        }
        /// <summary>
        /// Collects bolt positions from every bolt group of the part, expressed in the part's local
        /// coordinates.
        /// </summary>
        public static PointList 取螺栓位置(TSM.Part 零件)
        {
            TSM.Model model = new TSM.Model();

            TSM.WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TSM.TransformationPlane originalPlane = workPlaneHandler.GetCurrentTransformationPlane();
            // The plane must be set before the re-select on the next line, because positions read
            // from the re-selected object follow the plane active at that moment.
            workPlaneHandler.SetCurrentTransformationPlane(new TSM.TransformationPlane(零件.GetCoordinateSystem()));

            零件 = model.SelectModelObject(零件.Identifier) as TSM.Part;
            PointList pointList = new PointList();
            foreach (BoltGroup boltGroup in 零件.GetBolts())
            {
                foreach (Tekla.Structures.Geometry3d.Point position in boltGroup.BoltPositions)
                {
                    // A position shared by several bolt groups is stored only once, whenever Point
                    // equality reports a match.
                    if (!pointList.Contains(position))
                    {
                        pointList.Add(position);
                    }
                }
            }
            // The original plane is restored so later model calls see the caller's coordinate
            // system.
            workPlaneHandler.SetCurrentTransformationPlane(originalPlane);
            return pointList;
        }


        /// <summary>
        /// Same plane handling as 取螺栓位置, but it returns the whole bolt groups, which were read
        /// while the part's local plane was active.
        /// </summary>
        public static List<BoltGroup> 取螺栓(TSM.Part 零件)
        {
            TSM.Model model = new TSM.Model();

            TSM.WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TSM.TransformationPlane originalPlane = workPlaneHandler.GetCurrentTransformationPlane();
            workPlaneHandler.SetCurrentTransformationPlane(new TSM.TransformationPlane(零件.GetCoordinateSystem()));

            零件 = model.SelectModelObject(零件.Identifier) as TSM.Part;
            List<BoltGroup> bolts = new List<BoltGroup>();
            foreach (BoltGroup boltGroup in 零件.GetBolts())
            {
                bolts.Add(boltGroup);
            }
            workPlaneHandler.SetCurrentTransformationPlane(originalPlane);
            return bolts;
        }
        /// <summary>
        /// Gathers the outline vertices of the part's upward-facing faces in local coordinates,
        /// then hands them with 方向 to 取方向点, whose result and 极点 are passed back.
        /// </summary>
        public static ArrayList 取板方向点(TSM.Part 零件, int 方向, out PointList 极点)
        {
            TSM.Model model = new TSM.Model();

            TSM.WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TSM.TransformationPlane originalPlane = workPlaneHandler.GetCurrentTransformationPlane();
            workPlaneHandler.SetCurrentTransformationPlane(new TSM.TransformationPlane(零件.GetCoordinateSystem()));
            零件 = model.SelectModelObject(零件.Identifier) as TSM.Part;
            PointList pointList = new PointList();
            ArrayList arrayList;
            TSM.Solid solid = 零件.GetSolid();
            FaceEnumerator faceEnumerator = solid.GetFaceEnumerator();
            while (faceEnumerator.MoveNext())
            {
                Face face = (Face)faceEnumerator.Current;
                // Keeps only faces whose normal, rounded to 10 decimals, is exactly +Z. A normal
                // of (0,0,1) passes, while (0,0,-1) or (0.707,0,0.707) is skipped.
                if (Math.Round(face.Normal.X, 10) != 0.0 || Math.Round(face.Normal.Y, 10) != 0.0 || !(Math.Round(face.Normal.Z, 10) > 0.0))
                {
                    continue;
                }
                LoopEnumerator loopEnumerator = face.GetLoopEnumerator();
                // Only the first loop of each face is read, so further loops add no points.
                loopEnumerator.MoveNext();
                VertexEnumerator vertexEnumerator = loopEnumerator.Current.GetVertexEnumerator();
                while (vertexEnumerator.MoveNext())
                {
                    pointList.Add(new Tekla.Structures.Geometry3d.Point(vertexEnumerator.Current.X, vertexEnumerator.Current.Y, vertexEnumerator.Current.Z));
                }
            }
            // The plane is restored before 取方向点 runs, but the collected points stay in the part's
            // local coordinates.
            workPlaneHandler.SetCurrentTransformationPlane(originalPlane);

            arrayList = 取方向点(pointList, 方向, out 极点);
            return arrayList;
        }
    }

}
