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
            var facePoints = (ArrayList)XytiLHjSrk8dQmQMAGR(DCIgunjT1ey6JxjB2Vl(h), abl(h), LKLCVgjEWuYhgDSQBR7(h));
            var offsetFace = (ArrayList)LXw9Q1jgZ52G0x0Zbx0(wygYhj6IWmaf7K8AOVq(facePoints, 0) as Point, wygYhj6IWmaf7K8AOVq(facePoints, 1) as Point, wygYhj6IWmaf7K8AOVq(facePoints, 2) as Point, o);
            var upperLine = (ArrayList)ZF3gOsjUpj4IKUJG4rU(JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(m)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(m)), o, DCIgunjT1ey6JxjB2Vl(h));
            var lowerLine = (ArrayList)ZF3gOsjUpj4IKUJG4rU(JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(m)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(m)), -o, DCIgunjT1ey6JxjB2Vl(h));
            var firstHits = (ArrayList)gEwpEMjxtIK3u7KyWIL(wygYhj6IWmaf7K8AOVq(offsetFace, 0) as Point, wygYhj6IWmaf7K8AOVq(offsetFace, 1) as Point, wygYhj6IWmaf7K8AOVq(offsetFace, 2) as Point, wygYhj6IWmaf7K8AOVq(upperLine, 0) as Point, wygYhj6IWmaf7K8AOVq(upperLine, 1) as Point);
            var secondHits = (ArrayList)gEwpEMjxtIK3u7KyWIL(wygYhj6IWmaf7K8AOVq(offsetFace, 0) as Point, wygYhj6IWmaf7K8AOVq(offsetFace, 1) as Point, wygYhj6IWmaf7K8AOVq(offsetFace, 2) as Point, wygYhj6IWmaf7K8AOVq(lowerLine, 0) as Point, wygYhj6IWmaf7K8AOVq(lowerLine, 1) as Point);
            var hits = new ArrayList();
            if (!(nw8FpY6hL5DngnclxHd(firstHits) == 0))
                abm(hits, firstHits);
            if (!(nw8FpY6hL5DngnclxHd(secondHits) == 0))
                abm(hits, secondHits);
            // Both hit lists empty means there is nothing to pick from, so the nearest point below
            // is only searched when at least one hit exists.
            if (nw8FpY6hL5DngnclxHd(hits) == 0)
                return false;

            Point nearest = null;
            var minDistance = double.MaxValue;
            // The counter is 1-based and the list is 0-based, hence i - 1.
            for (int i = 1; i <= nw8FpY6hL5DngnclxHd(hits); i++)
            {
                var distance = Oo40ZtjaF1jGnX2mP38(wygYhj6IWmaf7K8AOVq(hits, i - 1) as Point, n);
                // The strict comparison keeps the earliest of equally near hits.
                if (!(distance < minDistance))
                    continue;
                nearest = wygYhj6IWmaf7K8AOVq(hits, i - 1) as Point;
                minDistance = distance;
            }

            var check = (ArrayList)qKNKrBjDW1pFgabGVva(nearest, o, JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(m)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(m)));
            if (ahADYMjWLG78LDDc7ud(wygYhj6IWmaf7K8AOVq(check, 0) as Point, wygYhj6IWmaf7K8AOVq(check, 1) as Point, wygYhj6IWmaf7K8AOVq(check, 2) as Point) == null)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateCircleTangentToThreeLines(object h, object m, object n, object o)
        {
            var cornerA = (Point)e0q8PxjRDa6qdZLaB4X(JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(h)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(h)), JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(m)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(m)));
            // Each pair of lines must give a crossing; any missing corner ends the check.
            if (mYdMUjjFK6d3UKJHgDg(cornerA, null))
                return false;
            var cornerB = (Point)e0q8PxjRDa6qdZLaB4X(JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(m)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(m)), JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(n)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(n)));
            if (mYdMUjjFK6d3UKJHgDg(cornerB, null))
                return false;
            var cornerC = (Point)e0q8PxjRDa6qdZLaB4X(JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(n)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(n)), JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(h)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(h)));
            if (mYdMUjjFK6d3UKJHgDg(cornerC, null))
                return false;
            // The three corners are tested together before the five derived points are built from
            // them.
            if (RJuscM6tR4kjO426Tke(cornerA, cornerB, cornerC))
                return false;

            var pointAB = (Point)uGguTIjoflAjv0IFrJC(cornerA, cornerB, cornerC);
            var pointAC = (Point)uGguTIjoflAjv0IFrJC(cornerA, cornerB, Vha5M4jvLDv2pj2D3uL(cornerC, cornerA));
            var pointBA = (Point)uGguTIjoflAjv0IFrJC(cornerB, cornerA, cornerC);
            var pointBC = (Point)uGguTIjoflAjv0IFrJC(cornerB, cornerC, Vha5M4jvLDv2pj2D3uL(cornerA, cornerB));
            var pointCA = (Point)uGguTIjoflAjv0IFrJC(cornerC, cornerA, Vha5M4jvLDv2pj2D3uL(cornerB, cornerC));

            var candidates = new ArrayList();
            ffGYpajrLD49TQk4RS9(candidates, e0q8PxjRDa6qdZLaB4X(cornerA, pointAB, cornerB, pointBA));
            ffGYpajrLD49TQk4RS9(candidates, e0q8PxjRDa6qdZLaB4X(cornerA, pointAC, cornerB, pointBC));
            ffGYpajrLD49TQk4RS9(candidates, e0q8PxjRDa6qdZLaB4X(cornerB, pointBC, cornerC, pointCA));
            ffGYpajrLD49TQk4RS9(candidates, e0q8PxjRDa6qdZLaB4X(cornerC, pointCA, cornerA, pointAC));

            // Of the four candidates, the one nearest o is taken; on ties the earlier candidate
            // wins.
            Point nearest = null;
            var minDistance = double.MaxValue;
            for (int i = 1; i <= nw8FpY6hL5DngnclxHd(candidates); i++)
            {
                var distance = Oo40ZtjaF1jGnX2mP38(wygYhj6IWmaf7K8AOVq(candidates, i - 1) as Point, o);
                if (!(distance < minDistance))
                    continue;
                nearest = wygYhj6IWmaf7K8AOVq(candidates, i - 1) as Point;
                minDistance = distance;
            }

            var offset = RgEKomjZ3Kc4EHSiSlF(JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(h)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(h)), nearest);
            // The found point must still pass the three-point test with the offset taken from h's
            // line.
            var check = (ArrayList)qKNKrBjDW1pFgabGVva(nearest, offset, JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(h)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(h)));
            if (ahADYMjWLG78LDDc7ud(wygYhj6IWmaf7K8AOVq(check, 0) as Point, wygYhj6IWmaf7K8AOVq(check, 1) as Point, wygYhj6IWmaf7K8AOVq(check, 2) as Point) == null)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateLineBetweenPoints(object h, object m)
        {
            // False only when wrBtCwjQHgpWgVVPw6Y gives null for h and m.
            var filter = wrBtCwjQHgpWgVVPw6Y(h, m) == null;
            if (filter)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreatePerpendicularLine(object h, object m)
        {
            var projected = (Point)Cj9jO1jpVP2FXMlYMgT(JCrchC68kTrZ4RLjUTi(dGCtnJ6PtbCBspHQnWx(h)), FqMAJc6HSf7IhGqCGs4(dGCtnJ6PtbCBspHQnWx(h)), m);
            // A point lying within 1 unit of its projection is rejected, so the call below only
            // gets segments at least 1 long.
            if (Oo40ZtjaF1jGnX2mP38(m, projected) < 1d)
                return false;
            if (wrBtCwjQHgpWgVVPw6Y(m, projected) == null)
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CreateDividedLine(object h, object m, int n)
        {
            // Points under 1 unit apart are rejected before the step is built.
            if (Oo40ZtjaF1jGnX2mP38(h, m) < 1d)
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
                var from = (Point)abn(h, VQsKiSjV63XZJakxWYo(step, i - 1));
                var to = (Point)abn(h, VQsKiSjV63XZJakxWYo(step, i));
                wrBtCwjQHgpWgVVPw6Y(from, to);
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
            var corners = (ArrayList)XytiLHjSrk8dQmQMAGR(DCIgunjT1ey6JxjB2Vl(h), abl(h), LKLCVgjEWuYhgDSQBR7(h));
            Point reference;
            // Corner 0 is the reference unless RJuscM6tR4kjO426Tke holds for it with the first
            // point of h and m; then corner 1 is used.
            if (RJuscM6tR4kjO426Tke(DCIgunjT1ey6JxjB2Vl(h), m, wygYhj6IWmaf7K8AOVq(corners, 0) as Point))
                reference = wygYhj6IWmaf7K8AOVq(corners, 1) as Point;
            else
                reference = wygYhj6IWmaf7K8AOVq(corners, 0) as Point;
            Point point = 三维图形.取垂线上点((Point)DCIgunjT1ey6JxjB2Vl(h), (Point)m, (Point)m, reference);
            // This is a ratio, not a length: with n = 1000 and point 250 from m, 1000 / 2 / 250
            // gives 2.
            var distance = n / 2d / Oo40ZtjaF1jGnX2mP38(m, point);
            point = (Point)abn(m, VQsKiSjV63XZJakxWYo(new Vector((Point)dePFsvjhK12J1Gl8MuF(point, m)), distance));
            var mirrored = (Point)Vha5M4jvLDv2pj2D3uL(point, m);
            if (wrBtCwjQHgpWgVVPw6Y(point, mirrored) == null)
                return false;
            return true;
        }
    }
}
