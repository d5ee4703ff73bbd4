// Stand-in for Tekla.Structures.Model components (not Tekla's code): BaseComponent, Connection,
// Detail, Seam, Component, ComponentInput. They are stored with their inputs and attributes; the
// stand-in runs no component itself: what one makes comes from its definition (Form_j1.cs).
// LoadAttributesFromFile finds the named file (any extension) in the standard property folders
// (Dialog.UIControls.EnvironmentFiles).
using System.Collections;
using System.IO;
using System.Linq;

namespace Tekla.Structures.Model
{
    public abstract partial class BaseComponent : ModelObject
    {
        public string Name { get; set; } = "";
        public int Number { get; set; }
        internal string AttributesFile = "";

        /// <summary>
        /// This stub only checks that a file of that name exists in a standard property folder and
        /// keeps the name; Tekla also loads the attribute values from the file.
        /// </summary>
        public bool LoadAttributesFromFile(string filename)
        {
            bool found = Dialog.UIControls.EnvironmentFiles.GetStandardPropertyFileDirectories()
                .Any(d => Directory.Exists(d) && Directory.GetFiles(d, filename + ".*").Length > 0);
            if (found) AttributesFile = filename;
            return found;
        }

        /// <summary>The objects the component works on.</summary>
        internal abstract IEnumerable Inputs();

        internal override bool HangsOn(int id) => Inputs().OfType<ModelObject>().Any(o => Model.IdOf(o) == id);
    }

    /// <summary>Connection and seam: a primary part and secondary parts.</summary>
    public abstract partial class PrimarySecondaryComponent : BaseComponent
    {
        internal ModelObject PrimaryRaw;
        internal ArrayList SecondaryRaw = new ArrayList();

        public ModelObject GetPrimaryObject() => Model.Resolve(PrimaryRaw);
        public bool SetPrimaryObject(ModelObject primary) { PrimaryRaw = primary; return primary != null; }
        public ArrayList GetSecondaryObjects() => new ArrayList(SecondaryRaw.Cast<ModelObject>().Select(Model.Resolve).ToList());
        public bool SetSecondaryObjects(ArrayList secondaries) { SecondaryRaw = new ArrayList(secondaries); return true; }
        public bool SetSecondaryObject(ModelObject secondary) { SecondaryRaw = new ArrayList { secondary }; return secondary != null; }

        internal override IEnumerable Inputs() => new ArrayList(SecondaryRaw) { PrimaryRaw };
    }

    public partial class Connection : PrimarySecondaryComponent { }

    public partial class Seam : PrimarySecondaryComponent { }

    public partial class Detail : BaseComponent
    {
        internal ModelObject PrimaryRaw;

        public ModelObject GetPrimaryObject() => Model.Resolve(PrimaryRaw);
        public bool SetPrimaryObject(ModelObject primary) { PrimaryRaw = primary; return primary != null; }

        internal override IEnumerable Inputs() => new ArrayList { PrimaryRaw };
    }

    public partial class Component : BaseComponent
    {
        internal ComponentInput Input = new ComponentInput();

        public ComponentInput GetComponentInput()
        {
            var copy = new ComponentInput();
            foreach (object o in Input.Objects) copy.Objects.Add(o is ModelObject m ? Model.Resolve(m) : o);
            return copy;
        }

        public bool SetComponentInput(ComponentInput input) { Input = input ?? new ComponentInput(); return true; }

        internal override IEnumerable Inputs() => Input.Objects;
    }

    public partial class ComponentInput : IEnumerable
    {
        internal ArrayList Objects = new ArrayList();

        public bool AddInputObject(ModelObject o) { Objects.Add(o); return o != null; }
        public bool AddOneInputObject(ModelObject o) { Objects.Add(o); return o != null; }

        public IEnumerator GetEnumerator() => Objects.GetEnumerator();
    }
}
