/*
 * Draws model geometry (lines and arcs) from picked points: single lines, polylines, rectangles,
 * regular polygons and three kinds of arc. The shaped builders share one pattern:
 * CreateCoordinateSystem turns two or three inputs into a frame, corner or vertex points are
 * computed in that frame, and TransformPoint with the frame as its second argument maps them back
 * before CreateLine or CreateArc draws them. Each builder returns false when the frame or a
 * required drawing call yields null.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace ZENRERIX
{
    public partial class Form_j17 : Form
    {
        private static bool CreateLineToFoundPoint(object reference, object start)
        {
            Point pt = null; bool jx = true;
            // Reference and start are given to FindPoint in swapped order; a null result means no
            // line is drawn and the method reports failure.
            pt = (Point)FindPoint(start, reference);
            if (pt == null)
                jx = false;
            else if (CreateLine(start, pt) == null)
                jx = false;
            return jx;
        }

        private static bool CreateFromObjectAxes(object modelObject, object target)
        {
            CoordinateSystem cs = ((ModelObject)modelObject).GetCoordinateSystem();
            // Three points are passed on: the object's origin, then the origin offset by its X
            // axis and by its Y axis, so ProcessPoints gets the object's own plane.
            ArrayList points = (ArrayList)BuildPointList(cs.Origin, OffsetPoint(cs.Origin, cs.AxisX), OffsetPoint(cs.Origin, cs.AxisY));
            bool jx = ProcessPoints(points, target);
            return jx;
        }

        private static bool CreatePolyline(object points, bool closed)
        {
            ArrayList list = points as ArrayList;
            // Each consecutive pair gives one segment, so n points give n-1 lines; the results of
            // CreateLine are not checked and the method returns true regardless.
            for (int i = 1; i <= list.Count - 1; i++)
            {
                CreateLine(list[i - 1] as Point, list[i] as Point);
            }
            if (list.Count > 2 && closed)
            {
                Point last = list[list.Count - 1] as Point;
                Point first = list[0] as Point;
                // The distance is truncated to int, so ends closer than one unit count as
                // coincident: a gap of 0.6 gives 0 and no closing line is drawn.
                if ((int)Distance.PointToPoint(last, first) != 0)
                    CreateLine(last, first);
            }
            return true;
        }

        private static bool CreateRectangle(object points, object plane)
        {
            ArrayList list = (ArrayList)points;
            Point p1 = null; Point p2 = null; Point p3 = null; Point p4 = null;
            // The two list points are opposite corners; the frame is built from the second corner,
            // the plane and then the first.
            CoordinateSystem cs = (CoordinateSystem)CreateCoordinateSystem(list[1] as Point, plane, list[0] as Point);
            if (cs == null)
                return false;

            p1 = (Point)TransformPoint(list[0] as Point, null, cs);
            p3 = (Point)TransformPoint(list[1] as Point, null, cs);
            // In the frame the missing corners swap coordinates of the known ones: local corners
            // (0,0) and (4,3) give (4,0) and (0,3), and those two get local Z of zero.
            p2 = new Point(p3.X, p1.Y);
            p4 = new Point(p1.X, p3.Y);

            p1 = (Point)TransformPoint(p1, cs, null);
            p2 = (Point)TransformPoint(p2, cs, null);
            p3 = (Point)TransformPoint(p3, cs, null);
            p4 = (Point)TransformPoint(p4, cs, null);

            CreateLine(p1, p2);
            CreateLine(p2, p3);
            CreateLine(p3, p4);
            CreateLine(p4, p1);
            return true;
        }

        private static bool CreateCircumscribedPolygon(object center, object edgePoint, object planePoint, int sides)
        {
            CoordinateSystem cs = (CoordinateSystem)CreateCoordinateSystem(center, edgePoint, planePoint);
            if (cs == null)
                return false;

            // One full turn divided by the side count, e.g. 6 sides gives about 1.047 rad (60°); a
            // side count of zero makes the step infinite and no lines are drawn.
            double step = 6.2831852 / sides;
            ArrayList ar = new ArrayList();
            // The picked distance is the apothem (centre to edge midpoint), so the vertex radius
            // is apothem / cos(half step): a square with apothem 10 gets r ≈ 14.14.
            double r = Distance.PointToPoint((Point)center, (Point)edgePoint) / Math.Cos(step / 2d);
            for (int i = 1; i <= sides; i++)
            {
                // Angles are offset by half a step, so the local X axis passes through an edge
                // midpoint rather than a vertex.
                Point p = new Point(r * Math.Cos(step * (i + 0.5)), r * Math.Sin(step * (i + 0.5)));
                p = (Point)TransformPoint(p, cs, null);
                ar.Add(p);
            }

            for (int i = 1; i <= sides; i++)
            {
                Point p1 = ar[i - 1] as Point;
                Point p2;
                // The last edge wraps back to the first vertex to close the polygon.
                if (i != sides)
                    p2 = ar[i] as Point;
                else
                    p2 = ar[0] as Point;
                CreateLine(p1, p2);
            }
            return true;
        }

        private static bool CreateInscribedPolygon(object center, object vertexPoint, object planePoint, int sides)
        {
            CoordinateSystem cs = (CoordinateSystem)CreateCoordinateSystem(center, vertexPoint, planePoint);
            if (cs == null)
                return false;

            double step = 6.2831852 / sides;
            ArrayList ar = new ArrayList();
            // Here the picked point is a vertex, so its distance is the radius and the angles need
            // no half-step offset; the last vertex lands on the local X axis.
            double r = Distance.PointToPoint((Point)center, (Point)vertexPoint);
            for (int i = 1; i <= sides; i++)
            {
                Point p = new Point(r * Math.Cos(step * i), r * Math.Sin(step * i));
                p = (Point)TransformPoint(p, cs, null);
                ar.Add(p);
            }

            for (int i = 1; i <= sides; i++)
            {
                Point p1 = ar[i - 1] as Point;
                Point p2;
                if (i != sides)
                    p2 = ar[i] as Point;
                else
                    p2 = ar[0] as Point;
                CreateLine(p1, p2);
            }
            return true;
        }

        private static bool CreateArcOnChord(object points, object plane)
        {
            Point p1 = null; Point p2 = null; CoordinateSystem cs = null; Point p3 = null; bool jx = false;
            p1 = ((ArrayList)points)[0] as Point;
            p2 = ((ArrayList)points)[1] as Point;
            cs = (CoordinateSystem)CreateCoordinateSystem(p1, p2, plane);
            if (cs != null)
            {
                // The third arc point sits half the chord length along both local X and Y: a chord
                // of 10 gives local (5, 5, 0).
                p3 = new Point(Distance.PointToPoint(p1, p2) / 2d, Distance.PointToPoint(p1, p2) / 2d, 0d);
                p3 = (Point)TransformPoint(p3, cs, null);
                if (CreateArc(p1, p2, p3) == null)
                    jx = false;
                else
                    jx = true;
            }
            else
                jx = false;
            return jx;
        }

        private static bool CreateArcThroughPoints(object points)
        {
            Point p1 = null; Point p2 = null; Point p3 = null; bool jx = false;
            p1 = ((ArrayList)points)[0] as Point;
            p2 = ((ArrayList)points)[1] as Point;
            p3 = ((ArrayList)points)[2] as Point;
            if (CreateArc(p1, p2, p3) == null)
                jx = false;
            else
                jx = true;
            return jx;
        }

        private static bool CreateCenteredArc(object points, object plane)
        {
            Point p1 = null; Point p2 = null; Point p3 = null; CoordinateSystem c = null; double r = 0; bool jx = false;
            p1 = ((ArrayList)points)[0] as Point;
            p2 = ((ArrayList)points)[1] as Point;
            // The first point is the centre and the second lies on the arc, so the radius is their distance.
            r = Distance.PointToPoint(p1, p2);
            c = (CoordinateSystem)CreateCoordinateSystem(p1, p2, plane);
            if (c == null)
                return false;

            // The centre and edge points are reused for the arc ends at local X of -r and +r, a
            // diameter apart, with the third point at r along local Y.
            p1 = new Point(-r, 0d, 0d);
            p1 = (Point)TransformPoint(p1, c, null);
            p2 = new Point(r, 0d, 0d);
            p2 = (Point)TransformPoint(p2, c, null);
            p3 = new Point(0d, r, 0d);
            p3 = (Point)TransformPoint(p3, c, null);

            if (CreateArc(p1, p2, p3) == null)
                jx = false;
            else
                jx = true;
            return jx;
        }
    }
}
