// Stand-in for Tekla.Structures.Model.Model (not Tekla's code): the host's model connection and
// one in-memory model store shared by every `new Model()`.
//  - A model is open when the environment variable TEKLA_STANDIN_MODEL names a folder:
//    GetConnectionStatus() is true and GetInfo().ModelPath is that folder. With it unset no model
//    is open: GetConnectionStatus() is false and Insert/Modify/Delete/Select return false.
//  - The store keeps a copy of each object in global coordinates; objects report and take
//    coordinates in the current work plane (WorkPlaneHandler), as in Tekla.
//  - Tests: Model.Reset() empties the store and puts back the start state (global work plane,
//    empty selection, empty Picker queue, no prompts, no drawings).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public partial class ModelInfo
    {
        public string ModelPath = "";
        public string ModelName = "";
    }

    public partial class Model
    {
        /// <summary>The stored objects by identifier, in global coordinates.</summary>
        internal static readonly SortedDictionary<int, ModelObject> Store = new SortedDictionary<int, ModelObject>();
        private static int lastId;

        public static string OpenModelPath => Environment.GetEnvironmentVariable("TEKLA_STANDIN_MODEL") ?? "";

        internal static bool IsOpen => OpenModelPath.Length > 0;

        /// <summary>Test hook: an empty model, global work plane, nothing selected, no queued picks, no prompts.</summary>
        public static void Reset()
        {
            Store.Clear();
            lastId = 0;
            WorkPlaneHandler.Current = new TransformationPlane();
            UI.ModelObjectSelector.Selection.Clear();
            UI.Picker.Answers.Clear();
            Operations.Operation.Prompts.Clear();
            Drawing.DrawingStore.Clear();
        }

        internal static int NewId() => ++lastId;

        internal static Matrix ToGlobal => WorkPlaneHandler.Current.TransformationMatrixToGlobal;
        internal static Matrix ToLocal => WorkPlaneHandler.Current.TransformationMatrixToLocal;

        /// <summary>A fresh copy of a stored object in the current work plane, or null.</summary>
        internal static ModelObject Fetch(int id) =>
            Store.TryGetValue(id, out ModelObject o) ? o.CopyWith(ToLocal) : null;

        /// <summary>The stored object itself (global coordinates), or null.</summary>
        internal static ModelObject Stored(int id) => Store.TryGetValue(id, out ModelObject o) ? o : null;

        internal static IEnumerable<T> StoredOf<T>() where T : ModelObject => Store.Values.OfType<T>().ToList();

        /// <summary>A reference to another object as read back: a fresh copy when it is in the model.</summary>
        internal static ModelObject Resolve(ModelObject o) =>
            o == null || o.Identifier.ID == 0 || !Store.ContainsKey(o.Identifier.ID) ? o : Fetch(o.Identifier.ID);

        internal static int IdOf(ModelObject o) => (object)o == null ? 0 : o.Identifier.ID;

        public bool GetConnectionStatus() => IsOpen;

        public ModelInfo GetInfo()
        {
            string path = OpenModelPath.TrimEnd('/', '\\');
            return new ModelInfo { ModelPath = path, ModelName = path.Length == 0 ? "" : Path.GetFileName(path) };
        }

        public bool CommitChanges() => IsOpen;

        public WorkPlaneHandler GetWorkPlaneHandler() => new WorkPlaneHandler();

        public ModelObject SelectModelObject(Identifier id) => id == null ? null : Fetch(id.ID);
    }

    public partial class WorkPlaneHandler
    {
        internal static TransformationPlane Current = new TransformationPlane();

        public TransformationPlane GetCurrentTransformationPlane() => Current;

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            Current = plane ?? new TransformationPlane();
            return true;
        }
    }

    /// <summary>A work plane: the coordinate system given in global coordinates.</summary>
    public partial class TransformationPlane
    {
        public TransformationPlane() : this(new CoordinateSystem()) { }
        public TransformationPlane(CoordinateSystem coordinateSystem)
        {
            TransformationMatrixToGlobal = MatrixFactory.FromCoordinateSystem(coordinateSystem);
            TransformationMatrixToLocal = TransformationMatrixToGlobal.GetTranspose();
        }
        public TransformationPlane(Point origin, Vector axisX, Vector axisY) : this(new CoordinateSystem(origin, axisX, axisY)) { }

        public Matrix TransformationMatrixToGlobal { get; private set; }
        public Matrix TransformationMatrixToLocal { get; private set; }
    }
}
