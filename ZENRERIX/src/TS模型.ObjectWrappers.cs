/*
 * Wraps Tekla Structures model, geometry, filter and picker calls, together with ArrayList, string
 * and Type operations, in internal static methods of TS模型 whose arguments and results are mostly
 * typed as object. Each method casts its arguments to the concrete type, makes one library call or
 * property access, and hands the result back uncast, so callers pass values around without naming
 * the Tekla types. Many `调用…` methods forward the same way to the class's own geometry helpers or
 * to 三维图形. The methods keep no state of their own; the only required order comes from the
 * libraries, for example MoveNext before Current on an enumerator, and Modify after property
 * setters. NoInlining keeps every wrapper as its own call frame.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Tekla.Structures;
using Tekla.Structures.Filtering;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using T3D = Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double 向量取长度(object 向量)
        {
            // The cast throws InvalidCastException when the argument is not a T3D.Vector, and
            // NullReferenceException follows on null; the same holds for every cast-then-call
            // wrapper below.
            return ((T3D.Vector)向量).GetLength();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 数乘向量(double 系数, object 向量)
        {
            // Scales each component by the factor, e.g. 2 times (1, 0, 3) gives (2, 0, 6); the
            // result is a new vector object.
            return 系数 * (T3D.Vector)向量;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 点相加(object 点1, object 点2)
        {
            // Adds component-wise, e.g. (1, 2, 3) plus (10, 0, -3) gives (11, 2, 0).
            return (T3D.Point)点1 + (T3D.Point)点2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取平面Y轴(object 平面)
        {
            return ((TSM.Plane)平面).AxisY;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 修改对象(object 对象)
        {
            // Writes the object's current in-memory fields back to the model and reports success
            // as a bool; the property setters in this class rely on this call to take effect.
            return ((TSM.ModelObject)对象).Modify();
        }

        /// <summary>
        /// Appends one filter expression item to the collection passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 过滤表达式集合添加(object 集合, object 表达式)
        {
            ((BinaryFilterExpressionCollection)集合).Add((BinaryFilterExpressionItem)表达式);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取模型信息(object 模型)
        {
            // Together with 取模型路径 forms a two-step chain: model, then its info, then the folder
            // path string.
            return ((TSM.Model)模型).GetInfo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取模型路径(object 模型信息)
        {
            return ((TSM.ModelInfo)模型信息).ModelPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 连接字符串(object 字符串1, object 字符串2)
        {
            // string.Concat treats null as empty, so a null first part with "a.txt" yields "a.txt"
            // rather than throwing.
            return string.Concat((string)字符串1, (string)字符串2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 创建过滤文件(object 过滤器, FilterExpressionFileType 文件类型, object 文件名)
        {
            // The file type enum is passed through unboxed; only the filter and the name are cast.
            return ((Filter)过滤器).CreateFile(文件类型, (string)文件名);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 拾取点集(object 拾取器, Picker.PickPointEnum 拾取方式, object 提示)
        {
            // Blocks on the interactive point pick in the Tekla UI and returns whatever collection
            // PickPoints produces, typed as object.
            return ((Picker)拾取器).PickPoints(拾取方式, (string)提示);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取工作平面处理器(object 模型)
        {
            // First link of the chain that turns a global point into current work-plane
            // coordinates: handler, then current plane, then its to-local matrix, then 矩阵变换点.
            return ((TSM.Model)模型).GetWorkPlaneHandler();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取当前变换平面(object 工作平面处理器)
        {
            return ((TSM.WorkPlaneHandler)工作平面处理器).GetCurrentTransformationPlane();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取到局部变换矩阵(object 变换平面)
        {
            // TransformationMatrixToLocal maps global coordinates into the current plane's local
            // system.
            return ((TSM.TransformationPlane)变换平面).TransformationMatrixToLocal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 矩阵变换点(object 矩阵, object 点)
        {
            // Applies the matrix to the point and returns the transformed point; the input point
            // is passed as an argument to Transform.
            return ((T3D.Matrix)矩阵).Transform((T3D.Point)点);
        }

        /// <summary>
        /// The ArrayList indexer replaces an existing slot only; an index below 0 or at or above
        /// Count throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 数组置元素(object 数组, int 序号, object 元素)
        {
            ((ArrayList)数组)[序号] = 元素;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取已选对象(object 选择器)
        {
            // Returns the selector's enumerator of the objects currently selected in the model
            // view.
            return ((ModelObjectSelector)选择器).GetSelectedObjects();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int 取枚举器数量(object 枚举器)
        {
            // Reports the enumerator's element count through GetSize, which lets callers check the
            // size before walking it.
            return ((TSM.ModelObjectEnumerator)枚举器).GetSize();
        }

        /// <summary>
        /// MoveNext must return true before 取对象枚举器当前对象 reads Current; it returns false once the
        /// objects are exhausted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 对象枚举器下移(object 枚举器)
        {
            return ((TSM.ModelObjectEnumerator)枚举器).MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取对象枚举器当前对象(object 枚举器)
        {
            return ((TSM.ModelObjectEnumerator)枚举器).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 判断对象是否指定类型(object 类型数组, object 对象)
        {
            // Calls the 是否指定数据类型 overload that takes the type array first and the object second;
            // the array argument must really be a Type[].
            return 是否指定数据类型((Type[])类型数组, 对象);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type 由句柄取类型(RuntimeTypeHandle 句柄)
        {
            // Rebuilds a Type from a runtime handle, e.g. the handle of typeof(TSM.Beam) gives
            // back typeof(TSM.Beam).
            return Type.GetTypeFromHandle(句柄);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 判断类型是否在数组中(Type 指定数据类型, object 类型数组)
        {
            // Calls the other 是否指定数据类型 overload, with a single Type first and the Type[] second.
            return 是否指定数据类型(指定数据类型, (Type[])类型数组);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 选中模型对象(object 对象)
        {
            // This wrapper and 按标识选中对象 pick different 选中对象 overloads by casting to ModelObject or
            // to Identifier.
            选中对象((TSM.ModelObject)对象);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 拾取对象(object 拾取器, Picker.PickObjectEnum 拾取方式, object 提示)
        {
            return ((Picker)拾取器).PickObject(拾取方式, (string)提示);
        }

        /// <summary>
        /// RemoveAt shifts every later element down by one, so removing index 1 from [a, b, c]
        /// leaves [a, c].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 数组移除元素(object 数组, int 序号)
        {
            ((ArrayList)数组).RemoveAt(序号);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 拾取多个对象(object 拾取器, Picker.PickObjectsEnum 拾取方式, object 提示)
        {
            return ((Picker)拾取器).PickObjects(拾取方式, (string)提示);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 按标识选中对象(object 标识)
        {
            选中对象((Identifier)标识);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 按标识取模型对象(object 模型, object 标识)
        {
            // Looks the object up in the model by identifier and returns what SelectModelObject
            // returns.
            return ((TSM.Model)模型).SelectModelObject((Identifier)标识);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 选择对象集(object 选择器, object 对象集)
        {
            // Hands the whole list to the UI selector in one call and passes back its bool result.
            return ((ModelObjectSelector)选择器).Select((ArrayList)对象集);
        }

        /// <summary>
        /// Uses Type's == operator, so two handles to the same runtime type compare equal; 类型不等 is
        /// its negation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 类型相等(Type 类型1, Type 类型2)
        {
            return 类型1 == 类型2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 类型不等(Type 类型1, Type 类型2)
        {
            return 类型1 != 类型2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取多边形板轮廓(object 板)
        {
            // Reads the plate's Contour; 取轮廓点集 then reaches the ArrayList of points inside it.
            return ((TSM.ContourPlate)板).Contour;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取轮廓点集(object 轮廓)
        {
            return ((TSM.Contour)轮廓).ContourPoints;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取对象坐标系(object 对象)
        {
            return ((TSM.ModelObject)对象).GetCoordinateSystem();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集坐标转换(object 轮廓点集, object 原坐标系, object 目标坐标系)
        {
            // Converts every point of the list from the first coordinate system into the second
            // through 轮廓点集坐标转换.
            return 轮廓点集坐标转换((ArrayList)轮廓点集, (T3D.CoordinateSystem)原坐标系, (T3D.CoordinateSystem)目标坐标系);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用点坐标转换(object 点, object 原坐标系, object 目标坐标系)
        {
            // Single-point counterpart of the list conversion above, using the same source and
            // target argument order.
            return 点坐标转换((T3D.Point)点, (T3D.CoordinateSystem)原坐标系, (T3D.CoordinateSystem)目标坐标系);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取折梁轮廓(object 折梁)
        {
            return ((TSM.PolyBeam)折梁).Contour;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用点投影到面(object 点, object 面点集)
        {
            // Forwards to 点投影到面 with the plane given as a list of points.
            return 点投影到面((T3D.Point)点, (ArrayList)面点集);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int 调用取点投影在多段线位置(object 多段线, object 点)
        {
            // Returns an int position from 三维图形 for where the point falls along the polyline.
            return 三维图形.取点投影在多段线位置((ArrayList)多段线, (T3D.Point)点);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double 调用取两点距离(object 点1, object 点2)
        {
            return 三维图形.取两点距离((T3D.Point)点1, (T3D.Point)点2);
        }

        /// <summary>
        /// Math.Round with no mode rounds midpoints to the even neighbour: 2.5 gives 2, 3.5 gives
        /// 4, and 2.4 gives 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double 四舍五入(double 数值)
        {
            return Math.Round(数值);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取梁起点(object 梁)
        {
            return ((TSM.Beam)梁).StartPoint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集拆分(object 轮廓点集, object 拆分线, bool 取左侧部分)
        {
            // The bool selects which side of the split line is kept, true for the left part as the
            // parameter name says.
            return 轮廓点集拆分((ArrayList)轮廓点集, (ArrayList)拆分线, 取左侧部分);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 复制对象(object 对象, object 偏移向量)
        {
            // Passes the object and an offset vector to Operation.CopyObject and returns its
            // result uncast.
            return Operation.CopyObject((TSM.ModelObject)对象, (T3D.Vector)偏移向量);
        }

        /// <summary>
        /// Replaces the contour's point list with the one given; 修改对象 must follow for the model to
        /// see it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置轮廓点集(object 轮廓, object 轮廓点集)
        {
            ((TSM.Contour)轮廓).ContourPoints = (ArrayList)轮廓点集;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 删除对象(object 对象)
        {
            return ((TSM.ModelObject)对象).Delete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集合并(object 点集1, object 点集2, object 点集3, object 点集4)
        {
            // All four lists are cast to ArrayList; a non-list argument throws before 轮廓点集合并 runs.
            return 轮廓点集合并((ArrayList)点集1, (ArrayList)点集2, (ArrayList)点集3, (ArrayList)点集4);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集清理点(object 轮廓点集, bool 闭合)
        {
            // The bool tells 轮廓点集清理点 whether to treat the point list as a closed loop.
            return 轮廓点集清理点((ArrayList)轮廓点集, 闭合);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集投影到面(object 轮廓点集, object 面点集)
        {
            return 轮廓点集投影到面((ArrayList)轮廓点集, (ArrayList)面点集);
        }

        /// <summary>
        /// Sets the start point only on the in-memory beam; the model keeps the old point until
        /// 修改对象 is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置梁起点(object 梁, object 点)
        {
            ((TSM.Beam)梁).StartPoint = (T3D.Point)点;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取梁终点(object 梁)
        {
            return ((TSM.Beam)梁).EndPoint;
        }

        /// <summary>
        /// Same rule as 置梁起点: no model change until Modify.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置梁终点(object 梁, object 点)
        {
            ((TSM.Beam)梁).EndPoint = (T3D.Point)点;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集插入点(object 轮廓点集, int 边序号, object 点)
        {
            // Forwards an edge index and a point to 轮廓点集插入点 and returns its result.
            return 轮廓点集插入点((ArrayList)轮廓点集, 边序号, (T3D.Point)点);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 调用零件属性复制(object 源零件, object 目标零件)
        {
            // Casts both arguments to TSM.Part, so any part type can be source or target.
            零件属性复制((TSM.Part)源零件, (TSM.Part)目标零件);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集修改点(object 轮廓点集, int 点序号, object 点)
        {
            return 轮廓点集修改点((ArrayList)轮廓点集, 点序号, (T3D.Point)点);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int 调用轮廓点集取边终点序号(object 轮廓点集, int 边序号)
        {
            // Returns the index 轮廓点集取边终点序号 gives for the end point of the given edge.
            return 轮廓点集取边终点序号((ArrayList)轮廓点集, 边序号);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult 显示消息(object 消息)
        {
            // Shows a modal message box and returns the button pressed, OK for this single-button
            // form.
            return MessageBox.Show((string)消息);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集点投影到线上(object 轮廓点集, int 点序号, object 线点1, object 线点2)
        {
            return 轮廓点集点投影到线上((ArrayList)轮廓点集, 点序号, (T3D.Point)线点1, (T3D.Point)线点2);
        }

        /// <summary>
        /// The three offset wrappers share one shape, list, edge index and distance, and differ
        /// only in the helper they call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集边定长偏移(object 轮廓点集, int 边序号, double 偏移距离)
        {
            return 轮廓点集边定长偏移((ArrayList)轮廓点集, 边序号, 偏移距离);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集边凹凸偏移(object 轮廓点集, int 边序号, double 偏移距离)
        {
            return 轮廓点集边凹凸偏移((ArrayList)轮廓点集, 边序号, 偏移距离);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集边变长偏移(object 轮廓点集, int 边序号, double 偏移距离)
        {
            return 轮廓点集边变长偏移((ArrayList)轮廓点集, 边序号, 偏移距离);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集边延长到线(object 轮廓点集, int 边序号, object 线点1, object 线点2)
        {
            return 轮廓点集边延长到线((ArrayList)轮廓点集, 边序号, (T3D.Point)线点1, (T3D.Point)线点2);
        }

        /// <summary>
        /// Four-argument 倒边 form with two angles; the five-argument overload below passes three
        /// plain parameters instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集倒边(object 轮廓点集, int 边序号, double 角度1, double 角度2)
        {
            return 轮廓点集倒边((ArrayList)轮廓点集, 边序号, 角度1, 角度2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用轮廓点集倒边(object 轮廓点集, int 边序号, double 参数1, double 参数2, double 参数3)
        {
            return 轮廓点集倒边((ArrayList)轮廓点集, 边序号, 参数1, 参数2, 参数3);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取零件截面(object 零件)
        {
            return ((TSM.Part)零件).Profile;
        }

        /// <summary>
        /// Reads the profile text from a Profile object obtained through 取零件截面.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取截面字符串(object 截面)
        {
            return ((TSM.Profile)截面).ProfileString;
        }

        /// <summary>
        /// string != compares by value, ordinal; null differs from "" here, and two nulls are
        /// equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 字符串不等(object 字符串1, object 字符串2)
        {
            return (string)字符串1 != (string)字符串2;
        }

        /// <summary>
        /// Reverses the list in place; nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 数组反转(object 数组)
        {
            ((ArrayList)数组).Reverse();
        }

        /// <summary>
        /// Appends every element of the collection at the end; a null collection throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 数组添加范围(object 数组, object 集合)
        {
            ((ArrayList)数组).AddRange((ICollection)集合);
        }

        /// <summary>
        /// Changes the text on the Profile object; a part sees it once that profile is assigned and
        /// the part is modified.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置截面字符串(object 截面, object 字符串)
        {
            ((TSM.Profile)截面).ProfileString = (string)字符串;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取零件材质(object 零件)
        {
            return ((TSM.Part)零件).Material;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置零件材质(object 零件, object 材质)
        {
            ((TSM.Part)零件).Material = (TSM.Material)材质;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取零件位置(object 零件)
        {
            return ((TSM.Part)零件).Position;
        }

        /// <summary>
        /// Assigns a Position object; 置旋转偏移 edits a Position before it is assigned back here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置零件位置(object 零件, object 位置)
        {
            ((TSM.Part)零件).Position = (TSM.Position)位置;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取零件等级(object 零件)
        {
            return ((TSM.Part)零件).Class;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置零件等级(object 零件, object 等级)
        {
            ((TSM.Part)零件).Class = (string)等级;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取构件编号序列(object 零件)
        {
            return ((TSM.Part)零件).AssemblyNumber;
        }

        /// <summary>
        /// Sets the assembly numbering series; 置零件编号序列 sets the separate part series.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置构件编号序列(object 零件, object 编号序列)
        {
            ((TSM.Part)零件).AssemblyNumber = (TSM.NumberingSeries)编号序列;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取零件编号序列(object 零件)
        {
            return ((TSM.Part)零件).PartNumber;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置零件编号序列(object 零件, object 编号序列)
        {
            ((TSM.Part)零件).PartNumber = (TSM.NumberingSeries)编号序列;
        }

        /// <summary>
        /// Value comparison, as in 字符串不等: "A" and "A" are equal, "A" and "a" are not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 字符串相等(object 字符串1, object 字符串2)
        {
            return (string)字符串1 == (string)字符串2;
        }

        /// <summary>
        /// Insert accepts an index from 0 to Count; index Count appends, e.g. inserting at 3 into
        /// three items adds a fourth.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 数组插入元素(object 数组, int 序号, object 元素)
        {
            ((ArrayList)数组).Insert(序号, 元素);
        }

        /// <summary>
        /// ArrayList.GetRange returns a view over the source list rather than a copy, so later
        /// structural changes to the source make the range unusable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 数组取范围(object 数组, int 起始序号, int 数量)
        {
            return ((ArrayList)数组).GetRange(起始序号, 数量);
        }

        /// <summary>
        /// Inserts the whole collection before the element at the index, shifting the rest right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 数组插入范围(object 数组, int 序号, object 集合)
        {
            ((ArrayList)数组).InsertRange(序号, (ICollection)集合);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取材质字符串(object 材质)
        {
            return ((TSM.Material)材质).MaterialString;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置材质字符串(object 材质, object 字符串)
        {
            ((TSM.Material)材质).MaterialString = (string)字符串;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 分割梁(object 梁, object 分割点)
        {
            // Splits the beam at the given point through Operation.Split and returns its result
            // uncast.
            return Operation.Split((TSM.Beam)梁, (T3D.Point)分割点);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 按坐标系置工作平面(object 坐标系)
        {
            // This wrapper and 按变换平面置工作平面 reach different 置工作平面 overloads through the cast.
            return 置工作平面((T3D.CoordinateSystem)坐标系);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取对象标识(object 对象)
        {
            // Works on any TSM.Object, not only ModelObject, so its result feeds 按标识取模型对象 and
            // 按标识选中对象.
            return ((TSM.Object)对象).Identifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置旋转偏移(object 位置, double 偏移)
        {
            ((TSM.Position)位置).RotationOffset = 偏移;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 按变换平面置工作平面(object 变换平面)
        {
            return 置工作平面((TSM.TransformationPlane)变换平面);
        }

        /// <summary>
        /// Appends one ContourPoint to the end of the contour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 添加轮廓点(object 轮廓, object 轮廓点)
        {
            ((TSM.Contour)轮廓).AddContourPoint((TSM.ContourPoint)轮廓点);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取零件名称(object 零件)
        {
            return ((TSM.Part)零件).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置零件名称(object 零件, object 名称)
        {
            ((TSM.Part)零件).Name = (string)名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取零件表面处理(object 零件)
        {
            return ((TSM.Part)零件).Finish;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 置零件表面处理(object 零件, object 表面处理)
        {
            ((TSM.Part)零件).Finish = (string)表面处理;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用取线与面交点(object 起点, object 终点, object 面点集)
        {
            // Returns whatever 三维图形.取线与面交点 gives for the line through the two points and the plane
            // point list.
            return 三维图形.取线与面交点((T3D.Point)起点, (T3D.Point)终点, (ArrayList)面点集);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 点相等(object 点1, object 点2)
        {
            // Compares with T3D.Point's own == operator, so the rule for equality is that type's,
            // not decided here.
            return (T3D.Point)点1 == (T3D.Point)点2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取数组枚举器(object 数组)
        {
            // Walks the list through a plain IEnumerator; changing the list while enumerating
            // makes the next MoveNext throw InvalidOperationException.
            return ((ArrayList)数组).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取枚举器当前元素(object 枚举器)
        {
            return ((IEnumerator)枚举器).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 调用梁延伸到面(object 梁, object 面点集)
        {
            // Returns the bool of 梁延伸到面 for the beam and plane point list.
            return 梁延伸到面((TSM.Beam)梁, (ArrayList)面点集);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 枚举器下移(object 枚举器)
        {
            // Must return true before 取枚举器当前元素 reads Current; false marks the end of the list.
            return ((IEnumerator)枚举器).MoveNext();
        }
    }
}
