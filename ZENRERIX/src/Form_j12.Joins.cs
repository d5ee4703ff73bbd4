using System;
using System.Collections;
using System.Windows.Forms;

namespace ZENRERIX
{
    public partial class Form_j12 : Form
    {
        // Joins the logic files (obfuscated names) to the designer body in Form_j12.6.cs (readable names)
        // and to the proxies in Form_j12.Designer.cs / Form_j12.general.cs, which hold the same calls
        // under readable names.

        /// <summary>The obfuscated InitializeComponent: builds the designer's controls and points the
        /// logic's field names at them (only the fields the logic reads).</summary>
        private void VwyAWv9kX()
        {
            InitializeComponent();
            myeG5RyV6 = txtSaveAs; Chq3R3yuE = cbSettings; vdP58muDc = tabControl; E6n0bWWI6 = dgvList;
            LXSRURRBf3 = txtRow1A; fZOzScc1E = txtRow1B; kRFDtTc9B = txtRow2A; ez = txtRow2B;
            fTT65UlW7 = txtProfile; gZwK22DSe = txtMaterial; qnwj0flQ9 = txtRow5;
            VOlRW7tv3Y = cbOption1; nR7RMP7OWi = txtOption1; fc = cbOption2; fd = txtOption2; NuyRu0jlOa = cbOption3; VQERqsdQ8I = txtOption3;
            NbsRHtSj8V = cbFilter; uOURaVZPiH = chkFilterA; VVZRvCJVDE = chkFilterB;
            A3JRpD46Et = rbOption1; EuvRdLKqt8 = rbOption2; XpIR2FmJyZ = rbOption3; MkRRVB8jws = rbOption4; rgrRmIiZR2 = rbOption5;
            CLURO7dtqi = gbExtra; fg = btnExtraTop; JEFRZhHO7E = btnExtraBottom; EkYRsoYdcN = lblExtra; ujgRg3ddvu = statusStrip;
        }

        private void Control_MouseEnter(object h, EventArgs m) { xLe8fnEYI(h, m); }

        /// <summary>Saves the settings under a name, as LoadSettings reads them back (same file, sections
        /// and keys; mode and checkbox tokens; table rows as comma-separated triples).</summary>
        private void tQxHOZJrb(string name)
        {
            string path = DivB751JI + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8588) + name + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8594) + eaqOgYOOC;
            Control[] texts = { LXSRURRBf3, fZOzScc1E, kRFDtTc9B, ez, fTT65UlW7, gZwK22DSe, qnwj0flQ9, VOlRW7tv3Y, fc, NuyRu0jlOa, nR7RMP7OWi, fd, VQERqsdQ8I };
            int[] keys = { 8600, 8608, 8636, 8644, 8676, 8684, 8712, 8720, 8752, 8760, 8784, 8792, 8816, 8824, 8848, 8856, 8882, 8890, 8916, 8924, 8950, 8958, 8982, 8990, 9014, 9022 };
            for (int i = 0; i < texts.Length; i++)
            {
                WriteIniValue(S(keys[2 * i]), S(keys[2 * i + 1]), texts[i].Text, path);
            }
            string mode = A3JRpD46Et.Checked ? S(9066) : EuvRdLKqt8.Checked ? S(9088) : XpIR2FmJyZ.Checked ? S(9110) : rgrRmIiZR2.Checked ? S(9132) : MkRRVB8jws.Checked ? S(9150) : "";
            WriteIniValue(S(9046), S(9054), mode, path);
            WriteIniValue(S(9168), S(9176), uOURaVZPiH.Checked ? S(9210) : "", path);
            WriteIniValue(S(9222), S(9230), VVZRvCJVDE.Checked ? S(9260) : "", path);
            ArrayList cells = new ArrayList();
            foreach (DataGridViewRow row in E6n0bWWI6.Rows)
            {
                for (int i = 0; i < 3; i++)
                {
                    cells.Add(row.Cells[i].Value == null ? "" : row.Cells[i].Value.ToString());
                }
            }
            WriteIniValue(S(9272), S(9280), string.Join(",", (string[])cells.ToArray(typeof(string))), path);
        }

        private static string S(int id) { return HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(id); }

        /// <summary>The AutoCAD line selection (CAD操作.选择线).</summary>
        private ArrayList selItems() { return (ArrayList)SelectLines(); }

        /// <summary>Picks a CAD text and rebuilds it into a profile with Form_j15's rule.</summary>
        private object APrgUaLvDeGn6YDSbUj() { return GetRecombinedProfile(PickText(), HqqZlcDMN); }

        // Call names of the logic files -> the proxies that hold the same calls.
        private static object NgVmchgS2G5moKMxi8o(object h) { return CreateDirectory(h); }
        private static DialogResult DXV0m2gvRFluOf3Updg(object h) { return ShowMessage(h); }
        private static void oAB95UgCrOLLPRFYMTh(object h) { SetPrompt(h); }
        private static bool fo(object h) { return FileExists(h); }
        private static object tFWMvygBKuDtqcKeMEt(object h, object m, object n) { return ReplaceText(h, m, n); }
        private static void Kr3TCggNLUoFRNleUfn(object h, object m) { CopyFile(h, m); }
        private static object ReadIni(object h, object m, object n, object o) { return ReadIniValue(h, m, n, o); }
        private string Localize(string name) { return ConvertName(name); }
        private string RoPVkQuDt(string name) { return ConvertName(name); }
        private static bool IsNumber(object h) { return IsPositiveInteger(h); }
        private static bool IsValidNumber(object h) { return IsNumeric(h); }
        private static bool fq(object h, object m) { return StringEquals(h, m); }
        private static object fm(object h, object m) { return Concat2(h, m); }
        private static object rLBYaWgV47Ir8nXlYNW(object h, object m) { return GetFiles(h, m); }
        private static object AaBW2ugyysMk1sLmC97(object h) { return GetFileNameWithoutExtension(h); }
        private static void r2umUDgK8t2IvyO6CQL(object h, bool m) { SetEntityVisible(h, m); }
        private static void WNWetRgqYlLe9v9618b(object h, bool m) { HighlightEntity(h, m); }
        private static void ft(object h) { UpdateEntity(h); }
        private static void LCeqiMgjepocXuNhiOM() { UpdateCad(); }
        private static object YAwy0Eg8WbmE9TS0kf5(object h, object m, float n) { return WrapText(h, m, n); }
        private static void fy(object h) { DeleteFile(h); }
        private static void nOYQFVgdOjWLBC87IIn(object h, object m) { SetCellValue(h, m); }
        private static object iCCbmiLpTwUoFPFYZwN(object h) { return GetCurrentCell(h); }
        private void LGDp6t7t0(bool enable) { SetOtherSide(enable); }
        private void wCh49bxpY(bool enable) { SetBottomRow(enable); }
        private bool sQLbyx36g() { return ValidateInput(); }
        private void getExpert() { FillFileList(); }
        private void removeSameExper(string name) { LoadSettings(name); }
    }
}
