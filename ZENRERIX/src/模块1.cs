using System.Diagnostics;

namespace ZENRERIX
{
    /// <summary>
    /// 模块1: 运行节点（Form_节点列表.Wrappers.cs 的 RunCommand 调用 执行命令）
    /// </summary>
    internal static class 模块1
    {
        /// <summary>
        /// 执行命令：按节点名启动它（程序、文件或命令），启动了新进程返回真
        /// </summary>
        internal static bool 执行命令(string 命令)
        {
            return Process.Start(命令) != null;
        }
    }

    public partial class Form_节点列表
    {
        /// <summary>
        /// 运行节点
        /// </summary>
        private void 运行节点(string 节点名)
        {
            模块1.执行命令(节点名);
        }
    }
}
