// Stand-in for Tekla.Structures.Model bolts, welds and cuts (not Tekla's code): BoltGroup,
// BoltArray, BaseWeld, Weld, Reinforcement, Boolean, BooleanPart.
//  - A bolt group's system: origin FirstPosition, X toward SecondPosition, Z the work plane's Z at
//    the time it was inserted (square to X), Y = Z x X. BoltArray puts bolts at X = Dx + the
//    running sums of its X distances (0, d1, d1+d2, ...) and at Y = Dy + the running sums of its Y
//    distances, centred; coincident positions count once. BoltPositions are in the current work
//    plane. LENGTH is the grip: the extent of the bolted parts along the bolt axis; the solid is a
//    square bar of BoltSize per bolt over the grip.
//  - A shop weld (ShopWeld true) joins the secondary part's assembly to the main part's.
//  - BooleanPart.SetOperativePart keeps a copy of the part as it is then, so the part may be
//    changed or deleted afterwards.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public abstract partial class BoltGroup : ModelObject
    {
        public enum BoltHoleTypeEnum { HOLE_TYPE_OVERSIZED, HOLE_TYPE_SLOTTED }

        internal ModelObject PartToBoltToRaw;
        internal ModelObject PartToBeBoltedRaw;
        internal ArrayList OtherParts = new ArrayList();
        /// <summary>The bolt axis; set to the work plane's Z on Insert when not given.</summary>
        internal Vector Axis;

        public string BoltStandard { get; set; } = "";
        public double BoltSize { get; set; }
        public double Tolerance { get; set; }
        public bool Bolt { get; set; } = true;
        public bool Hole1 { get; set; }
        public BoltHoleTypeEnum HoleType { get; set; }
        public double SlottedHoleX { get; set; }
        public double SlottedHoleY { get; set; }
        public Point FirstPosition { get; set; } = new Point();
        public Point SecondPosition { get; set; } = new Point();
        public Offset StartPointOffset { get; set; } = new Offset();
        public Offset EndPointOffset { get; set; } = new Offset();

        public Part PartToBoltTo { get => Model.Resolve(PartToBoltToRaw) as Part; set => PartToBoltToRaw = value; }
        public Part PartToBeBolted { get => Model.Resolve(PartToBeBoltedRaw) as Part; set => PartToBeBoltedRaw = value; }

        public bool AddOtherPartToBolt(Part part)
        {
            if (part == null || OtherParts.Contains(part)) return false;
            OtherParts.Add(part);
            return true;
        }

        public bool RemoveOtherPartToBolt(Part part)
        {
            for (int i = OtherParts.Count - 1; i >= 0; i--)
                if (Equals(OtherParts[i], part)) { OtherParts.RemoveAt(i); return true; }
            return false;
        }

        public override bool Insert()
        {
            if (Axis == null) Axis = new Vector(0, 0, 1);
            return base.Insert();
        }

        internal override bool HangsOn(int id) =>
            Model.IdOf(PartToBoltToRaw) == id || Model.IdOf(PartToBeBoltedRaw) == id ||
            OtherParts.Cast<ModelObject>().Any(p => Model.IdOf(p) == id);

        internal override CoordinateSystem GlobalCoordinateSystem()
        {
            var x = new Vector(SecondPosition - FirstPosition);
            if (x.GetLength() < 1e-9) x = new Vector(1, 0, 0);
            x.Normalize();
            var z = new Vector(Axis ?? new Vector(0, 0, 1));
            z = z - x * Vector.Dot(z, x);
            if (z.GetLength() < 1e-9) z = Geometry.PlaneSystem(new Point(), x).AxisX;
            return new CoordinateSystem(FirstPosition, x, z.Cross(x));
        }

        /// <summary>Bolt positions as (x, y) in the group's own system.</summary>
        internal abstract List<double[]> LocalPositions();

        private List<Point> GlobalPositions()
        {
            CoordinateSystem cs = GlobalCoordinateSystem();
            Vector z = cs.AxisX.Cross(cs.AxisY);
            z.Normalize();
            var y = new Vector(cs.AxisY); y.Normalize();
            return LocalPositions().Select(p => cs.Origin + cs.AxisX * p[0] + y * p[1] + z * StartPointOffset.Dz).ToList();
        }

        public ArrayList BoltPositions
        {
            get
            {
                var g = (BoltGroup)CopyWith(Model.ToGlobal);
                return new ArrayList(g.GlobalPositions().Select(p => (object)Model.ToLocal.Transform(p)).ToList());
            }
        }

        /// <summary>From..to along the bolt axis over the bolted parts (global object).</summary>
        private double[] Grip()
        {
            Matrix toBolt = MatrixFactory.ToCoordinateSystem(GlobalCoordinateSystem());
            var parts = new List<ModelObject> { PartToBoltToRaw, PartToBeBoltedRaw };
            parts.AddRange(OtherParts.Cast<ModelObject>());
            List<double> zs = parts.Where(p => (object)p != null).Select(p => Model.Stored(p.Identifier.ID)).OfType<Part>()
                .SelectMany(p => p.GlobalFaces().SelectMany(f => f)).Select(v => toBolt.Transform(v).Z).ToList();
            return zs.Count == 0 ? new double[] { 0, 0 } : new[] { zs.Min(), zs.Max() };
        }

        internal override object ReportValue(string name)
        {
            var g = (BoltGroup)CopyWith(Model.ToGlobal);
            switch (name)
            {
                case "LENGTH": { double[] grip = g.Grip(); return grip[1] - grip[0]; }
                case "DIAMETER": return BoltSize;
                case "NUMBER": return g.GlobalPositions().Count;
                case "BOLT_STANDARD": return BoltStandard;
            }
            return null;
        }

        public Solid GetSolid()
        {
            var g = (BoltGroup)CopyWith(Model.ToGlobal);
            CoordinateSystem cs = g.GlobalCoordinateSystem();
            var x = new Vector(cs.AxisX); x.Normalize();
            var y = new Vector(cs.AxisY); y.Normalize();
            Vector z = x.Cross(y);
            double[] grip = g.Grip();
            double length = grip[1] - grip[0] > 0 ? grip[1] - grip[0] : BoltSize;
            double r = BoltSize / 2;
            var faces = new List<List<Point>>();
            foreach (Point p in g.GlobalPositions())
            {
                Point b = p + z * (grip[0] - Vector.Dot(new Vector(p - cs.Origin), z));
                faces.AddRange(Geometry.Prism(new List<Point> { b - x * r - y * r, b + x * r - y * r, b + x * r + y * r, b - x * r + y * r }, z * length));
            }
            return new Solid(faces, Model.ToLocal);
        }
    }

    public partial class BoltArray : BoltGroup
    {
        private ArrayList distX = new ArrayList();
        private ArrayList distY = new ArrayList();

        public bool AddBoltDistX(double distance) { distX.Add(distance); return true; }
        public bool AddBoltDistY(double distance) { distY.Add(distance); return true; }
        public int GetBoltDistYCount() => distY.Count;
        public bool RemoveBoltDistY(int index) { if (index < 0 || index >= distY.Count) return false; distY.RemoveAt(index); return true; }

        private static List<double> Running(ArrayList distances)
        {
            var r = new List<double> { 0 };
            foreach (double d in distances) r.Add(r[r.Count - 1] + d);
            return r.Distinct().ToList();
        }

        internal override List<double[]> LocalPositions()
        {
            List<double> xs = Running(distX), ys = Running(distY);
            double mid = (ys.Max() + ys.Min()) / 2;
            return xs.SelectMany(x => ys.Select(y => new[] { x + StartPointOffset.Dx, y - mid + StartPointOffset.Dy })).ToList();
        }
    }

    public abstract partial class BaseWeld : ModelObject
    {
        internal ModelObject MainRaw;
        internal ModelObject SecondaryRaw;

        public ModelObject MainObject { get => Model.Resolve(MainRaw); set => MainRaw = value; }
        public ModelObject SecondaryObject { get => Model.Resolve(SecondaryRaw); set => SecondaryRaw = value; }
        public bool ShopWeld { get; set; }

        internal override bool HangsOn(int id) => Model.IdOf(MainRaw) == id || Model.IdOf(SecondaryRaw) == id;

        internal override void OnInserted()
        {
            if (!ShopWeld || !(Model.Stored(Model.IdOf(MainRaw)) is Part main) || !(Model.Stored(Model.IdOf(SecondaryRaw)) is Part secondary)) return;
            int from = secondary.AssemblyId, to = main.AssemblyId;
            if (from == to) return;
            foreach (Part p in Model.StoredOf<Part>().Where(p => p.AssemblyId == from)) p.AssemblyId = to;
            Model.Store.Remove(from);
        }

        internal override CoordinateSystem GlobalCoordinateSystem() =>
            Model.Stored(Model.IdOf(MainRaw)) is ModelObject main ? main.GlobalCoordinateSystem() : new CoordinateSystem();
    }

    public partial class Weld : BaseWeld { }

    public abstract partial class Reinforcement : ModelObject { }

    public abstract partial class Boolean : ModelObject
    {
        internal ModelObject FatherRaw;

        public ModelObject Father { get => Model.Resolve(FatherRaw); set => FatherRaw = value; }

        internal override bool HangsOn(int id) => Model.IdOf(FatherRaw) == id;
    }

    public partial class BooleanPart : Boolean
    {
        public enum BooleanTypeEnum { BOOLEAN_ADD, BOOLEAN_CUT, BOOLEAN_WELDPREP }

        public BooleanTypeEnum Type { get; set; } = BooleanTypeEnum.BOOLEAN_CUT;
        public Part OperativePart { get; private set; }

        public bool SetOperativePart(Part part)
        {
            if (part == null) return false;
            OperativePart = (Part)part.CopyWith(null);
            OperativePart.Identifier = new Identifier();
            return true;
        }

        internal override CoordinateSystem GlobalCoordinateSystem() =>
            OperativePart != null ? OperativePart.GlobalCoordinateSystem() : new CoordinateSystem();
    }
}
