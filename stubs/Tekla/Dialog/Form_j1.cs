// Stand-in for Tekla.Structures.Dialog's FormBase, ApplicationFormBase and StructuresExtender and for
// Dialog.UIControls.MaterialCatalog (not Tekla's code), as plain WinForms classes:
//  - InitializeForm: the host's dialog set-up (localisation, attribute binding); the stand-in has no
//    translations and binds no attributes, so it leaves the form as its designer made it.
//  - StructuresExtender: the designer's attribute bindings; the stand-in keeps them per control.
//  - MaterialCatalog: a "..." button (25 x 23 when auto-sized: Mono draws no caption on a button under 22
//    pixels high); a click raises SelectClicked (the form passes its current text in SelectedMaterial), shows
//    the catalog's materials (Catalogs.CatalogHandler.Materials) in a modal list and, on OK with a material
//    chosen, sets SelectedMaterial and raises SelectionDone.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    public partial class FormBase : Form
    {
        public void InitializeForm() { }
    }

    public partial class ApplicationFormBase : FormBase
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();
    }

    public partial class StructuresExtender : Component
    {
        private readonly Dictionary<object, string[]> bindings = new Dictionary<object, string[]>();

        private string[] Of(object control) =>
            bindings.TryGetValue(control, out string[] b) ? b : bindings[control] = new string[3];

        public void SetAttributeName(object control, string value) { Of(control)[0] = value; }
        public void SetAttributeTypeName(object control, string value) { Of(control)[1] = value; }
        public void SetBindPropertyName(object control, string value) { Of(control)[2] = value; }
    }
}

namespace Tekla.Structures.Dialog.UIControls
{
    public partial class MaterialCatalog : UserControl
    {
        private readonly Button button = new Button { Text = "...", Dock = DockStyle.Fill };

        public MaterialCatalog()
        {
            Controls.Add(button);
            button.Click += (s, e) => SelectMaterial();
        }

        public string SelectedMaterial { get; set; } = "";

        // Auto-sized, the control keeps the size of its button (the docked button gives no size of its own).
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize) => new System.Drawing.Size(25, 23);

        public event EventHandler SelectClicked;
        public event EventHandler SelectionDone;

        private void SelectMaterial()
        {
            SelectClicked?.Invoke(this, EventArgs.Empty);
            using (var dialog = new Form { Text = "Material", StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(Catalogs.CatalogHandler.Materials.Select(m => (object)m.Name).ToArray());
                list.SelectedItem = SelectedMaterial;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Controls.Add(list);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                if (dialog.ShowDialog(this) != DialogResult.OK || list.SelectedItem == null) return;
                SelectedMaterial = (string)list.SelectedItem;
            }
            SelectionDone?.Invoke(this, EventArgs.Empty);
        }
    }
}
