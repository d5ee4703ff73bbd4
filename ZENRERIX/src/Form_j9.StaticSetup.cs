/*
 * Sets the form's shared version number and plugin paths once, before the type is first used.
 */
using System.Windows.Forms;

namespace ZENRERIX
{
	public partial class Form_j9 : Form
	{
		static Form_j9()
		{
			支持参数文件版本号 = 20210823;
			// Must be set first, because both paths below are built from it.
			pluginName = @"CJ锦图工具\";
			attributeExtension = pluginName + @"CJ锦图工具.ini";
			defaultAttributeFolder = GetStartupPath() + @"\attributes\" + pluginName;
		}
	}
}
