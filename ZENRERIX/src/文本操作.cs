/*
 * Static helpers that turn text into numbers, test whether text is a number of a given sign or
 * kind, pull every number out of free text with regular expressions, and break text into lines for
 * a control. The sign and kind tests each run one of two base checks, one for decimals and one for
 * integers, and parse only after that check passes. The extraction methods scan left to right with
 * Regex.Matches and parse each match in order. 自动换行 uses 取尺寸 to measure a sample string in the
 * control's font before it cuts the text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace ZENRERIX
{
    /// <summary>
    /// 随着时间推移项不断扩充丰富的常用静态文本处理类
    /// </summary>
    public sealed class 文本操作
    {
        /// <summary>
        /// 字符转双精度实数，具有自动判断数字格式的功能
        /// </summary>
        /// <returns>返回double数组</returns>
        public static double[] 到双精度数组(string 文本)
        {
            // Tokens are split on single spaces, and each is either a plain number or a
            // count*value pair that repeats the value count times, so "1 3*2.5 x" gives 1, 2.5,
            // 2.5, 2.5 and drops "x".
            List<double> 数值序列 = new List<double>();
            if (文本 == "" || 文本 == null) return 数值序列.ToArray();
            var 全部文本 = 文本.Split(' ');
            for (int 当前字符编号 = 0; 当前字符编号 < 全部文本.Length; 当前字符编号++)
            {
                string 当前文本 = 全部文本[当前字符编号];
                double 数值;
                if (double.TryParse(当前文本, out 数值))
                {
                    数值序列.Add(数值);
                    continue;
                }
                // Only tokens with exactly one '*' are read as repeats; any other token that is
                // not a number is skipped.
                var 数值文本 = 当前文本.Split('*');
                if (数值文本.Length != 2) continue;
                int 个数;
                double 重复值;
                // A count that fails to parse is left at 0 and is still passed on to 加入成员.
                int.TryParse(数值文本[0], out 个数);
                double.TryParse(数值文本[1], out 重复值);
                // A repeated value of zero, whether written as 0 or unparsable, adds nothing.
                if (重复值 == 0) continue;
                数组操作.加入成员(数值序列, 重复值, 个数);
            }
            return 数值序列.ToArray();
        }

        /// <summary>
        /// 转为数值
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static double 到数值(string 文本)
        {
            // A failed parse leaves 0, so "abc" and "0" give the same result.
            double.TryParse(文本, out double 测试);
            return 测试;
        }

        /// <summary>
        /// 转为整数值
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static int 到整数(string 文本)
        {
            // Text that is not an integer or is outside the int range yields 0.
            int.TryParse(文本, out int 测试);
            return 测试;
        }

        /// <summary>
        /// 是否为数字
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否数值(string 文本)
        {
            if (文本 == "" || 文本 == null) return false;
            // The pattern allows an optional minus, digits and an optional fraction with at least
            // one digit: "-3.5" passes, while "+3", ".5", "3." and "1e5" do not.
            if (new Regex(@"^(-?\d+)(\.\d+)?$").IsMatch(文本)) return true;
            return false;
        }
        /// <summary>
        /// 判定文本是否为【非零数值】
        /// </summary>
        /// <returns></returns>
        public static bool 是否非零数值(string 文本)
        {
            if (!是否数值(文本)) return false;
            // The parse runs only after the pattern check has passed.
            if (double.Parse(文本) == 0) return false;
            return true;
        }
        /// <summary>
        /// 【大于零的数值】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否大于零的数值(string 文本)
        {
            if (!是否数值(文本)) return false;
            // Both "0" and "-0" parse to zero and are rejected here.
            if (double.Parse(文本) <= 0) return false;
            return true;
        }

        /// <summary>
        /// 判定文本是否为【大于等于零的数值】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否大于等于零的数值(string 文本)
        {
            if (!是否数值(文本)) return false;
            if (double.Parse(文本) < 0) return false;
            return true;
        }


        /// <summary>
        /// 判定文本是否为【小于零的数值】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否小于零的数值(string 文本)
        {
            if (!是否数值(文本)) return false;
            if (double.Parse(文本) >= 0) return false;
            return true;
        }
        /// <summary>
        /// 【小于等于零的数值】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否小于等于零的数值(string 文本)
        {
            if (!是否数值(文本)) return false;
            if (double.Parse(文本) > 0) return false;
            return true;
        }

        /// <summary>
        /// 判定文本是否为【整数】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否整数(string 文本)
        {
            // Null and empty text return early, before the regex is applied.
            if (文本 == "" || 文本 == null) return false;
            // Only an optional minus followed by at least one digit, within the int range, passes,
            // so int.Parse in the helpers below does not throw.
            if (new Regex(@"^[-]?[0-9]+$").IsMatch(文本) && int.TryParse(文本, out _)) return true;
            return false;
        }
        /// <summary>
        /// 【非零整数】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否非零整数(string 文本)
        {
            if (!是否整数(文本)) return false;
            // Leading zeros are accepted, so "007" passes the check and parses to 7.
            if (int.Parse(文本) == 0) return false;
            else { return true; }
        }
        /// <summary>
        /// 【正整数】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否正整数(string 文本)
        {
            if (!是否整数(文本)) return false;
            if (int.Parse(文本) <= 0) return false;
            else { return true; }
        }

        /// <summary>
        /// 【大于等于零的整数】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否大于等于零的整数(string 文本)
        {
            if (!是否整数(文本)) return false;
            if (int.Parse(文本) < 0) return false;
            else { return true; }
        }
        /// <summary>
        /// 【小于零的整数】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否小于零的整数(string 文本)
        {
            if (!是否整数(文本)) return false;
            if (int.Parse(文本) >= 0) return false;
            else { return true; }
        }
        /// <summary>
        /// 【小于等于零的整数】
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static bool 是否小于等于零的整数(string 文本)
        {
            if (!是否整数(文本)) return false;
            if (int.Parse(文本) > 0) return false;
            else { return true; }
        }

        /// <summary>
        /// 字符串转double【数组】 自动判断数字格式
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static double[] 取数值(string 文本)
        {
            List<double> 数值序列 = new List<double>();
            // Only the empty string returns early, with an empty array.
            if (文本 != "")
            {
                // Each match is an optional minus, digits, an optional dot and more digits. For
                // example, "1.2.3" yields 1.2 and then 3, and a trailing "2." parses to 2.
                var 数值 = Regex.Matches(文本, @"(-?[0-9]+)(\.?)[0-9]*"); ;
                for (int 排序 = 1; 排序 <= 数值.Count; 排序++)
                {
                    数值序列.Add(double.Parse(数值[排序 - 1].Value));//数组从0开始，排序从1开始，要减一
                }
                return 数值序列.ToArray();
            }
            else
            {
                return 数值序列.ToArray();
            }
        }

        /// <summary>
        /// 字符串转double【正数】【数组】 自动判断数字格式
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static double[] 取正数值(string 文本)
        {
            List<double> 数值序列 = new List<double>();
            if (文本 != "")
            {
                // The pattern has no minus sign, so "-5 and 0.25" yields 5 and 0.25. A run such as
                // "007" matches through the lone-zero branch plus the trailing digits and parses
                // to 7.
                var 数值 = Regex.Matches(文本, @"(([1-9][0-9]*)|(0[.][0-9]*[1-9]+)|(0))(\.?)[0-9]*");//大于0的数值|＝0的数值
                for (int 排序 = 1; 排序 <= 数值.Count; 排序++)
                {
                    数值序列.Add(double.Parse(数值[排序 - 1].Value));//数组从0开始，排序从1开始，要减一
                }
                return 数值序列.ToArray();
            }
            else
            {
                return 数值序列.ToArray();
            }

        }

        /// <summary>
        /// 字符串转整数，对（正数、非负数）数值适用【正整数】【数组】 自动判断数字格式
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static int[] 取正整数(string 文本)
        {

            List<int> 数值序列 = new List<int>();
            if (文本 != "")
            {

                // Matches must start with 1-9, so zero digits are never a match start: "a05b-3"
                // yields 5 and 3, a lone "0" yields nothing, and "2.5" yields 2 and 5.
                var 数值 = Regex.Matches(文本, @"([1-9][0-9]*)");
                for (int 排序 = 1; 排序 <= 数值.Count; 排序++)
                {
                    数值序列.Add(int.Parse(数值[排序 - 1].Value));//数组从0开始，排序从1开始，要减一
                }
                return 数值序列.ToArray();
            }
            else
            {
                return 数值序列.ToArray();
            }

        }

        /// <summary>
        /// 字符串转整数，对（正数、非负数）数值适用 【整数】【数组】 自动判断数字格式
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static int[] 取整数(string 文本)
        {
            List<int> 数值序列 = new List<int>();
            if (文本 != "")
            {
                // The lone zero is tried first, and a minus is kept only before 1-9. For example,
                // "3-4" yields 3 and -4, "05" yields 0 and 5, and "-0" yields 0.
                var 数值 = Regex.Matches(文本, @"(0|([1-9][0-9]*)|(-[1-9][0-9]*))");
                for (int 排序 = 1; 排序 <= 数值.Count; 排序++)
                {
                    数值序列.Add(int.Parse(数值[排序 - 1].Value));//数组从0开始，排序从1开始，要减一
                }
                return 数值序列.ToArray();
            }
            else
            {
                return 数值序列.ToArray();
            }

        }

        /// <summary>
        /// 获取控件的文本长度
        /// </summary>
        /// <param name="控件"></param>
        /// <param name="文本"></param>
        /// <returns></returns>
        public static SizeF 取尺寸(Control 控件, string 文本)
        {
            // MeasureText measures in the control's font and returns whole-pixel sizes, which
            // convert to SizeF here.
            SizeF item = TextRenderer.MeasureText(文本, 控件.Font);
            return item;
        }

        /// <summary>
        /// 长度约束下自动换行
        /// </summary>
        /// <param name="控件"></param>
        /// <param name="文本"></param>
        /// <param name="单行长度"></param>
        /// <returns></returns>
        public static string 自动换行(Control 控件, string 文本, float 单行长度)
        {
            // Lines are joined with carriage return plus line feed.
            string 换行符 = "\u000D\u000A";
            // 15 个字符的测量样本
            const string 测量样本 = "000000000000000";

            SizeF 样本尺寸 = 取尺寸(控件, 测量样本);
            // Every character is counted as wide as one '0' in the control's font, averaged over
            // the 15-character sample.
            float 字宽 = 样本尺寸.Width / 15f;
            // The count rounds to nearest; for example, a width of 100 with a 7-pixel glyph gives
            // 14.28, so 14 characters per line.
            int 每行字数 = int.Parse(System.Math.Round(单行长度 / 字宽).ToString());
            // A floor of one character keeps the loop below advancing when the given width is
            // under half a glyph.
            if (每行字数 < 1) 每行字数 = 1;
            if (文本.Length <= 每行字数) return 文本;

            int 起点 = 每行字数;
            string 结果 = 文本.Substring(0, 每行字数);
            // Full chunks are appended while at least one whole chunk remains. For example, 10
            // characters at 4 per line give chunks 0-3, then 4-7, and the loop stops at 8 with 2
            // left.
            while (每行字数 <= 文本.Length - 起点)
            {
                结果 = 结果 + 换行符 + 文本.Substring(起点, 每行字数);
                起点 += 每行字数;
            }
            // The remaining characters, fewer than one full line, form the last line.
            结果 = 结果 + 换行符 + 文本.Substring(起点, 文本.Length - 起点);
            return 结果;
        }
        /// <summary>
        /// Returns false when either the pattern or the text is empty, without building a Regex.
        /// </summary>
        public static bool 匹配(string 正则表达式, string 文本)
        {
            if (文本 != "" && 正则表达式 != "")
                return new Regex(正则表达式).IsMatch(文本);
            else
                return false;
        }
    }
}
