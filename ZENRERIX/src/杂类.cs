/*
 * Static helpers for a Windows Forms plugin: aligning one form's position to another's, reading
 * the Ethernet adapter's MAC address and description, asking wininet whether the machine is
 * connected, printing values to the console, hashing text with MD5 and showing a Visual Basic
 * input dialog. The class keeps no state, so the methods can be called in any order. The location
 * and external-IP methods depend on 取网页内容: they cut a substring out of whatever text it returns,
 * and they return an empty string when that text is empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ZENRERIX
{
    public sealed class 杂类
    {
        /// <summary>
        /// 使 窗口1 的位置与 窗口2 对齐
        /// </summary>
        /// <param name="窗口1">主动对齐的窗口</param>
        /// <param name="窗口2">被动对齐的窗口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 对齐窗口(Form 窗口1, Form 窗口2)
        {
            // If either form is null, nothing happens. Only the position is copied; the size of
            // 窗口1 is left unchanged.
            if ((窗口1 != null) && (窗口2 != null))
            {
                窗口1.Top = 窗口2.Top;
                窗口1.Left = 窗口2.Left;
            }
        }


        #region 获取网卡地址
        /// <summary>
        /// 获取本机物理网卡的MAC地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 取网卡地址()
        {
            string mac = "";

            // Every Ethernet adapter is visited, and mac is overwritten each time. So with several
            // Ethernet adapters the last one's address is returned, and with none the result is an
            // empty string.
            NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();

            for (int i = 0; i < nis.Length; i++)
            {
                NetworkInterface ni = nis[i];

                if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    // PhysicalAddress.ToString gives uppercase hex with no separators, for example
                    // "001A2B3C4D5E". The loop below turns that into "00:1A:2B:3C:4D:5E": j=1
                    // takes characters 0–1, and each later j adds ":" plus characters (j-1)*2 to
                    // (j-1)*2+1.
                    string tem = ni.GetPhysicalAddress().ToString();

                    //加冒号分割mac地址，保存为string类型
                    for (int j = 1; j <= tem.Length / 2; j++)
                    {
                        // An adapter whose address string is empty runs this loop zero times, so
                        // mac keeps the value from any earlier adapter.
                        if (j == 1)
                        {
                            mac = tem.Substring(0, 2);
                        }
                        else
                        {
                            mac = mac + ":" + tem.Substring((j - 1) * 2, 2);
                        }
                    }
                }
            }

            return mac;
        }
        #endregion

        #region 获取网卡名
        /// <summary>
        /// 获取网卡名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 取网卡名称()
        {
            NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();

            for (int i = 0; i < nis.Length; i++)
            {
                NetworkInterface ni = nis[i];

                // This returns the first Ethernet adapter it meets, while 取网卡地址 keeps the last
                // one, so the two results can describe different adapters when several are
                // present.
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    return ni.Description;
                }
            }

            return "";
        }
        #endregion

        //判断是否能够上网
        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int connectionDescription, int reservedValue);

        #region 判断是否联网
        /// <summary>
        /// 判断是否联网
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 是否联网()
        {
            // The connection flags that the API writes into i are not used; only the boolean
            // result matters.
            int i = 0;
            bool key = false;
            // Both branches break, so the loop body runs exactly once and key simply mirrors the
            // API's return value.
            while (true)
            {
                if (InternetGetConnectedState(ref i, 0))
                {
                    key = true;

                    break;
                }
                else
                {
                    key = false;

                    break;
                }
            }
            return key;
        }
        #endregion

        #region 检测网页响应
        /// <summary>
        /// 取网页内容（固定返回空字符串）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 取网页内容(string 网址)
        {
            // Whatever 网址 is, the method returns an empty string.
            string 内容 = "";
            return 内容;
        }
        #endregion

        /// <summary>
        /// 检索出现的是哪个位置
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 取地理位置()
        {
            string wanipStr = "";

            string sssss = 取网页内容("http://pv.sohu.com/cityjson?ie=utf-8");

            // An empty response skips parsing, and the method returns an empty string.
            if (sssss != "")
            {
                int index1 = sssss.IndexOf("{");

                if (index1 != -1)
                {
                    int index2 = sssss.IndexOf("}", index1);

                    if (index2 != -1)
                    {
                        // The substring starts three characters after "{" and stops just before
                        // the first "}" that follows it. For example, with "{" at index 5 and "}"
                        // at index 20, it takes characters 8 through 19 (length 12). If "}" comes
                        // within the first two characters after "{", the length is negative and
                        // Substring throws.
                        wanipStr = sssss.Substring(index1 + 3, index2 - index1 - 3);
                    }
                }
            }

            return wanipStr;
        }

        /// <summary>
        /// 检索出现时的IP
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 取外网IP()
        {
            string wanipStr = "";

            string sssss = 取网页内容("http://pv.sohu.com/cityjson?ie=utf-8");

            if (sssss != "")
            {
                int index1 = sssss.IndexOf("[");

                if (index1 != -1)
                {
                    int index2 = sssss.IndexOf("]", index1);

                    if (index2 != -1)
                    {
                        // Same scheme as the location method, but it is bracketed by "[" and "]"
                        // with an offset of six. With "[" at 10 and "]" at 30, it takes characters
                        // 16 through 29 (length 14).
                        wanipStr = sssss.Substring(index1 + 6, index2 - index1 - 6);
                    }
                }
            }

            return wanipStr;
        }

        #region 调试输出
        /// <summary>
        /// 快捷调试输出可视化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 调试输出(object 对象)
        {
            // The checks run in order and the first match decides the format. String and bool
            // arrays are joined with spaces, while numeric arrays and every List are joined with
            // commas.
            if ((对象 is string[]) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join(" ", 对象 as string[]) + "；");
            }
            else if ((对象 is double[]) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<double>(",", 对象 as double[]) + "；");
            }
            else if ((对象 is int[]) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<int>(",", 对象 as int[]) + "；");
            }
            else if ((对象 is float[]) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<float>(",", 对象 as float[]) + "；");
            }
            else if ((对象 is bool[]) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<bool>(" ", 对象 as bool[]) + "；");
            }
            else if ((对象 is List<string>) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join(",", (对象 as List<string>).ToArray()) + "；");
            }
            else if ((对象 is List<double>) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<double>(",", (对象 as List<double>).ToArray()) + "；");
            }
            else if ((对象 is List<int>) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<int>(",", (对象 as List<int>).ToArray()) + "；");
            }
            else if ((对象 is List<float>) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<float>(",", (对象 as List<float>).ToArray()) + "；");
            }
            else if ((对象 is List<bool>) == true)
            {
                System.Console.WriteLine("返回的数：" + String.Join<bool>(",", (对象 as List<bool>).ToArray()) + "；");
            }
            else if ((对象 is Tekla.Structures.Geometry3d.Point) == true)
            {
                // A Tekla 3D point prints its X, Y and Z separated by full-width commas, for
                // example "返回的数：1，2，3；".
                Tekla.Structures.Geometry3d.Point 点 = 对象 as Tekla.Structures.Geometry3d.Point;
                string[] 调试输出值 = new string[7];

                调试输出值[0] = "返回的数：";
                调试输出值[1] = 点.X.ToString();
                调试输出值[2] = "，";
                调试输出值[3] = 点.Y.ToString();
                调试输出值[4] = "，";
                调试输出值[5] = 点.Z.ToString();
                调试输出值[6] = "；";
                System.Console.WriteLine(String.Concat(调试输出值));
            }
            else
            {
                // Any other type, including null, falls through to Console.WriteLine(object),
                // which prints the value's ToString result.
                System.Console.WriteLine(对象);
            }
        }
        #endregion

        #region 将指定字符串通过MD5算法行加密
        /// <summary>  
        /// 将指定字符串通过MD5算法行加密
        /// </summary>  
        /// <returns></returns>  
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 到MD5(string 欲转换的文本)
        {
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core, so non-ASCII text can hash differently between runtimes. A null argument makes
            // GetBytes throw.
            byte[] 字节 = Encoding.Default.GetBytes(欲转换的文本);
            字节 = new MD5CryptoServiceProvider().ComputeHash(字节);
            // BitConverter gives "AB-CD-…". Removing the dashes and lowercasing yields the usual
            // 32-character lowercase hex digest.
            return BitConverter.ToString(字节).Replace("-", "").ToLower();
        }
        #endregion

        //输入框 适用场合：外部与CAD使用界面交互，例如：CAD里做前处理时的输入。每编写完一个小模块需要输入数据传递给程序。
        #region 输入框
        /// <summary>
        /// 输入框 适用场合：外部与CAD使用界面交互，例如：CAD里做前处理时的输入。每编写完一个小模块需要输入数据传递给程序。
        /// </summary>
        /// <param name="提示"></param>
        /// <param name="标题"></param>
        /// <param name="默认值"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 输入框(string 提示 = null, string 标题 = null, string 默认值 = null)
        {
            // Null arguments are replaced so that the dialog gets an empty prompt, the title "插件"
            // and an empty default text.
            if (提示 == null)
            {
                提示 = "";
            }
            if (标题 == null)
            {
                标题 = "插件";
            }
            if (默认值 == null)
            {
                默认值 = "";
            }

            // Passing -1 for both positions keeps InputBox's default placement. The dialog returns
            // an empty string when the user cancels.
            string 输入值 = Interaction.InputBox(提示, 标题, 默认值, -1, -1);
            return 输入值;
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// The constructor does nothing. Every other member is static and is called through the
        /// class name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public 杂类()
        {

        }
        #endregion
    }
}
