/*
 * Fills the form from one saved settings file. The file path is built once from targetFolder, the
 * given name and fileExtension. That same path is used for each ReadIniString call, which copies
 * the stored strings into the text boxes and checkBox1. The last value read, into textBox32, then
 * picks an entry in imageListComboBox1, so textBox32 has to be filled before that choice is made.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

namespace ZENRERIX
{
	public partial class Form_j10 : ApplicationFormBase
	{
		/// <summary>
		/// NoInlining keeps LoadSettings as its own call frame. The name argument is the only part
		/// of the file path that changes from call to call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadSettings(string name)
		{
			// The five parts are joined in order. For targetFolder T, name "std" and fileExtension
			// E, the path is T, then the string from lMZFeCUfc(25868), then "std", then the string
			// from lMZFeCUfc(25874), then E. string.Concat treats a null element as empty, so a
			// null name or field still yields a path, just without that part.
			string[] array = new string[5];
			array[0] = targetFolder;
			array[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25868);
			array[2] = name;
			array[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25874);
			array[4] = fileExtension;
			// The path in text is passed unchanged to every read below, so all controls come from
			// the same file.
			string text = string.Concat(array);

			// Each line reads one value and assigns the result straight to a control's Text. The
			// third argument is an empty string in every call. The order of these assignments
			// matters only where a later step reads a control, as textBox32 is read below.
			textBox11.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25880), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25888), "", text);
			textBox10.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25922), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25930), "", text);
			textBox9.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25968), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(25976), "", text);
			textBox8.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26010), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26018), "", text);
			textBox7.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26056), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26064), "", text);
			textBox6.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26094), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26102), "", text);
			textBox5.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26132), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26140), "", text);
			textBox27.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26170), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26178), "", text);
			textBox26.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26212), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26220), "", text);
			textBox25.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26258), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26266), "", text);
			textBox24.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26300), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26308), "", text);
			textBox23.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26346), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26354), "", text);
			textBox22.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26384), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26392), "", text);
			textBox21.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26422), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26430), "", text);
			textBox18.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26460), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26468), "", text);
			textBox17.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26500), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26508), "", text);
			textBox16.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26544), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26552), "", text);
			textBox15.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26584), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26592), "", text);
			textBox14.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26628), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26636), "", text);
			textBox13.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26664), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26672), "", text);
			textBox12.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26700), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26708), "", text);
			textBox30.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26736), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26744), "", text);
			textBox29.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26770), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26778), "", text);
			textBox28.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26802), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26810), "", text);
			// checkBox1 is checked only when the stored value equals the string from
			// lMZFeCUfc(26880). The == operator compares ordinally and is case-sensitive, so an
			// empty result or any other spelling leaves the box unchecked.
			checkBox1.Checked = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26834), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26842), "", text) == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26880);
			textBox33.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26892), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26900), "", text);
			textBox2.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26924), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26932), "", text);
			textBox20.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26956), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26964), "", text);
			textBox1.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26988), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(26996), "", text);
			textBox4.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27020), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27028), "", text);
			textBox3.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27052), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27060), "", text);
			textBox19.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27084), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27092), "", text);
			// This read must stay ahead of the if chain, which decides the combo box selection
			// from textBox32.Text.
			textBox32.Text = ReadIniString(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27116), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27124), "", text);

			// The matches are tried in order with exact, case-sensitive comparison, and the first
			// match sets the index. The four strings map to indexes 0 through 3, so
			// imageListComboBox1 needs at least four items.
			if (textBox32.Text == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27152))
			{
				imageListComboBox1.SelectedIndex = 0;
			}
			else if (textBox32.Text == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27162))
			{
				imageListComboBox1.SelectedIndex = 1;
			}
			else if (textBox32.Text == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27172))
			{
				imageListComboBox1.SelectedIndex = 2;
			}
			else if (textBox32.Text == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27182))
			{
				// When textBox32 matches none of the four strings, no branch runs.
				// imageListComboBox1 then keeps whatever index it already had, so a selection left
				// from earlier settings carries over.
				imageListComboBox1.SelectedIndex = 3;
			}
		}
	}
}
