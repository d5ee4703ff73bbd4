/*
 * Lists the files in targetFolder that match a built pattern as names in comboBox1, and looks up a
 * name in a table of number pairs to return it with a paired string appended. Both methods turn
 * table numbers into strings through the same lMZFeCUfc call.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
	public partial class Form_j10 : ApplicationFormBase
	{
		/// <summary>
		/// Each row holds a key for a name (column 0) and a key for the text appended to it (column
		/// 1); rows are searched in order, so the first matching row wins.
		/// </summary>
		private static readonly int[,] SuffixTable = new int[,]
		{
			{ 28158, 28192 },
			{ 28206, 28244 },
			{ 28260, 28294 },
			{ 28308, 28346 },
			{ 28362, 28392 },
			{ 28406, 28436 },
			{ 28450, 28480 },
			{ 28496, 28530 },
			{ 28544, 28582 },
			{ 28598, 28632 },
			{ 28646, 28684 },
			{ 28700, 28730 },
			{ 28744, 28774 },
			{ 28788, 28818 },
			{ 28834, 28866 },
			{ 28880, 28916 },
			{ 28932, 28964 },
			{ 28978, 29014 },
			{ 29030, 29058 },
			{ 29072, 29100 },
			{ 29114, 29142 },
			{ 29158, 29184 },
			{ 29198, 29222 },
			{ 29236, 29260 },
			{ 29274, 29302 },
			{ 29328, 29366 },
			{ 29468, 29498 },
			{ 29512, 29538 },
			{ 29614, 29642 },
			{ 29668, 29696 },
			{ 29722, 29750 },
			{ 29776, 29804 },
			{ 29854, 29882 },
			{ 29900, 29922 },
			{ 29944, 29966 },
			{ 30012, 30042 },
			{ 30068, 30090 },
			{ 30132, 30154 },
			{ 30188, 30216 }
		};

		private void FillComboBoxItems()
		{
			// Clearing first keeps a repeated call from listing each file twice.
			this.comboBox1.Items.Clear();
			// The pattern is built from two parts; the saved settings files in targetFolder that
			// match it become the items.
			string separator = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28150) + Form_j10.fileExtension;
			// GetFiles searches only the top level of targetFolder, and its result order is not
			// guaranteed, so the items follow whatever order it returns.
			string[] array = System.IO.Directory.GetFiles(this.targetFolder, separator);
			foreach (string text in array)
			{
				this.comboBox1.Items.Add(GetFileNameWithoutExtension(text));
			}
		}

		private string GetSuffixedName(string name)
		{
			for (int i = 0; i < Form_j10.SuffixTable.GetLength(0); i++)
			{
				// The comparison is exact and case-sensitive.
				if (name == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(Form_j10.SuffixTable[i, 0]))
				{
					return name + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(Form_j10.SuffixTable[i, 1]);
				}
			}
			// An unmatched name, including null, gives an empty string rather than the input.
			return "";
		}
	}
}
