/*
 * Runs four interactive Tekla model commands on the form: a quarter arc, a fillet between two
 * control lines or circles, a circle touching three control lines, and a plane from three points.
 * Each command first calls Bm5xLebfnEYI8GSKJv.uf2RP5Hry with its own number. It then gathers input
 * through TS模型.选择点 and TS模型.选择一个对象, ending early with a prompt on a missing or wrongly typed pick.
 * The checked inputs go to the matching Build helper. SetPrompt reports the outcome, and the bool
 * result tells the caller whether the builder succeeded.
 */
namespace ZENRERIX
{
	public partial class Form_j17 : global::System.Windows.Forms.Form
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CreateQuarterArc()
		{
			// A true result ends the command at once with false and, unlike the other three
			// commands here, sets no prompt.
			if (HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.uf2RP5Hry(1308))
			{
				return false;
			}
			// The first pick must yield at least two points; fewer, including none, rejects the
			// command before the second pick is asked for.
			global::System.Collections.ArrayList firstPoints = TS模型.选择点(1, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54046));
			if (GetListCount(firstPoints) < 2)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54066));
				return false;
			}
			// Only the first point of this second pick is used; any further points in the list are
			// ignored.
			global::System.Collections.ArrayList secondPoints = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54080));
			if (GetListCount(secondPoints) == 0)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54100));
				return false;
			}
			// The whole first list, with two or more points, goes to BuildQuarterArc along with
			// that single point, and its bool result chooses between the success and failure
			// prompts.
			if (BuildQuarterArc(firstPoints, GetListItem(secondPoints, 0) as global::Tekla.Structures.Geometry3d.Point))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54120));
				return true;
			}
			SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54134));
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CreateFillet()
		{
			// A true result stops the fillet with the same prompt that is shown later when no
			// point is picked.
			if (HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.uf2RP5Hry(1312))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54346));
				return false;
			}
			// The fillet distance comes from the text in toolStripTextBox3 and is read before any
			// picking, so a bad value ends the command without asking the user to select anything.
			double distance = ParseNumber(GetToolStripItemText(toolStripTextBox3));
			// Zero and negative values are both rejected here, so only a strictly positive
			// distance reaches the builders.
			if (distance <= 0.0)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54148));
				return false;
			}
			global::Tekla.Structures.Model.ModelObject firstObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54166));
			if (firstObject == null)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54192));
				return false;
			}
			// Only ControlCircle and ControlLine objects are accepted; any other model object ends
			// the command, and the same rule is applied to the second pick below.
			if (!(firstObject is global::Tekla.Structures.Model.ControlCircle) && !(firstObject is global::Tekla.Structures.Model.ControlLine))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54218));
				return false;
			}
			global::Tekla.Structures.Model.ModelObject secondObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54248));
			if (secondObject == null)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54274));
				return false;
			}
			if (!(secondObject is global::Tekla.Structures.Model.ControlCircle) && !(secondObject is global::Tekla.Structures.Model.ControlLine))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54300));
				return false;
			}
			global::System.Collections.ArrayList points = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54330));
			if (GetListCount(points) == 0)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54346));
				return false;
			}
			// Only the first picked point is used; it is passed to whichever builder runs,
			// together with the distance.
			global::Tekla.Structures.Geometry3d.Point pickedPoint = GetListItem(points, 0) as global::Tekla.Structures.Geometry3d.Point;
			bool succeeded = false;
			// Both objects have passed the type checks, so one of these four branches always runs.
			// For a line and a circle in either pick order, the circle is passed first, so
			// BuildFilletBetweenCircleAndLine always receives the same argument order.
			if (firstObject is global::Tekla.Structures.Model.ControlLine && secondObject is global::Tekla.Structures.Model.ControlLine)
			{
				succeeded = BuildFilletBetweenLines(firstObject as global::Tekla.Structures.Model.ControlLine, secondObject as global::Tekla.Structures.Model.ControlLine, pickedPoint, distance);
			}
			else if (firstObject is global::Tekla.Structures.Model.ControlCircle && secondObject is global::Tekla.Structures.Model.ControlCircle)
			{
				succeeded = BuildFilletBetweenCircles(firstObject as global::Tekla.Structures.Model.ControlCircle, secondObject as global::Tekla.Structures.Model.ControlCircle, pickedPoint, distance);
			}
			else if (firstObject is global::Tekla.Structures.Model.ControlLine && secondObject is global::Tekla.Structures.Model.ControlCircle)
			{
				succeeded = BuildFilletBetweenCircleAndLine(secondObject as global::Tekla.Structures.Model.ControlCircle, firstObject as global::Tekla.Structures.Model.ControlLine, pickedPoint, distance);
			}
			else if (firstObject is global::Tekla.Structures.Model.ControlCircle && secondObject is global::Tekla.Structures.Model.ControlLine)
			{
				succeeded = BuildFilletBetweenCircleAndLine(firstObject as global::Tekla.Structures.Model.ControlCircle, secondObject as global::Tekla.Structures.Model.ControlLine, pickedPoint, distance);
			}
			if (!succeeded)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54378));
				return false;
			}
			SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54362));
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CreateTangentCircle()
		{
			// As in CreateFillet, a true result reuses an existing prompt, here the one shown when
			// the third object is missing.
			if (HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.uf2RP5Hry(1316))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54624));
				return false;
			}
			global::Tekla.Structures.Model.ModelObject firstObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54462));
			if (firstObject == null)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54484));
				return false;
			}
			// Each of the three picks must be a ControlLine; a circle or any other object ends the
			// command with its own prompt.
			if (!(firstObject is global::Tekla.Structures.Model.ControlLine))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54506));
				return false;
			}
			global::Tekla.Structures.Model.ModelObject secondObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54532));
			if (secondObject == null)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54554));
				return false;
			}
			if (!(secondObject is global::Tekla.Structures.Model.ControlLine))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54576));
				return false;
			}
			global::Tekla.Structures.Model.ModelObject thirdObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54602));
			if (thirdObject == null)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54624));
				return false;
			}
			if (!(thirdObject is global::Tekla.Structures.Model.ControlLine))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54646));
				return false;
			}
			global::System.Collections.ArrayList points = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54672));
			if (GetListCount(points) == 0)
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54688));
				return false;
			}
			global::Tekla.Structures.Geometry3d.Point pickedPoint = GetListItem(points, 0) as global::Tekla.Structures.Geometry3d.Point;
			// The lines go to BuildTangentCircle in the order they were picked, together with the
			// first picked point.
			if (!BuildTangentCircle(firstObject as global::Tekla.Structures.Model.ControlLine, secondObject as global::Tekla.Structures.Model.ControlLine, thirdObject as global::Tekla.Structures.Model.ControlLine, pickedPoint))
			{
				SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54718));
				return false;
			}
			SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54704));
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CreatePlaneByThreePoints()
		{
			if (!HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.uf2RP5Hry(1320))
			{
				// At least three points are required; only the first three, in picked order, are
				// passed to BuildPlaneByThreePoints.
				global::System.Collections.ArrayList points = TS模型.选择点(2, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54802));
				if (GetListCount(points) < 3)
				{
					SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54818));
					return false;
				}
				if (!BuildPlaneByThreePoints(GetListItem(points, 0) as global::Tekla.Structures.Geometry3d.Point, GetListItem(points, 1) as global::Tekla.Structures.Geometry3d.Point, GetListItem(points, 2) as global::Tekla.Structures.Geometry3d.Point))
				{
					SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54854));
					return false;
				}
			}
			SetPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(54834));
			return true;
		}
	}
}
