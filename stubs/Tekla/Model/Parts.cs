// Stand-in for Tekla.Structures.Model parts (not Tekla's code): Part, Beam, PolyBeam, ContourPlate,
// Contour, ContourPoint, Chamfer, Profile, Material, Position, NumberingSeries, Offset, Polygon and
// Assembly. Every part inserted gets its own assembly; a shop weld joins the secondary's assembly
// to the main part's.
// Shapes, worked out plainly from the points and the profile string (see ProfileSize):
//  - Beam: coordinate system at the start point, X toward the end point, Y the component of global
//    Z square to X (global X for a vertical beam), Z = X x Y. The profile's height lies along Y
//    and its width along Z at Rotation FRONT; TOP, BACK, BELOW turn it by 90, 180, 270 degrees
//    about X (plus RotationOffset). Position.Plane MIDDLE/LEFT/RIGHT puts it centred/on +Y/on -Y,
//    Position.Depth MIDDLE/FRONT/BEHIND centred/on +Z/on -Z. Start/EndPointOffset.Dx move the ends
//    along X.
//  - ContourPlate: system at the first contour point, X toward the second, Z the outline's normal;
//    the profile's first number is the thickness, placed by Position.Depth along Z.
//  - PolyBeam: each segment is shaped as a Beam.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public partial class Profile
    {
        public string ProfileString { get; set; } = "";
        public Profile() { }
        public Profile(string profileString) { ProfileString = profileString; }

        /// <summary>Height (local Y) and width (local Z) read from the profile string: H300*150*6*9 is 300 x 150,
        /// PL10*200 is 10 x 200, L100*10 is 100 x 100, L100*80*8 is 100 x 80, D50 is 50 x 50, PL10 is 10 x 10.</summary>
        internal static double[] Size(string profile)
        {
            string p = (profile ?? "").Trim().ToUpperInvariant();
            double[] n = Regex.Matches(p, @"\d+(\.\d+)?").Cast<Match>()
                .Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();
            if (n.Length == 0) return new double[] { 0, 0 };
            if (n.Length == 1) return new double[] { n[0], n[0] };
            if (p.StartsWith("L") && n.Length == 2) return new double[] { n[0], n[0] };
            return new double[] { n[0], n[1] };
        }
    }

    public partial class Material
    {
        public string MaterialString { get; set; } = "";
    }

    public partial class NumberingSeries
    {
        public string Prefix { get; set; } = "";
        public int StartNumber { get; set; } = 1;
        public NumberingSeries() { }
        public NumberingSeries(string prefix, int startNumber) { Prefix = prefix; StartNumber = startNumber; }
    }

    public partial class Offset
    {
        public double Dx { get; set; }
        public double Dy { get; set; }
        public double Dz { get; set; }
    }

    public partial class Position
    {
        public enum DepthEnum { MIDDLE, FRONT, BEHIND }
        public enum PlaneEnum { MIDDLE, LEFT, RIGHT }
        public enum RotationEnum { FRONT, TOP, BACK, BELOW }

        public DepthEnum Depth { get; set; }
        public double DepthOffset { get; set; }
        public PlaneEnum Plane { get; set; }
        public double PlaneOffset { get; set; }
        public RotationEnum Rotation { get; set; }
        public double RotationOffset { get; set; }

        /// <summary>From..to along an axis for a size placed centred / on the plus side / on the minus side.</summary>
        internal static double[] Place(int where, double size, double offset)
        {
            double from = where == 0 ? -size / 2 : where == 1 ? 0 : -size;
            return new[] { from + offset, from + size + offset };
        }
    }

    public partial class Chamfer
    {
        public enum ChamferTypeEnum { CHAMFER_NONE, CHAMFER_LINE, CHAMFER_ROUNDING }

        public double X { get; set; }
        public double Y { get; set; }
        public ChamferTypeEnum Type { get; set; }

        public Chamfer() { }
        public Chamfer(double x, double y, ChamferTypeEnum type) { X = x; Y = y; Type = type; }
    }

    public partial class ContourPoint : Point
    {
        public Chamfer Chamfer { get; set; } = new Chamfer();

        public ContourPoint() { }
        public ContourPoint(Point point, Chamfer chamfer) : base(point) { Chamfer = chamfer ?? new Chamfer(); }

        public void SetPoint(Point point) { X = point.X; Y = point.Y; Z = point.Z; }
    }

    public partial class Polygon
    {
        public ArrayList Points { get; set; } = new ArrayList();
    }

    public partial class Contour
    {
        public ArrayList ContourPoints { get; set; } = new ArrayList();

        public void AddContourPoint(ContourPoint point) { ContourPoints.Add(point); }

        /// <summary>True when the points make a plane polygon of three or more corners whose edges do not cross.</summary>
        public bool CalculatePolygon(out Polygon polygon)
        {
            polygon = new Polygon();
            foreach (Point p in ContourPoints) polygon.Points.Add(new Point(p));
            List<Point> pts = polygon.Points.Cast<Point>().ToList();
            if (pts.Count < 3) return false;
            Vector n = Geometry.Normal(pts);
            if (n.GetLength() < 1e-9) return false;
            Matrix toPlane = MatrixFactory.ToCoordinateSystem(Geometry.PlaneSystem(pts[0], n));
            List<Point> q = pts.Select(p => toPlane.Transform(p)).ToList();
            for (int i = 0; i < q.Count; i++)
                for (int j = i + 1; j < q.Count; j++)
                {
                    if (j == i + 1 || (i == 0 && j == q.Count - 1)) continue;
                    if (Geometry.SegmentsCross(q[i], q[(i + 1) % q.Count], q[j], q[(j + 1) % q.Count])) return false;
                }
            return true;
        }
    }

    public abstract partial class Part : ModelObject
    {
        internal int AssemblyId;

        public Profile Profile { get; set; } = new Profile();
        public Material Material { get; set; } = new Material();
        public string Class { get; set; } = "";
        public string Name { get; set; } = "";
        public string Finish { get; set; } = "";
        public Position Position { get; set; } = new Position();
        public NumberingSeries PartNumber { get; set; } = new NumberingSeries();
        public NumberingSeries AssemblyNumber { get; set; } = new NumberingSeries();

        /// <summary>The part's shape as faces (corner lists) in global coordinates; the object is in global coordinates.</summary>
        internal abstract List<List<Point>> GlobalFaces();

        /// <summary>Faces in the current work plane.</summary>
        public Solid GetSolid() => new Solid(((Part)CopyWith(Model.ToGlobal)).GlobalFaces(), Model.ToLocal);

        public Assembly GetAssembly() => Model.Fetch(((Model.Stored(Identifier.ID) as Part) ?? this).AssemblyId) as Assembly;

        public ModelObjectEnumerator GetBolts() => Hanging<BoltGroup>();
        public ModelObjectEnumerator GetBoltGroups() => Hanging<BoltGroup>();
        public ModelObjectEnumerator GetWelds() => Hanging<BaseWeld>();
        public ModelObjectEnumerator GetBooleans() => Hanging<Boolean>();
        public ModelObjectEnumerator GetComponents() => Hanging<BaseComponent>();

        private ModelObjectEnumerator Hanging<T>() where T : ModelObject =>
            new ModelObjectEnumerator(Model.StoredOf<T>().Where(o => o.HangsOn(Identifier.ID)).Select(o => o.Identifier.ID));

        internal override void OnInserted()
        {
            var assembly = new Assembly { MainPartId = Identifier.ID };
            assembly.Identifier = new Identifier(Model.NewId());
            Model.Store[assembly.Identifier.ID] = assembly;
            AssemblyId = ((Part)Model.Stored(Identifier.ID)).AssemblyId = assembly.Identifier.ID;
        }

        internal override void KeepModelOwned(ModelObject stored)
        {
            base.KeepModelOwned(stored);
            AssemblyId = ((Part)stored).AssemblyId;
        }

        internal override void OnDeleted()
        {
            int id = Identifier.ID;
            foreach (ModelObject o in Model.Store.Values.Where(o => o.HangsOn(id)).ToList())
            {
                if (o is BoltGroup b && Model.IdOf(b.PartToBoltToRaw) != id && Model.IdOf(b.PartToBeBoltedRaw) != id)
                    b.RemoveOtherPartToBolt(this);
                else
                    Model.Store.Remove(o.Identifier.ID);
            }
            if (Model.Stored(AssemblyId) is Assembly a && a.PartIds().Count == 0) Model.Store.Remove(AssemblyId);
        }

        internal override object ReportValue(string name)
        {
            switch (name)
            {
                case "NAME": return Name;
                case "PROFILE": return Profile.ProfileString;
                case "MATERIAL": return Material.MaterialString;
                case "CLASS": return Class;
                case "FINISH": return Finish;
                case "PART_POS": return PartNumber.Prefix + PartNumber.StartNumber;
                case "PART_PREFIX": return PartNumber.Prefix;
                case "ASSEMBLY_POS": return GetAssembly()?.ReportValue(name) ?? "";
                case "LENGTH": return Length();
            }
            return null;
        }

        internal virtual double Length() => 0;

        /// <summary>Shape of a straight member from start to end (global), as a prism of the rotated and placed profile.</summary>
        internal List<List<Point>> MemberFaces(Point start, Point end, double dxStart, double dxEnd)
        {
            CoordinateSystem cs = Geometry.MemberSystem(start, end);
            var x = new Vector(cs.AxisX); x.Normalize();
            var y = new Vector(cs.AxisY); y.Normalize();
            Vector z = x.Cross(y);
            double[] size = Profile.Size(Profile.ProfileString);
            double angle = ((int)Position.Rotation * 90 + Position.RotationOffset) * Math.PI / 180;
            double c = Math.Cos(angle), s = Math.Sin(angle);
            var corners = new List<double[]>();
            foreach (double[] k in new[] { new[] { -1.0, -1.0 }, new[] { 1.0, -1.0 }, new[] { 1.0, 1.0 }, new[] { -1.0, 1.0 } })
            {
                double py = k[0] * size[0] / 2, pz = k[1] * size[1] / 2;
                corners.Add(new[] { py * c - pz * s, py * s + pz * c });
            }
            double minY = corners.Min(k => k[0]), maxY = corners.Max(k => k[0]);
            double minZ = corners.Min(k => k[1]), maxZ = corners.Max(k => k[1]);
            double[] ys = Position.Place((int)Position.Plane, maxY - minY, Position.PlaneOffset);
            double[] zs = Position.Place((int)Position.Depth, maxZ - minZ, Position.DepthOffset);
            double length = Distance.PointToPoint(start, end);
            Point origin = start + x * dxStart;
            var basePolygon = corners.Select(k =>
                origin + y * (k[0] - minY + ys[0]) + z * (k[1] - minZ + zs[0])).ToList();
            return Geometry.Prism(basePolygon, x * (length - dxStart + dxEnd));
        }
    }

    public partial class Beam : Part
    {
        private Point startPoint = new Point();
        private Point endPoint = new Point();

        public Beam() { }
        public Beam(Point startPoint, Point endPoint) { StartPoint = startPoint; EndPoint = endPoint; }

        /// <summary>The same instance on each read, so its coordinates can be set in place.</summary>
        public Point StartPoint { get => startPoint; set => startPoint = value; }
        public Point EndPoint { get => endPoint; set => endPoint = value; }
        public Offset StartPointOffset { get; set; } = new Offset();
        public Offset EndPointOffset { get; set; } = new Offset();

        internal override CoordinateSystem GlobalCoordinateSystem() => Geometry.MemberSystem(StartPoint, EndPoint);

        internal override List<List<Point>> GlobalFaces() => MemberFaces(StartPoint, EndPoint, StartPointOffset.Dx, EndPointOffset.Dx);

        internal override double Length() => Distance.PointToPoint(StartPoint, EndPoint) - StartPointOffset.Dx + EndPointOffset.Dx;
    }

    public partial class PolyBeam : Part
    {
        public Contour Contour { get; set; } = new Contour();

        internal override CoordinateSystem GlobalCoordinateSystem() =>
            Contour.ContourPoints.Count < 2 ? new CoordinateSystem()
                : Geometry.MemberSystem((Point)Contour.ContourPoints[0], (Point)Contour.ContourPoints[1]);

        internal override List<List<Point>> GlobalFaces()
        {
            var faces = new List<List<Point>>();
            for (int i = 1; i < Contour.ContourPoints.Count; i++)
                faces.AddRange(MemberFaces((Point)Contour.ContourPoints[i - 1], (Point)Contour.ContourPoints[i], 0, 0));
            return faces;
        }

        internal override double Length()
        {
            double l = 0;
            for (int i = 1; i < Contour.ContourPoints.Count; i++)
                l += Distance.PointToPoint((Point)Contour.ContourPoints[i - 1], (Point)Contour.ContourPoints[i]);
            return l;
        }
    }

    public partial class ContourPlate : Part
    {
        public Contour Contour { get; set; } = new Contour();

        private List<Point> Corners() => Contour.ContourPoints.Cast<Point>().ToList();

        internal override CoordinateSystem GlobalCoordinateSystem()
        {
            List<Point> pts = Corners();
            if (pts.Count < 3) return new CoordinateSystem();
            Vector n = Geometry.Normal(pts);
            var x = new Vector(pts[1] - pts[0]);
            return new CoordinateSystem(pts[0], x, n.Cross(x));
        }

        internal override List<List<Point>> GlobalFaces()
        {
            List<Point> pts = Corners();
            if (pts.Count < 3) return new List<List<Point>>();
            Vector n = Geometry.Normal(pts);
            n.Normalize();
            double t = Profile.Size(Profile.ProfileString)[0];
            double[] zs = Position.Place((int)Position.Depth, t, Position.DepthOffset);
            return Geometry.Prism(pts.Select(p => p + n * zs[0]).ToList(), n * t);
        }

        /// <summary>The longer side of the outline's box in the plate's own system.</summary>
        internal override double Length()
        {
            CoordinateSystem cs = GlobalCoordinateSystem();
            Matrix m = MatrixFactory.ToCoordinateSystem(cs);
            List<Point> q = Corners().Select(p => m.Transform(p)).ToList();
            return q.Count == 0 ? 0 : Math.Max(q.Max(p => p.X) - q.Min(p => p.X), q.Max(p => p.Y) - q.Min(p => p.Y));
        }
    }

    /// <summary>An assembly: the parts joined to its main part by shop welds.</summary>
    public partial class Assembly : ModelObject
    {
        internal int MainPartId;

        internal List<int> PartIds() =>
            Model.StoredOf<Part>().Where(p => p.AssemblyId == Identifier.ID).Select(p => p.Identifier.ID).ToList();

        private int MainId()
        {
            List<int> ids = PartIds();
            return ids.Contains(MainPartId) || ids.Count == 0 ? MainPartId : ids.Min();
        }

        public ModelObject GetMainPart() => Model.Fetch(MainId());

        public ArrayList GetSecondaries()
        {
            int main = MainId();
            return new ArrayList(PartIds().Where(id => id != main).Select(id => (object)Model.Fetch(id)).ToList());
        }

        internal override object ReportValue(string name)
        {
            Part main = Model.Stored(MainId()) as Part;
            if (main == null) return null;
            switch (name)
            {
                case "ASSEMBLY_POS": return main.AssemblyNumber.Prefix + main.AssemblyNumber.StartNumber;
                case "ASSEMBLY_PREFIX": return main.AssemblyNumber.Prefix;
                case "NAME": return main.Name;
            }
            return null;
        }

        internal override CoordinateSystem GlobalCoordinateSystem() =>
            Model.Stored(MainId()) is ModelObject main ? main.GlobalCoordinateSystem() : new CoordinateSystem();
    }

    /// <summary>Plain geometry the stand-in's shapes are made of.</summary>
    internal static class Geometry
    {
        /// <summary>Newell normal of a polygon (not normalised; zero for a degenerate one).</summary>
        internal static Vector Normal(IList<Point> pts)
        {
            var n = new Vector();
            for (int i = 0; i < pts.Count; i++)
            {
                Point a = pts[i], b = pts[(i + 1) % pts.Count];
                n.X += (a.Y - b.Y) * (a.Z + b.Z);
                n.Y += (a.Z - b.Z) * (a.X + b.X);
                n.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            return n;
        }

        internal static CoordinateSystem PlaneSystem(Point origin, Vector normal)
        {
            var n = new Vector(normal); n.Normalize();
            Vector x = (Math.Abs(n.Z) < 0.9 ? new Vector(0, 0, 1) : new Vector(1, 0, 0)).Cross(n);
            return new CoordinateSystem(origin, x, n.Cross(x));
        }

        /// <summary>A member's system: X along it, Y the part of global Z square to X (global X when vertical).</summary>
        internal static CoordinateSystem MemberSystem(Point start, Point end)
        {
            var x = new Vector(end - start);
            if (x.GetLength() < 1e-9) x = new Vector(1, 0, 0);
            x.Normalize();
            Vector up = Math.Abs(x.Z) > 1 - 1e-9 ? new Vector(1, 0, 0) : new Vector(0, 0, 1);
            Vector y = up - x * Vector.Dot(up, x);
            return new CoordinateSystem(start, x, y);
        }

        /// <summary>Faces of a prism: the base polygon swept along e, each face counter-clockwise seen from outside.</summary>
        internal static List<List<Point>> Prism(List<Point> basePolygon, Vector e)
        {
            var b = new List<Point>(basePolygon);
            if (Vector.Dot(Normal(b), e) < 0) b.Reverse();
            var top = b.Select(p => p + e).ToList();
            var faces = new List<List<Point>> { Enumerable.Reverse(b).ToList(), top };
            for (int i = 0; i < b.Count; i++)
            {
                int j = (i + 1) % b.Count;
                faces.Add(new List<Point> { b[i], b[j], top[j], top[i] });
            }
            return faces;
        }

        /// <summary>True when two segments in the XY plane cross at a point inside both.</summary>
        internal static bool SegmentsCross(Point a, Point b, Point c, Point d)
        {
            double d1 = Side(c, d, a), d2 = Side(c, d, b), d3 = Side(a, b, c), d4 = Side(a, b, d);
            return d1 * d2 < 0 && d3 * d4 < 0;
        }

        private static double Side(Point a, Point b, Point p) => (b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X);
    }
}
