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
        /// <summary>
        /// The OK path runs the same step as Apply and continues only when that step returns true,
        /// so a failed apply leaves the dialog in its current state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void okButton_Click(object h, EventArgs m)
        {
            if (tQxHOZJrb())
            {
                RoPVkQuDt();
                lMZFeCUfc(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30806));
            }
        }

        /// <summary>
        /// Each catalog pair works the same way. SelectClicked copies the text field's value into
        /// the catalog so the picker opens on the current choice, and SelectionDone copies the
        /// chosen value back into the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog1_SelectClicked(object h, EventArgs m)
        {
            ny(qfyR0qtJY4, bQv7AxIdElVglgkiZds(q2mScDYoX));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog1_SelectionDone(object h, EventArgs m)
        {
            Kmk60nIeebdPTC0fnBy(q2mScDYoX, Z293QKkP0D8YDoN8TBo(qfyR0qtJY4));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog1_SelectClicked(object h, EventArgs m)
        {
            HfDit9k8CR3CN8LmpmH(mV0RfmoWRj, bQv7AxIdElVglgkiZds(ms));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog1_SelectionDone(object h, EventArgs m)
        {
            Kmk60nIeebdPTC0fnBy(ms, nz(mV0RfmoWRj));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog3_SelectClicked(object h, EventArgs m)
        {
            ny(fvKRcHSGYr, bQv7AxIdElVglgkiZds(NuyRu0jlOa));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog3_SelectionDone(object h, EventArgs m)
        {
            Kmk60nIeebdPTC0fnBy(NuyRu0jlOa, Z293QKkP0D8YDoN8TBo(fvKRcHSGYr));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog3_SelectClicked(object h, EventArgs m)
        {
            HfDit9k8CR3CN8LmpmH(BVURhWyyNZ, bQv7AxIdElVglgkiZds(pGsRNISHBF));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog3_SelectionDone(object h, EventArgs m)
        {
            Kmk60nIeebdPTC0fnBy(pGsRNISHBF, nz(BVURhWyyNZ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog2_SelectClicked(object h, EventArgs m)
        {
            ny(nJIRrJQgxO, bQv7AxIdElVglgkiZds(fZOzScc1E));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void profileCatalog2_SelectionDone(object h, EventArgs m)
        {
            Kmk60nIeebdPTC0fnBy(fZOzScc1E, Z293QKkP0D8YDoN8TBo(nJIRrJQgxO));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog2_SelectClicked(object h, EventArgs m)
        {
            HfDit9k8CR3CN8LmpmH(PqwRSnp2OB, bQv7AxIdElVglgkiZds(s8tIpu0Ik));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void materialCatalog2_SelectionDone(object h, EventArgs m)
        {
            Kmk60nIeebdPTC0fnBy(s8tIpu0Ik, nz(PqwRSnp2OB));
        }

        /// <summary>
        /// The current selection is read before the list is rebuilt and written back afterwards,
        /// because rebuilding replaces the items and would otherwise leave a different entry, or
        /// none, selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void reloadListButton_Click(object h, EventArgs m)
        {
            string text = (string)bQv7AxIdElVglgkiZds(llXRGoRS0g);
            pfUvYRnK2();
            Kmk60nIeebdPTC0fnBy(llXRGoRS0g, text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboBox1_SelectedIndexChanged(object h, EventArgs m)
        {
            // The chosen entry is passed to WrWa8YJgl, and its name is then copied into the name
            // box so that saving again reuses that name unless the user edits it.
            WrWa8YJgl((string)bQv7AxIdElVglgkiZds(llXRGoRS0g));
            Kmk60nIeebdPTC0fnBy(XpIR2FmJyZ, bQv7AxIdElVglgkiZds(llXRGoRS0g));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void launchButton_Click(object h, EventArgs m)
        {
            // Five arguments are built in a fixed order, with the list's current selection third,
            // so the order must not change without the receiving side changing too.
            string[] arguments = new string[5];
            arguments[0] = SSWwoZkHH;
            arguments[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30814);
            arguments[2] = (string)bQv7AxIdElVglgkiZds(llXRGoRS0g);
            arguments[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30820);
            arguments[4] = OcFttJitT;
            yDjQE3kt6gQymfyCDRU(QwU469IGcwuOLi2DmPW(arguments));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saveNameButton_Click(object h, EventArgs m)
        {
            // An empty name is refused, and focus goes back to the name box so the user can type
            // one; nothing is saved in that case.
            if (!evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(XpIR2FmJyZ), ""))
            {
                lMZFeCUfc((string)bQv7AxIdElVglgkiZds(XpIR2FmJyZ));
                // The list is rebuilt after saving so that the new name appears in it, and only
                // then can the saved name be selected.
                pfUvYRnK2();
                Kmk60nIeebdPTC0fnBy(llXRGoRS0g, bQv7AxIdElVglgkiZds(XpIR2FmJyZ));
            }
            else
            {
                GpQoRPI1GyfhjlkSLl7(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30826));
                no(XpIR2FmJyZ);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void imageListComboBox1_SelectedIndexChanged(object h, EventArgs m)
        {
            // When this check fails, the handler leaves JUoR5G6ueX untouched for every index.
            if (!HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.uf2RP5Hry(400))
            {
                return;
            }
            // Only indexes 0 to 3 set a value; any other index, including -1 for no selection,
            // leaves the previous value in place.
            if (fCkgMokinp49NXZ7RDt(y42RYi3ERA) == 0)
            {
                Kmk60nIeebdPTC0fnBy(JUoR5G6ueX, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30846));
            }
            else if (fCkgMokinp49NXZ7RDt(y42RYi3ERA) == 1)
            {
                Kmk60nIeebdPTC0fnBy(JUoR5G6ueX, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30856));
            }
            else if (fCkgMokinp49NXZ7RDt(y42RYi3ERA) == 2)
            {
                Kmk60nIeebdPTC0fnBy(JUoR5G6ueX, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30866));
            }
            else if (fCkgMokinp49NXZ7RDt(y42RYi3ERA) == 3)
            {
                Kmk60nIeebdPTC0fnBy(JUoR5G6ueX, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(30876));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void control_ShowTip(object h, EventArgs m)
        {
            // The tip is taken from whichever control raised the event. The text is then fitted to
            // the current width of yLwRjTocPG before it is shown in its first item, so a resize
            // changes how much of the tip fits.
            string tip = (string)oa(h as Control);
            string text = sQLbyx36g(tip);
            text = (string)ds6yV17RV2CgWQTN1Cb(yLwRjTocPG, text, mY5CS77UOl1NEt5SSb7(yLwRjTocPG).Width);
            DYoUMb7p34SR7633QGf(lLW9Bi7aKGOgwumrdSc(B1mnWu7FUNfZ210GPbT(yLwRjTocPG), 0), text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void applyButton_Click(object h, EventArgs m)
        {
            tQxHOZJrb();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // HqqZlcDMN is disposed only on an explicit dispose and when it was created; the base
            // class is always called so that the form's own resources are released.
            if (disposing && HqqZlcDMN != null)
            {
                HqqZlcDMN.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
