/*
 * Cuts a triangular notch into a picked Tekla Structures part and keeps the dialog's inputs as
 * named INI-style settings files for each model. The constructor connects to the open model,
 * creates a settings folder under the model and one under the application folder, and seeds the
 * model folder from the application one. The OK handler validates the inputs, asks for a part, and
 * then either runs one cut or keeps cutting the same part until a pick is cancelled. Each cut
 * takes two reference points plus a point outline for each of two faces, builds a three-point
 * contour plate from them, subtracts it with a boolean cut and deletes the plate. Control names
 * double as keys for the help text shown in the status bar.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;

namespace ZENRERIX
{
    public partial class Form_j11 : Form
    {
        /// <summary>
        /// Category string set once in the static constructor; it ends both settings directories
        /// and starts the settings file extension.
        /// </summary>
        private static string 配置类别;
        private static string 配置扩展名;
        private static string 默认配置目录;
        /// <summary>
        /// Per-model settings folder; stays empty when the constructor finds no model connection,
        /// so settings paths are then built from an empty prefix.
        /// </summary>
        private string 模型配置目录 = "";
        /// <summary>
        /// Set by the constructor from the model connection check; false means no folders were
        /// created or seeded.
        /// </summary>
        public bool 连接状态 = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox 示意图;
        private System.Windows.Forms.StatusStrip 状态栏;
        private System.Windows.Forms.ToolStripStatusLabel 状态标签;
        private System.Windows.Forms.Label 配置标签;
        private System.Windows.Forms.TextBox 配置名称;
        private System.Windows.Forms.Button 删除按钮;
        private System.Windows.Forms.ComboBox 配置列表;
        private System.Windows.Forms.Button 保存按钮;
        private System.Windows.Forms.Button 检查按钮;
        private System.Windows.Forms.Button 确定按钮;
        private System.Windows.Forms.TextBox 坡口宽度一;
        private System.Windows.Forms.TextBox 坡口宽度二;
        private System.Windows.Forms.TextBox 附加厚度;
        private System.Windows.Forms.Label 厚度标签;
        private System.Windows.Forms.GroupBox 模式分组;
        private System.Windows.Forms.RadioButton 连续模式;
        private System.Windows.Forms.RadioButton 单次模式;

        /// <summary>
        /// Builds the shared path parts once; the default folder is the application startup path
        /// joined to the category string.
        /// </summary>
        static Form_j11()
        {
            配置类别 = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17750);
            配置扩展名 = 配置类别 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17760);
            默认配置目录 = Application.StartupPath + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17768) + 配置类别;
        }

        public Form_j11()
        {
            // The form is shown before its controls are created, so InitializeComponent runs on a
            // window that is already visible.
            ShowControl(this);
            InitializeComponent();

            Tekla.Structures.Model.Model 模型 = new Tekla.Structures.Model.Model();
            连接状态 = 模型.GetConnectionStatus();
            // Without a connection the constructor returns early and skips all folder setup; the
            // form stays open.
            if (!连接状态)
            {
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15582));
                return;
            }

            string 模型路径 = 模型.GetInfo().ModelPath;
            // The model folder comes from the model's own path, so each model keeps its own
            // settings set.
            模型配置目录 = 模型路径 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15610) + 配置类别;
            Directory.CreateDirectory(模型配置目录);
            // CreateDirectory does nothing when a folder already exists, so reopening the dialog
            // is harmless.
            Directory.CreateDirectory(默认配置目录);
            // Runs only after both folders exist, since it lists one and copies into the other.
            复制默认配置();
        }

        /// <summary>
        /// Shows the window, as the twin call at the end of Form_j7's constructor does
        /// (ShowControl, Form_j7.Helpers.cs).
        /// </summary>
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Seeds the model folder with the default settings files without touching files already
        /// there, so edits saved per model survive later openings.
        /// </summary>
        private void 复制默认配置()
        {
            string[] 文件列表 = Directory.GetFiles(默认配置目录, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15622));
            foreach (string 文件 in 文件列表)
            {
                // Builds the target by replacing the default folder prefix with the model folder
                // in the full file path.
                string 目标 = 文件.Replace(默认配置目录, 模型配置目录);
                if (!File.Exists(目标))
                {
                    File.Copy(文件, 目标);
                }
            }
        }

        /// <summary>
        /// Writes the three text boxes and the mode choice into the named file in the model folder;
        /// the write helper is given the full path, so nothing is kept open between calls.
        /// </summary>
        private void 保存配置(string 配置名)
        {
            string 配置文件 = 模型配置目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15632) + 配置名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15638) + 配置扩展名;

            INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15644), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15652), 坡口宽度一.Text, 配置文件);
            INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15678), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15686), 坡口宽度二.Text, 配置文件);
            INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15712), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15720), 附加厚度.Text, 配置文件);
            // The mode is stored as one of two fixed values; 读取配置 tests only for the value written
            // in the single-pick branch.
            if (!单次模式.Checked)
            {
                INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15788), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15796), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15808), 配置文件);
            }
            else
            {
                INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15752), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15760), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15772), 配置文件);
            }
        }

        /// <summary>
        /// Mirror of 保存配置: same path format and keys. Text boxes get the helper's empty default
        /// when a key is absent.
        /// </summary>
        private void 读取配置(string 配置名)
        {
            string 配置文件 = 模型配置目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15824) + 配置名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15830) + 配置扩展名;

            坡口宽度一.Text = INI文件.读配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15836), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15844), "", 配置文件);
            坡口宽度二.Text = INI文件.读配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15870), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15878), "", 配置文件);
            附加厚度.Text = INI文件.读配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15904), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15912), "", 配置文件);
            // Any stored mode other than the single-pick value selects continuous mode.
            if (INI文件.读配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15944), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15952), "", 配置文件) != HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15964))
            {
                连续模式.Checked = true;
            }
            else
            {
                单次模式.Checked = true;
            }
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first bad one, showing its help text and
        /// focusing that box. Both widths must convert to a number above zero; the extra thickness
        /// may be blank or any number.
        /// </summary>
        private bool 检查输入()
        {
            if (文本操作.到数值(坡口宽度一.Text) <= 0d)
            {
                MessageBox.Show(获取说明(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(15980)));
                坡口宽度一.Select();
                return false;
            }
            if (文本操作.到数值(坡口宽度二.Text) <= 0d)
            {
                MessageBox.Show(获取说明(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16006)));
                坡口宽度二.Select();
                return false;
            }
            if (!文本操作.是否数值(附加厚度.Text) && 附加厚度.Text != "")
            {
                MessageBox.Show(获取说明(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16032)));
                附加厚度.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lists the model folder's settings files by name without extension, so list entries match
        /// the names 读取配置 and the delete handler expect.
        /// </summary>
        private void 刷新配置列表()
        {
            配置列表.Items.Clear();
            string[] 文件列表 = Directory.GetFiles(模型配置目录, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16064) + 配置扩展名);
            foreach (string 文件 in 文件列表)
            {
                配置列表.Items.Add(Path.GetFileNameWithoutExtension(文件));
            }
        }

        /// <summary>
        /// Maps a control or message name to that name plus its help suffix; unknown names give an
        /// empty string, which then blanks the status bar text.
        /// </summary>
        private string 获取说明(string 名称)
        {
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16072))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16098);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16112))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16138);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16152))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16184);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16256))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16278);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16300))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16322);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16368))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16398);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16424))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16446);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16488))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16510);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16544))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16572);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16616))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16656);
            if (名称 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16684))
                return 名称 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16724);
            return "";
        }

        /// <summary>
        /// Single mode: one part pick, then at most one cut.
        /// </summary>
        private bool 单次生成()
        {
            ModelObject 对象 = TS模型.选择一个对象(1, (string)null);
            if (对象 == null)
            {
                Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16752));
                return false;
            }
            // A picked object that is not a Part becomes null here and is passed on as the cut's
            // father.
            Part 构件 = 对象 as Part;
            return 生成坡口(构件);
        }

        /// <summary>
        /// Returns false when any pick is cancelled, an edge is not found or the plate cannot be
        /// inserted, and true after a cut is committed; the continuous loop in the OK handler
        /// relies on this to stop.
        /// </summary>
        private bool 生成坡口(Part 构件)
        {
            ArrayList 基准点 = TS模型.选择点(3, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16770));
            // An empty list from the point pick is treated as cancelling the whole cut.
            if (基准点.Count == 0)
            {
                Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16790));
                return false;
            }
            ArrayList 第一面点 = TS模型.选择点(4, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16812));
            if (第一面点.Count == 0)
            {
                Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16828));
                return false;
            }
            ArrayList 第二面点 = TS模型.选择点(4, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16846));
            if (第二面点.Count == 0)
            {
                Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16862));
                return false;
            }

            // Reference points 0 and 1 define the edge line; its midpoint becomes the notch apex
            // and first contour point.
            Tekla.Structures.Geometry3d.Point 中点 = (Tekla.Structures.Geometry3d.Point)三维图形.取两点中点(基准点[0] as Tekla.Structures.Geometry3d.Point, 基准点[1] as Tekla.Structures.Geometry3d.Point);

            //第一面
            ArrayList 第一面局部点 = (ArrayList)TS模型.点集坐标转换(第一面点, null, TS模型.创建点集坐标系(第一面点));
            // Both the face outline and the reference points are moved into a plane system built
            // from that face's points, so the edge search works in that face's plane.
            ArrayList 第一面基准点 = (ArrayList)TS模型.点集坐标转换(基准点, null, TS模型.创建点集坐标系(第一面点));
            // The result is one-based: edge n runs from point n-1 to point n, and 0 means no
            // outline edge matches the reference line.
            int 第一边序号 = 三维图形.多边形取边序号(第一面局部点, 第一面基准点[0] as Tekla.Structures.Geometry3d.Point, 第一面基准点[1] as Tekla.Structures.Geometry3d.Point, false, true);
            if (第一边序号 == 0)
            {
                return false;
            }
            Tekla.Structures.Geometry3d.Point 第一边起点 = 第一面局部点[第一边序号 - 1] as Tekla.Structures.Geometry3d.Point;
            Tekla.Structures.Geometry3d.Point 第一边终点;
            // The last edge closes the outline, so its end wraps to the first point; with 4
            // points, edge 4 runs from point 3 back to point 0.
            if (第一边序号 != 第一面局部点.Count)
                第一边终点 = 第一面局部点[第一边序号] as Tekla.Structures.Geometry3d.Point;
            else
                第一边终点 = 第一面局部点[0] as Tekla.Structures.Geometry3d.Point;

            Tekla.Structures.Geometry3d.Point 第一坡口点 = null;
            for (int i = 1; i <= 第一面点.Count; i++)
            {
                // Takes the first outline point whose side of the matched edge equals the negated
                // winding direction of the outline.
                if (平面图形.取点在线的位置(第一边起点, 第一边终点, 第一面局部点[i - 1] as Tekla.Structures.Geometry3d.Point) != -平面图形.取多边形路径方向(第一面局部点))
                {
                    continue;
                }
                // A match found only at the last outline point cancels the cut with a prompt.
                if (i == 第一面点.Count)
                {
                    Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16880));
                    return false;
                }
                // Uses the picked model-space point, not the local copy, and edits that point
                // object in place.
                第一坡口点 = 第一面点[i - 1] as Tekla.Structures.Geometry3d.Point;
                Tekla.Structures.Geometry3d.Point 投影点 = (Tekla.Structures.Geometry3d.Point)三维图形.取点在线的投影点(基准点[0] as Tekla.Structures.Geometry3d.Point, 基准点[1] as Tekla.Structures.Geometry3d.Point, 第一坡口点);
                double 距离 = 三维图形.取两点距离(投影点, 第一坡口点);
                // Scales the offset from the edge line so its length equals the width; e.g.
                // projection (0,0,0), point (0,40,0), width 10 gives ratio 0.25 and (0,10,0).
                double 比例 = 文本操作.到数值(坡口宽度一.Text) / 距离;
                第一坡口点.X = 投影点.X + (第一坡口点.X - 投影点.X) * 比例;
                第一坡口点.Y = 投影点.Y + (第一坡口点.Y - 投影点.Y) * 比例;
                第一坡口点.Z = 投影点.Z + (第一坡口点.Z - 投影点.Z) * 比例;
                // Slides the point along the edge so it sits opposite the midpoint; with midpoint
                // (50,0,0) the example point becomes (50,10,0).
                第一坡口点.X = 第一坡口点.X + (中点.X - 投影点.X);
                第一坡口点.Y = 第一坡口点.Y + (中点.Y - 投影点.Y);
                第一坡口点.Z = 第一坡口点.Z + (中点.Z - 投影点.Z);
                break;
            }

            //第二面
            ArrayList 第二面局部点 = (ArrayList)TS模型.点集坐标转换(第二面点, null, TS模型.创建点集坐标系(第二面点));
            // Same steps as the first face, using the second outline and the second width.
            ArrayList 第二面基准点 = (ArrayList)TS模型.点集坐标转换(基准点, null, TS模型.创建点集坐标系(第二面点));
            int 第二边序号 = 三维图形.多边形取边序号(第二面局部点, 第二面基准点[0] as Tekla.Structures.Geometry3d.Point, 第二面基准点[1] as Tekla.Structures.Geometry3d.Point, false, true);
            if (第二边序号 == 0)
            {
                return false;
            }
            Tekla.Structures.Geometry3d.Point 第二边起点 = 第二面局部点[第二边序号 - 1] as Tekla.Structures.Geometry3d.Point;
            Tekla.Structures.Geometry3d.Point 第二边终点;
            if (第二边序号 != 第二面局部点.Count)
                第二边终点 = 第二面局部点[第二边序号] as Tekla.Structures.Geometry3d.Point;
            else
                第二边终点 = 第二面局部点[0] as Tekla.Structures.Geometry3d.Point;

            Tekla.Structures.Geometry3d.Point 第二坡口点 = null;
            for (int i = 1; i <= 第二面点.Count; i++)
            {
                if (平面图形.取点在线的位置(第二边起点, 第二边终点, 第二面局部点[i - 1] as Tekla.Structures.Geometry3d.Point) != -平面图形.取多边形路径方向(第二面局部点))
                {
                    continue;
                }
                // As for the first face, a match only at the last point cancels with a prompt.
                if (i == 第二面点.Count)
                {
                    Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16902));
                    return false;
                }
                第二坡口点 = 第二面点[i - 1] as Tekla.Structures.Geometry3d.Point;
                Tekla.Structures.Geometry3d.Point 投影点 = (Tekla.Structures.Geometry3d.Point)三维图形.取点在线的投影点(基准点[0] as Tekla.Structures.Geometry3d.Point, 基准点[1] as Tekla.Structures.Geometry3d.Point, 第二坡口点);
                double 距离 = 三维图形.取两点距离(投影点, 第二坡口点);
                double 比例 = 文本操作.到数值(坡口宽度二.Text) / 距离;
                第二坡口点.X = 投影点.X + (第二坡口点.X - 投影点.X) * 比例;
                第二坡口点.Y = 投影点.Y + (第二坡口点.Y - 投影点.Y) * 比例;
                第二坡口点.Z = 投影点.Z + (第二坡口点.Z - 投影点.Z) * 比例;
                第二坡口点.X = 第二坡口点.X + (中点.X - 投影点.X);
                第二坡口点.Y = 第二坡口点.Y + (中点.Y - 投影点.Y);
                第二坡口点.Z = 第二坡口点.Z + (中点.Z - 投影点.Z);
                break;
            }

            //切割板
            int 板厚 = (int)(文本操作.到数值(附加厚度.Text) + 三维图形.取两点距离(基准点[0] as Tekla.Structures.Geometry3d.Point, 基准点[1] as Tekla.Structures.Geometry3d.Point));
            // Plate thickness is the extra thickness plus the edge length, cut to an integer; e.g.
            // 5 + 200.7 gives 205, so the plate reaches past the edge on both sides.
            Tekla.Structures.Model.ContourPlate 切割板 = new Tekla.Structures.Model.ContourPlate();
            切割板.Profile.ProfileString = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16924) + 板厚.ToString();
            切割板.Material.MaterialString = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16932);
            切割板.Class = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16946);
            切割板.Contour.ContourPoints.Clear();
            // The contour is the apex at the edge midpoint followed by the two offset points,
            // giving a triangle.
            切割板.Contour.AddContourPoint(new Tekla.Structures.Model.ContourPoint(中点, new Tekla.Structures.Model.Chamfer()));
            切割板.Contour.AddContourPoint(new Tekla.Structures.Model.ContourPoint(第一坡口点, new Tekla.Structures.Model.Chamfer()));
            切割板.Contour.AddContourPoint(new Tekla.Structures.Model.ContourPoint(第二坡口点, new Tekla.Structures.Model.Chamfer()));
            // A failed insert ends the cut before any boolean part is created.
            if (!切割板.Insert())
            {
                return false;
            }

            // The boolean cut subtracts the plate's shape from the father part.
            Tekla.Structures.Model.BooleanPart bp = new Tekla.Structures.Model.BooleanPart();
            bp.Type = Tekla.Structures.Model.BooleanPart.BooleanTypeEnum.BOOLEAN_CUT;
            bp.Father = 构件;
            bp.SetOperativePart(切割板);
            bp.Insert();
            // The plate only shapes the cut, so it is removed once the cut exists.
            切割板.Delete();
            // Changes are committed after each cut, so continuous mode commits once per loop pass.
            new Tekla.Structures.Model.Model().CommitChanges();
            return true;
        }

        /// <summary>
        /// After validation, runs the chosen mode and then saves the current inputs under a fixed
        /// settings name, whether or not a cut was made.
        /// </summary>
        private void 确定按钮_Click(object sender, EventArgs e)
        {
            if (!检查输入())
            {
                return;
            }
            // Continuous mode picks the part once and reuses it for every cut.
            if (!单次模式.Checked)
            {
                ModelObject 对象 = TS模型.选择一个对象(1, (string)null);
                if (对象 == null)
                {
                    Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16962));
                    return;
                }
                Part 构件 = 对象 as Part;
                // Repeats until 生成坡口 returns false, e.g. when a point pick is cancelled.
                while (生成坡口(构件))
                {
                }
            }
            else
            {
                单次生成();
            }
            保存配置(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16980));
        }

        /// <summary>
        /// Rebuilds the list from disk each time it is clicked, then restores the shown name so the
        /// current choice is kept.
        /// </summary>
        private void 配置列表_Click(object sender, EventArgs e)
        {
            string 当前配置 = 配置列表.Text;
            刷新配置列表();
            配置列表.Text = 当前配置;
        }

        /// <summary>
        /// Loading a settings file also copies its name into the name box, so saving again
        /// overwrites the same file.
        /// </summary>
        private void 配置列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            读取配置(配置列表.Text);
            配置名称.Text = 配置列表.Text;
        }

        /// <summary>
        /// Deletes the file named in the list; the list itself updates on its next click.
        /// </summary>
        private void 删除按钮_Click(object sender, EventArgs e)
        {
            File.Delete(模型配置目录 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16988) + 配置列表.Text + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(16994) + 配置扩展名);
        }

        /// <summary>
        /// An empty name is refused with a message and the name box is focused.
        /// </summary>
        private void 保存按钮_Click(object sender, EventArgs e)
        {
            if (配置名称.Text != "")
            {
                保存配置(配置名称.Text);
                刷新配置列表();
                配置列表.Text = 配置名称.Text;
            }
            else
            {
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17000));
                配置名称.Select();
            }
        }

        /// <summary>
        /// Shared hover handler: the control's Name is the help key, and the text is wrapped to the
        /// status bar width before being put in its first item, the status label.
        /// </summary>
        private void 控件_MouseEnter(object sender, EventArgs e)
        {
            string 名称 = (sender as Control).Name;
            string 说明 = 获取说明(名称);
            说明 = 文本操作.自动换行(状态栏, 说明, 状态栏.Size.Width);
            状态栏.Items[0].Text = 说明;
        }

        /// <summary>
        /// Runs validation only for its messages; the result is not used.
        /// </summary>
        private void 检查按钮_Click(object sender, EventArgs e)
        {
            检查输入();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the dialog has a fixed size, continuous mode starts checked, and every
        /// control with help text has the shared hover handler attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_j11));
            this.示意图 = new System.Windows.Forms.PictureBox();
            this.状态栏 = new System.Windows.Forms.StatusStrip();
            this.状态标签 = new System.Windows.Forms.ToolStripStatusLabel();
            this.配置标签 = new System.Windows.Forms.Label();
            this.配置名称 = new System.Windows.Forms.TextBox();
            this.删除按钮 = new System.Windows.Forms.Button();
            this.配置列表 = new System.Windows.Forms.ComboBox();
            this.保存按钮 = new System.Windows.Forms.Button();
            this.检查按钮 = new System.Windows.Forms.Button();
            this.确定按钮 = new System.Windows.Forms.Button();
            this.坡口宽度一 = new System.Windows.Forms.TextBox();
            this.坡口宽度二 = new System.Windows.Forms.TextBox();
            this.附加厚度 = new System.Windows.Forms.TextBox();
            this.厚度标签 = new System.Windows.Forms.Label();
            this.模式分组 = new System.Windows.Forms.GroupBox();
            this.连续模式 = new System.Windows.Forms.RadioButton();
            this.单次模式 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.示意图)).BeginInit();
            this.状态栏.SuspendLayout();
            this.模式分组.SuspendLayout();
            this.SuspendLayout();
            // 
            // 示意图
            // 
            this.示意图.Image = ((System.Drawing.Image)(resources.GetObject(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17020))));
            this.示意图.Location = new System.Drawing.Point(12, 33);
            this.示意图.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17058);
            this.示意图.Size = new System.Drawing.Size(363, 295);
            this.示意图.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.示意图.TabIndex = 1;
            this.示意图.TabStop = false;
            // 
            // 状态栏
            // 
            this.状态栏.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.状态标签});
            this.状态栏.Location = new System.Drawing.Point(0, 359);
            this.状态栏.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17084);
            this.状态栏.Size = new System.Drawing.Size(564, 22);
            this.状态栏.TabIndex = 60;
            this.状态栏.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17118);
            // 
            // 状态标签
            // 
            this.状态标签.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17146);
            this.状态标签.Size = new System.Drawing.Size(0, 17);
            this.状态标签.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 配置标签
            // 
            this.配置标签.AutoSize = true;
            this.配置标签.Location = new System.Drawing.Point(10, 9);
            this.配置标签.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17192);
            this.配置标签.Size = new System.Drawing.Size(53, 12);
            this.配置标签.TabIndex = 55;
            this.配置标签.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17210);
            // 
            // 配置名称
            // 
            this.配置名称.Location = new System.Drawing.Point(349, 6);
            this.配置名称.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17222);
            this.配置名称.Size = new System.Drawing.Size(156, 21);
            this.配置名称.TabIndex = 58;
            this.配置名称.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 删除按钮
            // 
            this.删除按钮.Location = new System.Drawing.Point(230, 4);
            this.删除按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17250);
            this.删除按钮.Size = new System.Drawing.Size(53, 23);
            this.删除按钮.TabIndex = 59;
            this.删除按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17272);
            this.删除按钮.UseVisualStyleBackColor = true;
            this.删除按钮.Click += new System.EventHandler(this.删除按钮_Click);
            this.删除按钮.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 配置列表
            // 
            this.配置列表.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.配置列表.FormattingEnabled = true;
            this.配置列表.Location = new System.Drawing.Point(69, 6);
            this.配置列表.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17280);
            this.配置列表.Size = new System.Drawing.Size(155, 20);
            this.配置列表.TabIndex = 56;
            this.配置列表.SelectedIndexChanged += new System.EventHandler(this.配置列表_SelectedIndexChanged);
            this.配置列表.Click += new System.EventHandler(this.配置列表_Click);
            this.配置列表.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 保存按钮
            // 
            this.保存按钮.Location = new System.Drawing.Point(290, 6);
            this.保存按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17310);
            this.保存按钮.Size = new System.Drawing.Size(53, 23);
            this.保存按钮.TabIndex = 57;
            this.保存按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17332);
            this.保存按钮.UseVisualStyleBackColor = true;
            this.保存按钮.Click += new System.EventHandler(this.保存按钮_Click);
            this.保存按钮.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 检查按钮
            // 
            this.检查按钮.Location = new System.Drawing.Point(388, 262);
            this.检查按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17340);
            this.检查按钮.Size = new System.Drawing.Size(78, 53);
            this.检查按钮.TabIndex = 62;
            this.检查按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17362);
            this.检查按钮.UseVisualStyleBackColor = true;
            this.检查按钮.Click += new System.EventHandler(this.检查按钮_Click);
            this.检查按钮.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 确定按钮
            // 
            this.确定按钮.Location = new System.Drawing.Point(472, 262);
            this.确定按钮.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17370);
            this.确定按钮.Size = new System.Drawing.Size(78, 53);
            this.确定按钮.TabIndex = 61;
            this.确定按钮.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17392);
            this.确定按钮.UseVisualStyleBackColor = true;
            this.确定按钮.Click += new System.EventHandler(this.确定按钮_Click);
            this.确定按钮.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 坡口宽度一
            // 
            this.坡口宽度一.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.坡口宽度一.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17400), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.坡口宽度一.Location = new System.Drawing.Point(230, 92);
            this.坡口宽度一.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17408);
            this.坡口宽度一.Size = new System.Drawing.Size(50, 29);
            this.坡口宽度一.TabIndex = 63;
            this.坡口宽度一.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17434);
            this.坡口宽度一.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 坡口宽度二
            // 
            this.坡口宽度二.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.坡口宽度二.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17440), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.坡口宽度二.Location = new System.Drawing.Point(159, 143);
            this.坡口宽度二.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17448);
            this.坡口宽度二.Size = new System.Drawing.Size(50, 29);
            this.坡口宽度二.TabIndex = 64;
            this.坡口宽度二.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17474);
            this.坡口宽度二.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 附加厚度
            // 
            this.附加厚度.BackColor = System.Drawing.Color.White;
            this.附加厚度.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17480), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.附加厚度.Location = new System.Drawing.Point(400, 88);
            this.附加厚度.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17488);
            this.附加厚度.Size = new System.Drawing.Size(85, 29);
            this.附加厚度.TabIndex = 65;
            this.附加厚度.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17520);
            this.附加厚度.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 厚度标签
            // 
            this.厚度标签.AutoSize = true;
            this.厚度标签.Font = new System.Drawing.Font(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17528), 14.25F);
            this.厚度标签.Location = new System.Drawing.Point(396, 57);
            this.厚度标签.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17536);
            this.厚度标签.Size = new System.Drawing.Size(133, 19);
            this.厚度标签.TabIndex = 66;
            this.厚度标签.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17552);
            // 
            // 模式分组
            // 
            this.模式分组.Controls.Add(this.连续模式);
            this.模式分组.Controls.Add(this.单次模式);
            this.模式分组.Location = new System.Drawing.Point(400, 167);
            this.模式分组.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17570);
            this.模式分组.Size = new System.Drawing.Size(125, 73);
            this.模式分组.TabIndex = 69;
            this.模式分组.TabStop = false;
            this.模式分组.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17592);
            // 
            // 连续模式
            // 
            this.连续模式.AutoSize = true;
            this.连续模式.Checked = true;
            this.连续模式.Location = new System.Drawing.Point(12, 42);
            this.连续模式.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17604);
            this.连续模式.Size = new System.Drawing.Size(95, 16);
            this.连续模式.TabIndex = 70;
            this.连续模式.TabStop = true;
            this.连续模式.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17644);
            this.连续模式.UseVisualStyleBackColor = true;
            this.连续模式.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // 单次模式
            // 
            this.单次模式.AutoSize = true;
            this.单次模式.Location = new System.Drawing.Point(12, 20);
            this.单次模式.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17660);
            this.单次模式.Size = new System.Drawing.Size(95, 16);
            this.单次模式.TabIndex = 69;
            this.单次模式.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17700);
            this.单次模式.UseVisualStyleBackColor = true;
            this.单次模式.MouseEnter += new System.EventHandler(this.控件_MouseEnter);
            // 
            // Form_j11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 381);
            this.Controls.Add(this.模式分组);
            this.Controls.Add(this.厚度标签);
            this.Controls.Add(this.附加厚度);
            this.Controls.Add(this.坡口宽度二);
            this.Controls.Add(this.坡口宽度一);
            this.Controls.Add(this.检查按钮);
            this.Controls.Add(this.确定按钮);
            this.Controls.Add(this.状态栏);
            this.Controls.Add(this.配置标签);
            this.Controls.Add(this.配置名称);
            this.Controls.Add(this.删除按钮);
            this.Controls.Add(this.配置列表);
            this.Controls.Add(this.保存按钮);
            this.Controls.Add(this.示意图);
            this.MaximumSize = new System.Drawing.Size(580, 420);
            this.MinimumSize = new System.Drawing.Size(580, 420);
            this.Name = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17716);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(17736);
            ((System.ComponentModel.ISupportInitialize)(this.示意图)).EndInit();
            this.状态栏.ResumeLayout(false);
            this.状态栏.PerformLayout();
            this.模式分组.ResumeLayout(false);
            this.模式分组.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
