// Stand-in for the AutoCAD ActiveX type library (not Autodesk's code): model space and the entities the code
// reads or draws, as plain in-memory objects. Points are double[3] in world coordinates unless said otherwise.
using System;
using System.Collections.Generic;

namespace AutoCAD
{
    public partial interface IAcadEntity
    {
        bool Visible { get; set; }
        void Update();
        void Highlight(bool HighlightFlag);
    }

    public partial interface AcadEntity : IAcadEntity { }

    /// <summary>What every stand-in entity shares: visibility, highlight and its DXF name (for selection filters).</summary>
    public abstract partial class AcadEntityClass : AcadEntity
    {
        public bool Visible { get; set; } = true;
        public bool Highlighted { get; private set; }
        public abstract string DxfName { get; }
        /// <summary>
        /// Does nothing here; in AutoCAD, Update redraws the entity on screen.
        /// </summary>
        public void Update() { }
        /// <summary>
        /// Only records the flag; AutoCAD also shows or clears the highlight on screen.
        /// </summary>
        public void Highlight(bool HighlightFlag) { Highlighted = HighlightFlag; }

        internal static double[] Point(object p)
        {
            double[] a = p as double[];
            if (a == null || a.Length != 3) throw new ArgumentException("Invalid argument: a point is three doubles");
            return (double[])a.Clone();
        }

        internal static double[] Direction(object v)
        {
            double[] a = Point(v);
            if (AcadMath.Length(a) == 0) throw new ArgumentException("Invalid argument: zero vector");
            return AcadMath.Unit(a);
        }
    }

    public partial interface AcadModelSpace
    {
        int Count { get; }
        AcadEntity Item(object Index);
        AcadLine AddLine(object StartPoint, object EndPoint);
        AcadCircle AddCircle(object Center, double Radius);
        Acad3DPolyline Add3DPoly(object PointsArray);
    }

    public partial class AcadModelSpaceClass : AcadModelSpace
    {
        private readonly List<AcadEntity> entities = new List<AcadEntity>();

        public int Count => entities.Count;
        public AcadEntity Item(object Index) => entities[Convert.ToInt32(Index)];

        /// <summary>Adds an entity made elsewhere (as the user would draw it).</summary>
        public T Add<T>(T entity) where T : AcadEntity
        {
            entities.Add(entity);
            return entity;
        }

        public AcadLine AddLine(object StartPoint, object EndPoint) => Add(new AcadLineClass(StartPoint, EndPoint));

        public AcadCircle AddCircle(object Center, double Radius) => Add(new AcadCircleClass(Center, Radius));

        public Acad3DPolyline Add3DPoly(object PointsArray) => Add(new Acad3DPolylineClass(PointsArray));
    }

    public partial interface AcadLine : AcadEntity
    {
        object StartPoint { get; set; }
        object EndPoint { get; set; }
    }

    public partial class AcadLineClass : AcadEntityClass, AcadLine
    {
        private double[] start, end;

        public AcadLineClass(object StartPoint, object EndPoint)
        {
            this.StartPoint = StartPoint;
            this.EndPoint = EndPoint;
        }

        public override string DxfName => "LINE";
        public object StartPoint { get => start.Clone(); set => start = Point(value); }
        public object EndPoint { get => end.Clone(); set => end = Point(value); }
    }

    public partial interface IAcadCircle : AcadEntity
    {
        object Center { get; set; }
        double Radius { get; set; }
        double Diameter { get; set; }
        object Normal { get; set; }
    }

    public partial interface AcadCircle : IAcadCircle { }

    public partial class AcadCircleClass : AcadEntityClass, AcadCircle
    {
        private double[] center, normal = { 0, 0, 1 };

        public AcadCircleClass(object Center, double Radius)
        {
            this.Center = Center;
            this.Radius = Radius;
        }

        public override string DxfName => "CIRCLE";
        public object Center { get => center.Clone(); set => center = Point(value); }
        public double Radius { get; set; }
        public double Diameter { get => Radius * 2; set => Radius = value / 2; }
        /// <summary>Unit normal of the circle's plane; a zero vector is refused, as AutoCAD does.</summary>
        public object Normal { get => normal.Clone(); set => normal = Direction(value); }
    }

    public partial interface AcadArc : AcadEntity
    {
        /// <summary>
        /// Read-only here; an AutoCAD arc also lets Center, Radius, StartAngle and EndAngle be set.
        /// </summary>
        object Center { get; }
        double Radius { get; }
        double StartAngle { get; }
        double EndAngle { get; }
        double TotalAngle { get; }
        object Normal { get; }
        object StartPoint { get; }
        object EndPoint { get; }
    }

    /// <summary>An arc about Center, counter-clockwise about Normal from StartAngle to EndAngle (radians, in the arc's OCS).</summary>
    public partial class AcadArcClass : AcadEntityClass, AcadArc
    {
        private readonly double[] center, normal;

        public AcadArcClass(object Center, double Radius, double StartAngle, double EndAngle, object Normal = null)
        {
            center = Point(Center);
            normal = Normal == null ? new double[] { 0, 0, 1 } : Direction(Normal);
            this.Radius = Radius;
            this.StartAngle = StartAngle;
            this.EndAngle = EndAngle;
        }

        public override string DxfName => "ARC";
        public object Center => center.Clone();
        public double Radius { get; }
        public double StartAngle { get; }
        public double EndAngle { get; }
        public double TotalAngle => ((EndAngle - StartAngle) % (2 * Math.PI) + 2 * Math.PI) % (2 * Math.PI);
        public object Normal => normal.Clone();
        public object StartPoint => At(StartAngle);
        public object EndPoint => At(EndAngle);

        private double[] At(double angle)
        {
            double[][] axes = AcadMath.ArbitraryAxes(normal);
            return AcadMath.Add(center, AcadMath.Add(AcadMath.Scale(axes[0], Radius * Math.Cos(angle)), AcadMath.Scale(axes[1], Radius * Math.Sin(angle))));
        }
    }

    public partial interface AcadLWPolyline : AcadEntity
    {
        /// <summary>
        /// Read-only here; in AutoCAD, a lightweight polyline's Coordinates, Elevation, Normal and
        /// Closed can also be set.
        /// </summary>
        object Coordinates { get; }
        double Elevation { get; }
        object Normal { get; }
        bool Closed { get; }
    }

    /// <summary>A lightweight polyline: x, y pairs in its OCS, at Elevation along Normal.</summary>
    public partial class AcadLWPolylineClass : AcadEntityClass, AcadLWPolyline
    {
        private readonly double[] coordinates, normal;

        public AcadLWPolylineClass(double[] Coordinates, double Elevation = 0, object Normal = null, bool Closed = false)
        {
            coordinates = (double[])Coordinates.Clone();
            normal = Normal == null ? new double[] { 0, 0, 1 } : Direction(Normal);
            this.Elevation = Elevation;
            this.Closed = Closed;
        }

        public override string DxfName => "LWPOLYLINE";
        public object Coordinates => coordinates.Clone();
        public double Elevation { get; }
        public object Normal => normal.Clone();
        public bool Closed { get; }
    }

    public partial interface AcadPolyline : AcadEntity
    {
        object Coordinates { get; }
        double Elevation { get; }
        object Normal { get; }
        bool Closed { get; }
    }

    public partial interface Acad3DPolyline : AcadEntity
    {
        object Coordinates { get; }
        bool Closed { get; set; }
    }

    /// <summary>A 3D polyline: x, y, z triples in world coordinates (at least two vertices).</summary>
    public partial class Acad3DPolylineClass : AcadEntityClass, Acad3DPolyline
    {
        private readonly double[] coordinates;

        public Acad3DPolylineClass(object PointsArray, bool Closed = false)
        {
            double[] a = PointsArray as double[];
            if (a == null || a.Length < 6 || a.Length % 3 != 0) throw new ArgumentException("Invalid argument PointsArray");
            coordinates = (double[])a.Clone();
            this.Closed = Closed;
        }

        public override string DxfName => "POLYLINE";
        public object Coordinates => coordinates.Clone();
        public bool Closed { get; set; }
    }

    public partial interface AcadText : AcadEntity
    {
        string TextString { get; set; }
    }

    public partial class AcadTextClass : AcadEntityClass, AcadText
    {
        public AcadTextClass(string TextString) { this.TextString = TextString; }
        public override string DxfName => "TEXT";
        public string TextString { get; set; }
    }

    public partial interface AcadMText : AcadEntity
    {
        string TextString { get; set; }
    }
}
