/*
 * Wraps Tekla Structures model calls to insert construction lines, circles and planes, to write a
 * part-selection filter file, and to pick points interactively. The creation methods commit the
 * model only after an insertion succeeds, and otherwise return null or an empty list. The integer
 * point-picking overload range-checks its value and forwards it to the enum overload. That
 * overload supplies a default prompt, turns picker failures into an empty list and converts
 * multi-point picks to global coordinates.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
	public sealed partial class TS模型
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ControlLine 创建直线(Point 起点, Point 终点)
		{
			ControlLine controlLine = new ControlLine(new LineSegment(起点, 终点), false);
			bool 条件 = !controlLine.Insert();
			ControlLine result;
			if (条件)
			{
				result = null;
			}
			else
			{
				new Model().CommitChanges();
				result = controlLine;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 创建多段线(ArrayList 点集合)
		{
			ArrayList arrayList = new ArrayList();
			// Builds one line per consecutive pair of points, so 4 points give 3 lines. Fewer than
			// 2 points skips the loop and returns an empty list. A segment that fails to insert is
			// left out, so the result can be shorter than Count - 1.
			for (int i = 1; i <= 点集合.Count - 1; i++)
			{
				Point 起点 = 点集合[i - 1] as Point;
				Point 终点 = 点集合[i] as Point;
				ControlLine controlLine = new ControlLine(new LineSegment(起点, 终点), false);
				if (controlLine.Insert())
				{
					arrayList.Add(controlLine);
				}
			}
			// Commits only if at least one segment was inserted.
			if (arrayList.Count != 0)
			{
				new Model().CommitChanges();
			}
			return arrayList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ControlCircle 创建圆(Point 圆上点1, Point 圆上点2, Point 圆上点3)
		{
			ControlCircle controlCircle = new ControlCircle(圆上点1, 圆上点2, 圆上点3);
			ControlCircle result;
			bool 条件 = !controlCircle.Insert();
			if (条件)
			{
				result = null;
			}
			else
			{
				new Model().CommitChanges();
				result = controlCircle;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ControlPlane 创建辅助面(Point 点1, Point 点2, Point 点3)
		{
			// Origin is 点1, with axes running from 点1 to 点2 and from 点1 to 点3. The axes are not
			// normalised, so their lengths set the plane's extent.
			Plane plane = new Plane();
			plane.Origin = new Point(点1);
			plane.AxisX = new Vector(点2 - 点1);
			plane.AxisY = new Vector(点3 - 点1);
			ControlPlane controlPlane = new ControlPlane(plane, false);
			if (!controlPlane.Insert())
			{
				return null;
			}
			// Reads back the stored plane so the inset below starts from the inserted geometry.
			controlPlane.Select();
			plane = controlPlane.Plane;
			// Moves the origin 20 units inward along each axis, and the next steps cut each axis
			// by 40, giving a 20-unit margin on every side. For example, an AxisX of length 1000
			// moves the origin 20 along X and becomes length 960.
			Point 原点 = plane.Origin + 20.0 / plane.AxisX.GetLength() * plane.AxisX;
			原点 = 原点 + 20.0 / plane.AxisY.GetLength() * plane.AxisY;
			plane.Origin = new Point(原点);
			plane.AxisX = (plane.AxisX.GetLength() - 40.0) / plane.AxisX.GetLength() * plane.AxisX;
			plane.AxisY = (plane.AxisY.GetLength() - 40.0) / plane.AxisY.GetLength() * plane.AxisY;
			controlPlane.Modify();
			new Model().CommitChanges();
			return controlPlane;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void 创建过滤()
		{
			PartFilterExpressions.Name 视角平面名称 = new PartFilterExpressions.Name();
			StringConstantFilterExpression 前视图 = new StringConstantFilterExpression("菲七六菰黗");
			StringConstantFilterExpression 其他视图 = new StringConstantFilterExpression("硺菖髎粍狯菗");
			StringConstantFilterExpression 后视图 = new StringConstantFilterExpression("硺菖髌贏獨蒾");
			// The three name tests are combined with OR, and the custom-string CONTAINS test is
			// added as the last item.
			BinaryFilterExpression expression = new BinaryFilterExpression(视角平面名称, StringOperatorType.IS_EQUAL, 前视图);
			BinaryFilterExpression expression2 = new BinaryFilterExpression(视角平面名称, StringOperatorType.IS_EQUAL, 其他视图);
			BinaryFilterExpression expression3 = new BinaryFilterExpression(视角平面名称, StringOperatorType.IS_EQUAL, 后视图);
			BinaryFilterExpression expression4 = new BinaryFilterExpression(new PartFilterExpressions.CustomString("缫覧観豇譨謿詷"), StringOperatorType.CONTAINS, new StringConstantFilterExpression("诮谴貣"));
			BinaryFilterExpressionCollection binaryFilterExpressionCollection = new BinaryFilterExpressionCollection();
			binaryFilterExpressionCollection.Add(new BinaryFilterExpressionItem(expression, BinaryFilterOperatorType.BOOLEAN_OR));
			binaryFilterExpressionCollection.Add(new BinaryFilterExpressionItem(expression2, BinaryFilterOperatorType.BOOLEAN_OR));
			binaryFilterExpressionCollection.Add(new BinaryFilterExpressionItem(expression3, BinaryFilterOperatorType.BOOLEAN_OR));
			binaryFilterExpressionCollection.Add(new BinaryFilterExpressionItem(expression4));
			// The filter file is written under the current model's folder, with its name appended
			// directly to ModelPath.
			string 文件路径 = new Model().GetInfo().ModelPath + "詈讥貣";
			Filter filter = new Filter(binaryFilterExpressionCollection);
			filter.CreateFile(FilterExpressionFileType.OBJECT_GROUP_SELECTION, 文件路径);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 选择点(int 操作, string 提示 = null)
		{
			ArrayList result;
			// Only values 0 to 4 are cast to Picker.PickPointEnum. Anything outside that range
			// returns an empty list without prompting.
			if (操作 >= 0)
			{
				if (操作 <= 4)
				{
					result = TS模型.选择点((Picker.PickPointEnum)操作, 提示);
				}
				else
				{
					result = new ArrayList();
				}
			}
			else
			{
				result = new ArrayList();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 选择点(Picker.PickPointEnum 操作, string 提示 = null)
		{
			ArrayList result = null;
			// A caller-supplied prompt is kept. Otherwise each listed mode gets its own default,
			// and any other mode passes null.
			if (提示 == null)
			{
				if (操作 == Picker.PickPointEnum.PICK_ONE_POINT)
				{
					提示 = "点：";
				}
				else if (操作 == Picker.PickPointEnum.PICK_TWO_POINTS)
				{
					提示 = "两点：";
				}
				else if (操作 == Picker.PickPointEnum.PICK_POLYGON)
				{
					提示 = "多边形：";
				}
				else if (操作 == Picker.PickPointEnum.PICK_LINE)
				{
					提示 = "线：";
				}
				else if (操作 == Picker.PickPointEnum.PICK_POINTS)
				{
					提示 = "㖘嚒嚚墅徵㖗嚞㖛㖚嚞:";
				}
			}
			ArrayList arrayList = new ArrayList();
			// Any exception from the picker yields an empty list instead of propagating.
			try
			{
				arrayList = new Picker().PickPoints(操作, 提示);
			}
			catch
			{
				result = new ArrayList();
				return result;
			}
			// Only PICK_POINTS results are mapped from the current work plane to global
			// coordinates, replacing each point in place. Other modes return the points as picked.
			if (操作 == Picker.PickPointEnum.PICK_POINTS)
			{
				Matrix matrix = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
				for (int num = 1; num <= arrayList.Count; num++)
				{
					arrayList[num - 1] = matrix.Transform(arrayList[num - 1] as Point);
				}
			}
			result = arrayList;
			return result;
		}
	}
}
