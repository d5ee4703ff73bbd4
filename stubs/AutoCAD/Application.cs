// Stand-in for the AutoCAD ActiveX type library (not Autodesk's code): the application, its document,
// utility (points from a queue, real world/UCS/OCS conversion), selection sets and user coordinate systems,
// as plain in-memory classes. `new AcadApplicationClass()` starts a stand-in AutoCAD and makes it the running one.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AutoCAD
{
    public enum AcCoordinateSystem { acWorld = 0, acUCS = 1, acDisplayDCS = 2, acPaperSpaceDCS = 3, acOCS = 4 }

    public partial interface AcadApplication
    {
        bool Visible { get; set; }
        AcadDocument ActiveDocument { get; }
        void Update();
    }

    public partial class AcadApplicationClass : AcadApplication
    {
        /// <summary>The running AutoCAD (the last one started), as the running-object table would give it.</summary>
        public static AcadApplicationClass Running { get; private set; }

        private readonly AcadDocumentClass document = new AcadDocumentClass();

        public AcadApplicationClass() { Running = this; }

        public bool Visible { get; set; }
        public AcadDocument ActiveDocument => document;
        /// <summary>
        /// This does nothing in the stub; AutoCAD redraws its window.
        /// </summary>
        public void Update() { }
    }

    public partial interface AcadDocument
    {
        AcadUtility Utility { get; }
        AcadModelSpace ModelSpace { get; }
        AcadSelectionSets SelectionSets { get; }
        AcadUCSs UserCoordinateSystems { get; }
        AcadViewport ActiveViewport { get; }
        AcadUCS ActiveUCS { get; set; }
    }

    public partial class AcadDocumentClass : AcadDocument
    {
        /// <summary>Points the user picks, in world coordinates, one per GetPoint; empty is the user's Esc.</summary>
        public readonly Queue<double[]> PointQueue = new Queue<double[]>();
        /// <summary>Entities the user picks, one array per SelectOnScreen; empty is the user's Esc.</summary>
        public readonly Queue<object[]> SelectQueue = new Queue<object[]>();

        public AcadDocumentClass()
        {
            Utility = new AcadUtilityClass(this);
            ModelSpace = new AcadModelSpaceClass();
            SelectionSets = new AcadSelectionSetsClass(this);
            UserCoordinateSystems = new AcadUCSsClass();
            ActiveViewport = new AcadViewportClass();
        }

        public AcadUtility Utility { get; }
        public AcadModelSpace ModelSpace { get; }
        public AcadSelectionSets SelectionSets { get; }
        public AcadUCSs UserCoordinateSystems { get; }
        public AcadViewport ActiveViewport { get; }
        /// <summary>The current UCS; null is the world coordinate system.</summary>
        public AcadUCS ActiveUCS { get; set; }
    }

    public partial interface AcadViewport
    {
        bool UCSIconOn { get; set; }
        bool UCSIconAtOrigin { get; set; }
    }

    public partial class AcadViewportClass : AcadViewport
    {
        public bool UCSIconOn { get; set; }
        public bool UCSIconAtOrigin { get; set; }
    }

    public partial interface AcadUtility
    {
        void Prompt(string Message);
        object GetPoint([Optional] object Point, [Optional] object Prompt);
        object TranslateCoordinates(object Point, AcCoordinateSystem FromCoordSystem, AcCoordinateSystem ToCoordSystem, int Displacement, [Optional] object OCSNormal);
    }

    public partial class AcadUtilityClass : AcadUtility
    {
        private readonly AcadDocumentClass document;

        public AcadUtilityClass(AcadDocumentClass document) { this.document = document; }

        /// <summary>Writes to the command line, which the stand-in does not keep.</summary>
        public void Prompt(string Message) { }

        /// <summary>
        /// Point and Prompt are ignored in this stub; AutoCAD shows the prompt and rubber-bands
        /// from the base point.
        /// </summary>
        public object GetPoint([Optional] object Point, [Optional] object Prompt)
        {
            if (document.PointQueue.Count == 0) throw new COMException("User input is a keyword", unchecked((int)0x80020009));
            return (double[])document.PointQueue.Dequeue().Clone();
        }

        /// <summary>
        /// World, UCS (the document's active UCS) and OCS (the arbitrary-axis frame of the normal) conversions;
        /// Displacement 1 converts a direction (no origin shift).
        /// </summary>
        public object TranslateCoordinates(object Point, AcCoordinateSystem FromCoordSystem, AcCoordinateSystem ToCoordSystem, int Displacement, [Optional] object OCSNormal)
        {
            double[] p = (double[])Point;
            if (p == null || p.Length != 3) throw new ArgumentException("Invalid argument Point");
            double[][] from = Frame(FromCoordSystem, OCSNormal), to = Frame(ToCoordSystem, OCSNormal);
            double[] w = AcadMath.Scale(from[1], p[0]);
            w = AcadMath.Add(w, AcadMath.Scale(from[2], p[1]));
            w = AcadMath.Add(w, AcadMath.Scale(from[3], p[2]));
            if (Displacement == 0) w = AcadMath.Add(w, from[0]);
            if (Displacement == 0) w = AcadMath.Sub(w, to[0]);
            return new[] { AcadMath.Dot(w, to[1]), AcadMath.Dot(w, to[2]), AcadMath.Dot(w, to[3]) };
        }

        /// <summary>Origin and unit axes X, Y, Z of a coordinate system, in world coordinates.</summary>
        private double[][] Frame(AcCoordinateSystem system, object ocsNormal)
        {
            switch (system)
            {
                case AcCoordinateSystem.acWorld:
                    return new[] { new double[3], new double[] { 1, 0, 0 }, new double[] { 0, 1, 0 }, new double[] { 0, 0, 1 } };
                case AcCoordinateSystem.acUCS:
                    AcadUCS ucs = document.ActiveUCS;
                    if (ucs == null) return Frame(AcCoordinateSystem.acWorld, null);
                    double[] x = (double[])ucs.XVector, y = (double[])ucs.YVector;
                    return new[] { (double[])ucs.Origin, x, y, AcadMath.Cross(x, y) };
                case AcCoordinateSystem.acOCS:
                    double[] n = ocsNormal as double[];
                    if (n == null || n.Length != 3 || AcadMath.Length(n) == 0) throw new ArgumentException("Invalid argument OCSNormal");
                    double[][] axes = AcadMath.ArbitraryAxes(n);
                    return new[] { new double[3], axes[0], axes[1], axes[2] };
                // acDisplayDCS and acPaperSpaceDCS throw in this stub, while AutoCAD converts to
                // and from them.
                default:
                    throw new ArgumentException("Invalid argument coordinate system");
            }
        }
    }

    public partial interface AcadSelectionSets
    {
        AcadSelectionSet Item(object Index);
        AcadSelectionSet Add(string Name);
    }

    public partial class AcadSelectionSetsClass : AcadSelectionSets
    {
        private readonly AcadDocumentClass document;
        internal readonly List<AcadSelectionSetClass> Sets = new List<AcadSelectionSetClass>();

        public AcadSelectionSetsClass(AcadDocumentClass document) { this.document = document; }

        public AcadSelectionSet Item(object Index)
        {
            if (Index is string name)
            {
                AcadSelectionSetClass set = Sets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                if (set == null) throw new COMException("Key not found", unchecked((int)0x80020006));
                return set;
            }
            return Sets[Convert.ToInt32(Index)];
        }

        public AcadSelectionSet Add(string Name)
        {
            if (Sets.Exists(s => string.Equals(s.Name, Name, StringComparison.OrdinalIgnoreCase)))
                throw new COMException("Duplicate record name", unchecked((int)0x80200007));
            var set = new AcadSelectionSetClass(this, document, Name);
            Sets.Add(set);
            return set;
        }
    }

    public partial interface AcadSelectionSet
    {
        int Count { get; }
        AcadEntity Item(object Index);
        void SelectOnScreen([Optional] object FilterType, [Optional] object FilterData);
        void Highlight(bool HighlightFlag);
        void Update();
        void Delete();
    }

    public partial class AcadSelectionSetClass : AcadSelectionSet
    {
        private readonly AcadSelectionSetsClass owner;
        private readonly AcadDocumentClass document;
        private readonly List<AcadEntity> items = new List<AcadEntity>();

        public AcadSelectionSetClass(AcadSelectionSetsClass owner, AcadDocumentClass document, string name)
        {
            this.owner = owner;
            this.document = document;
            Name = name;
        }

        public string Name { get; }
        public int Count => items.Count;
        public AcadEntity Item(object Index) => items[Convert.ToInt32(Index)];

        /// <summary>Takes the user's next pick from the document's queue and keeps the entities the filter admits.</summary>
        public void SelectOnScreen([Optional] object FilterType, [Optional] object FilterData)
        {
            if (document.SelectQueue.Count == 0) throw new COMException("User cancelled the selection", unchecked((int)0x80020009));
            short[] codes = FilterType as short[];
            object[] values = FilterData as object[];
            if ((codes == null) != (values == null) || (codes != null && codes.Length != values.Length)) throw new ArgumentException("Invalid filter");
            foreach (object o in document.SelectQueue.Dequeue())
                if (o is AcadEntity e && !items.Contains(e) && (codes == null || Filter.Matches(e, codes, values))) items.Add(e);
        }

        public void Highlight(bool HighlightFlag) { foreach (AcadEntity e in items) e.Highlight(HighlightFlag); }
        public void Update() { foreach (AcadEntity e in items) e.Update(); }
        public void Delete() { owner.Sets.Remove(this); }
    }

    /// <summary>Selection filter: group code 0 is the DXF name (a comma list), -4 brackets "&lt;or"/"or&gt;", "&lt;and"/"and&gt;", "&lt;not"/"not&gt;"; the top level is an AND.</summary>
    internal static class Filter
    {
        internal static bool Matches(AcadEntity e, short[] codes, object[] values)
        {
            int i = 0;
            return Group(e, codes, values, ref i, "and");
        }

        private static bool Group(AcadEntity e, short[] codes, object[] values, ref int i, string kind)
        {
            var results = new List<bool>();
            while (i < codes.Length)
            {
                string v = Convert.ToString(values[i]);
                if (codes[i] == -4 && v.EndsWith(">")) { i++; break; }
                if (codes[i] == -4) { i++; results.Add(Group(e, codes, values, ref i, v.TrimStart('<').ToLowerInvariant())); continue; }
                // Group codes other than 0 and -4 add no result. So at the top level a filter on
                // layer (8) or colour admits every entity, while AutoCAD tests those codes.
                if (codes[i] == 0) results.Add(Array.Exists(v.Split(','), n => string.Equals(n.Trim(), ((AcadEntityClass)e).DxfName, StringComparison.OrdinalIgnoreCase)));
                i++;
            }
            // "<xor" falls through to the AND rule in this stub; AutoCAD treats it as exclusive
            // or.
            if (kind == "or") return results.Contains(true);
            if (kind == "not") return !results.Contains(true);
            return !results.Contains(false);
        }
    }

    public partial interface AcadUCSs
    {
        AcadUCS Item(object Index);
        AcadUCS Add(object Origin, object XAxisPoint, object YAxisPoint, string Name);
    }

    public partial class AcadUCSsClass : AcadUCSs
    {
        internal readonly List<AcadUCSClass> List = new List<AcadUCSClass>();

        public AcadUCS Item(object Index)
        {
            if (!(Index is string name)) return List[Convert.ToInt32(Index)];
            AcadUCSClass ucs = List.Find(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase));
            if (ucs == null) throw new COMException("Key not found", unchecked((int)0x80020006));
            return ucs;
        }

        /// <summary>As AutoCAD: the axes run from the origin to the two given points; Y is made square to X.</summary>
        public AcadUCS Add(object Origin, object XAxisPoint, object YAxisPoint, string Name)
        {
            if (List.Exists(u => string.Equals(u.Name, Name, StringComparison.OrdinalIgnoreCase)))
                throw new COMException("Duplicate record name", unchecked((int)0x80200007));
            double[] o = (double[])((double[])Origin).Clone();
            double[] x = AcadMath.Sub((double[])XAxisPoint, o), y = AcadMath.Sub((double[])YAxisPoint, o);
            double[] z = AcadMath.Cross(x, y);
            if (AcadMath.Length(z) == 0) throw new ArgumentException("Invalid argument: the axes are parallel");
            var ucs = new AcadUCSClass(this, Name, o, AcadMath.Unit(x), AcadMath.Unit(AcadMath.Cross(z, x)));
            List.Add(ucs);
            return ucs;
        }
    }

    public partial interface AcadUCS
    {
        object Origin { get; }
        object XVector { get; }
        object YVector { get; }
        void Delete();
    }

    public partial class AcadUCSClass : AcadUCS
    {
        private readonly AcadUCSsClass owner;
        private readonly double[] origin, x, y;

        public AcadUCSClass(AcadUCSsClass owner, string name, double[] origin, double[] x, double[] y)
        {
            this.owner = owner;
            Name = name;
            this.origin = origin;
            this.x = x;
            this.y = y;
        }

        public string Name { get; }
        public object Origin => origin.Clone();
        public object XVector => x.Clone();
        public object YVector => y.Clone();
        public void Delete() { owner.List.Remove(this); }
    }

    /// <summary>Vector arithmetic on double[3].</summary>
    internal static class AcadMath
    {
        internal static double[] Add(double[] a, double[] b) => new[] { a[0] + b[0], a[1] + b[1], a[2] + b[2] };
        internal static double[] Sub(double[] a, double[] b) => new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
        internal static double[] Scale(double[] a, double k) => new[] { a[0] * k, a[1] * k, a[2] * k };
        internal static double Dot(double[] a, double[] b) => a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        internal static double[] Cross(double[] a, double[] b) => new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        internal static double Length(double[] a) => Math.Sqrt(Dot(a, a));
        internal static double[] Unit(double[] a) => Scale(a, 1 / Length(a));

        /// <summary>The OCS axes X, Y, Z of a normal by the DXF arbitrary-axis rule.</summary>
        internal static double[][] ArbitraryAxes(double[] normal)
        {
            double[] n = Unit(normal);
            double[] ax = Math.Abs(n[0]) < 1.0 / 64 && Math.Abs(n[1]) < 1.0 / 64 ? Cross(new double[] { 0, 1, 0 }, n) : Cross(new double[] { 0, 0, 1 }, n);
            ax = Unit(ax);
            return new[] { ax, Unit(Cross(n, ax)), n };
        }
    }
}
