/*
 * Fills the form's shared static settings once: the avatar bitmap, an unset SQL handle, the
 * version number and config paths under the working directory.
 */
using System.IO;
using System.Windows.Forms;

namespace ZENRERIX
{
    /// <summary>
    /// 节点列表窗口
    /// </summary>
    public partial class Form_节点列表 : Form
    {
        /// <summary>
        /// The runtime calls this before any static member or instance is used, so the paths
        /// reflect the working directory at that moment and ignore later directory changes.
        /// </summary>
        static Form_节点列表()
        {
            //头像
            头像 = 字节集.到位图(Properties.Resources.头像);
            //SQL连接句柄
            SQL句柄 = null;
            //版本号以日期格式
            程序版本号 = 20220123;
            //程序模型启动目录(字串)
            运行目录 = Directory.GetCurrentDirectory();
            //配置目录路径字符串（节点图片所在目录）
            图片目录 = Path.Combine(运行目录, "config") + Path.DirectorySeparatorChar;
            //默认配置文件
            节点文件路径 = 运行目录 + @"\config\清理重复板.ini";
            //配置文件
            设置文件路径 = 运行目录 + @"\config\程序配置.ini";
        }
    }
}
