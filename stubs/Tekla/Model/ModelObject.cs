// Stand-in for Tekla.Structures.Model.Object, ModelObject and ModelObjectEnumerator (not Tekla's
// code). Insert stores a copy under a new Identifier, Modify replaces it, Delete removes it (with
// the bolts, welds, cuts and components that hang on a deleted part), Select reloads it.
// Two model objects are equal (Equals) when they carry the same nonzero Identifier; == compares references.
// GetReportProperty answers from what the object holds (NAME, PROFILE, MATERIAL, CLASS, FINISH,
// PART_POS, ASSEMBLY_POS, LENGTH, ...) and else from its user properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public abstract partial class Object
    {
        public Identifier Identifier { get; set; } = new Identifier();
    }

    public abstract partial class ModelObject : Object
    {
        private Dictionary<string, object> userProperties = new Dictionary<string, object>();

        public virtual bool Insert()
        {
            if (!Model.IsOpen) return false;
            Identifier = new Identifier(Model.NewId());
            Model.Store[Identifier.ID] = CopyWith(Model.ToGlobal);
            OnInserted();
            return true;
        }

        public virtual bool Modify()
        {
            if (!Model.IsOpen || !(Model.Stored(Identifier.ID) is ModelObject old) || old.GetType() != GetType()) return false;
            ModelObject copy = CopyWith(Model.ToGlobal);
            copy.KeepModelOwned(old);
            Model.Store[Identifier.ID] = copy;
            return true;
        }

        public virtual bool Delete()
        {
            if (!Model.IsOpen || !Model.Store.Remove(Identifier.ID)) return false;
            OnDeleted();
            return true;
        }

        public virtual bool Select()
        {
            if (!Model.IsOpen || !(Model.Fetch(Identifier.ID) is ModelObject o) || o.GetType() != GetType()) return false;
            foreach (FieldInfo f in Fields(GetType())) f.SetValue(this, f.GetValue(o));
            return true;
        }

        /// <summary>Called after Insert stored the object (assemblies, welds).</summary>
        internal virtual void OnInserted() { }
        /// <summary>Called after Delete removed the object.</summary>
        internal virtual void OnDeleted() { }
        /// <summary>Model-owned data a caller's copy does not change on Modify.</summary>
        internal virtual void KeepModelOwned(ModelObject stored) { userProperties = stored.userProperties; }

        /// <summary>The object's own coordinate system in global coordinates.</summary>
        internal virtual CoordinateSystem GlobalCoordinateSystem() => new CoordinateSystem();

        /// <summary>In the current work plane.</summary>
        public CoordinateSystem GetCoordinateSystem()
        {
            CoordinateSystem cs = ((ModelObject)CopyWith(Model.ToGlobal)).GlobalCoordinateSystem();
            return (CoordinateSystem)Copier.Copy(cs, Model.ToLocal);
        }

        /// <summary>The component that made the object (see Form_j1.cs), else null.</summary>
        public BaseComponent GetFatherComponent() =>
            Model.Fetch((Model.Stored(Identifier.ID) ?? this).FatherComponentId) as BaseComponent;

        /// <summary>Bolts, welds, cuts and components that hang on this object.</summary>
        public ModelObjectEnumerator GetChildren() =>
            new ModelObjectEnumerator(Model.Store.Values.Where(o => o.HangsOn(Identifier.ID)).Select(o => o.Identifier.ID));

        /// <summary>What the object holds: an assembly's parts, the parts a component made.</summary>
        public ModelObjectEnumerator GetHierarchicObjects() =>
            new ModelObjectEnumerator(Model.StoredOf<Part>().Where(p => Identifier.ID != 0 && (p.AssemblyId == Identifier.ID || p.FatherComponentId == Identifier.ID)).Select(p => p.Identifier.ID));

        internal virtual bool HangsOn(int id) => false;

        #region properties
        public bool GetReportProperty(string name, ref string value)
        {
            object v = ReportValue(name);
            if (v == null && !userProperties.TryGetValue(name, out v)) return false;
            value = v is double d ? d.ToString(CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetReportProperty(string name, ref double value)
        {
            object v = ReportValue(name);
            if (v == null && !userProperties.TryGetValue(name, out v)) return false;
            if (v is string s) return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            value = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetReportProperty(string name, ref int value)
        {
            double d = 0;
            if (!GetReportProperty(name, ref d)) return false;
            value = (int)Math.Round(d);
            return true;
        }

        /// <summary>What the object itself holds for a report property name, or null.</summary>
        internal virtual object ReportValue(string name) => null;

        public bool SetUserProperty(string name, string value) => SetUser(name, value);
        public bool SetUserProperty(string name, double value) => SetUser(name, value);
        public bool SetUserProperty(string name, int value) => SetUser(name, value);

        // As in Tekla, a user property of an object in the model is written at once.
        private bool SetUser(string name, object value)
        {
            userProperties[name] = value;
            if (Model.Stored(Identifier.ID) is ModelObject s) s.userProperties[name] = value;
            return true;
        }
        #endregion

        #region copies
        /// <summary>A deep copy with every point mapped by m (vectors rotated only); other model objects stay references.</summary>
        internal ModelObject CopyWith(Matrix m)
        {
            var c = (ModelObject)MemberwiseClone();
            foreach (FieldInfo f in Fields(GetType())) f.SetValue(c, Copier.Copy(f.GetValue(this), m));
            return c;
        }

        internal static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }
        #endregion

        public override bool Equals(object obj) =>
            ReferenceEquals(this, obj) || obj is ModelObject o && Identifier.ID != 0 && o.Identifier.ID == Identifier.ID;
        public override int GetHashCode() => Identifier.ID;
    }

    /// <summary>Deep copies of the stand-in's data, mapping coordinates on the way.</summary>
    internal static class Copier
    {
        private static readonly MethodInfo Clone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static Point Map(Point p, Matrix m) => m == null ? new Point(p) : m.Transform(p);

        internal static Vector MapVector(Point v, Matrix m) =>
            m == null ? new Vector(v) : new Vector(m.Transform(v) - m.Transform(new Point()));

        internal static object Copy(object v, Matrix m)
        {
            switch (v)
            {
                case null: return null;
                case string _: return v;
                case ModelObject mo:
                    // An object not in the model is owned data; one in the model is kept by its Identifier.
                    if (mo.Identifier.ID == 0) return mo.CopyWith(m);
                    var reference = (ModelObject)Clone.Invoke(mo, null);
                    reference.Identifier = new Identifier(mo.Identifier.ID);
                    return reference;
                case ContourPoint cp: return new ContourPoint(Map(cp, m), (Chamfer)Copy(cp.Chamfer, m));
                case Contour contour:
                    // As in Tekla, a contour holds contour points: a plain point becomes one without chamfer.
                    var points = new ArrayList();
                    foreach (Point p in contour.ContourPoints)
                        points.Add(p is ContourPoint ? Copy(p, m) : new ContourPoint(Map(p, m), new Chamfer()));
                    return new Contour { ContourPoints = points };
                case Vector vec: return MapVector(vec, m);
                case Point p: return Map(p, m);
                case ArrayList a:
                    var r = new ArrayList(a.Count);
                    foreach (object x in a) r.Add(Copy(x, m));
                    return r;
                case Dictionary<string, object> d: return new Dictionary<string, object>(d);
                case List<double> l: return new List<double>(l);
                case List<int> l: return new List<int>(l);
            }
            Type t = v.GetType();
            if (t.IsValueType || t.Assembly != typeof(Copier).Assembly || t.IsSubclassOf(typeof(Delegate))) return v;
            object c = Clone.Invoke(v, null);
            foreach (FieldInfo f in ModelObject.Fields(t)) f.SetValue(c, Copy(f.GetValue(v), m));
            return c;
        }
    }

    public partial class ModelObjectEnumerator : IEnumerator, IEnumerable
    {
        private readonly List<int> ids;
        private int position = -1;

        internal ModelObjectEnumerator(IEnumerable<int> identifiers) { ids = identifiers.ToList(); }

        public ModelObject Current => position >= 0 && position < ids.Count ? Model.Fetch(ids[position]) : null;
        object IEnumerator.Current => Current;

        public bool MoveNext() => ++position < ids.Count;
        public void Reset() { position = -1; }
        public int GetSize() => ids.Count;
        public IEnumerator GetEnumerator() => this;
    }
}
