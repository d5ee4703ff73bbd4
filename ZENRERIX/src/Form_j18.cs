/*
 * Keeps an ini file path beside the executable and builds the two-button form.
 */
using System.Windows.Forms;

namespace ZENRERIX
{
	public partial class Form_j18 : Form
	{
		private static string 文件路径 = Application.StartupPath + "\\j18.ini";

		public Form_j18()
		{
			components = null;
			InitializeComponent();
		}
	}
}
