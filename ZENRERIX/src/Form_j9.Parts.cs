/*
 * Three static helpers read bolt data and top-face geometry from a Tekla part in the part's own
 * local coordinate system. Each one saves the current work plane and switches to a plane built
 * from the part's coordinate system. It then re-selects the part by identifier, collects its
 * results, and restores the saved plane before returning. 取螺栓位置 returns every bolt position as one
 * flat list, and 取螺栓 returns the bolt groups themselves. 取板方向点 gathers the vertices of
 * upward-facing faces and passes them on to 取方向点.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Solid;
using PointList = Tekla.Structures.Drawing.PointList;

namespace ZENRERIX
{
    public partial class Form_j9 : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PointList 取螺栓位置(Part 零件)
        {
            Model model = new Model();
            WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TransformationPlane currentTransformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
            workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane(零件.GetCoordinateSystem()));
            // The part is fetched again after the plane switch so that the data read next is
            // expressed in the part's local coordinates.
            零件 = model.SelectModelObject(零件.Identifier) as Part;
            PointList result = new PointList();
            foreach (object bolt in 零件.GetBolts())
            {
                // The positions of each group are appended in order, so the result holds the
                // positions of all groups one after another.
                foreach (Tekla.Structures.Geometry3d.Point item in ((BoltGroup)bolt).BoltPositions)
                {
                    result.Add(item);
                }
            }

            // Putting back the saved plane keeps later model calls in the coordinate system the
            // caller was using.
            workPlaneHandler.SetCurrentTransformationPlane(currentTransformationPlane);
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<BoltGroup> 取螺栓(Part 零件)
        {
            Model model = new Model();
            WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TransformationPlane currentTransformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
            workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane(零件.GetCoordinateSystem()));
            零件 = model.SelectModelObject(零件.Identifier) as Part;
            List<BoltGroup> list = new List<BoltGroup>();
            foreach (object bolt in 零件.GetBolts())
            {
                // The cast expects every object from GetBolts to be a BoltGroup.
                list.Add((BoltGroup)bolt);
            }

            workPlaneHandler.SetCurrentTransformationPlane(currentTransformationPlane);
            return list;
        }

        /// <summary>
        /// 方向1为X,2为Y
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ArrayList 取板方向点(Part 零件, int 方向, out PointList 极点)
        {
            Model model = new Model();
            WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
            TransformationPlane currentTransformationPlane = workPlaneHandler.GetCurrentTransformationPlane();
            workPlaneHandler.SetCurrentTransformationPlane(new TransformationPlane(零件.GetCoordinateSystem()));
            零件 = model.SelectModelObject(零件.Identifier) as Part;
            PointList PointList = new PointList();
            Solid solid = 零件.GetSolid();
            FaceEnumerator faceEnumerator = solid.GetFaceEnumerator();
            while (faceEnumerator.MoveNext())
            {
                Face current = faceEnumerator.Current;
                // Only faces whose normal, rounded to 10 decimals, has zero X and Y and a positive
                // Z are kept. For example, (0, 0, 1) passes, while (0, 0, -1) and (0.2, 0, 0.98)
                // are skipped.
                if (Math.Round(current.Normal.X, 10) != 0.0 || Math.Round(current.Normal.Y, 10) != 0.0 || !(Math.Round(current.Normal.Z, 10) > 0.0))
                {
                    continue;
                }

                LoopEnumerator loopEnumerator = current.GetLoopEnumerator();
                // Only the first loop of each face is read, so vertices of any other loops are not
                // collected.
                loopEnumerator.MoveNext();
                Loop current2 = loopEnumerator.Current;
                VertexEnumerator vertexEnumerator = current2.GetVertexEnumerator();
                while (vertexEnumerator.MoveNext())
                {
                    PointList.Add(new Tekla.Structures.Geometry3d.Point(vertexEnumerator.Current.X, vertexEnumerator.Current.Y, vertexEnumerator.Current.Z));
                }
            }

            workPlaneHandler.SetCurrentTransformationPlane(currentTransformationPlane);
            // The points are in local coordinates when passed on, and the summary gives 方向 as 1
            // for X and 2 for Y.
            return 取方向点(PointList, 方向, out 极点);
        }
    }
}
