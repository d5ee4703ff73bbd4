// Stand-in for Tekla's Operation.CopyObject on a part (not Tekla's code): as in the host, the part's
// bolts and cuts go with it (J3 copies a pad plate with its hole to each bolt position, then deletes
// the original). Bolt groups bolted to the part and booleans cutting it are copied by the same move,
// and their references to the part point at the copy.
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.Operations
{
    public static partial class Operation
    {
        private static void CopyFittings(ModelObject from, ModelObject to, Matrix move)
        {
            if (!(from is Part)) return;
            int id = from.Identifier.ID;
            foreach (ModelObject o in Model.Store.Values.Where(o => (o is BoltGroup || o is Boolean) && o.HangsOn(id)).ToList())
            {
                ModelObject c = o.CopyWith(move);
                if (c is BoltGroup b)
                {
                    if (Model.IdOf(b.PartToBoltToRaw) == id) b.PartToBoltToRaw = to;
                    if (Model.IdOf(b.PartToBeBoltedRaw) == id) b.PartToBeBoltedRaw = to;
                }
                if (c is Boolean cut) cut.FatherRaw = to;
                c.Identifier = new Identifier(Model.NewId());
                Model.Store[c.Identifier.ID] = c;
            }
        }
    }
}
