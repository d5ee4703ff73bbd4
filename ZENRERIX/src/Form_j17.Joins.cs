using System;
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Point = Tekla.Structures.Geometry3d.Point;

namespace ZENRERIX
{
    /// <summary>
    /// Form_j17's pieces name one member under several spellings: the obfuscated names of .3-.6 and
    /// .8 point here at the readable proxies of Form_j17.Designer.cs, the .cs/.2/.7 names at the
    /// builders of .6/.7/.8 (through the Designer's Check proxies, which follow the command order).
    /// </summary>
    public partial class Form_j17
    {
        // Builders called by the commands of .cs and .2.
        private static bool BuildFromTwoPoints(object h, object m) => Check01(h, m);
        private static bool BuildFromControlLine(object h, object m) => Check02(h, m);
        private static bool BuildFromTwoPointsAndCount(object h, object m, int n) => Check03(h, m, n);
        private static bool BuildFromControlCircle(object h, object m, double n) => CreateTangentLine(h, m, n);
        private static bool BuildFromPointGroup(object h, object m) => Check04(h, m);
        private static bool BuildFromControlPlane(object h, object m) => Check05(h, m);
        private static bool BuildFromPoints(object h, bool m) => Check06(h, m);
        private static bool BuildAlongLine(object h, object m) => Check07(h, m);
        private static bool BuildSegmentByFirstCount(object h, object m, object n, int o) => Check08(h, m, n, o);
        private static bool BuildSegmentBySecondCount(object h, object m, object n, int o) => Check09(h, m, n, o);
        private static bool BuildOffsetLine(object h, object m) => Check10(h, m);
        private static bool BuildFromPolygon(object h) => Check11(h);
        private static bool BuildBesideLine(object h, object m) => Check12(h, m);

        // Builders called by the commands of .3 and .4.
        private static bool BuildQuarterArc(object h, object m) => Check13(h, m);
        private static bool BuildFilletBetweenLines(object h, object m, object n, double o) => Check14(h, m, n, o);
        private static bool BuildFilletBetweenCircles(object h, object m, object n, double o) => Check15(h, m, n, o);
        private static bool BuildFilletBetweenCircleAndLine(object h, object m, object n, double o) => Check16(h, m, n, o);
        private static bool BuildTangentCircle(object h, object m, object n, object o) => Check17(h, m, n, o);
        private static bool BuildPlaneByThreePoints(object h, object m, object n) => Check18(h, m, n);
        private static bool BuildSquareFrame(object h, object m, double n) => 创建方框((ControlLine)h, (Point)m, n);
        private static bool ConvertCadObjectToTekla(object h) => Check19(h);
        private static bool ConvertTeklaObjectToCad(object h) => Check20(h);
        private static bool ExtendLineToFace(object h, object m, object n) => Check21(h, m, n);
        private static bool ExtendLineToControlPlane(object h, object m, object n) => Check22(h, m, n);

        // .7's helper names.
        private static object CreateLine(object h, object m) => CreateControlLine(h, m);
        private static object CreateArc(object h, object m, object n) => CreateControlCircle(h, m, n);
        private static object FindPoint(object h, object m) => ProjectPointOnPlane(h, m);
        private static object OffsetPoint(object h, object m) => AddPoints(h, m);
        private static object BuildPointList(object h, object m, object n) => CreatePlanePoints(h, m, n);
        private static bool ProcessPoints(object h, object m) => CreateLineToFoundPoint(h, m);

        // The obfuscated proxies of .3-.6 and .8: the same proxies as the Designer's readable ones.
        private static int nw8FpY6hL5DngnclxHd(object h) => GetListCount(h);
        private static void uR3ZOg6N7BQkb3gWxRY(object h) => SetPrompt(h);
        private static object wygYhj6IWmaf7K8AOVq(object h, int m) => GetListItem(h, m);
        private static object PmoR8V6JxmV4O9D5HfO(object h) => GetToolStripItemText(h);
        private static double I8vYC26MWx72yTAM41C(object h) => ParseNumber(h);
        private static object dGCtnJ6PtbCBspHQnWx(object h) => GetControlLineSegment(h);
        private static object JCrchC68kTrZ4RLjUTi(object h) => GetSegmentStart(h);
        private static object FqMAJc6HSf7IhGqCGs4(object h) => GetSegmentEnd(h);
        private static bool RJuscM6tR4kjO426Tke(object h, object m, object n) => ArePointsCollinear(h, m, n);
        private static object mm0TwP6iDjM5XArAJaK(object h, object m, object n) => CreatePlanePoints(h, m, n);
        private static bool HSlvM56zkPHi5moGjJG(object h, object m) => IsPointOnPlane(h, m);
        private static object ZF3gOsjUpj4IKUJG4rU(object h, object m, double d, object n) => GetParallelLine(h, m, d, n);
        private static object e0q8PxjRDa6qdZLaB4X(object h, object m, object n, object o) => GetLineIntersection(h, m, n, o);
        private static bool mYdMUjjFK6d3UKJHgDg(object h, object m) => PointsEqual(h, m);
        private static double Oo40ZtjaF1jGnX2mP38(object h, object m) => GetPointDistance(h, m);
        private static object Cj9jO1jpVP2FXMlYMgT(object h, object m, object n) => ProjectPointOnLine(h, m, n);
        private static object Vha5M4jvLDv2pj2D3uL(object h, object m) => GetMirrorPoint(h, m);
        private static object ahADYMjWLG78LDDc7ud(object h, object m, object n) => CreateControlCircle(h, m, n);
        private static object DCIgunjT1ey6JxjB2Vl(object h) => GetCirclePoint1(h);
        private static object abl(object h) => GetCirclePoint2(h);
        private static object LKLCVgjEWuYhgDSQBR7(object h) => GetCirclePoint3(h);
        private static object XytiLHjSrk8dQmQMAGR(object h, object m, object n) => GetPointOnCircle(h, m, n);
        private static object LXw9Q1jgZ52G0x0Zbx0(object h, object m, object n, double d) => OffsetCircle(h, m, n, d);
        private static object V5vJZKjLvZHohpaSdwO(object h, object m, object n, object o, object p, object q) => GetCircleIntersections(h, m, n, o, p, q);
        private static object qKNKrBjDW1pFgabGVva(object h, double r, object m, object n) => GetPointOnCircleByRadius(h, r, m, n);
        private static object gEwpEMjxtIK3u7KyWIL(object h, object m, object n, object o, object p) => GetLineCircleIntersections(h, m, n, o, p);
        private static void abm(object h, object m) => AddListRange(h, m);
        private static object uGguTIjoflAjv0IFrJC(object h, object m, object n) => GetAngleBisector(h, m, n);
        private static int ffGYpajrLD49TQk4RS9(object h, object m) => AddListItem(h, m);
        private static double RgEKomjZ3Kc4EHSiSlF(object h, object m, object n) => GetPointToLineDistance(h, m, n);
        private static object wrBtCwjQHgpWgVVPw6Y(object h, object m) => CreateControlLine(h, m);
        private static object VQsKiSjV63XZJakxWYo(object h, double m) => ScaleVector(h, m);
        private static object abn(object h, object m) => AddPoints(h, m);
        private static object dePFsvjhK12J1Gl8MuF(object h, object m) => SubtractPoints(h, m);
        private static bool abp(object h) => ModifyObject(h);
        private static object ybE9rP6e7QDYhsoNXPv() => SelectCadLineOrArc();
        private static object TVYApK6yN86y10UyY4P(object h) => ConcatStrings(h);
        private static RuntimeTypeHandle waoWjg6Aaj9k9UMyQi0(int h) => ResolveTypeHandle(h);
        private static Type yO8pkr6moMKvd9bZ52o(RuntimeTypeHandle h) => GetTypeFromHandle(h);
        private static bool ynj7X26qJT5UXaRr0L5(string h, string m) => 文本操作.匹配(m, h);
        private static object alw4Hm6ftQKMZ40PnUR(string h, string m) => Regex.Match(h, m).Value;

        // The obfuscator's string lookup of .2 (a placeholder, as the decoder stand-in).
        private static class WindowLanguage
        {
            internal static string GetString(int id) => HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(id);
        }

        /// <summary>
        /// Extends or trims a control line to a face: the end farther from the picked point n moves to
        /// where the line meets the face m (as 移至垂足 moves its farther end), then the change is committed.
        /// </summary>
        private static bool 平面处理(object h, object m, object n)
        {
            object segment = GetControlLineSegment(h);
            object hit = GetLinePlaneIntersection(GetSegmentStart(segment), GetSegmentEnd(segment), m);
            if (hit == null)
                return false;
            if (GetPointDistance(GetSegmentStart(segment), n) > GetPointDistance(GetSegmentEnd(segment), n))
                SetSegmentStart(segment, hit);
            else
                SetSegmentEnd(segment, hit);
            if (!ModifyObject(h))
                return false;
            return CommitModelChanges(new Model());
        }
    }
}

namespace YX2mx3kBT6qBGZSQvB
{
    /// <summary>
    /// Stand-in for the obfuscator's type-token resolver, which did not ship. It decodes nothing: every
    /// token gives System.Object, so a type filter made of tokens lets every object through.
    /// </summary>
    internal static class HHqqlcuDMNDiv751JI
    {
        internal static RuntimeTypeHandle aco(int token) => typeof(object).TypeHandle;
    }
}
