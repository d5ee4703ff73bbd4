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
    /// Form_j17's pieces name one member under several spellings: the builder names the commands call
    /// point here at the builders of Form_j17.CircleAndLineBuilders.cs, Form_j17.ShapeBuilders.cs and
    /// Form_j17.Handlers.cs (through the Check proxies of Form_j17.Proxies.cs, which follow the command
    /// order).
    /// </summary>
    public partial class Form_j17
    {
        // Builders called by the commands of Form_j17.cs and Form_j17.ShapeCommands.cs.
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

        // Builders called by the commands of Form_j17.CircleAndPlaneCommands.cs and Form_j17.TrimAndCadCommands.cs.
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

        // Form_j17.ShapeBuilders.cs's helper names.
        private static object CreateLine(object h, object m) => CreateControlLine(h, m);
        private static object CreateArc(object h, object m, object n) => CreateControlCircle(h, m, n);
        private static object FindPoint(object h, object m) => ProjectPointOnPlane(h, m);
        private static object OffsetPoint(object h, object m) => AddPoints(h, m);
        private static object BuildPointList(object h, object m, object n) => CreatePlanePoints(h, m, n);
        private static bool ProcessPoints(object h, object m) => CreateLineToFoundPoint(h, m);

        // The pattern helpers of the hint text (ExtractMatchedValue).
        private static bool MatchesPattern(string h, string m) => 文本操作.匹配(m, h);
        private static object GetMatchedText(string h, string m) => Regex.Match(h, m).Value;

        // The obfuscator's string lookup of Form_j17.ShapeCommands.cs (a placeholder, as the decoder stand-in).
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
