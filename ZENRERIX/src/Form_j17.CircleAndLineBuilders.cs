using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;

namespace ZENRERIX
{
    public partial class Form_j17 : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool FilletCircleAndLine(object h, object m, object n, double o)
        {
            var facePoints = (ArrayList)GetPointOnCircle(GetCirclePoint1(h), GetCirclePoint2(h), GetCirclePoint3(h));
            var offsetFace = (ArrayList)OffsetCircle(GetListItem(facePoints, 0) as Point, GetListItem(facePoints, 1) as Point, GetListItem(facePoints, 2) as Point, o);
            var upperLine = (ArrayList)GetParallelLine(GetSegmentStart(GetControlLineSegment(m)), GetSegmentEnd(GetControlLineSegment(m)), o, GetCirclePoint1(h));
            var lowerLine = (ArrayList)GetParallelLine(GetSegmentStart(GetControlLineSegment(m)), GetSegmentEnd(GetControlLineSegment(m)), -o, GetCirclePoint1(h));
            var firstHits = (ArrayList)GetLineCircleIntersections(GetListItem(offsetFace, 0) as Point, GetListItem(offsetFace, 1) as Point, GetListItem(offsetFace, 2) as Point, GetListItem(upperLine, 0) as Point, GetListItem(upperLine, 1) as Point);
            var secondHits = (ArrayList)GetLineCircleIntersections(GetListItem(offsetFace, 0) as Point, GetListItem(offsetFace, 1) as Point, GetListItem(offsetFace, 2) as Point, GetListItem(lowerLine, 0) as Point, GetListItem(lowerLine, 1) as Point);
            var hits = new ArrayList();
            if (!(GetListCount(firstHits) == 0))
                AddListRange(hits, firstHits);
            if (!(GetListCount(secondHits) == 0))
                AddListRange(hits, secondHits);
            // Both hit lists empty means there is nothing to pick from, so the nearest point below
            // is only searched when at least one hit exists.
            if (GetListCount(hits) == 0)
                return false;

            Point nearest = null;
            var minDistance = double.MaxValue;
            // The counter is 1-based and the list is 0-based, hence i - 1.
            for (int i = 1; i <= GetListCount(hits); i++)
            {
                var distance = GetPointDistance(GetListItem(hits, i - 1) as Point, n);
                // The strict comparison keeps the earliest of equally near hits.
                if (!(distance < minDistance))
                    continue;
                nearest = GetListItem(hits, i - 1) as Point;
                minDistance = distance;
            }

            var check = (ArrayList)GetPointOnCircleByRadius(nearest, o, GetSegmentStart(GetControlLineSegment(m)), GetSegmentEnd(GetControlLineSegment(m)));
            if (CreateControlCircle(GetListItem(check, 0) as Point, GetListItem(check, 1) as Point, GetListItem(check, 2) as Point) == null)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateCircleTangentToThreeLines(object h, object m, object n, object o)
        {
            var cornerA = (Point)GetLineIntersection(GetSegmentStart(GetControlLineSegment(h)), GetSegmentEnd(GetControlLineSegment(h)), GetSegmentStart(GetControlLineSegment(m)), GetSegmentEnd(GetControlLineSegment(m)));
            // Each pair of lines must give a crossing; any missing corner ends the check.
            if (PointsEqual(cornerA, null))
                return false;
            var cornerB = (Point)GetLineIntersection(GetSegmentStart(GetControlLineSegment(m)), GetSegmentEnd(GetControlLineSegment(m)), GetSegmentStart(GetControlLineSegment(n)), GetSegmentEnd(GetControlLineSegment(n)));
            if (PointsEqual(cornerB, null))
                return false;
            var cornerC = (Point)GetLineIntersection(GetSegmentStart(GetControlLineSegment(n)), GetSegmentEnd(GetControlLineSegment(n)), GetSegmentStart(GetControlLineSegment(h)), GetSegmentEnd(GetControlLineSegment(h)));
            if (PointsEqual(cornerC, null))
                return false;
            // The three corners are tested together before the five derived points are built from
            // them.
            if (ArePointsCollinear(cornerA, cornerB, cornerC))
                return false;

            var pointAB = (Point)GetAngleBisector(cornerA, cornerB, cornerC);
            var pointAC = (Point)GetAngleBisector(cornerA, cornerB, GetMirrorPoint(cornerC, cornerA));
            var pointBA = (Point)GetAngleBisector(cornerB, cornerA, cornerC);
            var pointBC = (Point)GetAngleBisector(cornerB, cornerC, GetMirrorPoint(cornerA, cornerB));
            var pointCA = (Point)GetAngleBisector(cornerC, cornerA, GetMirrorPoint(cornerB, cornerC));

            var candidates = new ArrayList();
            AddListItem(candidates, GetLineIntersection(cornerA, pointAB, cornerB, pointBA));
            AddListItem(candidates, GetLineIntersection(cornerA, pointAC, cornerB, pointBC));
            AddListItem(candidates, GetLineIntersection(cornerB, pointBC, cornerC, pointCA));
            AddListItem(candidates, GetLineIntersection(cornerC, pointCA, cornerA, pointAC));

            // Of the four candidates, the one nearest o is taken; on ties the earlier candidate
            // wins.
            Point nearest = null;
            var minDistance = double.MaxValue;
            for (int i = 1; i <= GetListCount(candidates); i++)
            {
                var distance = GetPointDistance(GetListItem(candidates, i - 1) as Point, o);
                if (!(distance < minDistance))
                    continue;
                nearest = GetListItem(candidates, i - 1) as Point;
                minDistance = distance;
            }

            var offset = GetPointToLineDistance(GetSegmentStart(GetControlLineSegment(h)), GetSegmentEnd(GetControlLineSegment(h)), nearest);
            // The found point must still pass the three-point test with the offset taken from h's
            // line.
            var check = (ArrayList)GetPointOnCircleByRadius(nearest, offset, GetSegmentStart(GetControlLineSegment(h)), GetSegmentEnd(GetControlLineSegment(h)));
            if (CreateControlCircle(GetListItem(check, 0) as Point, GetListItem(check, 1) as Point, GetListItem(check, 2) as Point) == null)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateLineBetweenPoints(object h, object m)
        {
            // False only when CreateControlLine gives null for h and m.
            var filter = CreateControlLine(h, m) == null;
            if (filter)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreatePerpendicularLine(object h, object m)
        {
            var projected = (Point)ProjectPointOnLine(GetSegmentStart(GetControlLineSegment(h)), GetSegmentEnd(GetControlLineSegment(h)), m);
            // A point lying within 1 unit of its projection is rejected, so the call below only
            // gets segments at least 1 long.
            if (GetPointDistance(m, projected) < 1d)
                return false;
            if (CreateControlLine(m, projected) == null)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateDividedLine(object h, object m, int n)
        {
            // Points under 1 unit apart are rejected before the step is built.
            if (GetPointDistance(h, m) < 1d)
                return false;
            var start = (Point)h;
            var end = (Point)m;
            // Each step is one n-th of the segment. With n of zero or less the loop below never
            // runs and the method still returns true.
            var step = new Vector((end.X - start.X) / n, (end.Y - start.Y) / n, (end.Z - start.Z) / n);
            // The counter runs 1..n so that step i-1 to step i covers the segment end to end; the
            // result of each call is not used.
            for (int i = 1; i <= n; i++)
            {
                var from = (Point)AddPoints(h, ScaleVector(step, i - 1));
                var to = (Point)AddPoints(h, ScaleVector(step, i));
                CreateControlLine(from, to);
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateTangentLine(object h, object m, double n = 1000d)
        {
            // A zero or negative n is rejected before any geometry is built, so the ratio below
            // never uses n of zero.
            if (n <= 0d)
                return false;
            var corners = (ArrayList)GetPointOnCircle(GetCirclePoint1(h), GetCirclePoint2(h), GetCirclePoint3(h));
            Point reference;
            // Corner 0 is the reference unless ArePointsCollinear holds for it with the first
            // point of h and m; then corner 1 is used.
            if (ArePointsCollinear(GetCirclePoint1(h), m, GetListItem(corners, 0) as Point))
                reference = GetListItem(corners, 1) as Point;
            else
                reference = GetListItem(corners, 0) as Point;
            Point point = 三维图形.取垂线上点((Point)GetCirclePoint1(h), (Point)m, (Point)m, reference);
            // This is a ratio, not a length: with n = 1000 and point 250 from m, 1000 / 2 / 250
            // gives 2.
            var distance = n / 2d / GetPointDistance(m, point);
            point = (Point)AddPoints(m, ScaleVector(new Vector((Point)SubtractPoints(point, m)), distance));
            var mirrored = (Point)GetMirrorPoint(point, m);
            if (CreateControlLine(point, mirrored) == null)
                return false;
            return true;
        }
    }
}
