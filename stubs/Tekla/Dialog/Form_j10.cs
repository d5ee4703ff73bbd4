// Stand-in for Tekla.Structures.Dialog (not Tekla's code), what Form_j10 calls:
//  - ApplicationFormBase / FormBase: a plain WinForms Form. InitializeForm binds nothing: the stand-in has
//    no plug-in attributes to load into the controls.
//  - StructuresExtender: keeps each control's attribute name, type name and bound property.
//  - UIControls.ProfileCatalog, MaterialCatalog: a "..." select button. A click raises SelectClicked (the
//    window hands over its current text), then SelectionDone with SelectedProfile / SelectedMaterial as it
//    then stands: there is no catalog browser, so the user keeps the current choice.
//  - UIControls.ImageListComboBox: a drop-down list with one item per image of its ImageList, drawn as the
//    image; a change of SelectedIndex raises ImageListComboBoxSelectedIndexChanged.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    public partial class FormBase : Form
    {
        public void InitializeForm() { }
    }

    public partial class ApplicationFormBase : FormBase { }

    public partial class StructuresExtender : System.ComponentModel.Component
    {
        private readonly System.Collections.Generic.Dictionary<Control, string[]> bindings = new System.Collections.Generic.Dictionary<Control, string[]>();

        private string[] Binding(Control control) =>
            bindings.TryGetValue(control, out string[] b) ? b : bindings[control] = new string[3];

        public void SetAttributeName(Control control, string value) { Binding(control)[0] = value; }
        public void SetAttributeTypeName(Control control, string value) { Binding(control)[1] = value; }
        public void SetBindPropertyName(Control control, string value) { Binding(control)[2] = value; }
    }
}

namespace Tekla.Structures.Dialog.UIControls
{
    public abstract partial class CatalogBase : UserControl
    {
        private readonly Button select = new Button { Text = "...", Size = new Size(25, 21), Location = new Point(0, 0) };

        public event EventHandler SelectClicked;
        public event EventHandler SelectionDone;

        protected CatalogBase()
        {
            Size = select.Size;
            Controls.Add(select);
            select.Click += (s, e) =>
            {
                SelectClicked?.Invoke(this, EventArgs.Empty);
                SelectionDone?.Invoke(this, EventArgs.Empty);
            };
        }
    }

    public partial class ProfileCatalog : CatalogBase
    {
        public string SelectedProfile { get; set; } = "";
    }

    public partial class MaterialCatalog : CatalogBase
    {
        public string SelectedMaterial { get; set; } = "";
    }

    public partial class ImageListComboBox : ComboBox
    {
        private ImageList imageList;

        public event EventHandler ImageListComboBoxSelectedIndexChanged;

        public ImageListComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public string DefaultValue { get; set; }
        public Color HoverColor { get; set; }
        public string ToolTipText { get; set; } = "";

        public ImageList ImageList
        {
            get => imageList;
            set
            {
                imageList = value;
                Items.Clear();
                if (value != null)
                    for (int i = 0; i < value.Images.Count; i++) Items.Add(i);
                if (value != null) ItemHeight = Math.Max(ItemHeight, value.ImageSize.Height);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ImageListComboBoxSelectedIndexChanged?.Invoke(this, e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && imageList != null && e.Index < imageList.Images.Count)
            {
                if ((e.State & DrawItemState.Selected) != 0)
                    using (var b = new SolidBrush(HoverColor)) e.Graphics.FillRectangle(b, e.Bounds);
                e.Graphics.DrawImage(imageList.Images[e.Index], e.Bounds.X, e.Bounds.Y, Math.Min(e.Bounds.Height * imageList.ImageSize.Width / Math.Max(1, imageList.ImageSize.Height), e.Bounds.Width), e.Bounds.Height);
            }
            base.OnDrawItem(e);
        }
    }
}
