/*
 * Lists the file names in a single directory and uses them to pick a free numeric name. 自动命名 takes
 * the names without extensions from 取文件 and counts up from 1 until a number matches none of them.
 */
using System.Collections.Generic;
using System.IO;
using Tekla.Structures.Model;


using ZENRERIX;

namespace ZENRERIX
{
    /// <summary>
    /// 目录操作
    /// </summary>
    public sealed class 目录操作 
    {
        /// <summary>
        /// 获取目录下的文件，仅为当前目录
        /// </summary>
        /// <param name="目录">指定的目录</param>
        /// <returns>返回不带扩展名的文件名字符串数组</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string[] 取文件(string 目录,string 匹配名称="*")
        {
            List<string> list = new List<string>();
            // A missing directory is not an error: the list stays empty and an empty array is
            // returned.
            bool flag = Directory.Exists(目录);
            string[] result;
            if (flag)
            {
                // Only the top level of the directory is searched with the given pattern, and
                // extensions are stripped, so "a.txt" and "a.dwg" both yield "a".
                string[] array = Directory.GetFiles(目录, 匹配名称);
                int num = 0;
                while (true)
                {
                    bool flag2 = num < array.Length;
                    if (!flag2)
                    {
                        break;
                    }
                    string item = array[num];
                    list.Add(Path.GetFileNameWithoutExtension(item));
                    num++;
                }
            }
            result = list.ToArray();
            return result;
        }
        /// <summary>
        /// 取目录下未被占用的最小数字文件名
        /// </summary>
        /// <param name="目录"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string 自动命名(string 目录)
        {
            string[] array = 取文件(目录, "*");
            int num = 0;
            bool flag = true;
            string result;
            // Tries 1, 2, 3 and so on, rescanning all names each time. With files "1.txt", "2" and
            // "4.log" it returns "3". Names are compared exactly, so "01" does not block 1.
            while (flag)
            {
                num++;
                flag = false;
                for (int i = 1; i <= array.Length; i++)
                {
                    if (array[i - 1] == num.ToString())
                    {
                        flag = true;
                        break;
                    }
                }
            }
            result = num.ToString();
            return result;
        }
    }
}
