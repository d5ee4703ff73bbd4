/*
 * Static helpers edit a Tekla contour given as an ArrayList of ContourPoint: they drop redundant
 * collinear points, replace coordinates, insert or remove points, project a point onto a line and
 * offset one edge. Most of them start from new ArrayList(input), which copies the list but shares
 * the ContourPoint objects with the caller. The projection and offset helpers move the points into
 * a coordinate system built from the input list. They edit the points there with 轮廓点集修改点 and then
 * transform them back to the model's coordinates.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures;
using Tekla.Structures.ModelInternal;
using System.Runtime.CompilerServices;
namespace ZENRERIX
{
	public sealed partial class TS模型
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 轮廓点集清理点(ArrayList 轮廓点集, bool 闭合)
		{
			// Lists with fewer than three points cannot have an interior point to test, so they
			// come back as an unchanged copy.
			ArrayList arrayList = new ArrayList(轮廓点集);
			if (arrayList.Count < 3)
			{
				return arrayList;
			}
			ArrayList arrayList2 = new ArrayList();
			ContourPoint contourPoint;
			ContourPoint contourPoint2;
			ContourPoint contourPoint3;
			Point point;
			Point point2;
			Point point3;
			// Each interior point is judged against its two neighbours and kept if it is chamfered
			// or not collinear. For example, with (0,0), (1,0), (2,0), (2,1), the point (1,0) is
			// dropped and (2,0) is kept.
			for (int num = 2; num <= arrayList.Count - 1; num++)
			{
				contourPoint = (ContourPoint)arrayList[num - 2];
				contourPoint2 = (ContourPoint)arrayList[num - 1];
				contourPoint3 = (ContourPoint)arrayList[num];
				point = new Point(contourPoint.X, contourPoint.Y, contourPoint.Z);
				point2 = new Point(contourPoint2.X, contourPoint2.Y, contourPoint2.Z);
				point3 = new Point(contourPoint3.X, contourPoint3.Y, contourPoint3.Z);
				if (contourPoint2.Chamfer.Type != Chamfer.ChamferTypeEnum.CHAMFER_NONE || !三维图形.判断三点是否共线(point, point2, point3))
				{
					arrayList2.Add(contourPoint2);
				}
			}
			// For an open contour, both endpoints are always kept, and the first one is inserted
			// in front so the order is preserved.
			if (!闭合)
			{
				arrayList2.Add(arrayList[arrayList.Count - 1]);
				arrayList2.Insert(0, arrayList[0]);
				return arrayList2;
			}
			// For a closed contour, the last point is judged against its neighbours with the list
			// wrapping round to index 0.
			contourPoint = (ContourPoint)arrayList[arrayList.Count - 2];
			contourPoint2 = (ContourPoint)arrayList[arrayList.Count - 1];
			contourPoint3 = (ContourPoint)arrayList[0];
			// A chamfered point being judged is kept even when collinear.
			if (contourPoint2.Chamfer.Type != Chamfer.ChamferTypeEnum.CHAMFER_NONE)
			{
				arrayList2.Add(contourPoint2);
			}
			else
			{
				point = new Point(contourPoint.X, contourPoint.Y, contourPoint.Z);
				point2 = new Point(contourPoint2.X, contourPoint2.Y, contourPoint2.Z);
				point3 = new Point(contourPoint3.X, contourPoint3.Y, contourPoint3.Z);
				if (!三维图形.判断三点是否共线(point, point2, point3))
				{
					arrayList2.Add(contourPoint2);
				}
			}
			// The first point is judged against the last and second points. It is inserted at
			// index 0 so it stays at the front.
			contourPoint = (ContourPoint)arrayList[arrayList.Count - 1];
			contourPoint2 = (ContourPoint)arrayList[0];
			contourPoint3 = (ContourPoint)arrayList[1];
			if (contourPoint2.Chamfer.Type != Chamfer.ChamferTypeEnum.CHAMFER_NONE)
			{
				arrayList2.Insert(0, contourPoint2);
			}
			else
			{
				point = new Point(contourPoint.X, contourPoint.Y, contourPoint.Z);
				point2 = new Point(contourPoint2.X, contourPoint2.Y, contourPoint2.Z);
				point3 = new Point(contourPoint3.X, contourPoint3.Y, contourPoint3.Z);
				if (!三维图形.判断三点是否共线(point, point2, point3))
				{
					arrayList2.Insert(0, contourPoint2);
				}
			}
			return arrayList2;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 轮廓点集修改点(ArrayList 轮廓点集, int 点序号, Point 点)
		{
			ArrayList arrayList = new ArrayList(轮廓点集);
			// 点序号 is 1-based. SetPoint changes the ContourPoint object itself, which is also held
			// by the caller's list.
			ContourPoint contourPoint = (ContourPoint)arrayList[点序号 - 1];
			contourPoint.SetPoint(点);
			return arrayList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 轮廓点集批量修改点(ArrayList 轮廓点集, ArrayList 点集)
		{
			ArrayList arrayList = new ArrayList();
			// Each result point is a new ContourPoint that keeps its original chamfer. For a
			// contour of 4 points and a 点集 of 2 points, the first two points are moved and the
			// last two keep their coordinates. Extra entries in 点集 are ignored.
			for (int num = 1; num <= 轮廓点集.Count; num++)
			{
				ContourPoint contourPoint = (ContourPoint)轮廓点集[num - 1];
				if (点集.Count >= num)
				{
					Point point = 点集[num - 1] as Point;
					arrayList.Add(new ContourPoint(new Point(point.X, point.Y, point.Z), contourPoint.Chamfer));
				}
				else
				{
					arrayList.Add(new ContourPoint(new Point(contourPoint.X, contourPoint.Y, contourPoint.Z), contourPoint.Chamfer));
				}
			}
			return arrayList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 轮廓点集插入点(ArrayList 轮廓点集, int 边序号, Point 插入点)
		{
			ArrayList arrayList = new ArrayList(轮廓点集);
			Point point = (Point)TS模型.点投影到面(插入点, arrayList);
			// The new point gets a default Chamfer, and its position is the result of 点投影到面 with
			// the list.
			ContourPoint contourPoint = new ContourPoint(point, new Chamfer());
			// Edge n starts at point n, so with Count 4 and 边序号 2 the point goes in at index 2.
			// Values of 0 or less put it at the front, and values of Count or more append it.
			if (边序号 < arrayList.Count)
			{
				if (边序号 >= 1)
				{
					arrayList.Insert(边序号, contourPoint);
				}
				else
				{
					arrayList.Insert(0, contourPoint);
				}
			}
			else
			{
				arrayList.Add(contourPoint);
			}
			return arrayList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 轮廓点集移除点(ArrayList 轮廓点集, int 点序号, int 点数 = 1)
		{
			ArrayList arrayList = new ArrayList(轮廓点集);
			// An out-of-range 1-based index returns an unchanged copy. With Count 5, 点序号 4 and 点数
			// 3, the count is clamped to 2, which removes the 4th and 5th points.
			bool flag = (点序号 >= 1 && 点序号 <= arrayList.Count);
			if (flag)
			{
				if (点数 > arrayList.Count - 点序号 + 1)
				{
					点数 = arrayList.Count - 点序号 + 1;
				}
				arrayList.RemoveRange(点序号 - 1, 点数);
			}
			return arrayList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 轮廓点集点投影到线上(ArrayList 轮廓点集, int 点序号, Point 线起点, Point 线终点)
		{
			// The line ends are transformed into the same frame as the contour, so the projection
			// is done in the contour's own coordinates.
			ArrayList arrayList = (ArrayList)TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
			Point toPoint = (Point)TS模型.点坐标转换(线起点, null, TS模型.创建点集坐标系(轮廓点集));
			Point toPoint2 = (Point)TS模型.点坐标转换(线终点, null, TS模型.创建点集坐标系(轮廓点集));
			Point p = (Point)平面图形.取点在线的投影位置(toPoint, toPoint2, arrayList[点序号 - 1] as Point);
			arrayList = (ArrayList)TS模型.轮廓点集修改点(arrayList, 点序号, p);
			arrayList = (ArrayList)TS模型.轮廓点集坐标转换(arrayList, TS模型.创建点集坐标系(轮廓点集), null);
			return arrayList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 轮廓点集边定长偏移(ArrayList 轮廓点集, int 边序号, double 偏移距离)
		{
			ArrayList arrayList = new ArrayList();
			// A zero distance returns the caller's list itself, not a copy.
			if (偏移距离 == (double)0)
			{
				arrayList = 轮廓点集;
			}
			else
			{
				arrayList = (ArrayList)TS模型.轮廓点集坐标转换(轮廓点集, null, TS模型.创建点集坐标系(轮廓点集));
				// Both ends of the edge are replaced by the ends of the parallel line, which is
				// built with the negated distance.
				int num = TS模型.轮廓点集取边终点序号(arrayList, 边序号);
				ArrayList arrayList2 = null;
				arrayList2 = (ArrayList)平面图形.取平行线(arrayList[边序号 - 1] as Point, arrayList[num - 1] as Point, -偏移距离);
				arrayList = TS模型.轮廓点集修改点(arrayList, 边序号, arrayList2[0] as Point);
				arrayList = TS模型.轮廓点集修改点(arrayList, num, arrayList2[1] as Point);
				arrayList = (ArrayList)TS模型.轮廓点集坐标转换(arrayList, TS模型.创建点集坐标系(轮廓点集), null);
			}
			return arrayList;
		}
	}
}
