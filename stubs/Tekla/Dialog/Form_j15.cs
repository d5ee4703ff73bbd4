// Stand-in for Tekla.Structures.Dialog.TaskDialog (not Tekla's code): Form_j15 names it in a using alias
// and calls nothing on it, so only the type is here.
namespace Tekla.Structures.Dialog
{
    public partial class TaskDialog
    {
    }
}
