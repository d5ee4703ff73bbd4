/*
 * Thin wrappers that take and return object, cast the argument to a Tekla Structures type and
 * forward one call or property read. NoInlining keeps each body and the Tekla types it names out
 * of calling methods, so those types are resolved only when a wrapper itself is compiled.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ats = Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取螺栓组实体(object h)
        {
            // A non-BoltGroup argument throws InvalidCastException at the cast; null passes the
            // cast and fails on GetSolid.
            return ((BoltGroup)h).GetSolid();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取包围盒最小点(object h)
        {
            return ((AABB)h).MinPoint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取包围盒最大点(object h)
        {
            return ((AABB)h).MaxPoint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用取构件所有零件(object h)
        {
            // The cast to Assembly selects which 取构件所有零件 overload runs.
            return TS模型.取构件所有零件((Tekla.Structures.Model.Assembly)h);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 调用取被焊零件(object h)
        {
            return TS模型.取被焊零件((Tekla.Structures.Model.Part)h);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 运行时初始化()
        {
            // Forwards to 初始化 on Bm5xLebfnEYI8GSKJv with no arguments or result.
            HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.初始化();
        }
    }
}
