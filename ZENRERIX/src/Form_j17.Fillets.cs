/*
 * Two static helpers each try to place a rounding arc between two parts and report success as a
 * bool: one works from the parts' straight control lines, the other from three points on each
 * part's circle. Each builds candidates offset by the given distance from both parts. Where there
 * is more than one candidate, it keeps the one nearest the reference point. It then passes three
 * points to CreateControlCircle. Any null or degenerate geometry along the way makes the method
 * return false rather than throw, and neither method keeps state between calls.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Tekla.Structures.Model;
using TSM = Tekla.Structures.Model;
using TSD = Tekla.Structures.Drawing;
using TSD7 = Tekla.Structures.Drawing.UI;
using System.Security.Policy;
using TSG = Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
    public partial class Form_j17 : Form
    {

        /// <summary>
        /// Offsets each control line to both sides by offset, intersects the four offset pairs to
        /// get four candidate corners, and picks the corner nearest referencePoint. It then hands
        /// the two foot points on the original lines plus one derived point to CreateControlCircle.
        /// </summary>
        static bool ConnectAtNearestOffsetCorner(object firstPart, object secondPart, object referencePoint, double offset)
        {
            var firstLine = GetControlLineSegment(firstPart);
            var secondLine = GetControlLineSegment(secondPart);
            var firstStart = GetSegmentStart(firstLine);
            var firstEnd = GetSegmentEnd(firstLine);
            var secondStart = GetSegmentStart(secondLine);
            var secondEnd = GetSegmentEnd(secondLine);

            // Both segments must share a plane. If all four endpoints lie on one line there is no
            // corner, so it returns false. If only secondStart is collinear, the three-point plane
            // would be degenerate, so the plane test is skipped.
            if (ArePointsCollinear(firstStart, firstEnd, secondStart))
            {
                if (ArePointsCollinear(firstStart, firstEnd, secondEnd))
                    return false;
            }
            else
            {
                // The plane comes from three endpoints, so the fourth endpoint must lie on it for
                // the two lines to meet.
                ArrayList plane = (ArrayList)CreatePlanePoints(firstStart, firstEnd, secondStart);
                if (!IsPointOnPlane(secondEnd, plane))
                    return false;
            }

            // GetParallelLine takes a point of the other segment as its fourth argument. When it
            // yields null for the start point, the other segment's end point is retried. A line
            // still null here leads to null corners below.
            ArrayList firstPositive = (ArrayList)GetParallelLine(firstStart, firstEnd, offset, secondStart);
            if (firstPositive == null)
                firstPositive = (ArrayList)GetParallelLine(firstStart, firstEnd, offset, secondEnd);
            ArrayList firstNegative = (ArrayList)GetParallelLine(firstStart, firstEnd, -offset, secondStart);
            if (firstNegative == null)
                firstNegative = (ArrayList)GetParallelLine(firstStart, firstEnd, -offset, secondEnd);
            ArrayList secondPositive = (ArrayList)GetParallelLine(secondStart, secondEnd, offset, firstStart);
            if (secondPositive == null)
                secondPositive = (ArrayList)GetParallelLine(secondStart, secondEnd, offset, firstEnd);
            ArrayList secondNegative = (ArrayList)GetParallelLine(secondStart, secondEnd, -offset, firstStart);
            if (secondNegative == null)
                secondNegative = (ArrayList)GetParallelLine(secondStart, secondEnd, -offset, firstEnd);

            // The four combinations of positive and negative offsets give the four corners where
            // the offset lines cross.
            TSG.Point corner1 = (TSG.Point)GetLineIntersection(
                GetListItem(firstPositive, 0) as TSG.Point, GetListItem(firstPositive, 1) as TSG.Point,
                GetListItem(secondPositive, 0) as TSG.Point, GetListItem(secondPositive, 1) as TSG.Point);
            TSG.Point corner2 = (TSG.Point)GetLineIntersection(
                GetListItem(firstPositive, 0) as TSG.Point, GetListItem(firstPositive, 1) as TSG.Point,
                GetListItem(secondNegative, 0) as TSG.Point, GetListItem(secondNegative, 1) as TSG.Point);
            TSG.Point corner3 = (TSG.Point)GetLineIntersection(
                GetListItem(firstNegative, 0) as TSG.Point, GetListItem(firstNegative, 1) as TSG.Point,
                GetListItem(secondPositive, 0) as TSG.Point, GetListItem(secondPositive, 1) as TSG.Point);
            TSG.Point corner4 = (TSG.Point)GetLineIntersection(
                GetListItem(firstNegative, 0) as TSG.Point, GetListItem(firstNegative, 1) as TSG.Point,
                GetListItem(secondNegative, 0) as TSG.Point, GetListItem(secondNegative, 1) as TSG.Point);

            // One missing intersection, for example from parallel offset lines, rejects the whole
            // connection.
            if (PointsEqual(corner1, null) || PointsEqual(corner2, null)
                || PointsEqual(corner3, null) || PointsEqual(corner4, null))
                return false;

            double distance1 = GetPointDistance(corner1, referencePoint);
            double distance2 = GetPointDistance(corner2, referencePoint);
            double distance3 = GetPointDistance(corner3, referencePoint);
            double distance4 = GetPointDistance(corner4, referencePoint);
            List<double> distances = new List<double>();
            distances.Add(distance1);
            distances.Add(distance2);
            distances.Add(distance3);
            distances.Add(distance4);

            TSG.Point nearest;
            // Ties go to the lowest-numbered corner. With distances 5, 3, 3, 7 the minimum 3
            // matches distance2 first, so corner2 is chosen.
            if (distances.Min() == distance1)
                nearest = corner1;
            else if (distances.Min() == distance2)
                nearest = corner2;
            else if (distances.Min() == distance3)
                nearest = corner3;
            else
                nearest = corner4;

            // Projecting the chosen corner back onto each original line gives the two points where
            // the arc meets the parts. The third point is derived from the first projection and
            // the corner.
            TSG.Point firstProjection = (TSG.Point)ProjectPointOnLine(firstStart, firstEnd, nearest);
            TSG.Point secondProjection = (TSG.Point)ProjectPointOnLine(secondStart, secondEnd, nearest);
            TSG.Point cornerPoint = (TSG.Point)GetMirrorPoint(firstProjection, nearest);
            // A null result from CreateControlCircle is reported as failure.
            if (CreateControlCircle(firstProjection, secondProjection, cornerPoint) == null)
                return false;
            return true;
        }

        /// <summary>
        /// Offsets each part's circle by offset, intersects the two offset circles, and fits a
        /// circle of radius offset around the chosen intersection point.
        /// </summary>
        static bool ConnectAtOffsetPlaneIntersection(object firstPart, object secondPart, object referencePoint, double offset)
        {
            // The three circle points of each part are passed through GetPointOnCircle before
            // offsetting. Items 0 and 2 of the first part's list are reused at the final fit.
            ArrayList firstPoints = (ArrayList)GetPointOnCircle(GetCirclePoint1(firstPart), GetCirclePoint2(firstPart), GetCirclePoint3(firstPart));
            ArrayList firstPlane = (ArrayList)OffsetCircle(
                GetListItem(firstPoints, 0) as TSG.Point,
                GetListItem(firstPoints, 1) as TSG.Point,
                GetListItem(firstPoints, 2) as TSG.Point, offset);
            if (firstPlane == null)
                return false;

            ArrayList secondPoints = (ArrayList)GetPointOnCircle(GetCirclePoint1(secondPart), GetCirclePoint2(secondPart), GetCirclePoint3(secondPart));
            ArrayList secondPlane = (ArrayList)OffsetCircle(
                GetListItem(secondPoints, 0) as TSG.Point,
                GetListItem(secondPoints, 1) as TSG.Point,
                GetListItem(secondPoints, 2) as TSG.Point, offset);
            if (secondPlane == null)
                return false;

            // The result holds zero, one or two points, and only those counts are handled below.
            ArrayList intersection = (ArrayList)GetCircleIntersections(
                GetListItem(firstPlane, 0) as TSG.Point,
                GetListItem(firstPlane, 1) as TSG.Point,
                GetListItem(firstPlane, 2) as TSG.Point,
                GetListItem(secondPlane, 0) as TSG.Point,
                GetListItem(secondPlane, 1) as TSG.Point,
                GetListItem(secondPlane, 2) as TSG.Point);

            TSG.Point basePoint;
            // With a single touching point there is no choice to make.
            if (GetListCount(intersection) == 1)
            {
                basePoint = GetListItem(intersection, 0) as TSG.Point;
            }
            else if (GetListCount(intersection) == 2)
            {
                // The comparison is strict, so equal distances select the second intersection.
                if (GetPointDistance(GetListItem(intersection, 0) as TSG.Point, referencePoint)
                    < GetPointDistance(GetListItem(intersection, 1) as TSG.Point, referencePoint))
                    basePoint = GetListItem(intersection, 0) as TSG.Point;
                else
                    basePoint = GetListItem(intersection, 1) as TSG.Point;
            }
            else
            {
                // No intersection, or any other count, means the offset circles cannot be joined.
                return false;
            }

            // basePoint and offset act as centre and radius. The first part's first and third
            // circle points are passed along with them, and the returned list must supply the
            // three points for the new circle.
            ArrayList fitPoints = (ArrayList)GetPointOnCircleByRadius(basePoint, offset,
                GetListItem(firstPoints, 0) as TSG.Point,
                GetListItem(firstPoints, 2) as TSG.Point);
            if (CreateControlCircle(
                    GetListItem(fitPoints, 0) as TSG.Point,
                    GetListItem(fitPoints, 1) as TSG.Point,
                    GetListItem(fitPoints, 2) as TSG.Point) == null)
                return false;
            return true;
        }
    }
}
