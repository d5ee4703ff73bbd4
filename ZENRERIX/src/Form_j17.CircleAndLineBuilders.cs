/*
 * Builds construction geometry for Form_j17 from picked circles, lines and points, then draws it
 * through CreateControlLine or CreateControlCircle. A circle is read through GetCirclePoint1 to
 * GetCirclePoint3, and a line through the start and end of its GetControlLineSegment. Intermediate
 * results come back from helpers as ArrayLists of Points read by index. The methods are static and
 * share no state. The fillet and three-line methods both pick, from several candidate points, the
 * one nearest a reference point. Every method returns false on its own rejected inputs, and all
 * except CreateDividedLine also return false when the final create call gives null.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;

namespace ZENRERIX
{
    public partial class Form_j17 : Form
    {
        /// <summary>
        /// The circle's points are passed through OffsetCircle with radius, and the line is copied
        /// by GetParallelLine at +radius and at -radius. Each copy is intersected with the offset
        /// circle, the hit nearest referencePoint is kept, and a circle is created through the
        /// three points GetPointOnCircleByRadius returns for that hit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool FilletCircleAndLine(object circle, object line, object referencePoint, double radius)
        {
            var facePoints = (ArrayList)GetPointOnCircle(GetCirclePoint1(circle), GetCirclePoint2(circle), GetCirclePoint3(circle));
            var offsetFace = (ArrayList)OffsetCircle(GetListItem(facePoints, 0) as Point, GetListItem(facePoints, 1) as Point, GetListItem(facePoints, 2) as Point, radius);
            // Trying both signs of radius gathers intersection points on both sides of the picked
            // line, not just one.
            var upperLine = (ArrayList)GetParallelLine(GetSegmentStart(GetControlLineSegment(line)), GetSegmentEnd(GetControlLineSegment(line)), radius, GetCirclePoint1(circle));
            var lowerLine = (ArrayList)GetParallelLine(GetSegmentStart(GetControlLineSegment(line)), GetSegmentEnd(GetControlLineSegment(line)), -radius, GetCirclePoint1(circle));
            var firstHits = (ArrayList)GetLineCircleIntersections(GetListItem(offsetFace, 0) as Point, GetListItem(offsetFace, 1) as Point, GetListItem(offsetFace, 2) as Point, GetListItem(upperLine, 0) as Point, GetListItem(upperLine, 1) as Point);
            var secondHits = (ArrayList)GetLineCircleIntersections(GetListItem(offsetFace, 0) as Point, GetListItem(offsetFace, 1) as Point, GetListItem(offsetFace, 2) as Point, GetListItem(lowerLine, 0) as Point, GetListItem(lowerLine, 1) as Point);
            var hits = new ArrayList();
            // Empty hit lists are skipped, and if both are empty the method returns false before
            // the loop, so nearest is never null afterwards.
            if (!(GetListCount(firstHits) == 0))
                AddListRange(hits, firstHits);
            if (!(GetListCount(secondHits) == 0))
                AddListRange(hits, secondHits);
            if (GetListCount(hits) == 0)
                return false;

            Point nearest = null;
            var minDistance = double.MaxValue;
            // The loop is 1-based and reads item i - 1. With strict < the first of equal distances
            // wins, so for hits at 5, 3 and 3 the second hit is kept.
            for (int i = 1; i <= GetListCount(hits); i++)
            {
                var distance = GetPointDistance(GetListItem(hits, i - 1) as Point, referencePoint);
                if (!(distance < minDistance))
                    continue;
                nearest = GetListItem(hits, i - 1) as Point;
                minDistance = distance;
            }

            var check = (ArrayList)GetPointOnCircleByRadius(nearest, radius, GetSegmentStart(GetControlLineSegment(line)), GetSegmentEnd(GetControlLineSegment(line)));
            if (CreateControlCircle(GetListItem(check, 0) as Point, GetListItem(check, 1) as Point, GetListItem(check, 2) as Point) == null)
                return false;
            return true;
        }

        /// <summary>
        /// The three corners are the pairwise intersections of the lines. The method fails if any
        /// pair gives a corner PointsEqual to null, or if the three corners are collinear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateCircleTangentToThreeLines(object firstLine, object secondLine, object thirdLine, object referencePoint)
        {
            var cornerA = (Point)GetLineIntersection(GetSegmentStart(GetControlLineSegment(firstLine)), GetSegmentEnd(GetControlLineSegment(firstLine)), GetSegmentStart(GetControlLineSegment(secondLine)), GetSegmentEnd(GetControlLineSegment(secondLine)));
            if (PointsEqual(cornerA, null))
                return false;
            var cornerB = (Point)GetLineIntersection(GetSegmentStart(GetControlLineSegment(secondLine)), GetSegmentEnd(GetControlLineSegment(secondLine)), GetSegmentStart(GetControlLineSegment(thirdLine)), GetSegmentEnd(GetControlLineSegment(thirdLine)));
            if (PointsEqual(cornerB, null))
                return false;
            var cornerC = (Point)GetLineIntersection(GetSegmentStart(GetControlLineSegment(thirdLine)), GetSegmentEnd(GetControlLineSegment(thirdLine)), GetSegmentStart(GetControlLineSegment(firstLine)), GetSegmentEnd(GetControlLineSegment(firstLine)));
            if (PointsEqual(cornerC, null))
                return false;
            if (ArePointsCollinear(cornerA, cornerB, cornerC))
                return false;

            // pointAB and pointBA use the corners as given, while pointAC, pointBC and pointCA
            // each replace the third corner with GetMirrorPoint of it and another corner.
            var pointAB = (Point)GetAngleBisector(cornerA, cornerB, cornerC);
            var pointAC = (Point)GetAngleBisector(cornerA, cornerB, GetMirrorPoint(cornerC, cornerA));
            var pointBA = (Point)GetAngleBisector(cornerB, cornerA, cornerC);
            var pointBC = (Point)GetAngleBisector(cornerB, cornerC, GetMirrorPoint(cornerA, cornerB));
            var pointCA = (Point)GetAngleBisector(cornerC, cornerA, GetMirrorPoint(cornerB, cornerC));

            // Each candidate is where two corner-to-bisector-point lines meet. The order is AB
            // with BA, AC with BC, BC with CA, and CA with AC, which fixes the tie-break below.
            var candidates = new ArrayList();
            AddListItem(candidates, GetLineIntersection(cornerA, pointAB, cornerB, pointBA));
            AddListItem(candidates, GetLineIntersection(cornerA, pointAC, cornerB, pointBC));
            AddListItem(candidates, GetLineIntersection(cornerB, pointBC, cornerC, pointCA));
            AddListItem(candidates, GetLineIntersection(cornerC, pointCA, cornerA, pointAC));

            // Of the four candidates, the one nearest referencePoint is taken; on ties the earlier candidate
            // wins.
            Point nearest = null;
            var minDistance = double.MaxValue;
            for (int i = 1; i <= GetListCount(candidates); i++)
            {
                var distance = GetPointDistance(GetListItem(candidates, i - 1) as Point, referencePoint);
                if (!(distance < minDistance))
                    continue;
                nearest = GetListItem(candidates, i - 1) as Point;
                minDistance = distance;
            }

            // The distance from the chosen point to firstLine's line becomes the radius handed to
            // GetPointOnCircleByRadius.
            var offset = GetPointToLineDistance(GetSegmentStart(GetControlLineSegment(firstLine)), GetSegmentEnd(GetControlLineSegment(firstLine)), nearest);
            // The found point must still pass the three-point test with the offset taken from firstLine's
            // line.
            var check = (ArrayList)GetPointOnCircleByRadius(nearest, offset, GetSegmentStart(GetControlLineSegment(firstLine)), GetSegmentEnd(GetControlLineSegment(firstLine)));
            if (CreateControlCircle(GetListItem(check, 0) as Point, GetListItem(check, 1) as Point, GetListItem(check, 2) as Point) == null)
                return false;
            return true;
        }

        /// <summary>
        /// Turns CreateControlLine's result into a bool without any checks of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateLineBetweenPoints(object start, object end)
        {
            // False only when CreateControlLine gives null for start and end.
            var filter = CreateControlLine(start, end) == null;
            if (filter)
                return false;
            return true;
        }

        /// <summary>
        /// Draws a line from point to its projection on the picked line's segment ends. A point
        /// closer than 1 unit to the line is rejected, so a near-zero-length line is never
        /// requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreatePerpendicularLine(object line, object point)
        {
            var projected = (Point)ProjectPointOnLine(GetSegmentStart(GetControlLineSegment(line)), GetSegmentEnd(GetControlLineSegment(line)), point);
            if (GetPointDistance(point, projected) < 1d)
                return false;
            if (CreateControlLine(point, projected) == null)
                return false;
            return true;
        }

        /// <summary>
        /// Splits the line from h to m into n equal pieces, each drawn separately. For h (0,0,0), m
        /// (300,0,0) and n = 3, step is (100,0,0), giving 0–100, 100–200 and 200–300. For n of zero
        /// or less the loop never runs, and the method still returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateDividedLine(object h, object m, int n)
        {
            if (GetPointDistance(h, m) < 1d)
                return false;
            // The casts come after the distance check, so h and m must be Points once they are at
            // least 1 unit apart.
            var start = (Point)h;
            var end = (Point)m;
            var step = new Vector((end.X - start.X) / n, (end.Y - start.Y) / n, (end.Z - start.Z) / n);
            for (int i = 1; i <= n; i++)
            {
                // Both ends are rebuilt from h as multiples of step rather than chained from the
                // previous piece, so rounding does not build up along the line.
                var from = (Point)AddPoints(h, ScaleVector(step, i - 1));
                var to = (Point)AddPoints(h, ScaleVector(step, i));
                // The results of CreateControlLine are not checked, so a failed piece does not
                // change the return value.
                CreateControlLine(from, to);
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateTangentLine(object circle, object pickedPoint, double length = 1000d)
        {
            // A zero or negative length is rejected before any geometry is built, so the ratio below
            // never uses length of zero.
            if (length <= 0d)
                return false;
            // corners supplies the candidate reference points passed to 三维图形.取垂线上点 below.
            var corners = (ArrayList)GetPointOnCircle(GetCirclePoint1(circle), GetCirclePoint2(circle), GetCirclePoint3(circle));
            Point reference;
            // Corner 0 is the reference unless ArePointsCollinear holds for it with the first
            // point of circle and pickedPoint; then corner 1 is used.
            if (ArePointsCollinear(GetCirclePoint1(circle), pickedPoint, GetListItem(corners, 0) as Point))
                reference = GetListItem(corners, 1) as Point;
            else
                reference = GetListItem(corners, 0) as Point;
            // 三维图形.取垂线上点 gets the circle's first point, pickedPoint twice and the chosen
            // reference.
            Point point = 三维图形.取垂线上点((Point)GetCirclePoint1(circle), (Point)pickedPoint, (Point)pickedPoint, reference);
            // This is a ratio, not a length: with length = 1000 and point 250 from pickedPoint, 1000 / 2 / 250
            // gives 2.
            var distance = length / 2d / GetPointDistance(pickedPoint, point);
            // Scaling the offset from pickedPoint by the ratio places point length / 2 from
            // pickedPoint, so in the example 250 × 2 gives 500.
            point = (Point)AddPoints(pickedPoint, ScaleVector(new Vector((Point)SubtractPoints(point, pickedPoint)), distance));
            // The line is drawn from the scaled point to GetMirrorPoint of it with pickedPoint.
            var mirrored = (Point)GetMirrorPoint(point, pickedPoint);
            if (CreateControlLine(point, mirrored) == null)
                return false;
            return true;
        }
    }
}
