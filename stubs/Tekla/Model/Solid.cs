// Stand-in for Tekla.Structures.Model.Solid and Tekla.Structures.Solid's faces, loops and vertices
// (not Tekla's code): the shape a part or bolt group works out (see Parts.cs, Fittings.cs), in the
// work plane current when GetSolid was called. Each face has one loop; Normal points outward.
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public partial class Solid
    {
        internal readonly List<Tekla.Structures.Solid.Face> Faces;

        internal Solid(List<List<Point>> globalFaces, Matrix toLocal)
        {
            Faces = globalFaces.Select(f => new Tekla.Structures.Solid.Face(f.Select(p => toLocal.Transform(p)).ToList())).ToList();
            List<Point> all = Faces.SelectMany(f => f.Vertices).ToList();
            if (all.Count == 0) all.Add(toLocal.Transform(new Point()));
            MinimumPoint = new Point(all.Min(p => p.X), all.Min(p => p.Y), all.Min(p => p.Z));
            MaximumPoint = new Point(all.Max(p => p.X), all.Max(p => p.Y), all.Max(p => p.Z));
        }

        public Point MinimumPoint { get; private set; }
        public Point MaximumPoint { get; private set; }

        public Tekla.Structures.Solid.FaceEnumerator GetFaceEnumerator() => new Tekla.Structures.Solid.FaceEnumerator(Faces);
    }
}

namespace Tekla.Structures.Solid
{
    public partial class Face
    {
        internal readonly List<Point> Vertices;

        internal Face(List<Point> vertices)
        {
            Vertices = vertices;
            Normal = Model.Geometry.Normal(vertices);
            Normal.Normalize();
        }

        public Vector Normal { get; private set; }

        public LoopEnumerator GetLoopEnumerator() => new LoopEnumerator(new List<Loop> { new Loop(Vertices) });
    }

    public partial class Loop
    {
        private readonly List<Point> vertices;
        internal Loop(List<Point> vertices) { this.vertices = vertices; }

        public VertexEnumerator GetVertexEnumerator() => new VertexEnumerator(vertices.Select(p => new Point(p)).ToList());
    }

    /// <summary>The enumerators walk a list; Current is the item moved to.</summary>
    public abstract partial class ListEnumerator<T> : System.Collections.IEnumerator
    {
        private readonly List<T> items;
        private int position = -1;
        internal ListEnumerator(List<T> items) { this.items = items; }

        public T Current => items[position];
        object System.Collections.IEnumerator.Current => Current;
        public bool MoveNext() => ++position < items.Count;
        public void Reset() { position = -1; }
    }

    public partial class FaceEnumerator : ListEnumerator<Face> { internal FaceEnumerator(List<Face> f) : base(f) { } }
    public partial class LoopEnumerator : ListEnumerator<Loop> { internal LoopEnumerator(List<Loop> l) : base(l) { } }
    public partial class VertexEnumerator : ListEnumerator<Point> { internal VertexEnumerator(List<Point> v) : base(v) { } }
}
