using System.Windows.Forms;

using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Line = Tekla.Structures.Geometry3d.Line;
using Point = Tekla.Structures.Geometry3d.Point;
using Vector = Tekla.Structures.Geometry3d.Vector;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures;

using f = Tekla.Structures.Model;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
    }
}
