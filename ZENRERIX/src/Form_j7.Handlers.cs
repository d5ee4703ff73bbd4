/*
 * Handlers for a Tekla drawing form: a helper that picks the eight extreme points of a point list,
 * a batch run that makes a drawing for each selected plate part, buttons that save, load and
 * delete named parameter sets, and a status-strip hint. The batch run and the save button both go
 * through SaveSettings, and each change to the stored sets is followed by LoadSettingsNames so the
 * drop-down matches the stored files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
    public partial class Form_j7 : Form
    {
        /// <summary>
        /// Returns eight extreme points in a fixed order (left-top, left-bottom, right-top,
        /// right-bottom, top-left, top-right, bottom-left, bottom-right) and fills 位置 with their
        /// 1-based indices in the same order. It needs at least one point, because every candidate
        /// starts at 点集[0].
        /// </summary>
        public static Tekla.Structures.Drawing.PointList 取极点(Tekla.Structures.Drawing.PointList 点集, out int[] 位置)
        {
            Tekla.Structures.Geometry3d.Point 左上点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 左下点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 右上点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 右下点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 上左点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 上右点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 下左点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 下右点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            // Indices start at 1 to match 点集[0], the starting candidate, since 序号 is raised before
            // each comparison.
            int 左上序号 = 1;
            int 左下序号 = 1;
            int 右上序号 = 1;
            int 右下序号 = 1;
            int 上左序号 = 1;
            int 上右序号 = 1;
            int 下左序号 = 1;
            int 下右序号 = 1;
            int 序号 = 0;
            foreach (Tekla.Structures.Geometry3d.Point 点 in 点集)
            {
                序号++;
                // Differences are passed through Math.Round, so coordinates within about 0.5 count
                // as equal and the second axis decides. For (0,0), (0.3,10), (5,5): the X
                // difference 0.3 rounds to 0 and Y rises by 10, so the left-top point becomes
                // index 2. The left-bottom point stays index 1. On ties within that tolerance, the
                // comparisons are strict, so the earlier point is kept.
                if (Math.Round(点.X - 左上点.X) < 0.0 || (Math.Round(点.X - 左上点.X) == 0.0 && Math.Round(点.Y - 左上点.Y) > 0.0))
                {
                    左上点 = 点;
                    左上序号 = 序号;
                }
                if (Math.Round(点.X - 左下点.X) < 0.0 || (Math.Round(点.X - 左下点.X) == 0.0 && Math.Round(点.Y - 左下点.Y) < 0.0))
                {
                    左下点 = 点;
                    左下序号 = 序号;
                }
                if (Math.Round(点.X - 右上点.X) > 0.0 || (Math.Round(点.X - 右上点.X) == 0.0 && Math.Round(点.Y - 右上点.Y) > 0.0))
                {
                    右上点 = 点;
                    右上序号 = 序号;
                }
                if (Math.Round(点.X - 右下点.X) > 0.0 || (Math.Round(点.X - 右下点.X) == 0.0 && Math.Round(点.Y - 右下点.Y) < 0.0))
                {
                    右下点 = 点;
                    右下序号 = 序号;
                }
                // These last four tests swap the axes: Y picks the top or bottom point, and X
                // breaks ties.
                if (Math.Round(点.Y - 上左点.Y) > 0.0 || (Math.Round(点.Y - 上左点.Y) == 0.0 && Math.Round(点.X - 上左点.X) < 0.0))
                {
                    上左点 = 点;
                    上左序号 = 序号;
                }
                if (Math.Round(点.Y - 上右点.Y) > 0.0 || (Math.Round(点.Y - 上右点.Y) == 0.0 && Math.Round(点.X - 上右点.X) > 0.0))
                {
                    上右点 = 点;
                    上右序号 = 序号;
                }
                if (Math.Round(点.Y - 下左点.Y) < 0.0 || (Math.Round(点.Y - 下左点.Y) == 0.0 && Math.Round(点.X - 下左点.X) < 0.0))
                {
                    下左点 = 点;
                    下左序号 = 序号;
                }
                if (Math.Round(点.Y - 下右点.Y) < 0.0 || (Math.Round(点.Y - 下右点.Y) == 0.0 && Math.Round(点.X - 下右点.X) > 0.0))
                {
                    下右点 = 点;
                    下右序号 = 序号;
                }
            }

            Tekla.Structures.Drawing.PointList pointList = new Tekla.Structures.Drawing.PointList();
            pointList.Add(new Tekla.Structures.Geometry3d.Point(左上点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(左下点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(右上点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(右下点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(上左点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(上右点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(下左点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(下右点));
            // Each index lines up with the point at the same position in the returned list.
            位置 = new int[]
            {
                左上序号,
                左下序号,
                右上序号,
                右下序号,
                上左序号,
                上右序号,
                下左序号,
                下右序号
            };
            return pointList;
        }

        private void 批量处理_Click(object sender, EventArgs e)
        {
            // Nothing is saved or drawn if validation fails.
            if (!ValidateInput())
            {
                return;
            }
            // The settings are saved once, and the returned path is passed to every CreateDrawing
            // call below.
            string 参数文件路径 = SaveSettings("");
            List<Tekla.Structures.Identifier> list = 取选中的板构件();
            int num = 0;
            foreach (Tekla.Structures.Identifier 标识 in list)
            {
                num++;
                string[] arrStr = new string[5];
                arrStr[0] = "";
                arrStr[1] = num.ToString();
                arrStr[2] = "";
                arrStr[3] = list.Count.ToString();
                arrStr[4] = "";
                // The prompt shows the running count and the total number of selected parts.
                DisplayPrompt(string.Concat(arrStr));
                CreateDrawing(标识, 参数文件路径);
            }
            // Clears the progress text after the last part.
            DisplayPrompt("");
            // History is saved before it is reloaded, so the reloaded history includes this run.
            SaveHistory();
            LoadHistory();
        }

        private void 保存参数_Click(object sender, EventArgs e)
        {
            // An empty name is refused with a message, and focus goes back to the name box.
            if (this.settingsNameTextBox.Text != "")
            {
                SaveSettings(this.settingsNameTextBox.Text);
                // Reloads the names so a newly saved set shows in the drop-down.
                LoadSettingsNames();
            }
            else
            {
                MessageBox.Show("零件非法字符");
                this.settingsNameTextBox.Focus();
            }
        }

        private void 选择项_Changed(object sender, EventArgs e)
        {
            // Loads the set whose name is the current drop-down text.
            this.LoadSettings(this.settingsComboBox.Text);
        }

        private void 删除参数_Click(object sender, EventArgs e)
        {
            // The current drop-down text is joined between two stored values, with the pieces
            // SaveSettings puts between them, so the set saved under that name is deleted.
            string[] arrStr = new string[5];
            arrStr[0] = settingsDirectory;
            arrStr[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6232);
            arrStr[2] = this.settingsComboBox.Text;
            arrStr[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(6238);
            arrStr[4] = settingsExtension;
            DeleteFile(string.Concat(arrStr));
            // Refreshes the drop-down so the deleted name no longer appears.
            LoadSettingsNames();
        }

        // The hint of the control by its Name, from the help INI (Resources.j7) in the status strip, as
        // Form_j4's hint handler (same template) does; wired to TextChanged by the designer.
        private void ShowHint(object sender, EventArgs e)
        {
            // The INI file is opened again each time the handler runs.
            INI文件 配置文件 = new INI文件((string)GetJ7Resource());
            Control control = sender as Control;
            if (control == null)
            {
                // Senders that are not controls are ignored.
                return;
            }
            // The hint is the control name, a full-width colon, then the value stored under that
            // name in the 帮助 section.
            string 提示 = (string)Concat3(GetControlName(control), "：", ReadIniValue(配置文件, "帮助", GetControlName(control)));
            // Wraps the text to the status strip's width before showing it in the strip's first
            // item.
            提示 = (string)WrapText(this.statusStrip, 提示, GetControlSize(this.statusStrip).Width);
            SetToolStripItemText(GetToolStripItem(GetToolStripItems(this.statusStrip), 0), 提示);
        }
    }
}
