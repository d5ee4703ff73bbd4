using System;
using System.Collections;
using System.Windows.Forms;

namespace ZENRERIX
{
    public partial class Form_j12 : Form
    {
        // Joins the logic files to the designer body in Form_j12.Designer.cs and to the proxies in
        // Form_j12.Proxies.cs / Form_j12.LayoutProxies.cs.

        /// <summary>Builds the designer's controls and points the logic's fields at them (only the
        /// fields the logic reads).</summary>
        private void InitializeControls()
        {
            InitializeComponent();
            txtSettingsName = txtSaveAs; cbSettingsFile = cbSettings; tabMain = tabControl; dgvPresets = dgvList;
            txtPartPrefix = txtRow1A; txtPartStart = txtRow1B; txtAssemblyPrefix = txtRow2A; txtAssemblyStart = txtRow2B;
            txtBeamProfile = txtProfile; txtBeamMaterial = txtMaterial; txtClass = txtRow5;
            cbPlane = cbOption1; txtPlaneOffset = txtOption1; cbRotation = cbOption2; txtRotationOffset = txtOption2; cbDepth = cbOption3; txtDepthOffset = txtOption3;
            cbPreset = cbFilter; chkCopyPrefix = chkFilterA; chkCopyMaterial = chkFilterB;
            rbPickLine = rbOption1; rbPickPolygon = rbOption2; rbPickClosed = rbOption3; rbCadPoints = rbOption4; rbCadLines = rbOption5;
            gbCadLines = gbExtra; fg = btnExtraTop; JEFRZhHO7E = btnExtraBottom; lblCadLines = lblExtra; statusBar = statusStrip;
        }

        private void Control_MouseEnter(object sender, EventArgs e) { ShowHint(sender, e); }

        /// <summary>Saves the settings under a name, as LoadSettings reads them back (same file, sections
        /// and keys; mode and checkbox tokens; table rows as comma-separated triples).</summary>
        private void SaveSettings(string name)
        {
            string path = settingsFolder + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8588) + name + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8594) + settingsExtension;
            Control[] texts = { txtPartPrefix, txtPartStart, txtAssemblyPrefix, txtAssemblyStart, txtBeamProfile, txtBeamMaterial, txtClass, cbPlane, cbRotation, cbDepth, txtPlaneOffset, txtRotationOffset, txtDepthOffset };
            int[] keys = { 8600, 8608, 8636, 8644, 8676, 8684, 8712, 8720, 8752, 8760, 8784, 8792, 8816, 8824, 8848, 8856, 8882, 8890, 8916, 8924, 8950, 8958, 8982, 8990, 9014, 9022 };
            for (int i = 0; i < texts.Length; i++)
            {
                WriteIniValue(S(keys[2 * i]), S(keys[2 * i + 1]), texts[i].Text, path);
            }
            string mode = rbPickLine.Checked ? S(9066) : rbPickPolygon.Checked ? S(9088) : rbPickClosed.Checked ? S(9110) : rbCadLines.Checked ? S(9132) : rbCadPoints.Checked ? S(9150) : "";
            WriteIniValue(S(9046), S(9054), mode, path);
            WriteIniValue(S(9168), S(9176), chkCopyPrefix.Checked ? S(9210) : "", path);
            WriteIniValue(S(9222), S(9230), chkCopyMaterial.Checked ? S(9260) : "", path);
            ArrayList cells = new ArrayList();
            foreach (DataGridViewRow row in dgvPresets.Rows)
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
        private ArrayList SelectCadLines() { return (ArrayList)SelectLines(); }

        /// <summary>Picks a CAD text and rebuilds it into a profile with Form_j15's rule.</summary>
        private object PickRecombinedProfile() { return GetRecombinedProfile(PickText(), ruleFolder); }

        // Other names the logic files call the proxies by.
        private static object ReadIni(object section, object key, object defaultValue, object file) { return ReadIniValue(section, key, defaultValue, file); }
        private string Localize(string name) { return ConvertName(name); }
        private static bool IsNumber(object text) { return IsPositiveInteger(text); }
        private static bool IsValidNumber(object text) { return IsNumeric(text); }
    }
}
