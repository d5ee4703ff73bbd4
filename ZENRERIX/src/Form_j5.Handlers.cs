/*
 * Event handlers for a Tekla plug-in form, plus a static helper that finds eight extreme points of
 * a point list. The run handler validates input, saves the current values under a fixed name, then
 * walks the selected plate parts: for each it shows a progress prompt and creates a drawing from
 * that saved file, and at the end it updates the history. The save, delete and combo-box handlers
 * maintain parameter files in the settings folder and reload the file list after each change.
 * ShowHint builds a status-bar hint for the control that raised the event from an INI resource.
 */
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Dialog;
using Tekla.Structures.Drawing;

using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
    public partial class Form_j5 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finds, in a single pass, the left-most, right-most, top-most and bottom-most points,
        /// each with a tie-break on the other axis, and returns them in a fixed order. It needs at
        /// least one point, since every candidate starts as 点集[0] with index 1. For example, with
        /// (0,0), (0,5), (3,5): left-top is (0,5) at index 2, right-top and right-bottom are both
        /// (3,5) at index 3, and bottom-left and bottom-right are both (0,0) at index 1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static Tekla.Structures.Drawing.PointList 取极点(Tekla.Structures.Drawing.PointList 点集, out int[] 位置)
        {
            Tekla.Structures.Geometry3d.Point 左端上点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 左端下点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 右端上点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 右端下点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 顶端左点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 顶端右点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 底端左点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            Tekla.Structures.Geometry3d.Point 底端右点 = new Tekla.Structures.Geometry3d.Point(点集[0]);
            int 左端上序号 = 1, 左端下序号 = 1, 右端上序号 = 1, 右端下序号 = 1;
            int 顶端左序号 = 1, 顶端右序号 = 1, 底端左序号 = 1, 底端右序号 = 1;
            int 序号 = 0;
            foreach (Tekla.Structures.Geometry3d.Point 点 in 点集)
            {
                // The counter is raised before the tests, so indices are 1-based and match the
                // starting value 1 given to the first point.
                序号++;
                // Differences pass through RoundValue, so coordinates that round to equal count as
                // a tie. The comparisons are strict, so on a full tie the earlier point keeps its
                // place.
                if (RoundValue(点.X - 左端上点.X) < 0.0 || (RoundValue(点.X - 左端上点.X) == 0.0 && RoundValue(点.Y - 左端上点.Y) > 0.0))
                {
                    // This holds a reference to the list's point; independent copies are made only
                    // when the result is built.
                    左端上点 = 点;
                    左端上序号 = 序号;
                }
                if (RoundValue(点.X - 左端下点.X) < 0.0 || (RoundValue(点.X - 左端下点.X) == 0.0 && RoundValue(点.Y - 左端下点.Y) < 0.0))
                {
                    左端下点 = 点;
                    左端下序号 = 序号;
                }
                if (RoundValue(点.X - 右端上点.X) > 0.0 || (RoundValue(点.X - 右端上点.X) == 0.0 && RoundValue(点.Y - 右端上点.Y) > 0.0))
                {
                    右端上点 = 点;
                    右端上序号 = 序号;
                }
                if (RoundValue(点.X - 右端下点.X) > 0.0 || (RoundValue(点.X - 右端下点.X) == 0.0 && RoundValue(点.Y - 右端下点.Y) < 0.0))
                {
                    右端下点 = 点;
                    右端下序号 = 序号;
                }
                if (RoundValue(点.Y - 顶端左点.Y) > 0.0 || (RoundValue(点.Y - 顶端左点.Y) == 0.0 && RoundValue(点.X - 顶端左点.X) < 0.0))
                {
                    顶端左点 = 点;
                    顶端左序号 = 序号;
                }
                if (RoundValue(点.Y - 顶端右点.Y) > 0.0 || (RoundValue(点.Y - 顶端右点.Y) == 0.0 && RoundValue(点.X - 顶端右点.X) > 0.0))
                {
                    顶端右点 = 点;
                    顶端右序号 = 序号;
                }
                if (RoundValue(点.Y - 底端左点.Y) < 0.0 || (RoundValue(点.Y - 底端左点.Y) == 0.0 && RoundValue(点.X - 底端左点.X) < 0.0))
                {
                    底端左点 = 点;
                    底端左序号 = 序号;
                }
                if (RoundValue(点.Y - 底端右点.Y) < 0.0 || (RoundValue(点.Y - 底端右点.Y) == 0.0 && RoundValue(点.X - 底端右点.X) > 0.0))
                {
                    底端右点 = 点;
                    底端右序号 = 序号;
                }
            }
            // The output order (left-top, left-bottom, right-top, right-bottom, top-left,
            // top-right, bottom-left, bottom-right) matches the order of the 位置 array, so entry i
            // of each refers to the same extreme.
            Tekla.Structures.Drawing.PointList pointList = new Tekla.Structures.Drawing.PointList();
            pointList.Add(new Tekla.Structures.Geometry3d.Point(左端上点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(左端下点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(右端上点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(右端下点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(顶端左点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(顶端右点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(底端左点));
            pointList.Add(new Tekla.Structures.Geometry3d.Point(底端右点));
            位置 = new int[]
            {
                左端上序号,
                左端下序号,
                右端上序号,
                右端下序号,
                顶端左序号,
                顶端右序号,
                底端左序号,
                底端右序号
            };
            return pointList;
        }

        /// <summary>
        /// Does nothing unless ValidateInput passes. Each plate gets a drawing from the same saved
        /// parameter file, and the history is written once, after all plates.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void runButton_Click(object sender, EventArgs e)
        {
            List<Identifier> 板集 = new List<Identifier>();
            bool 输入有效 = ValidateInput();
            int count1 = 0;
            if (输入有效)
            {
                // The values are saved once, under the name 宽度, and that file is used for every plate.
                string 参数文件路径 = SaveParameters("宽度");
                板集 = 取选中的板零件();
                foreach (var 板ID in 板集)
                {
                    count1 += 1;
                    string[] 输出语句 = new string[5];
                    输出语句[0] = "完成板零件";
                    输出语句[1] = count1.ToString();
                    输出语句[2] = "块,选用";
                    // The prompt puts the running count next to the total from GetIdentifierCount.
                    // With 3 plates, the second one reads "完成板零件2块,选用3个零件".
                    输出语句[3] = GetIdentifierCount(板集).ToString();
                    输出语句[4] = "个零件";
                    DisplayPrompt(String.Concat(输出语句));
                    CreateDrawing(板ID, 参数文件路径);
                }
                // The closing prompt is shown only after every plate has been processed.
                DisplayPrompt(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23888));
                // The history is added before LoadHistory runs, so the reloaded list includes this
                // run.
                AddToHistory();
                LoadHistory();
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void saveButton_Click(object sender, EventArgs e)
        {
            // An empty name saves nothing; it shows a message and moves focus back to the name box
            // instead.
            if (parameterNameTextBox.Text != "")
            {
                SaveParameters(parameterNameTextBox.Text);
                // The file list is reloaded so a newly saved name shows up in the combo box.
                LoadParameterFileList();
            }
            else
            {
                ShowMessage(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23902));
                SelectControl(parameterNameTextBox);
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void parameterFileComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of selection loads the file named by the combo box text straight away,
            // replacing the values on the form.
            LoadParameters(parameterFileComboBox.Text);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void deleteButton_Click(object sender, EventArgs e)
        {
            // The text in parameterFileComboBox is placed between the settings folder followed by a path
            // separator and the fixed suffix, then followed by the extension. The resulting string
            // is the file that gets deleted.
            string[] array = new string[5];
            array[0] = settingsFolder;
            array[1] = "\\";
            array[2] = parameterFileComboBox.Text;
            array[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23928);
            array[4] = parameterFileExtension;
            DeleteFile(String.Concat(array));
            // The list is reloaded so the deleted name no longer appears.
            LoadParameterFileList();
        }

        /// <summary>
        /// The INI resource is read again on every call. A sender that is not a Control gets no
        /// hint.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void ShowHint(object sender, EventArgs e)
        {
            INI文件 配置文件 = new INI文件((string)GetJ5Resource());
            System.Windows.Forms.Control control = sender as System.Windows.Forms.Control;
            if (control == null)
            {
                return;
            }
            // The hint is the control's name, then a separator, then the INI value found under the
            // control's name in a fixed section.
            string 提示 = (string)Concat3(GetControlName(control), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23934), ReadIniValue(配置文件, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(23940), GetControlName(control)));
            // The hint is fitted to the width of statusStrip before it is written into item 0 of
            // that bar.
            提示 = (string)WrapText(statusStrip, 提示, GetControlSize(statusStrip).Width);
            SetToolStripItemText(GetToolStripItem(GetToolStripItems(statusStrip), 0), 提示);
        }
    }
}
