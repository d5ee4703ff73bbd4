// Stand-in for Tekla.Structures.Identifier (not Tekla's code): the number the in-memory model store
// gives an object when it is inserted (0 = not in the model).
namespace Tekla.Structures
{
    public partial class Identifier
    {
        public int ID;

        public Identifier() { }
        public Identifier(int id) { ID = id; }

        public override bool Equals(object obj) => obj is Identifier i && i.ID == ID;
        public override int GetHashCode() => ID;
        public override string ToString() => ID.ToString();
    }
}
