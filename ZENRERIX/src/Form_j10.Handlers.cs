/*
 * Event handlers for a Tekla Structures dialog that creates tie rods from the form's inputs and
 * keeps named settings entries. Three profile catalogs and three material catalogs are each linked
 * to a text box. When a catalog is opened it starts from the box's text, and when a choice is made
 * the result is written back to the box. A combo box lists the saved entries. Choosing an entry
 * loads it, saving under a typed name writes it and refreshes the list, and a further button
 * deletes the file of the selected entry. OK validates, creates and saves, while Apply only
 * validates.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Catalogs;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void okButton_Click(object sender, EventArgs e)
        {
            // CreateTieRods and the save run only when ValidateInput returns true. On false
            // nothing is created or saved, and the form keeps its current values.
            if (ValidateInput())
            {
                CreateTieRods();
                // After creation, the settings are saved under a fixed name from the string table.
                // This is separate from the entries the user names through saveNameButton_Click.
                SaveSettings(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30806));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog1_SelectClicked(object sender, EventArgs e)
        {
            // SelectClicked runs as the catalog is opened, so the catalog starts at the profile
            // already typed in textBox7. SelectionDone below copies the pick back into the same
            // box. The other catalog pairs in this file follow this pattern.
            SetSelectedProfile(profileCatalog1, GetControlText(textBox7));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog1_SelectionDone(object sender, EventArgs e)
        {
            SetControlText(textBox7, GetSelectedProfile(profileCatalog1));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog1_SelectClicked(object sender, EventArgs e)
        {
            SetSelectedMaterial(materialCatalog1, GetControlText(textBox6));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog1_SelectionDone(object sender, EventArgs e)
        {
            SetControlText(textBox6, GetSelectedMaterial(materialCatalog1));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog3_SelectClicked(object sender, EventArgs e)
        {
            // Catalog 3 pairs with textBox23 for the profile and textBox22 for the material.
            SetSelectedProfile(profileCatalog3, GetControlText(textBox23));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog3_SelectionDone(object sender, EventArgs e)
        {
            SetControlText(textBox23, GetSelectedProfile(profileCatalog3));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog3_SelectClicked(object sender, EventArgs e)
        {
            SetSelectedMaterial(materialCatalog3, GetControlText(textBox22));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog3_SelectionDone(object sender, EventArgs e)
        {
            SetControlText(textBox22, GetSelectedMaterial(materialCatalog3));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog2_SelectClicked(object sender, EventArgs e)
        {
            // Catalog 2 pairs with textBox14 for the profile and textBox13 for the material.
            SetSelectedProfile(profileCatalog2, GetControlText(textBox14));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog2_SelectionDone(object sender, EventArgs e)
        {
            SetControlText(textBox14, GetSelectedProfile(profileCatalog2));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog2_SelectClicked(object sender, EventArgs e)
        {
            SetSelectedMaterial(materialCatalog2, GetControlText(textBox13));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog2_SelectionDone(object sender, EventArgs e)
        {
            SetControlText(textBox13, GetSelectedMaterial(materialCatalog2));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void reloadListButton_Click(object sender, EventArgs e)
        {
            // The selection is read before FillComboBoxItems rebuilds the list. It is then set
            // again by its text, so the same entry stays chosen after a reload.
            string text = (string)GetControlText(comboBox1);
            FillComboBoxItems();
            SetControlText(comboBox1, text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen entry is passed to LoadSettings, and its name is then copied into the name
            // box so that saving again reuses that name unless the user edits it.
            LoadSettings((string)GetControlText(comboBox1));
            SetControlText(textBox31, GetControlText(comboBox1));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void launchButton_Click(object sender, EventArgs e)
        {
            // The path is built from five pieces joined in this order: targetFolder, a fixed
            // string, the name selected in comboBox1, another fixed string, and fileExtension. The
            // resulting file is passed to DeleteFile. The entry removed is therefore the one
            // selected in the combo box, not the name typed in textBox31.
            string[] arguments = new string[5];
            arguments[0] = targetFolder;
            arguments[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30814);
            arguments[2] = (string)GetControlText(comboBox1);
            arguments[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30820);
            arguments[4] = fileExtension;
            DeleteFile(ConcatArray(arguments));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saveNameButton_Click(object sender, EventArgs e)
        {
            // An empty name is refused. In that case nothing is saved, a message is shown and
            // focus returns to the name box.
            if (!TextEquals(GetControlText(textBox31), ""))
            {
                SaveSettings((string)GetControlText(textBox31));
                // The list is refilled after saving so that a new name appears in it. The combo
                // box is then set to that name so that it shows the entry just written.
                FillComboBoxItems();
                SetControlText(comboBox1, GetControlText(textBox31));
            }
            else
            {
                ShowMessage(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30826));
                SelectControl(textBox31);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void imageListComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When this check fails, the handler leaves textBox32 untouched for every index.
            if (!HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.uf2RP5Hry(400))
            {
                return;
            }
            // Only indexes 0 to 3 write a fixed text into textBox32. Any other value leaves the
            // box as it is. GetImageComboIndex is read again for each branch rather than stored
            // once.
            if (GetImageComboIndex(imageListComboBox1) == 0)
            {
                SetControlText(textBox32, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30846));
            }
            else if (GetImageComboIndex(imageListComboBox1) == 1)
            {
                SetControlText(textBox32, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30856));
            }
            else if (GetImageComboIndex(imageListComboBox1) == 2)
            {
                SetControlText(textBox32, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30866));
            }
            else if (GetImageComboIndex(imageListComboBox1) == 3)
            {
                SetControlText(textBox32, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30876));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void control_ShowTip(object sender, EventArgs e)
        {
            // The tip is taken from whichever control raised the event. The text is then fitted to
            // the current width of statusStrip1 before it is shown in its first item, so a resize
            // changes how much of the tip fits.
            string tip = (string)GetControlName(sender as Control);
            // The tip text is not stored on the control. It is derived from the control's name
            // through GetSuffixedName, so a renamed control gets a different tip.
            string text = GetSuffixedName(tip);
            text = (string)WrapText(statusStrip1, text, GetControlSize(statusStrip1).Width);
            // Only the first item of the status strip receives the tip. Any other items keep their
            // text.
            SetToolStripItemText(GetToolStripItem(GetToolStripItems(statusStrip1), 0), text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void applyButton_Click(object sender, EventArgs e)
        {
            // Apply runs the same validation as OK but ignores its result. No tie rods are created
            // and no settings are saved, so the button only checks the input.
            ValidateInput();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and when it was created; the base
            // class is always called so that the form's own resources are released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
