// Stand-in for Tekla.Structures.Drawing (not Tekla's code): the drawing list of the open model, assembly and
// single-part drawings, the active drawing and the drawings the user has selected in the list.
// The list lives in memory beside the stand-in model: Insert adds a drawing, Modify writes its header
// (name, titles, layout) back to the list, GetDrawings and the selector hand out fresh copies of it; a
// drawing's sheet, views and the objects in them are shared by all copies.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;

namespace Tekla.Structures.Drawing
{
    public abstract partial class DatabaseObject
    {
        public abstract bool Insert();
        public abstract bool Modify();
        public abstract bool Delete();
        public abstract bool Select();
    }

    /// <summary>Attributes loaded by name from the attribute files of the model folder or the standard property folders.</summary>
    public abstract partial class AttributesBase
    {
        /// <summary>True when a file of that name (any extension) lies in a standard property folder.</summary>
        public bool LoadAttributes(string name)
        {
            foreach (string folder in Dialog.UIControls.EnvironmentFiles.GetStandardPropertyFileDirectories())
            {
                if (string.IsNullOrEmpty(name) || !Directory.Exists(folder)) continue;
                foreach (string file in Directory.GetFiles(folder))
                    if (Path.GetFileNameWithoutExtension(file) == name) return true;
            }
            return false;
        }
    }

    public partial class LayoutAttributes : AttributesBase { }

    internal static class DrawingStore
    {
        internal static readonly List<Drawing.State> Drawings = new List<Drawing.State>();
        internal static readonly List<Drawing.State> Selected = new List<Drawing.State>();
        internal static Drawing.State Active;
        internal static int LastId;

        internal static bool Holds(Drawing.State s) => s != null && Drawings.Contains(s);

        internal static void Clear()
        {
            Drawings.Clear();
            Selected.Clear();
            Active = null;
        }
    }

    public abstract partial class Drawing : DatabaseObject
    {
        internal sealed class State
        {
            public int Id;
            public string Name = "", Title1 = "", Title2 = "", Title3 = "";
            public LayoutAttributes Layout;
            public ContainerView Sheet;
            public Drawing Prototype;
        }

        internal State state;
        private ContainerView sheet;

        public string Name { get; set; } = "";
        public string Title1 { get; set; } = "";
        public string Title2 { get; set; } = "";
        public string Title3 { get; set; } = "";
        public LayoutAttributes Layout { get; set; } = new LayoutAttributes();

        public ContainerView GetSheet()
        {
            if (state != null) return state.Sheet;
            return sheet ?? (sheet = new ContainerView(this));
        }

        /// <summary>The model objects the drawing shows (parts and their bolt groups).</summary>
        internal abstract List<Identifier> Contents();

        private void Write()
        {
            state.Name = Name; state.Title1 = Title1; state.Title2 = Title2; state.Title3 = Title3;
            state.Layout = Layout;
        }

        private void Read()
        {
            Name = state.Name; Title1 = state.Title1; Title2 = state.Title2; Title3 = state.Title3;
            Layout = state.Layout;
        }

        /// <summary>Adds the drawing to the list; fails when the model object it is drawn of does not exist.</summary>
        public override bool Insert()
        {
            if (state != null || Contents().Count == 0) return false;
            state = new State { Id = ++DrawingStore.LastId, Sheet = GetSheet() };
            Write();
            state.Prototype = (Drawing)MemberwiseClone();
            DrawingStore.Drawings.Add(state);
            return true;
        }

        public override bool Modify()
        {
            if (!DrawingStore.Holds(state)) return false;
            Write();
            return true;
        }

        public override bool Select()
        {
            if (!DrawingStore.Holds(state)) return false;
            Read();
            return true;
        }

        public override bool Delete()
        {
            if (!DrawingStore.Holds(state)) return false;
            DrawingStore.Drawings.Remove(state);
            DrawingStore.Selected.Remove(state);
            if (DrawingStore.Active == state) DrawingStore.Active = null;
            return true;
        }

        public bool CommitChanges() => DrawingStore.Holds(state);

        /// <summary>Places the views in a row from the sheet's lower-left corner, 5 apart.</summary>
        public bool PlaceViews()
        {
            double x = 5;
            DrawingObjectEnumerator views = GetSheet().GetViews();
            while (views.MoveNext())
            {
                var view = (View)views.Current;
                view.Origin.X = x - view.FrameOrigin.X;
                view.Origin.Y = 5 - view.FrameOrigin.Y;
                x += view.Width + 5;
            }
            return true;
        }

        internal static Drawing Fetch(State s)
        {
            var copy = (Drawing)s.Prototype.MemberwiseClone();
            copy.Read();
            return copy;
        }

        internal static void AddWithBolts(List<Identifier> ids, TSM.Part part)
        {
            if (part == null) return;
            ids.Add(part.Identifier);
            foreach (TSM.ModelObject bolt in part.GetBolts())
                if (!ids.Exists(i => i.ID == bolt.Identifier.ID)) ids.Add(bolt.Identifier);
        }
    }

    public partial class AssemblyDrawing : Drawing
    {
        public Identifier AssemblyIdentifier { get; set; }
        public AssemblyDrawing(Identifier assemblyIdentifier) { AssemblyIdentifier = assemblyIdentifier; }

        internal override List<Identifier> Contents()
        {
            var ids = new List<Identifier>();
            var assembly = new TSM.Model().SelectModelObject(AssemblyIdentifier) as TSM.Assembly;
            if (assembly == null) return ids;
            AddWithBolts(ids, assembly.GetMainPart() as TSM.Part);
            foreach (object part in assembly.GetSecondaries()) AddWithBolts(ids, part as TSM.Part);
            return ids;
        }
    }

    public partial class SinglePartDrawing : Drawing
    {
        public Identifier PartIdentifier { get; set; }
        public SinglePartDrawing(Identifier partIdentifier) { PartIdentifier = partIdentifier; }

        internal override List<Identifier> Contents()
        {
            var ids = new List<Identifier>();
            AddWithBolts(ids, new TSM.Model().SelectModelObject(PartIdentifier) as TSM.Part);
            return ids;
        }
    }

    public partial class DrawingEnumerator : IEnumerator
    {
        private readonly List<Drawing> items;
        private int index = -1;
        internal DrawingEnumerator(IEnumerable<Drawing.State> states)
        {
            items = new List<Drawing>();
            foreach (Drawing.State s in states) items.Add(Drawing.Fetch(s));
        }
        public Drawing Current => items[index];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++index < items.Count;
        public void Reset() => index = -1;
        public int GetSize() => items.Count;
    }

    public partial class DrawingHandler
    {
        public bool GetConnectionStatus() => new TSM.Model().GetConnectionStatus();

        public DrawingEnumerator GetDrawings() => new DrawingEnumerator(DrawingStore.Drawings);

        public Drawing GetActiveDrawing() => DrawingStore.Active == null ? null : Drawing.Fetch(DrawingStore.Active);

        public bool SetActiveDrawing(Drawing drawing, bool showDrawing = true)
        {
            if (drawing == null || !DrawingStore.Holds(drawing.state)) return false;
            DrawingStore.Active = drawing.state;
            return true;
        }

        /// <summary>Closes the open drawing; its changes are already held in the list, saved or not.</summary>
        public bool CloseActiveDrawing(bool save = true)
        {
            if (DrawingStore.Active == null) return false;
            DrawingStore.Active = null;
            return true;
        }

        public UI.DrawingSelector GetDrawingSelector() => new UI.DrawingSelector();
    }
}

namespace Tekla.Structures.Drawing.UI
{
    /// <summary>The drawings selected in the drawing list, in the order they were selected.</summary>
    public partial class DrawingSelector
    {
        public DrawingEnumerator GetSelected() => new DrawingEnumerator(DrawingStore.Selected.FindAll(DrawingStore.Holds));

        /// <summary>Selects the given drawings in the list (what the user does by clicking); false for one not in the list.</summary>
        public bool SelectDrawings(ArrayList drawings)
        {
            DrawingStore.Selected.Clear();
            foreach (Drawing d in drawings)
            {
                if (!DrawingStore.Holds(d.state)) return false;
                DrawingStore.Selected.Add(d.state);
            }
            return true;
        }
    }
}
