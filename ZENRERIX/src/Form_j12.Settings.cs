/*
 * Loads a named settings file into the form's controls and checks those controls before use.
 * LoadSettings builds the file path from settingsFolder, the given name and settingsExtension,
 * then reads each value through ReadIni with an empty-string default, so a missing key blanks its
 * control. ValidateInput checks the fields in a fixed order and stops at the first bad one,
 * showing a localized message and focusing that control. Section and key names come from an
 * indexed string lookup.
 */
using System;
using System.Windows.Forms;

namespace ZENRERIX
{
	public partial class Form_j12 : Form
	{
		private void LoadSettings(string name)
		{
			// The path is five pieces joined in order: the folder, a lookup string, the name, a
			// second lookup string, then the extension.
			string[] pathParts = new string[5];
			pathParts[0] = this.settingsFolder;
			pathParts[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8588);
			pathParts[2] = name;
			pathParts[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8594);
			pathParts[4] = settingsExtension;
			string path = string.Concat(pathParts);

			// Each ReadIni call passes a section, a key, the default "" and the path; the result
			// is cast to string, so a non-string result would throw InvalidCastException.
			this.txtPartPrefix.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8600), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8608), "", path);
			this.txtPartStart.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8636), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8644), "", path);
			this.txtAssemblyPrefix.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8676), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8684), "", path);
			this.txtAssemblyStart.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8712), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8720), "", path);
			this.txtBeamProfile.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8752), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8760), "", path);
			this.txtBeamMaterial.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8784), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8792), "", path);
			this.txtClass.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8816), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8824), "", path);
			this.cbPlane.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8848), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8856), "", path);
			this.cbRotation.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8882), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8890), "", path);
			this.cbDepth.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8916), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8924), "", path);
			this.txtPlaneOffset.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8950), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8958), "", path);
			this.txtRotationOffset.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8982), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(8990), "", path);
			this.txtDepthOffset.Text = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9014), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9022), "", path);

			// A radio button is checked only when the mode matches its lookup string; an empty or
			// unmatched mode leaves every radio button as it was.
			string mode = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9046), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9054), "", path);
			if (mode == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9066))
			{
				this.rbPickLine.Checked = true;
			}
			else if (mode == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9088))
			{
				this.rbPickPolygon.Checked = true;
			}
			else if (mode == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9110))
			{
				this.rbPickClosed.Checked = true;
			}
			else if (mode == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9132))
			{
				this.rbCadLines.Checked = true;
			}
			else if (mode == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9150))
			{
				this.rbCadPoints.Checked = true;
			}

			// A check box ends up checked only when the stored text equals the lookup string
			// exactly; any other value, including a missing key, clears it.
			this.chkCopyPrefix.Checked = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9168), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9176), "", path) == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9210);
			this.chkCopyMaterial.Checked = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9222), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9230), "", path) == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9260);

			// The grid is cleared first, so loading replaces the presets rather than appending to
			// them.
			this.dgvPresets.Rows.Clear();
			string rowsText = (string)ReadIni(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9272), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9280), "", path);
			// Presets are stored as one comma-separated list, three values per row.
			// "a,b,c,d,e,f,g" splits into 7 values, 7 / 3 = 2 rows, and the trailing "g" is
			// dropped; an empty string yields one value and no rows.
			string[] values = rowsText.Split(new char[] { ',' }, StringSplitOptions.None);
			for (int row = 1; row <= values.Length / 3; row++)
			{
				int index = this.dgvPresets.Rows.Add();
				// For row 2 the three cells take values[3], values[4] and values[5].
				this.dgvPresets.Rows[index].Cells[0].Value = values[row * 3 - 3];
				this.dgvPresets.Rows[index].Cells[1].Value = values[row * 3 - 2];
				this.dgvPresets.Rows[index].Cells[2].Value = values[row * 3 - 1];
			}
		}

		/// <summary>
		/// Returns true only when every check passes; the order of checks decides which field gets
		/// focus when several are wrong.
		/// </summary>
		private bool ValidateInput()
		{
			// Prefix, profile and material fields only need to be non-empty, so whitespace alone
			// passes.
			if (this.txtPartPrefix.Text == "")
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9318)));
				this.txtPartPrefix.Focus();
				return false;
			}
			// Start numbers and the class go through IsNumber, while the three offsets below go
			// through IsValidNumber, so the two groups can accept different text.
			if (!IsNumber(this.txtPartStart.Text))
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9346)));
				this.txtPartStart.Focus();
				return false;
			}
			if (this.txtAssemblyPrefix.Text == "")
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9378)));
				this.txtAssemblyPrefix.Focus();
				return false;
			}
			if (!IsNumber(this.txtAssemblyStart.Text))
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9406)));
				this.txtAssemblyStart.Focus();
				return false;
			}
			if (this.txtBeamProfile.Text == "")
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9438)));
				this.txtBeamProfile.Focus();
				return false;
			}
			if (this.txtBeamMaterial.Text == "")
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9462)));
				this.txtBeamMaterial.Focus();
				return false;
			}
			if (!IsNumber(this.txtClass.Text))
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9486)));
				this.txtClass.Focus();
				return false;
			}
			if (!IsValidNumber(this.txtPlaneOffset.Text))
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9510)));
				this.txtPlaneOffset.Focus();
				return false;
			}
			if (!IsValidNumber(this.txtRotationOffset.Text))
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9534)));
				this.txtRotationOffset.Focus();
				return false;
			}
			if (!IsValidNumber(this.txtDepthOffset.Text))
			{
				MessageBox.Show(this.Localize(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(9558)));
				this.txtDepthOffset.Focus();
				return false;
			}
			// Reached only when no check has returned false.
			return true;
		}
	}
}
