// Stand-in for Tekla.Structures.Dialog.UIControls (not Tekla's code), what Form_j10 adds to the stand-in
// (form base, extender, MaterialCatalog: Form_j1.cs beside this file; ProfileCatalog's selection: Form_j12.cs):
//  - ProfileCatalog: a "..." select button (25 x 23 when auto-sized). A click raises SelectClicked (the window hands over its current
//    text in SelectedProfile), then SelectionDone with SelectedProfile as it then stands: the stand-in has no
//    profile catalog to browse, so the user keeps the current choice.
//  - ImageListComboBox: a drop-down list with one item per image of its ImageList, drawn as the image; a
//    change of SelectedIndex raises ImageListComboBoxSelectedIndexChanged.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    public partial class ProfileCatalog
    {
        private readonly Button select = new Button { Text = "...", Dock = DockStyle.Fill };

        public event EventHandler SelectClicked;
        public event EventHandler SelectionDone;

        public ProfileCatalog()
        {
            Size = new Size(25, 23);
            Controls.Add(select);
            select.Click += (s, e) =>
            {
                SelectClicked?.Invoke(this, EventArgs.Empty);
                SelectionDone?.Invoke(this, EventArgs.Empty);
            };
        }

        // Auto-sized, the control keeps the size of its button (the docked button gives no size of its own).
        public override Size GetPreferredSize(Size proposedSize) => new Size(25, 23);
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
                if (value == null) return;
                for (int i = 0; i < value.Images.Count; i++) Items.Add(i);
                ItemHeight = Math.Max(ItemHeight, value.ImageSize.Height);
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
