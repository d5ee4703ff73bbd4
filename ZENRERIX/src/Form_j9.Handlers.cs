/*
 * Event handlers for a form that makes drawings for selected plates, plus a static helper that
 * picks extreme points from a point list. The main handler validates the input, saves the current
 * settings to an attribute file, then passes that file with each selected plate to Form_j5.创建图纸
 * while showing progress, and finally updates the history. The other handlers save settings under
 * a typed name, load the chosen file, delete it, and show a hint for a control in the status
 * strip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tekla.Structures;
using Point = Tekla.Structures.Geometry3d.Point;
using PointList = Tekla.Structures.Drawing.PointList;

namespace ZENRERIX
{
	public partial class Form_j9 : Form
	{
        /// <summary>
        /// Scans the list once and keeps eight extremes, returned in the order leftmost-highest,
        /// leftmost-lowest, rightmost-highest, rightmost-lowest, topmost-leftmost,
        /// topmost-rightmost, bottommost-leftmost, bottommost-rightmost; 位置 holds their 1-based
        /// positions in the same order.
        /// </summary>
        public static PointList 取极点(PointList 点集, out int[] 位置)
        {
            // Every slot starts at the first point, so the list must hold at least one point, and
            // a slot that nothing beats keeps position 1.
            Point p左上 = new Point(点集[0]), p左下 = new Point(点集[0]), p右上 = new Point(点集[0]), p右下 = new Point(点集[0]);
            Point p上左 = new Point(点集[0]), p上右 = new Point(点集[0]), p下左 = new Point(点集[0]), p下右 = new Point(点集[0]);
            int i左上 = 1, i左下 = 1, i右上 = 1, i右下 = 1, i上左 = 1, i上右 = 1, i下左 = 1, i下右 = 1;
            int 序号 = 0;
            foreach (Point p in 点集)
            {
                // Incremented before use, so positions count from 1.
                序号++;

                // Comparisons go through Math.Round on the difference, so a tie on the main axis
                // is whatever Math.Round returns as zero, not exact equality; only then does the second axis
                // decide.
                if (Math.Round(p.X - p左上.X) < 0)
                {
                    // Example: from (0,0), a point (-0.4,5) rounds to an X difference of 0 and can
                    // only win on Y, while (-0.6,5) rounds to -1 and wins outright.
                    p左上 = p;
                    i左上 = 序号;
                }
                else if (Math.Round(p.X - p左上.X) == 0 && Math.Round(p.Y - p左上.Y) > 0)
                {
                    // Example: with (0,0) then (0,10), the X difference is 0 and the Y difference
                    // is 10, so (0,10) becomes the leftmost-highest point at position 2.
                    p左上 = p;
                    i左上 = 序号;
                }

                if (Math.Round(p.X - p左下.X) < 0)
                {
                    p左下 = p;
                    i左下 = 序号;
                }
                else if (Math.Round(p.X - p左下.X) == 0 && Math.Round(p.Y - p左下.Y) < 0)
                {
                    p左下 = p;
                    i左下 = 序号;
                }

                if (Math.Round(p.X - p右上.X) > 0)
                {
                    p右上 = p;
                    i右上 = 序号;
                }
                else if (Math.Round(p.X - p右上.X) == 0 && Math.Round(p.Y - p右上.Y) > 0)
                {
                    p右上 = p;
                    i右上 = 序号;
                }

                if (Math.Round(p.X - p右下.X) > 0)
                {
                    p右下 = p;
                    i右下 = 序号;
                }
                else if (Math.Round(p.X - p右下.X) == 0 && Math.Round(p.Y - p右下.Y) < 0)
                {
                    p右下 = p;
                    i右下 = 序号;
                }

                if (Math.Round(p.Y - p上左.Y) > 0)
                {
                    p上左 = p;
                    i上左 = 序号;
                }
                else if (Math.Round(p.Y - p上左.Y) == 0 && Math.Round(p.X - p上左.X) < 0)
                {
                    p上左 = p;
                    i上左 = 序号;
                }

                if (Math.Round(p.Y - p上右.Y) > 0)
                {
                    p上右 = p;
                    i上右 = 序号;
                }
                else if (Math.Round(p.Y - p上右.Y) == 0 && Math.Round(p.X - p上右.X) > 0)
                {
                    p上右 = p;
                    i上右 = 序号;
                }

                if (Math.Round(p.Y - p下左.Y) < 0)
                {
                    p下左 = p;
                    i下左 = 序号;
                }
                else if (Math.Round(p.Y - p下左.Y) == 0 && Math.Round(p.X - p下左.X) < 0)
                {
                    p下左 = p;
                    i下左 = 序号;
                }

                if (Math.Round(p.Y - p下右.Y) < 0)
                {
                    p下右 = p;
                    i下右 = 序号;
                }
                else if (Math.Round(p.Y - p下右.Y) == 0 && Math.Round(p.X - p下右.X) > 0)
                {
                    p下右 = p;
                    i下右 = 序号;
                }
            }

            // Copies are returned, so the result does not hold the objects that were in the input
            // list.
            PointList r = new PointList();
            r.Add(new Point(p左上));
            r.Add(new Point(p左下));
            r.Add(new Point(p右上));
            r.Add(new Point(p右下));
            r.Add(new Point(p上左));
            r.Add(new Point(p上右));
            r.Add(new Point(p下左));
            r.Add(new Point(p下右));

            位置 = new int[8] { i左上, i左下, i右上, i右下, i上左, i上右, i下左, i下右 };
            return r;
        }

        void 主事件(object sender, EventArgs e)
        {
            // Invalid input stops the handler before any file is written.
            if (!ValidateInput())
                return;
            // The settings are saved once and the file is reused for every plate in the loop.
            string attributeFile = SaveAttributes(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2978));
            List<Identifier> plates = 取选中的板零件();
            int count = 0;
            string[] promptParts;
            foreach (Identifier plateId in plates)
            {
                // The counter is 1-based, so the prompt shows progress such as 3 of 10.
                count++;
                promptParts = new string[5];
                promptParts[0] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(2986);
                promptParts[1] = count.ToString();
                promptParts[2] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3000);
                promptParts[3] = plates.Count.ToString();
                promptParts[4] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3006);
                Tekla.Structures.Model.Operations.Operation.DisplayPrompt(string.Concat(promptParts));
                Form_j5.创建图纸(plateId, attributeFile);
            }

            // With no selected plates the loop is skipped, but this prompt is still shown and the
            // history still saved.
            Tekla.Structures.Model.Operations.Operation.DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3016));
            // Runs only after every plate has been processed.
            SaveHistory();
            LoadHistory();
        }

        void 保存输入(object sender, EventArgs e)
        {
            // Only an exactly empty name is refused; a name made of spaces still passes.
            bool b = txtSaveName.Text != "";

            if (b)
            {
                SaveAttributes(txtSaveName.Text);
                // The list is reloaded so the newly saved name can be chosen.
                LoadAttributeFileList();
            }
            else
            {
                MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3030));
                txtSaveName.Select();
            }
        }
        void 选项改变(object sender, EventArgs e)
        {
            LoadAttributes(cmbAttributeFile.Text);
        }
        void 删除配置(object sender, EventArgs e)
        {
            string[] pathParts = new string[5];
            pathParts[0] = attributeFolder;
            pathParts[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3050);
            pathParts[2] = cmbAttributeFile.Text;
            pathParts[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3056);
            pathParts[4] = attributeExtension;
            // The path is built from the folder, the combo box text and the extension; File.Delete
            // does not throw when no such file exists.
            System.IO.File.Delete(string.Concat(pathParts));

            LoadAttributeFileList();
        }
        void 显示提示(object sender, EventArgs e)
        {
            // The INI resource is read again on every call, before the sender is checked.
            INI文件 ini = new INI文件(Properties.Resources.j5);
            Control control = sender as Control;
            if (control == null)
                return;

            string hint;
            // The hint is the control name, a separator, and the INI value stored under that
            // control's name.
            hint = string.Concat(control.Name, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3062), ini.读(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(3068), control.Name));

            // Wrapped to the status strip's width before being shown in its first item.
            hint = 文本操作.自动换行(statusStrip1, hint, statusStrip1.Size.Width);

            statusStrip1.Items[0].Text = hint;
        }
    }
}
