// Stand-in for Tekla.Structures.Dialog.UIControls ProfileCatalog (not Tekla's code), what
// Form_j12 uses (MaterialCatalog: Form_j1.cs beside this file): a plain control placed beside the profile and material boxes, holding the selected name.
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    public partial class ProfileCatalog : UserControl
    {
        public string SelectedProfile { get; set; } = "";
    }
}
