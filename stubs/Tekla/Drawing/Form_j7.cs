// Stand-in for Tekla.Structures.Drawing (not Tekla's code): the drawing text and line types, which Form_j7 names
// (aliases) but whose members it does not call.
namespace Tekla.Structures.Drawing
{
    public partial class Text : DrawingObject { }
    public partial class Line : DrawingObject { }
}
