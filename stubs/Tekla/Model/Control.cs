// Stand-in for Tekla.Structures.Model construction objects (not Tekla's code): ControlLine,
// ControlCircle, ControlPlane and the Plane they take; stored like any model object, in the
// current work plane's coordinates.
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public partial class Plane
    {
        public Point Origin { get; set; } = new Point();
        public Vector AxisX { get; set; } = new Vector(1, 0, 0);
        public Vector AxisY { get; set; } = new Vector(0, 1, 0);
    }

    public partial class ControlLine : ModelObject
    {
        public ControlLine() { }
        public ControlLine(LineSegment line, bool isMagnetic) { Line = line; IsMagnetic = isMagnetic; }

        public LineSegment Line { get; set; } = new LineSegment();
        public bool IsMagnetic { get; set; }

        internal override CoordinateSystem GlobalCoordinateSystem() =>
            new CoordinateSystem(Line.Point1, new Vector(Line.Point2 - Line.Point1), Geometry.MemberSystem(Line.Point1, Line.Point2).AxisY);
    }

    public partial class ControlCircle : ModelObject
    {
        public ControlCircle() { }
        public ControlCircle(Point point1, Point point2, Point point3) { Point1 = point1; Point2 = point2; Point3 = point3; }

        public Point Point1 { get; set; } = new Point();
        public Point Point2 { get; set; } = new Point();
        public Point Point3 { get; set; } = new Point();
    }

    public partial class ControlPlane : ModelObject
    {
        public ControlPlane() { }
        public ControlPlane(Plane plane, bool isMagnetic) { Plane = plane; IsMagnetic = isMagnetic; }

        public Plane Plane { get; set; } = new Plane();
        public bool IsMagnetic { get; set; }

        internal override CoordinateSystem GlobalCoordinateSystem() => new CoordinateSystem(Plane.Origin, Plane.AxisX, Plane.AxisY);
    }
}
