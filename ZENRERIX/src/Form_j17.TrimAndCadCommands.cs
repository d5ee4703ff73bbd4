/*
 * Interactive commands that ask the user to pick Tekla model objects and points, then hand them to
 * helper routines on the same form and report the outcome through SetPrompt. The pick loops keep
 * asking until an object of the required type is chosen, and end the command when a pick returns
 * null. The two report commands count how many items a helper accepts and show failures as the
 * total minus that count. ExtractMatchedValue is a separate text helper that tries two patterns in
 * order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using System.Windows;
using System.Drawing.Drawing2D;

using System.Runtime.CompilerServices;

using Tekla.Structures.Model;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;


namespace ZENRERIX
{
    public partial class Form_j17 : Form
    {
        /// <summary>
        /// Reads a number from toolStripTextBox6, then asks for a control line and a point and
        /// passes all three to BuildSquareFrame. It returns true only when every step succeeds, and
        /// false at the first refusal or failed step, each with its own prompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ApplyValueToControlLine()
        {
            double value = ParseNumber(GetToolStripItemText(toolStripTextBox6));
            // The bound is exclusive: 100 is rejected, while 100.5 goes on to the pick steps.
            if (value <= 100.0)
            {
                SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54910));
                return false;
            }

            ModelObject selected;
            // A pick of the wrong type only changes the prompt and asks again, so the loop leaves
            // only through a ControlLine (break) or a null pick (return false).
            while (true)
            {
                selected = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54954));
                if (selected == null)
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54972));
                    return false;
                }
                if (selected is ControlLine)
                {
                    break;
                }
                SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54990));
            }

            ArrayList points = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55026));
            // Only the first picked point is used; any further points are ignored.
            if (GetListCount(points) == 0)
            {
                SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55060));
                return false;
            }

            if (!BuildSquareFrame(selected as ControlLine, GetListItem(points, 0) as Tekla.Structures.Geometry3d.Point, value))
            {
                SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55114));
                return false;
            }

            SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55094));
            return true;
        }

        /// <summary>
        /// Runs the per-item helper on every object that SelectCadLineOrArc returns, counting only
        /// the true results. For example, 7 objects with 5 accepted show 5 and 2. An empty list is
        /// not checked separately, so it shows 0 and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReportSelectedObjectCheck()
        {
            ArrayList objects = (ArrayList)SelectCadLineOrArc();
            int passed = 0;
            // The index runs from 1 to the count and reads item index - 1, so it covers positions
            // 0 through count - 1.
            for (int index = 1; index <= GetListCount(objects); index++)
            {
                if (ConvertCadObjectToTekla(GetListItem(objects, index - 1)))
                {
                    passed++;
                }
            }

            // The message has five parts: text, the accepted count, text, the rejected count and
            // closing text.
            string[] parts = new string[5];
            parts[0] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55136);
            parts[1] = passed.ToString();
            parts[2] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55148);
            parts[3] = (GetListCount(objects) - passed).ToString();
            parts[4] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55160);
            SetPrompt(ConcatStrings(parts));
        }

        /// <summary>
        /// Limits the pick to the two types resolved from handles. Unlike
        /// ReportSelectedObjectCheck, an empty selection shows its own prompt and stops before any
        /// counting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReportControlObjectCheck()
        {
            System.Type[] types = new System.Type[2];
            types[0] = GetTypeFromHandle(ResolveTypeHandle(16777508));
            types[1] = GetTypeFromHandle(ResolveTypeHandle(16777510));

            ArrayList objects = TS模型.选择多个对象(types, false, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55180));
            if (GetListCount(objects) == 0)
            {
                SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55206));
                return;
            }

            int passed = 0;
            for (int index = 1; index <= GetListCount(objects); index++)
            {
                if (ConvertTeklaObjectToCad(GetListItem(objects, index - 1)))
                {
                    passed++;
                }
            }

            string[] parts = new string[5];
            parts[0] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55232);
            parts[1] = passed.ToString();
            parts[2] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55244);
            parts[3] = (GetListCount(objects) - passed).ToString();
            parts[4] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55256);
            SetPrompt(ConcatStrings(parts));
        }

        /// <summary>
        /// The base points are picked once and reused for every ExtendLineToFace call. After each
        /// call the loop asks for another line, so the command ends only when a line pick returns
        /// null or no point is picked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessPointsWithControlLine()
        {
            ArrayList basePoints = TS模型.选择点(4, null);
            if (GetListCount(basePoints) == 0)
            {
                SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55276));
                return;
            }

            while (true)
            {
                ModelObject selected = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55292));
                if (selected == null)
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55314));
                    return;
                }
                // Picking something other than a ControlLine shows a prompt and asks again,
                // without ending the command.
                if (!(selected is ControlLine))
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55336));
                    continue;
                }

                ArrayList points = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55372));
                if (GetListCount(points) == 0)
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55396));
                    return;
                }

                ExtendLineToFace(selected as ControlLine, basePoints, GetListItem(points, 0) as Tekla.Structures.Geometry3d.Point);
            }
        }

        /// <summary>
        /// Fixes one ControlPlane first and then loops, extending each newly picked control line to
        /// that same plane. The loop stops when a pick returns null or no point is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessControlPlaneAndLine()
        {
            ModelObject plane;
            while (true)
            {
                plane = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55422));
                if (plane == null)
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55444));
                    return;
                }
                // Only a ControlPlane leaves this loop; any other object shows a prompt and is
                // asked for again.
                if (plane is ControlPlane)
                {
                    break;
                }
                SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55466));
            }

            while (true)
            {
                ModelObject line = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55506));
                if (line == null)
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55528));
                    return;
                }
                if (!(line is ControlLine))
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55550));
                    continue;
                }

                ArrayList points = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55586));
                if (GetListCount(points) == 0)
                {
                    SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55610));
                    return;
                }

                ExtendLineToControlPlane(line as ControlLine, plane as ControlPlane, GetListItem(points, 0) as Tekla.Structures.Geometry3d.Point);
            }
        }

        /// <summary>
        /// Patterns are tried in order, so when text matches both, the first pattern's extraction
        /// wins. When neither matches, an empty string is returned rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ExtractMatchedValue(string text)
        {
            if (MatchesPattern(text, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55636)))
            {
                return (string)GetMatchedText(text, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55668));
            }
            if (MatchesPattern(text, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55696)))
            {
                return (string)GetMatchedText(text, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(55728));
            }
            return "";
        }
    }
}
