/*
 * Runs seven point-picking commands on the form. Each one prompts the user with a localized
 * message, picks points in the model through TS模型.选择点, and checks that enough points came back. It
 * then passes them to a builder method and reports failure or success in a message box. Each
 * returns false right after showing its error message, and true after the success message. The two
 * segment commands first read a count from a toolstrip text box and reject values below 3 before
 * any picking starts.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
	public partial class Form_j17 : Form
	{
		/// <summary>
		/// Accepts any non-empty pick and hands the whole list to BuildFromPoints; option is
		/// forwarded unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BuildFromPickedPoints(bool option)
		{
			ArrayList arrayList = TS模型.选择点(2, WindowLanguage.GetString(53280));
			if (arrayList.Count == 0)
			{
				MessageBox.Show(WindowLanguage.GetString(53300));
				return false;
			}
			if (!BuildFromPoints(arrayList, option))
			{
				MessageBox.Show(WindowLanguage.GetString(53336));
				return false;
			}
			MessageBox.Show(WindowLanguage.GetString(53318));
			return true;
		}

		/// <summary>
		/// Uses two separate picks: the first must yield at least two points, and from the second
		/// only its first point is used as a reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BuildFromPickedLine()
		{
			ArrayList arrayList = TS模型.选择点(1, WindowLanguage.GetString(53354));
			if (arrayList.Count < 2)
			{
				MessageBox.Show(WindowLanguage.GetString(53378));
				return false;
			}
			ArrayList arrayList2 = TS模型.选择点(0, WindowLanguage.GetString(53394));
			if (arrayList2.Count == 0)
			{
				MessageBox.Show(WindowLanguage.GetString(53416));
				return false;
			}
			// If that element is not a Point, as yields null, and null is what BuildAlongLine
			// receives.
			if (!BuildAlongLine(arrayList, arrayList2[0] as Point))
			{
				MessageBox.Show(WindowLanguage.GetString(53454));
				return false;
			}
			MessageBox.Show(WindowLanguage.GetString(53438));
			return true;
		}

		/// <summary>
		/// The count is checked before the user is prompted, so entering 2 shows a message without
		/// any picking.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BuildFromPickedSegmentByFirstCount()
		{
			// Conversions.ToInteger throws on text it cannot convert, so non-numeric input raises
			// an exception instead of returning false.
			int count = Conversions.ToInteger(this.toolStripTextBox1.Text);
			if (count < 3)
			{
				MessageBox.Show(WindowLanguage.GetString(53470));
				return false;
			}
			ArrayList arrayList = TS模型.选择点(1, WindowLanguage.GetString(53488));
			if (arrayList.Count < 2)
			{
				MessageBox.Show(WindowLanguage.GetString(53514));
				return false;
			}
			ArrayList arrayList2 = TS模型.选择点(0, WindowLanguage.GetString(53532));
			if (arrayList2.Count == 0)
			{
				MessageBox.Show(WindowLanguage.GetString(53556));
				return false;
			}
			// Only the first two points of the line pick are used; any further picked points are
			// ignored here.
			if (!BuildSegmentByFirstCount(arrayList[0] as Point, arrayList[1] as Point, arrayList2[0] as Point, count))
			{
				MessageBox.Show(WindowLanguage.GetString(53598));
				return false;
			}
			MessageBox.Show(WindowLanguage.GetString(53580));
			return true;
		}

		/// <summary>
		/// Follows the same flow as BuildFromPickedSegmentByFirstCount, but reads
		/// toolStripTextBox2, shows its own prompts and calls BuildSegmentBySecondCount.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BuildFromPickedSegmentBySecondCount()
		{
			int count = Conversions.ToInteger(this.toolStripTextBox2.Text);
			if (count < 3)
			{
				MessageBox.Show(WindowLanguage.GetString(53616));
				return false;
			}
			ArrayList arrayList = TS模型.选择点(1, WindowLanguage.GetString(53634));
			if (arrayList.Count < 2)
			{
				MessageBox.Show(WindowLanguage.GetString(53660));
				return false;
			}
			ArrayList arrayList2 = TS模型.选择点(0, WindowLanguage.GetString(53678));
			if (arrayList2.Count == 0)
			{
				MessageBox.Show(WindowLanguage.GetString(53702));
				return false;
			}
			if (!BuildSegmentBySecondCount(arrayList[0] as Point, arrayList[1] as Point, arrayList2[0] as Point, count))
			{
				MessageBox.Show(WindowLanguage.GetString(53744));
				return false;
			}
			MessageBox.Show(WindowLanguage.GetString(53726));
			return true;
		}

		/// <summary>
		/// Unlike the segment commands, this passes the whole first pick to BuildOffsetLine,
		/// together with the first point of the second pick.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BuildFromPickedLineOffset()
		{
			ArrayList arrayList = TS模型.选择点(1, WindowLanguage.GetString(53762));
			if (arrayList.Count < 2)
			{
				MessageBox.Show(WindowLanguage.GetString(53784));
				return false;
			}
			ArrayList arrayList2 = TS模型.选择点(0, WindowLanguage.GetString(53798));
			if (arrayList2.Count == 0)
			{
				MessageBox.Show(WindowLanguage.GetString(53818));
				return false;
			}
			Point point = arrayList2[0] as Point;
			if (!BuildOffsetLine(arrayList, point))
			{
				MessageBox.Show(WindowLanguage.GetString(53852));
				return false;
			}
			MessageBox.Show(WindowLanguage.GetString(53838));
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BuildFromPickedPolygon()
		{
			ArrayList arrayList = TS模型.选择点(2, WindowLanguage.GetString(53866));
			// At least three points are required, the fewest that can outline a polygon, before
			// BuildFromPolygon is called.
			if (arrayList.Count < 3)
			{
				MessageBox.Show(WindowLanguage.GetString(53902));
				return false;
			}
			if (!BuildFromPolygon(arrayList))
			{
				MessageBox.Show(WindowLanguage.GetString(53930));
				return false;
			}
			MessageBox.Show(WindowLanguage.GetString(53916));
			return true;
		}

		/// <summary>
		/// Uses the same two-pick flow as BuildFromPickedLineOffset, but hands the points to
		/// BuildBesideLine.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BuildFromPickedLineSide()
		{
			ArrayList arrayList = TS模型.选择点(1, WindowLanguage.GetString(53944));
			if (arrayList.Count < 2)
			{
				MessageBox.Show(WindowLanguage.GetString(53964));
				return false;
			}
			ArrayList arrayList2 = TS模型.选择点(0, WindowLanguage.GetString(53978));
			if (arrayList2.Count == 0)
			{
				MessageBox.Show(WindowLanguage.GetString(53998));
				return false;
			}
			Point point = arrayList2[0] as Point;
			if (!BuildBesideLine(arrayList, point))
			{
				MessageBox.Show(WindowLanguage.GetString(54032));
				return false;
			}
			MessageBox.Show(WindowLanguage.GetString(54018));
			return true;
		}
	}
}
