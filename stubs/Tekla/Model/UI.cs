// Stand-in for Tekla.Structures.Model.UI (not Tekla's code): Picker and ModelObjectSelector.
//  - Picker answers from the queue Picker.Answers, one entry per pick, which tests fill:
//      PickPoints: an ArrayList of Points (or one Point); PickPoint: a Point;
//      PickObject: a ModelObject in the model; PickObjects: an ArrayList of them.
//    Points are taken as given, in the current work plane, as Tekla returns them; objects come
//    back as fresh copies from the model. An empty queue is the user's interrupt: the pick throws,
//    as Tekla does.
//  - ModelObjectSelector.Select(ArrayList) sets the selection, GetSelectedObjects() reads it back.
// Enum order follows Tekla's, since the code casts ints 0-4 to them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public partial class Picker
    {
        public enum PickPointEnum { PICK_ONE_POINT, PICK_TWO_POINTS, PICK_POLYGON, PICK_LINE, PICK_POINTS }
        public enum PickObjectEnum { PICK_ONE_OBJECT, PICK_ONE_PART, PICK_ONE_WELD, PICK_ONE_REINFORCEMENT, PICK_ONE_BOLTGROUP }
        public enum PickObjectsEnum { PICK_N_OBJECTS, PICK_N_PARTS, PICK_N_WELDS, PICK_N_REINFORCEMENTS, PICK_N_BOLTGROUPS }

        /// <summary>Test hook: what the user picks next, in order.</summary>
        public static readonly Queue<object> Answers = new Queue<object>();

        private static object Next()
        {
            if (Answers.Count == 0) throw new ApplicationException("User interrupt");
            return Answers.Dequeue();
        }

        private static ArrayList Points(object answer) =>
            new ArrayList((answer is Point p ? new ArrayList { p } : (ArrayList)answer).Cast<Point>().Select(x => (object)new Point(x)).ToList());

        private static ModelObject Fresh(object answer) =>
            answer is ModelObject m ? Model.Fetch(m.Identifier.ID) ?? throw new ApplicationException("User interrupt") : null;

        public ArrayList PickPoints(PickPointEnum type) => PickPoints(type, "");
        public ArrayList PickPoints(PickPointEnum type, string prompt) => Points(Next());

        public Point PickPoint() => PickPoint("");
        public Point PickPoint(string prompt) => (Point)Points(Next())[0];

        public ModelObject PickObject(PickObjectEnum type) => PickObject(type, "");
        public ModelObject PickObject(PickObjectEnum type, string prompt) => Fresh(Next());

        public ModelObjectEnumerator PickObjects(PickObjectsEnum type) => PickObjects(type, "");
        public ModelObjectEnumerator PickObjects(PickObjectsEnum type, string prompt) =>
            new ModelObjectEnumerator(((IEnumerable)Next()).Cast<ModelObject>().Select(o => o.Identifier.ID));
    }

    public partial class ModelObjectSelector
    {
        internal static readonly List<int> Selection = new List<int>();

        public bool Select(ArrayList objects)
        {
            Selection.Clear();
            foreach (ModelObject o in objects)
                if (o != null && o.Identifier.ID != 0) Selection.Add(o.Identifier.ID);
            return true;
        }

        public ModelObjectEnumerator GetSelectedObjects() =>
            new ModelObjectEnumerator(Selection.Where(id => Model.Stored(id) != null).ToList());
    }
}
