/*
 * Finds selected plate parts whose inventory code has no single-part drawing yet, returning one
 * identifier per code. It first walks every drawing and records the inventory codes of plate parts
 * that already have a single-part drawing. It then walks the model selection and keeps only plate
 * parts whose code is not yet recorded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Drawing;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;


namespace ZENRERIX
{
    public partial class Form_j9 : Form
    {
        //==============================================================================
        //==============================================================================
        #region §构件图纸

        #region ☆选择板

        /// <summary>
        /// 选中的板零件中，尚无零件图的零件（按存货编码去重）
        /// </summary>
        /// <returns></returns>
        ///
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Identifier> 取选中的板零件()
        {
            // Inventory codes already covered. Duplicates here do no harm, since the list is only
            // used for Contains checks.
            List<string> list = new List<string>();
            DrawingHandler DrawingHandler1 = new DrawingHandler();
            DrawingEnumerator drawings = DrawingHandler1.GetDrawings();
            while (drawings.MoveNext())
            {
                if (drawings.Current is SinglePartDrawing)
                {
                    // Looks up the drawing's part in the model. A drawing whose part cannot be
                    // found is skipped.
                    Tekla.Structures.Model.Part part = new Model().SelectModelObject((drawings.Current as SinglePartDrawing).PartIdentifier) as Tekla.Structures.Model.Part;
                    if (part == null)
                    {
                        continue;
                    }
                    string partType = "";
                    part.GetReportProperty("零件类型", ref partType);
                    // A part counts as a plate only when its part-type report value equals this
                    // exact string, both here and in the selection pass.
                    if (partType == "板/BOX")
                    {
                        string inventoryCode = "";
                        part.GetReportProperty("存货编码", ref inventoryCode);
                        list.Add(inventoryCode);
                    }
                }
            }

            // Works on the current model selection, so an empty selection returns an empty list.
            ModelObjectEnumerator selectedObjects = new ModelObjectSelector().GetSelectedObjects();
            List<Identifier> list2 = new List<Identifier>();
            while (selectedObjects.MoveNext())
            {
                if (!(selectedObjects.Current is Tekla.Structures.Model.Part))
                {
                    continue;
                }

                Tekla.Structures.Model.Part part2 = selectedObjects.Current as Tekla.Structures.Model.Part;
                string partType2 = "";
                part2.GetReportProperty("零件类型", ref partType2);
                if (partType2 == "板/BOX")
                {
                    string inventoryCode2 = "";
                    part2.GetReportProperty("存货编码", ref inventoryCode2);
                    if (!list.Contains(inventoryCode2))
                    {
                        list2.Add(part2.Identifier);
                        // Recording the code at once removes duplicates within the selection: two
                        // selected plates sharing code A with no drawing yield only the first
                        // one's identifier.
                        list.Add(inventoryCode2);
                    }
                }
            }

            return list2;
        }

        #endregion
        #endregion
        //==============================================================================
        //==============================================================================
    }
}
