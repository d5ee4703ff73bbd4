/*
 * Lets the user pick one or several Tekla model objects of allowed types, either reusing the
 * current model selection or asking for an interactive pick. The Type[] overloads check the
 * current selection first. If nothing there fits, they choose a picker filter from the allowed
 * types (parts, then welds, then reinforcement, else any object) and go through the numeric-ID
 * overload to the Picker overload. They then recheck each result against the allowed types and
 * select the ones that pass in the model. The 选中对象 overloads all reach a single
 * ModelObjectSelector.Select call, and 是否指定数据类型 is the shared type test.
 */
using System;
using System.Collections;

using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
    /// <summary>
    /// Tekla梁建模函数库
    /// </summary>
    public sealed partial class TS模型
    {
        /// <summary>
        ///  索取指定类型对象
        /// </summary>
        /// <param name="对象类型数组">仅可获取指定对象类型</param>
        /// <param name="使用已选中的">使用已选中的对象。默认值：true</param>
        /// <param name="提示">提示文本</param>
        /// <returns>返回选取的对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ModelObject 选择一个对象(Type[] 对象类型数组, bool 使用已选中的 = true, string 提示 = null)
        {
            ModelObject 模型对象 = null;
            ModelObjectEnumerator 模型对象集合 = null;
            ModelObject 选择对象 = null;
            bool 类型不匹配 = false;

            //已选中的对象
            if (使用已选中的)
            {
                //获得已选中的集合
                模型对象集合 = new ModelObjectSelector().GetSelectedObjects();
                // The current selection is reused only when exactly one object is selected; with
                // zero or several selected, control falls through to an interactive pick.
                if (模型对象集合.GetSize() == 1)
                {
                    模型对象集合.MoveNext();
                    模型对象 = 模型对象集合.Current;
                    //类型不匹配
                    类型不匹配 = !ZENRERIX.TS模型.是否指定数据类型(对象类型数组, 模型对象);
                    // A single selected object that is not of an allowed type is ignored, and the
                    // user is asked to pick instead.
                    if (类型不匹配 == false)
                    {
                        return 模型对象;
                    }
                }
            }

            // The allowed types are tested in a fixed order, Part, then BaseWeld, then
            // Reinforcement, so the first match sets the picker filter.
            if (ZENRERIX.TS模型.是否指定数据类型(typeof(Part), 对象类型数组))
            {
                模型对象 = ZENRERIX.TS模型.选择一个对象(1, 提示);
            }
            else if (ZENRERIX.TS模型.是否指定数据类型(typeof(BaseWeld), 对象类型数组))
            {
                模型对象 = ZENRERIX.TS模型.选择一个对象(2, 提示);
            }
            else if (ZENRERIX.TS模型.是否指定数据类型(typeof(Reinforcement), 对象类型数组))
            {
                模型对象 = ZENRERIX.TS模型.选择一个对象(3, 提示);
            }
            else
            {
                // Any other type list uses the unfiltered picker (ID 0), so ID 4 is never chosen
                // from here.
                模型对象 = ZENRERIX.TS模型.选择一个对象(0, 提示);
            }

            // The picker filter can be broader than the allowed types (PICK_ONE_OBJECT accepts
            // anything), so the picked object is checked again, and a mismatch leaves the result
            // null.
            if (模型对象 != null)
            {
                类型不匹配 = !ZENRERIX.TS模型.是否指定数据类型(对象类型数组, 模型对象);
                if (类型不匹配 == false)
                {
                    // A picked object that passes the check becomes the model selection before it
                    // is returned.
                    ZENRERIX.TS模型.选中对象(模型对象);
                    选择对象 = 模型对象;
                }
            }

            return 选择对象;
        }
        /// <summary>
        /// 选择一个对象，使用对象类型ID
        /// 0.对象 1.构件 2.焊缝 3.钢筋 4.螺栓组
        /// </summary>
        /// <param name="对象类型"></param>
        /// <param name="提示"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ModelObject 选择一个对象(int 对象类型, string 提示 = null)
        {
            ModelObject 模型对象 = null;
            // IDs outside 0 to 4 return null without opening the picker.
            if (对象类型 >= 0 && 对象类型 <= 4)
            {
                switch (对象类型)
                {
                    // IDs map to picker modes in the order given in the summary: 0 any object, 1
                    // part, 2 weld, 3 reinforcement, 4 bolt group.
                    case 0: { 模型对象 = ZENRERIX.TS模型.选择一个对象(Picker.PickObjectEnum.PICK_ONE_OBJECT, 提示); } break;
                    case 1: { 模型对象 = ZENRERIX.TS模型.选择一个对象(Picker.PickObjectEnum.PICK_ONE_PART, 提示); } break;
                    case 2: { 模型对象 = ZENRERIX.TS模型.选择一个对象(Picker.PickObjectEnum.PICK_ONE_WELD, 提示); } break;
                    case 3: { 模型对象 = ZENRERIX.TS模型.选择一个对象(Picker.PickObjectEnum.PICK_ONE_REINFORCEMENT, 提示); } break;
                    case 4: { 模型对象 = ZENRERIX.TS模型.选择一个对象(Picker.PickObjectEnum.PICK_ONE_BOLTGROUP, 提示); } break;
                }
            }
            else
            {
                模型对象 = null;
            }

            return 模型对象;
        }

        /// <summary>
        /// 选择一个对象
        /// PICK_ONE_OBJECT,
        /// PICK_ONE_PART,
        /// PICK_ONE_WELD,
        /// PICK_ONE_REINFORCEMENT,
        /// PICK_ONE_BOLTGROUP
        /// </summary>
        /// <param name="对象类型"></param>
        /// <param name="提示"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ModelObject 选择一个对象(Picker.PickObjectEnum 对象类型, string 提示 = null)
        {
            ModelObject 选择 = null;
            // A default prompt is filled in only when the caller passes null; an empty string is
            // kept as given.
            if (提示 == null)
            {
                if (对象类型 == Picker.PickObjectEnum.PICK_ONE_OBJECT) { 提示 = @"选择一个对象"; }
                else if (对象类型 == Picker.PickObjectEnum.PICK_ONE_PART) { 提示 = @"选择一个构件"; }
                else if (对象类型 == Picker.PickObjectEnum.PICK_ONE_WELD) { 提示 = @"选择一个焊缝"; }
                else if (对象类型 == Picker.PickObjectEnum.PICK_ONE_REINFORCEMENT) { 提示 = @"选择一个钢筋"; }
                else if (对象类型 == Picker.PickObjectEnum.PICK_ONE_BOLTGROUP) { 提示 = @"选择一个螺栓组"; }
            }

            // Any exception thrown by PickObject is swallowed and reported as null, so callers
            // must read null as nothing picked.
            try
            {
                选择 = new Picker().PickObject(对象类型, 提示); //调用Tekla选择函数，选择模型对象  
            }
            catch
            {
                选择 = null; //选择如果计算报错，则令选择为空
            }//防止选择如果为零的时候报错

            return 选择;
        }

        /// <summary>
        /// 选择多个对象
        /// </summary>
        /// <param name="对象类型数组">仅可获取指定对象类型</param>
        /// <param name="使用已选中的">使用已选中的对象。默认值为true</param>
        /// <param name="提示">提示文本</param>
        /// <returns>返回选取的对象集合</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 选择多个对象(Type[] 对象类型数组, bool 使用已选中的 = true, string 提示 = null)
        {
            ArrayList 选择对象集 = new ArrayList();
            ModelObjectEnumerator 模型对象集合 = null;
            int 所在位置 = 1;

            //已选中的对象
            if (使用已选中的)
            {
                //获得已选中的集合
                模型对象集合 = new ModelObjectSelector().GetSelectedObjects();
                // Every selected object of an allowed type is collected, and the selection is
                // reused only if at least one matched; otherwise the user picks interactively.
                while (模型对象集合.MoveNext())
                {
                    if (ZENRERIX.TS模型.是否指定数据类型(对象类型数组, 模型对象集合.Current))
                    {
                        选择对象集.Add(模型对象集合.Current);
                    }
                }
                if (选择对象集.Count != 0)
                {
                    return 选择对象集;
                }
            }

            // This uses the same Part, BaseWeld, Reinforcement order as the single-object overload
            // to choose the filter ID.
            if (ZENRERIX.TS模型.是否指定数据类型(typeof(Part), 对象类型数组))
            {
                选择对象集 = ZENRERIX.TS模型.选择多个对象(1, 提示);
            }
            else if (ZENRERIX.TS模型.是否指定数据类型(typeof(BaseWeld), 对象类型数组))
            {
                选择对象集 = ZENRERIX.TS模型.选择多个对象(2, 提示);
            }
            else if (ZENRERIX.TS模型.是否指定数据类型(typeof(Reinforcement), 对象类型数组))
            {
                选择对象集 = ZENRERIX.TS模型.选择多个对象(3, 提示);
            }
            else
            {
                选择对象集 = ZENRERIX.TS模型.选择多个对象(0, 提示);
            }

            // The index is 1-based, so each list access subtracts one.
            for (所在位置 = 1; 所在位置 <= 选择对象集.Count; 所在位置++)
            {
                if (!ZENRERIX.TS模型.是否指定数据类型(对象类型数组, 选择对象集[所在位置 - 1]))
                {
                    选择对象集.RemoveAt(所在位置 - 1);
                    // Stepping the index back after RemoveAt makes the element that shifted into
                    // the removed slot get checked. For example, with [A, B, C] and B rejected at
                    // index 2, the index drops to 1 and then rises to 2, which now holds C.
                    所在位置--;
                }
                else
                {
                    // Each kept object is passed to 选中对象 one at a time, not as a whole list.
                    ZENRERIX.TS模型.选中对象(选择对象集[所在位置 - 1] as ModelObject);
                }
            }

            return 选择对象集;
        }

        /// <summary>
        /// 选择多个对象，使用对象类型ID
        /// </summary>
        /// <param name="对象类型">0 对象 1 构件 2 焊缝 3 钢筋 4 螺栓组</param>
        /// <param name="提示"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.ArrayList 选择多个对象(int 对象类型, string 提示 = null)
        {
            ArrayList 选择对象集 = new ArrayList();
            // IDs outside 0 to 4 give an empty list, not null.
            if (对象类型 >= 0 && 对象类型 <= 4)
            {
                // The cast maps 0 to 4 onto PickObjectsEnum by numeric value, so each number means
                // whichever enum member has that value.
                选择对象集 = ZENRERIX.TS模型.选择多个对象((Picker.PickObjectsEnum)对象类型, 提示);
            }
            return 选择对象集;
        }

        /// <summary>
        /// 选择多个对象
        /// PICK_N_OBJECTS,
        /// PICK_N_PARTS,
        /// PICK_N_WELDS,
        /// PICK_N_REINFORCEMENTS,
        /// PICK_N_BOLTGROUPS
        /// </summary>
        /// <param name="对象类型">仅可获取指定对象类型</param>
        /// <param name="提示">提示文本</param>
        /// <returns>返回选取的对象集合</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ArrayList 选择多个对象(Picker.PickObjectsEnum 对象类型, string 提示 = null)
        {
            ArrayList 选择对象集 = null;
            ModelObjectEnumerator 模型对象集合 = null;

            if (提示 == null)
            {
                if (对象类型 == Picker.PickObjectsEnum.PICK_N_OBJECTS) { 提示 = @"选择对象"; }
                else if (对象类型 == Picker.PickObjectsEnum.PICK_N_PARTS) { 提示 = @"选择多个构件"; }
                else if (对象类型 == Picker.PickObjectsEnum.PICK_N_WELDS) { 提示 = @"选择多个焊缝"; }
                else if (对象类型 == Picker.PickObjectsEnum.PICK_N_REINFORCEMENTS) { 提示 = @"选择多个钢筋"; }
                else if (对象类型 == Picker.PickObjectsEnum.PICK_N_BOLTGROUPS) { 提示 = @"选择多个螺栓组"; }
            }
            else
            {
                // A prompt supplied by the caller gets " 或 多个对象" appended; the default prompts
                // above are used only when the prompt is null.
                提示 += " 或 多个对象";
            }

            选择对象集 = new ArrayList();
            // On any exception from PickObjects a new empty list is returned, so this overload
            // never returns null.
            try
            {
                模型对象集合 = new Picker().PickObjects(对象类型, 提示);
            }
            catch
            {
                return new ArrayList(); //选择如果计算报错，则令选择为空
            }//防止选择如果为零的时候报错

            // The enumerator's objects are copied into an ArrayList in pick order.
            while (模型对象集合.MoveNext())
            {
                选择对象集.Add(模型对象集合.Current);
            }

            return 选择对象集;
        }

        /// <summary>
        /// 选中对象
        /// </summary>
        /// <param name="ID">先打开了模型</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void 选中对象(int ID)
        {
            // The integer is wrapped in an Identifier, and the call goes to the Identifier
            // overload.
            ZENRERIX.TS模型.选中对象(new Identifier(ID));
        }
        /// <summary>
        /// 选中对象
        /// </summary>
        /// <param name="ID">先打开了模型</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void 选中对象(Identifier ID)
        {
            // The object is looked up by identifier in the currently open model and then selected
            // through the ModelObject overload.
            ModelObject 模型对象 = new Model().SelectModelObject(ID);
            ZENRERIX.TS模型.选中对象(模型对象);
        }
        /// <summary>
        /// 选中对象
        /// </summary>
        /// <param name="模型对象">模型对象</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void 选中对象(ModelObject 模型对象)
        {
            // A single object is wrapped in a one-element list so that every selection path ends
            // in the list overload.
            ArrayList 模型对象集 = new ArrayList();
            模型对象集.Add(模型对象);
            ZENRERIX.TS模型.选中对象(模型对象集);
        }
        /// <summary>
        /// 选中对象
        /// </summary>
        /// <param name="模型对象集">模型对象集</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void 选中对象(ArrayList 模型对象集)
        {
            // All 选中对象 overloads end here with one Select call on the whole list.
            ModelObjectSelector 模型对象选择器 = new ModelObjectSelector();
            模型对象选择器.Select(模型对象集);
        }

        /// <summary>
        /// 判断模型对象是否属于指定数据类型
        /// </summary>
        /// <param name="数据类型数组">如typeof(Beam)</param>
        /// <param name="对象">被检查对象</param>
        /// <returns>真:属于该类型,假:不属于该类型</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 是否指定数据类型(Type[] 数据类型数组, System.Object 对象)
        {
            int 序号 = 0;
            bool 结果 = false;

            // The 1-based loop stops at the first listed type that the object's runtime type
            // equals or derives from; an empty type array gives false.
            for (序号 = 1; 序号 <= 数据类型数组.Length; 序号++)
            {
                // IsSubclassOf does not report interfaces, so only a listed class that is the
                // exact type or one of its base classes counts.
                if (对象.GetType().IsSubclassOf(数据类型数组[序号 - 1]) || 对象.GetType() == 数据类型数组[序号 - 1])
                {
                    结果 = true;
                    break;
                }
            }

            return 结果;
        }

    }
}
