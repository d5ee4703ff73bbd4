// Stand-in for Tekla.Structures.Model.Operations.Operation (not Tekla's code). DisplayPrompt keeps
// the prompts in Operation.Prompts (tests read them). CopyObject inserts a copy of the stored
// object moved by the vector (a part with its bolts and cuts: Form_j3.cs); MoveObject moves it; Split
// cuts a beam at the point (projected on its axis) into two beams. Vectors and points are in the
// current work plane.
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.Operations
{
    public static partial class Operation
    {
        public static readonly List<string> Prompts = new List<string>();

        public static bool DisplayPrompt(string message) { Prompts.Add(message); return true; }

        private static Matrix Translation(Vector v)
        {
            Vector g = new Vector(Model.ToGlobal.Transform(v) - Model.ToGlobal.Transform(new Point()));
            var m = new Matrix();
            m[3, 0] = g.X; m[3, 1] = g.Y; m[3, 2] = g.Z;
            return m;
        }

        public static ModelObject CopyObject(ModelObject modelObject, Vector copyVector)
        {
            if (!Model.IsOpen || !(Model.Stored(Model.IdOf(modelObject)) is ModelObject stored)) return null;
            ModelObject copy = stored.CopyWith(Translation(copyVector));
            copy.Identifier = new Identifier(Model.NewId());
            Model.Store[copy.Identifier.ID] = copy;
            copy.OnInserted();
            CopyFittings(stored, copy, Translation(copyVector));
            return Model.Fetch(copy.Identifier.ID);
        }

        public static bool MoveObject(ModelObject modelObject, Vector moveVector)
        {
            if (!Model.IsOpen || !(Model.Stored(Model.IdOf(modelObject)) is ModelObject stored)) return false;
            Model.Store[stored.Identifier.ID] = stored.CopyWith(Translation(moveVector));
            return true;
        }

        public static ModelObject Split(Beam beam, Point splitPoint)
        {
            if (!Model.IsOpen || !(Model.Stored(Model.IdOf(beam)) is Beam stored)) return null;
            Point p = Model.ToGlobal.Transform(splitPoint);
            var axis = new Vector(stored.EndPoint - stored.StartPoint);
            double t = Vector.Dot(new Vector(p - stored.StartPoint), axis) / Vector.Dot(axis, axis);
            if (t <= 0 || t >= 1) return null;
            Point cut = stored.StartPoint + axis * t;
            var second = (Beam)stored.CopyWith(null);
            second.StartPoint = new Point(cut);
            second.StartPointOffset = new Offset();
            second.Identifier = new Identifier(Model.NewId());
            Model.Store[second.Identifier.ID] = second;
            second.OnInserted();
            stored.EndPoint = new Point(cut);
            stored.EndPointOffset = new Offset();
            return Model.Fetch(second.Identifier.ID);
        }
    }
}
