// Stand-in for Tekla.Structures.Dialog.UIControls ProfileCatalog and MaterialCatalog (not Tekla's code), what
// Form_j12 uses: a plain control placed beside the profile and material boxes, holding the selected name.
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    public partial class ProfileCatalog : UserControl
    {
        public string SelectedProfile { get; set; } = "";
    }

    public partial class MaterialCatalog : UserControl
    {
        public string SelectedMaterial { get; set; } = "";
    }
}
