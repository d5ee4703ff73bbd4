/*
 * Gathers Tekla model data for parts whose CLASS report property matches a fixed value. One method
 * returns identifiers of selected matching parts, skipping names that already have a single-part
 * drawing or were already taken from the selection. The others read a part's bolt positions, bolt
 * groups, or upward-facing face vertices. Each geometry method saves the current work plane,
 * switches to the part's own coordinate system, re-selects the part so its data comes back in that
 * system, and restores the saved plane at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Solid;
using Tekla.Structures.Dialog;
using Point = Tekla.Structures.Geometry3d.Point;
using Part = Tekla.Structures.Model.Part;
using System.Runtime.CompilerServices;



namespace ZENRERIX
{
    public partial class Form_j5 : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Identifier> 取选中的板零件()
        {


            // pld is filled first from drawing part names and then from accepted selected parts,
            // so it acts as one name filter across both loops.
            List<string> pld = null;

            ModelObjectEnumerator selected = null;
            List<Identifier> lis = null;
            pld = new List<string>();
            DrawingHandler drawingHandler = new DrawingHandler();
            DrawingEnumerator drawings = drawingHandler.GetDrawings();
            while (drawings.MoveNext())
            {
                // Only single-part drawings add names; other drawing types are ignored.
                if (drawings.Current is SinglePartDrawing)
                {
                    var model = new Model();
                    // Selects the drawing's part; drawings whose part cannot be selected are
                    // skipped.
                    Part prt = model.SelectModelObject((drawings.Current as SinglePartDrawing).PartIdentifier) as Part;
                    if (prt == null)
                        continue;
                    string cc = "";
                    prt.GetReportProperty("CLASS", ref cc);
                    // The same fixed CLASS value is checked again in the selection loop, so both
                    // loops work on the same kind of part.
                    if (cc == "懌")
                    {
                        string name = "";
                        prt.GetReportProperty("NAME", ref name);
                        pld.Add(name);
                    }
                }
            }
            selected = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
            lis = new List<Identifier>();
            while (selected.MoveNext())
            {
                if (selected.Current is Part)
                {

                    Part prt = selected.Current as Part;
                    string cc = "";
                    prt.GetReportProperty("CLASS", ref cc);
                    if (cc == "懌")
                    {
                        string name = "";
                        prt.GetReportProperty("NAME", ref name);
                        // Example: if two selected parts are both named P1 and no drawing has P1,
                        // only the first one's Identifier is returned. If a single-part drawing of
                        // a P1 part exists, neither is returned.
                        if (pld.Contains(name) == false)
                        {
                            lis.Add(prt.Identifier);
                            pld.Add(name);
                        }
                    }
                }
            }
            // Empty when nothing is selected or no selected part qualifies.
            return lis;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PointList 取螺栓位置(Part 零件)
        {
            Model md = new Model();
            WorkPlaneHandler wp = md.GetWorkPlaneHandler();
            // Kept so the caller's work plane can be put back after reading local geometry.
            TransformationPlane lt = wp.GetCurrentTransformationPlane();
            wp.SetCurrentTransformationPlane(new TransformationPlane(零件.GetCoordinateSystem()));
            // The part is fetched again after the plane change so its bolts and solid are read in
            // the part's coordinates.
            零件 = md.SelectModelObject(零件.Identifier) as Part;
            PointList pl = new PointList();
            ModelObjectEnumerator md2 = 零件.GetBolts();
            foreach (BoltGroup bl in md2)
            {
                foreach (Point pg in bl.BoltPositions)
                {
                    // Positions from all bolt groups are merged into one flat list in part-local
                    // coordinates.
                    pl.Add(pg);
                }
            }
            wp.SetCurrentTransformationPlane(lt);
            return pl;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<BoltGroup> 取螺栓(Part 零件)
        {
            Model md = new Model();
            WorkPlaneHandler wp = md.GetWorkPlaneHandler();
            TransformationPlane lt = wp.GetCurrentTransformationPlane();
            wp.SetCurrentTransformationPlane(new TransformationPlane(零件.GetCoordinateSystem()));
            零件 = md.SelectModelObject(零件.Identifier) as Part;
            List<BoltGroup> gR = new List<BoltGroup>();
            ModelObjectEnumerator md2 = 零件.GetBolts();
            foreach (var item in md2)
            {
                // Items that are not BoltGroup become null entries in the returned list.
                BoltGroup bl = item as BoltGroup;
                gR.Add(bl);
            }
            wp.SetCurrentTransformationPlane(lt);
            return gR;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ArrayList 取板方向点(Part 零件, int 方向, out PointList 极点)
        {
            Model md = new Model();
            WorkPlaneHandler wp = md.GetWorkPlaneHandler();
            TransformationPlane lt = wp.GetCurrentTransformationPlane();
            wp.SetCurrentTransformationPlane(new TransformationPlane(零件.GetCoordinateSystem()));
            零件 = md.SelectModelObject(零件.Identifier) as Part;
            PointList pl = new PointList();
            Tekla.Structures.Model.Solid sd = 零件.GetSolid();
            FaceEnumerator mian = sd.GetFaceEnumerator();
            while (mian.MoveNext())
            {
                Face mm = mian.Current as Face;
                // Keeps only faces whose normal, rounded to 10 decimals, has zero X and Y and
                // positive Z. For example, (0,0,1) is kept, (1e-12,0,1) rounds to (0,0,1) and is
                // kept, and (0,0,-1) or (0.1,0,0.99) are skipped.
                if (Math.Round(mm.Normal.X, 10) != 0d
                    || Math.Round(mm.Normal.Y, 10) != 0d
                    || !(Math.Round(mm.Normal.Z, 10) > 0d))
                {
                    continue;
                }
                LoopEnumerator huan = mm.GetLoopEnumerator();
                // Only the first loop of each kept face contributes vertices.
                huan.MoveNext();
                Loop hh = huan.Current as Loop;
                VertexEnumerator dian = hh.GetVertexEnumerator();
                while (dian.MoveNext())
                {
                    Point item = dian.Current as Point;
                    // Each vertex is copied into a new Point before it is added.
                    pl.Add(new Point(item.X, item.Y, item.Z));
                }
            }
            wp.SetCurrentTransformationPlane(lt);
            // The points stay in part-local coordinates even though the plane has already been
            // restored; they are passed on with 方向, and 极点 is filled by that call.
            return 取方向点(pl, 方向, out 极点);
        }
    }
}
