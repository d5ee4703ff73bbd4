/*
 * Holds an ordered list of UPoint vertices, built from two points, a given list, an AutoCAD line
 * or polyline, or a Tekla control line. AutoCAD coordinates are converted into the current UCS.
 * The same list is returned as UPoints, Tekla points or an ArrayList, or used to create a polyline
 * in Tekla or AutoCAD. FromArrayList wraps each object of an ArrayList and keeps the results that
 * have two or more points.
 */
using System.Collections.Generic; 
using System.Collections; 
using Tekla.Structures.Model; 
using Tekla.Structures.Geometry3d; 
using AutoCAD; 

namespace ZENRERIX 
{
	public class ULine 
	{ 
		public ULine(List<UPoint> Points) 
		{ 
			this.Points = new List<UPoint>(); 
			// The caller's list object itself is stored, so later changes made through either
			// reference are seen by both.
			this.Points = Points; 
		} 

		public ULine(UPoint Point1, UPoint Point2) 
		{ 
			this.Points = new List<UPoint>(); 
			this.Points.Add(Point1); 
			this.Points.Add(Point2); 
		}
		
		/// <summary>
		/// An object of any other type, or one whose coordinates cannot be read, leaves Points
		/// empty instead of throwing.
		/// </summary>
		public ULine(object 对象) 
		{
			this.Points = new List<UPoint>();
			if (对象 is AcadLine)
			{
				AcadLine acadLine = (AcadLine)对象;
				UPoint point;
				UPoint point2;
				try
				{
					point = new UPoint((double[])acadLine.StartPoint);
					point2 = new UPoint((double[])acadLine.EndPoint);
				}
				catch
				{
					return;
				}
				// LINE endpoints are read in world coordinates and converted to the UCS.
				point = CAD操作.点坐标转换(point, AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, false, null);
				point2 = CAD操作.点坐标转换(point2, AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, false, null);
				this.Points.Add(point);
				this.Points.Add(point2);
			}
			else if (对象 is AcadPolyline)
			{
				AcadPolyline acadPolyline = (AcadPolyline)对象;
				List<UPoint> points;
				try
				{
					points = UPoint.FromDouble((double[])acadPolyline.Coordinates);
				}
				catch
				{
					return;
				}
				// Polyline coordinates are converted from the object coordinate system given by
				// the polyline's Normal.
				points = CAD操作.点坐标转换(points, AcCoordinateSystem.acOCS, AcCoordinateSystem.acUCS, false, (double[])acadPolyline.Normal);
				if (acadPolyline.Closed)
				{
					// Closing repeats the first vertex: a closed square of 4 vertices becomes 5
					// points, the last equal to the first.
					points.Add(points[0]);
				}
				this.Points = points;
			}
			else if (对象 is AcadLWPolyline)
			{
				AcadLWPolyline acadLWPolyline = (AcadLWPolyline)对象;
				List<UPoint> points2;
				try
				{
					points2 = UPoint.FromDouble((double[])acadLWPolyline.Coordinates, acadLWPolyline.Elevation);
				}
				catch
				{
					return;
				}
				points2 = CAD操作.点坐标转换(points2, AcCoordinateSystem.acOCS, AcCoordinateSystem.acUCS, false, (double[])acadLWPolyline.Normal);
				if (acadLWPolyline.Closed)
				{
					points2.Add(points2[0]);
				}
				this.Points = points2;
			}
			else if (对象 is Acad3DPolyline)
			{
				Acad3DPolyline acad3DPolyline = (Acad3DPolyline)对象;
				List<UPoint> list;
				try
				{
					list = UPoint.FromDouble((double[])acad3DPolyline.Coordinates);
				}
				catch
				{
					return;
				}
				list = CAD操作.点坐标转换(list, AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS, false, null);
				if (acad3DPolyline.Closed)
				{
					list.Add(list[0]);
				}
				this.Points = list;
			}
			else if (对象 is ControlLine)
			{
				ControlLine controlLine = (ControlLine)对象;
				// Tekla control line points are used as they are, with no coordinate conversion.
				UPoint item = new UPoint(controlLine.Line.Point1);
				UPoint item2 = new UPoint(controlLine.Line.Point2);
				this.Points.Add(item);
				this.Points.Add(item2);
			}
		}

		public List<UPoint> GetUPoint() 
		{ 
			return this.Points; 
		} 

		public List<Point> GetTPoint() 
		{ 
			return UPoint.ToTPoint(this.Points); 
		} 

		public System.Collections.ArrayList GetArrayList() 
		{ 
			return UPoint.ToArrayList(this.Points); 
		} 

		public System.Collections.ArrayList CreatTEKLA() 
		{ 
			return (System.Collections.ArrayList)TS模型.创建多段线(UPoint.ToArrayList(this.Points)); 
		} 

		public Acad3DPolyline CreatCAD() 
		{ 
			return CAD操作.创建多段线(this.Points); 
		} 

		public static List<ULine> FromArrayList(ArrayList A) 
		{ 
			List<ULine> list = new List<ULine>(); 
			for (int i = 1; i <= A.Count; i++) 
			{ 
				ULine uline = new ULine(A[i - 1]); 
				// Drops empty results from unsupported objects or failed reads, and single-point
				// results.
				if (uline.Points.Count > 1) 
				{ 
					list.Add(uline); 
				} 
			} 
			return list; 
		} 

		public List<UPoint> Points; 
	} 
}
