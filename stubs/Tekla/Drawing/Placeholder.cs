// Placeholder for Tekla.Structures.Drawing (not Tekla's code): only what the Tekla library's model
// side names (TS模型.取选中的构件 walks the drawing list). The stand-in's drawing list is empty
// until the drawing side of the stand-in fills it.
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Drawing
{
    public partial class Drawing { }

    public partial class AssemblyDrawing : Drawing
    {
        public Identifier AssemblyIdentifier { get; set; } = new Identifier();
    }

    public partial class DrawingEnumerator : IEnumerator
    {
        private readonly List<Drawing> items;
        private int position = -1;
        internal DrawingEnumerator(List<Drawing> items) { this.items = items; }

        public Drawing Current => items[position];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++position < items.Count;
        public void Reset() { position = -1; }
        public int GetSize() => items.Count;
    }

    public partial class DrawingHandler
    {
        internal static readonly List<Drawing> Drawings = new List<Drawing>();

        public DrawingEnumerator GetDrawings() => new DrawingEnumerator(new List<Drawing>(Drawings));
    }
}
