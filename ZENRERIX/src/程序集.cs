/*
 * Wraps Tekla Structures model calls that build parts from points, let the user pick parts and
 * points in the model view, and read beam end coordinates. The creation helpers only construct
 * objects and never insert them into the model. The coordinate helpers read a beam's start or end
 * point together with its offset. 坐标移动 shifts a flat array of X,Y,Z values.
 */
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;

using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Point = Tekla.Structures.Geometry3d.Point;

namespace ZENRERIX
{
	public sealed class 程序集
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Beam 两点创建梁(Point Point1, Point Point2)
		{
			// The beam is returned without being inserted; the caller must call Insert for it to
			// appear in the model.
			Beam Beam = new Beam(Point1, Point2);
			return Beam;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Polygon 多点创建板(ArrayList Points)
		{
			// The returned polygon holds the given points in their list order; no part is created
			// here.
			Polygon Polgon = new Polygon();
			Polgon.Points = Points;
			return Polgon;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ModelObject 选择零件()
		{
			Picker Picker = new Picker();
			ModelObject SelectObject;
			// Waits for the user to pick exactly one part; any exception from the picker reaches
			// the caller unhandled.
			SelectObject = Picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART);
			return SelectObject;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Point 选择单个点(string 提示 = "")
		{
			Picker Picker = new Picker();
			Point SelectPoint;
			// 提示 is shown as the pick prompt. The result is cast to the geometry Point alias.
			SelectPoint = (Point)Picker.PickPoint(提示);
			return SelectPoint;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 选择多个点(string 提示 = "")
		{
			Picker Picker = new Picker();
			ArrayList SelectPoints;
			// PICK_TWO_POINTS yields two points, first and second pick, which can feed 两点创建梁.
			SelectPoints = (ArrayList)Picker.PickPoints(Picker.PickPointEnum.PICK_TWO_POINTS, 提示);
			return SelectPoints;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ArrayList 选择封闭点(string 提示 = "")
		{
			Picker Picker = new Picker();
			ArrayList SelectPoints;
			// PICK_POLYGON lets the user pick a point sequence outlining a closed shape, whose
			// list can feed 多点创建板.
			SelectPoints = (ArrayList)Picker.PickPoints(Picker.PickPointEnum.PICK_POLYGON, 提示);
			return SelectPoints;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void 取梁起点坐标(Beam Beam, ref double X, ref double Y, ref double Z, ref double Dx, ref double Dy, ref double Dz)
		{
			// Outputs the reference point and the start offset separately, without combining them.
			// 取梁起点中心坐标 returns their sum instead.
			Point StartPoint = (Point)Beam.StartPoint;
			X = StartPoint.X;
			Y = StartPoint.Y;
			Z = StartPoint.Z;
			Offset StartPointOffset = Beam.StartPointOffset;
			Dx = StartPointOffset.Dx;
			Dy = StartPointOffset.Dy;
			Dz = StartPointOffset.Dz;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        public static Point 取梁起点中心坐标(Beam Beam)
        {
			Point StartPoint = (Point)Beam.StartPoint;
			double StartPointX = StartPoint.X;
			double StartPointY = StartPoint.Y;
			double StartPointZ = StartPoint.Z;
			Offset StartPointOffset = Beam.StartPointOffset;
			double Dx = StartPointOffset.Dx;
			double Dy = StartPointOffset.Dy;
			double Dz = StartPointOffset.Dz;
			// Offsets are added axis by axis: start (1000, 0, 500) with offset Dz 50 gives (1000,
			// 0, 550).
			Point StartPointCenter = new Point(StartPointX + Dx, StartPointY + Dy, StartPointZ + Dz);
			return StartPointCenter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void 取梁终点坐标(Beam Beam, ref double X, ref double Y, ref double Z, ref double Dx, ref double Dy, ref double Dz)
		{
			// Mirrors 取梁起点坐标 but reads EndPoint and EndPointOffset.
			Point EndPoint = (Point)Beam.EndPoint;
			X = EndPoint.X;
			Y = EndPoint.Y;
			Z = EndPoint.Z;
			Offset EndPointOffset = Beam.EndPointOffset;
			Dx = EndPointOffset.Dx;
			Dy = EndPointOffset.Dy;
			Dz = EndPointOffset.Dz;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Point 取梁终点中心坐标(Beam Beam)
		{
			Point EndPoint = (Point)Beam.EndPoint;
			double EndPointX = EndPoint.X;
			double EndPointY = EndPoint.Y;
			double EndPointZ = EndPoint.Z;
			Offset EndPointOffset = Beam.EndPointOffset;
			double Dx = EndPointOffset.Dx;
			double Dy = EndPointOffset.Dy;
			double Dz = EndPointOffset.Dz;
			Point EndPointCenter = new Point(EndPointX + Dx, EndPointY + Dy, EndPointZ + Dz);
			return EndPointCenter;
		}

		/// <summary>
		/// Treats 原坐标 as consecutive X,Y,Z triples and returns a new array with X, Y and Z added to
		/// each triple. The input array is left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double[] 坐标移动(double[] 原坐标, double X = 0, double Y = 0, double Z = 0)
		{
			List<double> 列表坐标=new List<double>() { };
			int 集合坐标数量;
			int 集合坐标;
			double[] 新坐标;
			// Integer division drops a trailing partial triple: a length of 7 gives 2 triples and
			// a 6-element result. For example, {0,0,0,1,2,3} with Z=10 gives {0,0,10,1,2,13}.
			集合坐标数量 = 原坐标.Length / 3;

			for (集合坐标 = 1; 集合坐标 <= 集合坐标数量; 集合坐标++)
			{
				列表坐标.Add(原坐标[(集合坐标 - 1) * 3] + X);
				列表坐标.Add(原坐标[(集合坐标 - 1) * 3 + 1] + Y);
				列表坐标.Add(原坐标[(集合坐标 - 1) * 3 + 2] + Z);
			}
			新坐标 =列表坐标.ToArray();
			return 新坐标;
		}
	}

}
