// Stand-in for Tekla.Structures.Geometry3d (not Tekla's code): points, vectors, matrices and
// coordinate systems with real math, because the project's results are computed through them.
using System;

namespace Tekla.Structures.Geometry3d
{
    public partial class Point
    {
        public const double EPSILON_SQUARED = 1e-6;
        public double X, Y, Z;

        public Point() { }
        public Point(double x, double y, double z = 0) { X = x; Y = y; Z = z; }
        public Point(Point p) { X = p.X; Y = p.Y; Z = p.Z; }

        public static Point operator +(Point a, Point b) => new Point(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Point operator -(Point a, Point b) => new Point(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Point operator *(Point a, double k) => new Point(a.X * k, a.Y * k, a.Z * k);
        public static Point operator *(double k, Point a) => a * k;

        public static bool AreEqual(Point a, Point b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z;
            return dx * dx + dy * dy + dz * dz < EPSILON_SQUARED;
        }
        public static bool operator ==(Point a, Point b) => AreEqual(a, b);
        public static bool operator !=(Point a, Point b) => !AreEqual(a, b);
        public override bool Equals(object obj) => obj is Point p && AreEqual(this, p);
        public override int GetHashCode() => 0;
        public override string ToString() => $"({X:0.000}, {Y:0.000}, {Z:0.000})";
    }

    public static class GeometryConstants
    {
        // Two distances this close count as equal, matching Point.EPSILON_SQUARED.
        public const double DISTANCE_EPSILON = 1e-3;
    }

    public partial class Vector : Point
    {
        public Vector() { }
        public Vector(double x, double y, double z) : base(x, y, z) { }
        public Vector(Point p) : base(p) { }

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public double Normalize() => Normalize(1.0);
        public double Normalize(double length)
        {
            double l = GetLength();
            if (l < 1e-12) return 0;
            X *= length / l; Y *= length / l; Z *= length / l;
            return l;
        }
        public Vector GetNormal() { var v = new Vector(this); v.Normalize(); return v; }
        public double Dot(Vector v) => Dot(this, v);
        public Vector Cross(Vector v) => Cross(this, v);
        public static double Dot(Vector a, Vector b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        public static Vector Cross(Vector a, Vector b) =>
            new Vector(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        public static Vector operator *(Vector v, double k) => new Vector(v.X * k, v.Y * k, v.Z * k);
        public static Vector operator *(double k, Vector v) => v * k;
        public static Vector operator +(Vector a, Vector b) => new Vector(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector operator -(Vector a, Vector b) => new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    }

    /// <summary>4 x 3 affine matrix as in Tekla: rows 0-2 rotation, row 3 translation; p' = p * M.</summary>
    public partial class Matrix
    {
        private readonly double[,] m = new double[4, 3];
        public Matrix() { m[0, 0] = m[1, 1] = m[2, 2] = 1; }
        public double this[int row, int column] { get => m[row, column]; set => m[row, column] = value; }

        public Point Transform(Point p) => new Point(
            p.X * m[0, 0] + p.Y * m[1, 0] + p.Z * m[2, 0] + m[3, 0],
            p.X * m[0, 1] + p.Y * m[1, 1] + p.Z * m[2, 1] + m[3, 1],
            p.X * m[0, 2] + p.Y * m[1, 2] + p.Z * m[2, 2] + m[3, 2]);

        /// <summary>Inverse of a rigid transformation.</summary>
        public Matrix GetTranspose()
        {
            var r = new Matrix();
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    r[i, j] = m[j, i];
            for (int j = 0; j < 3; j++)
                r[3, j] = -(m[3, 0] * r[0, j] + m[3, 1] * r[1, j] + m[3, 2] * r[2, j]);
            return r;
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            var r = new Matrix();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 3; j++)
                {
                    double s = i == 3 ? b[3, j] : 0;
                    for (int k = 0; k < 3; k++) s += a[i, k] * b[k, j];
                    r[i, j] = s;
                }
            return r;
        }
        public static Point operator *(Point p, Matrix a) => a.Transform(p);
    }

    public partial class CoordinateSystem
    {
        public Point Origin;
        public Vector AxisX;
        public Vector AxisY;
        public CoordinateSystem() : this(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0)) { }
        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        { Origin = new Point(origin); AxisX = new Vector(axisX); AxisY = new Vector(axisY); }
    }

    public static partial class MatrixFactory
    {
        /// <summary>Local coordinates of cs to global.</summary>
        public static Matrix FromCoordinateSystem(CoordinateSystem cs)
        {
            var x = new Vector(cs.AxisX); x.Normalize();
            var z = Vector.Cross(x, new Vector(cs.AxisY)); z.Normalize();
            var y = Vector.Cross(z, x); y.Normalize();
            var r = new Matrix();
            Vector[] axes = { x, y, z };
            for (int i = 0; i < 3; i++) { r[i, 0] = axes[i].X; r[i, 1] = axes[i].Y; r[i, 2] = axes[i].Z; }
            r[3, 0] = cs.Origin.X; r[3, 1] = cs.Origin.Y; r[3, 2] = cs.Origin.Z;
            return r;
        }
        /// <summary>Global coordinates to the local ones of cs.</summary>
        public static Matrix ToCoordinateSystem(CoordinateSystem cs) => FromCoordinateSystem(cs).GetTranspose();
        /// <summary>Coordinates in cs1 to coordinates in cs2.</summary>
        public static Matrix ByCoordinateSystems(CoordinateSystem cs1, CoordinateSystem cs2) =>
            FromCoordinateSystem(cs1) * ToCoordinateSystem(cs2);
        /// <summary>Rotation by angle (radians) about an axis through the origin.</summary>
        public static Matrix Rotate(double angle, Vector axis)
        {
            var a = new Vector(axis); a.Normalize();
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            var r = new Matrix();
            // row-vector convention: p' = p * M, so M is the transpose of the column rotation matrix
            r[0, 0] = t * a.X * a.X + c; r[1, 0] = t * a.X * a.Y - s * a.Z; r[2, 0] = t * a.X * a.Z + s * a.Y;
            r[0, 1] = t * a.X * a.Y + s * a.Z; r[1, 1] = t * a.Y * a.Y + c; r[2, 1] = t * a.Y * a.Z - s * a.X;
            r[0, 2] = t * a.X * a.Z - s * a.Y; r[1, 2] = t * a.Y * a.Z + s * a.X; r[2, 2] = t * a.Z * a.Z + c;
            return r;
        }
    }

    public partial class LineSegment
    {
        public Point Point1;
        public Point Point2;
        public LineSegment() { Point1 = new Point(); Point2 = new Point(); }
        public LineSegment(Point p1, Point p2) { Point1 = p1; Point2 = p2; }
        public double Length() => Distance.PointToPoint(Point1, Point2);
        public Point StartPoint { get => Point1; set => Point1 = value; }
        public Point EndPoint { get => Point2; set => Point2 = value; }
    }

    public partial class Line
    {
        public Point Origin;
        public Vector Direction;
        public Line() { Origin = new Point(); Direction = new Vector(1, 0, 0); }
        public Line(Point p1, Point p2) { Origin = new Point(p1); Direction = new Vector(p2 - p1); }
        public Line(Point p, Vector v) { Origin = new Point(p); Direction = new Vector(v); }
        public Line(LineSegment s) : this(s.Point1, s.Point2) { }
    }

    public partial class AABB
    {
        public Point MinPoint;
        public Point MaxPoint;
        public AABB() { MinPoint = new Point(); MaxPoint = new Point(); }
        public AABB(Point min, Point max) { MinPoint = new Point(min); MaxPoint = new Point(max); }
        public bool Collide(AABB o) =>
            MinPoint.X <= o.MaxPoint.X && MaxPoint.X >= o.MinPoint.X && MinPoint.Y <= o.MaxPoint.Y &&
            MaxPoint.Y >= o.MinPoint.Y && MinPoint.Z <= o.MaxPoint.Z && MaxPoint.Z >= o.MinPoint.Z;
    }

    public static partial class Distance
    {
        public static double PointToPoint(Point a, Point b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }
        public static double PointToLine(Point p, Line l)
        {
            var d = new Vector(l.Direction); d.Normalize();
            return Vector.Cross(new Vector(p - l.Origin), d).GetLength();
        }    }
}
