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
        /// Offsets both member lines by plus and minus offset and intersects them, giving four
        /// candidate corners. The corner nearest referencePoint is projected back onto each member
        /// to fit them. Returns false when the lines are collinear or not coplanar, when any corner
        /// is missing, or when the fit returns null.
        /// </summary>
        static bool ConnectAtNearestOffsetCorner(object firstPart, object secondPart, object referencePoint, double offset)
        {
            var firstLine = dGCtnJ6PtbCBspHQnWx(firstPart);
            var secondLine = dGCtnJ6PtbCBspHQnWx(secondPart);
            var firstStart = JCrchC68kTrZ4RLjUTi(firstLine);
            var firstEnd = FqMAJc6HSf7IhGqCGs4(firstLine);
            var secondStart = JCrchC68kTrZ4RLjUTi(secondLine);
            var secondEnd = FqMAJc6HSf7IhGqCGs4(secondLine);

            // The guards need both ends of the second line. If both ends lie on the first line the
            // members are collinear and no corner exists. Otherwise the second end must lie in the
            // plane spanned by the first line and secondStart, or the offset lines would never
            // meet.
            if (RJuscM6tR4kjO426Tke(firstStart, firstEnd, secondStart))
            {
                if (RJuscM6tR4kjO426Tke(firstStart, firstEnd, secondEnd))
                    return false;
            }
            else
            {
                ArrayList plane = (ArrayList)mm0TwP6iDjM5XArAJaK(firstStart, firstEnd, secondStart);
                if (!HSlvM56zkPHi5moGjJG(secondEnd, plane))
                    return false;
            }

            // The offset is taken on the side given by a point of the other member. If secondStart
            // yields null, for example because it lies on the first line, secondEnd is tried. The
            // guards above ensure at least one of them is off the line.
            ArrayList firstPositive = (ArrayList)ZF3gOsjUpj4IKUJG4rU(firstStart, firstEnd, offset, secondStart);
            if (firstPositive == null)
                firstPositive = (ArrayList)ZF3gOsjUpj4IKUJG4rU(firstStart, firstEnd, offset, secondEnd);
            // The negated offset gives the opposite side, so each member gets two parallel offset
            // lines.
            ArrayList firstNegative = (ArrayList)ZF3gOsjUpj4IKUJG4rU(firstStart, firstEnd, -offset, secondStart);
            if (firstNegative == null)
                firstNegative = (ArrayList)ZF3gOsjUpj4IKUJG4rU(firstStart, firstEnd, -offset, secondEnd);
            ArrayList secondPositive = (ArrayList)ZF3gOsjUpj4IKUJG4rU(secondStart, secondEnd, offset, firstStart);
            if (secondPositive == null)
                secondPositive = (ArrayList)ZF3gOsjUpj4IKUJG4rU(secondStart, secondEnd, offset, firstEnd);
            ArrayList secondNegative = (ArrayList)ZF3gOsjUpj4IKUJG4rU(secondStart, secondEnd, -offset, firstStart);
            if (secondNegative == null)
                secondNegative = (ArrayList)ZF3gOsjUpj4IKUJG4rU(secondStart, secondEnd, -offset, firstEnd);

            // Each corner pairs one offset of the first member with one offset of the second: ++,
            // +-, -+ and --.
            TSG.Point corner1 = (TSG.Point)e0q8PxjRDa6qdZLaB4X(
                wygYhj6IWmaf7K8AOVq(firstPositive, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(firstPositive, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondPositive, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(secondPositive, 1) as TSG.Point);
            TSG.Point corner2 = (TSG.Point)e0q8PxjRDa6qdZLaB4X(
                wygYhj6IWmaf7K8AOVq(firstPositive, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(firstPositive, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondNegative, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(secondNegative, 1) as TSG.Point);
            TSG.Point corner3 = (TSG.Point)e0q8PxjRDa6qdZLaB4X(
                wygYhj6IWmaf7K8AOVq(firstNegative, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(firstNegative, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondPositive, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(secondPositive, 1) as TSG.Point);
            TSG.Point corner4 = (TSG.Point)e0q8PxjRDa6qdZLaB4X(
                wygYhj6IWmaf7K8AOVq(firstNegative, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(firstNegative, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondNegative, 0) as TSG.Point, wygYhj6IWmaf7K8AOVq(secondNegative, 1) as TSG.Point);

            // All four corners must exist before the nearest one is chosen. A single missing
            // intersection fails the whole connection, even if the nearest corner exists.
            if (mYdMUjjFK6d3UKJHgDg(corner1, null) || mYdMUjjFK6d3UKJHgDg(corner2, null)
                || mYdMUjjFK6d3UKJHgDg(corner3, null) || mYdMUjjFK6d3UKJHgDg(corner4, null))
                return false;

            double distance1 = Oo40ZtjaF1jGnX2mP38(corner1, referencePoint);
            double distance2 = Oo40ZtjaF1jGnX2mP38(corner2, referencePoint);
            double distance3 = Oo40ZtjaF1jGnX2mP38(corner3, referencePoint);
            double distance4 = Oo40ZtjaF1jGnX2mP38(corner4, referencePoint);
            List<double> distances = new List<double>();
            distances.Add(distance1);
            distances.Add(distance2);
            distances.Add(distance3);
            distances.Add(distance4);

            TSG.Point nearest;
            // Ties resolve to the lowest-numbered corner, because the checks run in order from
            // corner1 to corner4 against the same minimum.
            if (distances.Min() == distance1)
                nearest = corner1;
            else if (distances.Min() == distance2)
                nearest = corner2;
            else if (distances.Min() == distance3)
                nearest = corner3;
            else
                nearest = corner4;

            TSG.Point firstProjection = (TSG.Point)Cj9jO1jpVP2FXMlYMgT(firstStart, firstEnd, nearest);
            TSG.Point secondProjection = (TSG.Point)Cj9jO1jpVP2FXMlYMgT(secondStart, secondEnd, nearest);
            // The corner point is derived from the first projection and the chosen corner. The fit
            // then uses both projections with it.
            TSG.Point cornerPoint = (TSG.Point)Vha5M4jvLDv2pj2D3uL(firstProjection, nearest);
            if (ahADYMjWLG78LDDc7ud(firstProjection, secondProjection, cornerPoint) == null)
                return false;
            return true;
        }

        /// <summary>
        /// Plane version of the corner fit: offsets a plane through three points of each part and
        /// intersects the two offset planes. Returns false when either plane cannot be built, the
        /// intersection has neither one nor two points, or the fit returns null.
        /// </summary>
        static bool ConnectAtOffsetPlaneIntersection(object firstPart, object secondPart, object referencePoint, double offset)
        {
            ArrayList firstPoints = (ArrayList)XytiLHjSrk8dQmQMAGR(DCIgunjT1ey6JxjB2Vl(firstPart), abl(firstPart), LKLCVgjEWuYhgDSQBR7(firstPart));
            ArrayList firstPlane = (ArrayList)LXw9Q1jgZ52G0x0Zbx0(
                wygYhj6IWmaf7K8AOVq(firstPoints, 0) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(firstPoints, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(firstPoints, 2) as TSG.Point, offset);
            // A null plane means the three points could not define one, for example when they are
            // collinear.
            if (firstPlane == null)
                return false;

            ArrayList secondPoints = (ArrayList)XytiLHjSrk8dQmQMAGR(DCIgunjT1ey6JxjB2Vl(secondPart), abl(secondPart), LKLCVgjEWuYhgDSQBR7(secondPart));
            ArrayList secondPlane = (ArrayList)LXw9Q1jgZ52G0x0Zbx0(
                wygYhj6IWmaf7K8AOVq(secondPoints, 0) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondPoints, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondPoints, 2) as TSG.Point, offset);
            if (secondPlane == null)
                return false;

            ArrayList intersection = (ArrayList)V5vJZKjLvZHohpaSdwO(
                wygYhj6IWmaf7K8AOVq(firstPlane, 0) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(firstPlane, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(firstPlane, 2) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondPlane, 0) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondPlane, 1) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(secondPlane, 2) as TSG.Point);

            TSG.Point basePoint;
            // The intersection comes back as a point count. One point is used directly, two are
            // resolved by nearness to referencePoint, and any other count fails.
            if (nw8FpY6hL5DngnclxHd(intersection) == 1)
            {
                basePoint = wygYhj6IWmaf7K8AOVq(intersection, 0) as TSG.Point;
            }
            else if (nw8FpY6hL5DngnclxHd(intersection) == 2)
            {
                // A strict less-than means that when the two points are equally far away, the
                // second point is chosen.
                if (Oo40ZtjaF1jGnX2mP38(wygYhj6IWmaf7K8AOVq(intersection, 0) as TSG.Point, referencePoint)
                    < Oo40ZtjaF1jGnX2mP38(wygYhj6IWmaf7K8AOVq(intersection, 1) as TSG.Point, referencePoint))
                    basePoint = wygYhj6IWmaf7K8AOVq(intersection, 0) as TSG.Point;
                else
                    basePoint = wygYhj6IWmaf7K8AOVq(intersection, 1) as TSG.Point;
            }
            else
            {
                return false;
            }

            // Only the first part's first and third points steer the fit here; the second part
            // contributes only through the intersection.
            ArrayList fitPoints = (ArrayList)qKNKrBjDW1pFgabGVva(basePoint, offset,
                wygYhj6IWmaf7K8AOVq(firstPoints, 0) as TSG.Point,
                wygYhj6IWmaf7K8AOVq(firstPoints, 2) as TSG.Point);
            if (ahADYMjWLG78LDDc7ud(
                    wygYhj6IWmaf7K8AOVq(fitPoints, 0) as TSG.Point,
                    wygYhj6IWmaf7K8AOVq(fitPoints, 1) as TSG.Point,
                    wygYhj6IWmaf7K8AOVq(fitPoints, 2) as TSG.Point) == null)
                return false;
            return true;
        }
    }
}
