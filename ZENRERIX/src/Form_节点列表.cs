/*
 * Fills a ListView of nodes from the section names of an INI node file, groups them by a per-node
 * value and attaches an image for each node when one exists in the image directory. The
 * constructor builds the controls, loads the list, then sets the window's maximum size and the
 * list's view mode from a settings file. When the network is reported as available, it opens a
 * MySQL connection as a probe and enables the import button only if that connection comes back
 * non-null. The static path fields must be set before the form is created.
 */
namespace ZENRERIX
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public partial class Form_节点列表 : Form
    {
        private Form openToolWindow = null;
        private IContainer components = null;
        private ListView listView节点;
        private ColumnHeader columnHeader节点名称;
        public static Image 头像;
        private ImageList imageList1;
        private ToolStrip ToolStrip1;
        private ToolStripDropDownButton 节点类型筛选;
        private ToolStripMenuItem 钢筋节点;
        private ToolStripMenuItem 拼接节点;
        private ToolStripMenuItem 自定义节点;
        private ToolStripMenuItem 全部类型;
        private GroupBox groupBox1;
        private ToolStripButton 按钮_导入钢筋节点;
        private ToolStripButton 按钮_导出至BIM;
        private Label label2;
        private TextBox textBox前缀编号;
        private ToolStripDropDownButton 排序;
        private ToolStripMenuItem 模型几何排序;
        private ToolStripMenuItem 全局编号排序;
        public static MySqlConnection SQL句柄;
        public static int 程序版本号;
        /// <summary>
        /// These static paths are read directly by the constructor and by listView读列表, so they have
        /// to be assigned before any instance is constructed.
        /// </summary>
        public static string 运行目录;
        private static string 设置文件路径;
        private static string 节点文件路径;
        private static string 图片目录;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form_节点列表()
        {
            // This must run first, because listView读列表 uses listView节点 and imageList1, which are
            // only created here.
            this.InitializeComponent();
            this.listView读列表();
            // Convert.ToInt32 throws a FormatException if either setting is not numeric, so a bad
            // settings file stops the form from opening.
            this.MaximumSize = new Size(
                Convert.ToInt32(INI文件.读配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47896), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47908), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47920), 设置文件路径)),
                Convert.ToInt32(INI文件.读配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47930), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47942), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47954), 设置文件路径)));
            // The final true makes the parse ignore case, so "details" and "Details" both give
            // View.Details; a name that is not a View member throws.
            this.listView节点.View = (View) Enum.Parse(typeof(View), INI文件.读配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47964), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47976), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(47984), 设置文件路径), true);
            this.Text = "钢筋节点数据库连接  程序版本号: " + 程序版本号.ToString();
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                // The button is cleared before the probe so that it ends up enabled only on a
                // successful connection; without a network it keeps its designer state.
                this.按钮_导入钢筋节点.Enabled = false;
                MySqlConnection connection1 = MYSQL.连接(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48034), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48066), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48092), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48108));
                this.按钮_导入钢筋节点.Enabled = (connection1 != null);
                // The connection exists only to test reachability and is closed at once; the
                // null-conditional skips the close when connecting failed.
                connection1?.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void listView读列表()
        {
            // Clearing the items and images first lets this method be called again without
            // duplicate image keys or items.
            this.listView节点.Clear();
            this.imageList1.Images.Clear();
            // The default image is loaded first; Image.FromFile throws if that file is missing,
            // and nothing else in the list gets loaded.
            this.imageList1.Images.Add(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48134), Image.FromFile(图片目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48142)));
            List<string> 节名列表 = INI文件.取所有节名(节点文件路径, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48152));
            // The counter is 1-based and the list is read at num1 - 1, so three names are read at
            // indexes 0, 1 and 2.
            for (int num1 = 1; num1 <= 节名列表.Count; num1++)
            {
                string 节名 = 节名列表[num1 - 1];
                Image image1 = null;
                // A node's image is optional and is added under the node's own name only when its
                // file exists.
                if (File.Exists(图片目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48164) + 节名))
                {
                    image1 = Image.FromFile(图片目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48170) + 节名);
                    this.imageList1.Images.Add(节名, image1);
                }
                string 分组名 = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48176), "", 节点文件路径);
                // The group indexer returns null for an unknown name, so each distinct value
                // creates exactly one group and later nodes with the same value join it.
                ListViewGroup 分组 = this.listView节点.Groups[分组名];
                if (分组 == null)
                {
                    分组 = new ListViewGroup(分组名, 分组名);
                    this.listView节点.Groups.Add(分组);
                }
                ListViewItem 节点项 = new ListViewItem();
                节点项.Text = 节名列表[num1 - 1];
                节点项.Name = 节名;
                节点项.ToolTipText = INI文件.读配置项(节名, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48182), "", 节点文件路径);
                this.listView节点.Items.Add(节点项);
                节点项.Group = 分组;
                // Nodes without their own image fall back to a fixed key instead of showing no
                // image.
                if (image1 != null)
                {
                    节点项.ImageKey = 节名;
                }
                else
                {
                    节点项.ImageKey = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(48190);
                }
            }
        }
    }
}
