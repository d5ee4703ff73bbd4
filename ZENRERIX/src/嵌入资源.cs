/*
 * Opens a stream over a resource embedded in this assembly, looked up as the assembly's simple
 * name, an underscore, then the path.
 */
using System.Reflection;
using System.IO;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
    /// <summary>
    /// 取出嵌入的插件资源
    /// </summary>
    public sealed class 嵌入资源
    {
        /// <summary>
        /// Blocking inlining keeps GetExecutingAssembly returning this assembly, not a caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Stream 取流(string 资源路径)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // For example, assembly ZENRERIX and path a.dll give ZENRERIX_a.dll, and the result is
            // null when no resource matches.
            return assembly.GetManifestResourceStream(assembly.GetName().Name + "_" + 资源路径);
        }
    }
}
