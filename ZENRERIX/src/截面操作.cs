/*
 * Normalises and splits section specification strings made of a letter prefix, a numeric middle
 * and an optional letter suffix. Each method finds these parts by checking characters against the
 * ten ASCII digits: the prefix runs up to the first digit and the suffix runs back from the last
 * digit. 格式化 rebuilds the string with an upper-case prefix and a lower-case suffix. 取截面字符 strips
 * the digits to keep the letters, and 取参数 passes the numbers on to 文本操作.取正数值. The methods keep no
 * state between calls.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures.Model;


using ZENRERIX;

namespace ZENRERIX
{
    /// <summary>
    /// 截面规格处理 格式化函数
    /// </summary>
    public sealed class 截面操作
    {
        /// <summary>
        /// 将非标准截面格式化为标准截面 
        /// </summary>
        /// <param name="截面">需要格式化的截面规格</param>
        /// <returns>格式化截面规格</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string 格式化 (string 截面)
        {
            // A null specification throws here. After one configured string is removed, three
            // configured replacements run in order, so each later one sees the output of the
            // earlier ones.
            string text = 截面.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37754), "");
            text = text.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37760), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37766));
            text = text.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37772), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37778));
            text = text.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37784), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37790));
            string text2 = "";
            // Collects the leading non-digit characters. When the text has no digit at all, the
            // whole text becomes the prefix.
            for (int i = 1; i <= text.Length; i++)
            {
                if ("0123456789".IndexOf(text[i - 1]) != -1)
                {
                    break;
                }
                text2 += text[i - 1];
            }
            text2 = text2.ToUpper();
            string text3 = "";
            // Collects the trailing non-digit characters. If the scan reaches the first character
            // without meeting a digit, the suffix is reset to empty, so a text with no digit gets
            // no suffix and is not counted twice.
            for (int num = text.Length; num > 0; num--)
            {
                if ("0123456789".IndexOf(text[num - 1]) != -1)
                {
                    break;
                }
                if (num != 1)
                {
                    text3 = text[num - 1] + text3;
                }
                else
                {
                    text3 = "";
                }
            }
            text3 = text3.ToLower();
            string result;
            // This is the length of the middle part. For example, "pl10t", ignoring the configured
            // replacements, gives prefix "PL", suffix "t" and length 5-2-1=2, so the middle is
            // "10" and the result is "PL10t".
            int length = text.Length - text2.Length - text3.Length;
            if (length != 0)
            {
                string text4 = text.Substring(text2.Length, length);
                text4 = text4.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37852), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37858));
                result = text2 + text4 + text3;
            }
            else
            {
                // This branch is reached only when the text has no digit or is empty, so the
                // result is just the upper-cased text.
                result = text2 + text3;
            }
            return result;
        }
        /// <summary>
        /// 截取字符部分
        /// </summary>
        /// <param name="截面规格"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string 取截面字符(string 截面规格)
        {
            string result = "";
            if (截面规格 != "")
            {
                // Removes the trailing letters first, then drops every digit and one configured
                // string from the rest. For example, "H300X150" keeps "HX" before that last
                // replacement.
                string text = 取后缀(截面规格);
                result = 截面规格.Substring(0, 截面规格.Length - text.Length);
                for (int i = 0; i <= 9; i++)
                {
                    result = result.Replace(i.ToString(), "");
                }
                result = result.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37864), "");
            }
            return result;
        }
        /// <summary>
        /// 取截面规格中的数值参数
        /// </summary>
        /// <param name="截面规格"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double[] 取参数(string 截面规格)
        {
            return 文本操作.取正数值(截面规格);
        }
        /// <summary>
        /// 截面开头的非数字字符
        /// </summary>
        /// <param name="截面规格"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string 取前缀 (string 截面规格)
        {
            string text = "";
            int num = 1;
            string result;
            // Stops at the first digit or at the end of the text. For "HN300" this returns "HN",
            // and a text that starts with a digit gives an empty result. Case is kept as it is,
            // unlike in 格式化.
            while (num <= 截面规格.Length && "0123456789".IndexOf(截面规格[num - 1]) == -1)
            {
                text += 截面规格[num - 1];
                num++;
            }
            result = text;
            return result;
        }
        /// <summary>
        /// 截面末尾的非数字字符
        /// </summary>
        /// <param name="截面规格"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string 取后缀(string 截面规格)
        {
            string text = "";
            int num = 截面规格.Length;
            // Walks back from the end until it meets a digit. For "1abc" this returns "abc", but
            // for a text with no digit the reset at the first character makes the result empty.
            while (num > 0 && "0123456789".IndexOf(截面规格[num - 1]) == -1)
            {
                if (num != 1)
                {
                    text = 截面规格[num - 1] + text;
                }
                else
                {
                    text = "";
                }
                num--;
            }
            return text;
        }
    }
}
