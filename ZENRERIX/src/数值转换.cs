/*
 * Static helpers over numeric arrays: join values into a space-separated string, sum them, test
 * membership, take a sign, find the minimum or maximum, and group a flat double array into Tekla
 * Structures Point objects three values at a time. The methods share no state and call none of
 * each other.
 */
namespace ZENRERIX
{
    using System.Collections;
    using System.Linq;
    using Tekla.Structures.Geometry3d;

    public sealed class 数值转换
    {
        public static string 数组到文本(double[] 数值数组)
        {
            // Each value is appended after a space, then the leading space is removed, so {1.5, 2}
            // gives "1.5 2" and an empty array gives "". Formatting follows the current culture.
            string str = "";
            double[] numArray = 数值数组;
            for (int index = 0; index < numArray.Length; index++)
            {
                double num = numArray[index];
                str = str + " " + num.ToString();
            }
            if (str.Length > 0)
            {
                str = str.Remove(0, 1);
            }
            return str;
        }

        public static string 数组到文本(int[] 数值数组)
        {
            string str = "";
            int[] numArray = 数值数组;
            for (int index = 0; index < numArray.Length; index++)
            {
                // The int is widened to double before formatting, which prints the same digits for
                // any int.
                double num2 = numArray[index];
                str = str + " " + num2.ToString();
            }
            if (str.Length > 0)
            {
                str = str.Remove(0, 1);
            }
            return str;
        }

        public static double 取数组和(double[] 数值数组)
        {
            // An empty array sums to 0.0.
            double num = 0.0;
            double[] numArray = 数值数组;
            for (int index = 0; index < numArray.Length; index++)
            {
                double num2 = numArray[index];
                num += num2;
            }
            return num;
        }

        public static ArrayList 数组到3D点集(double[] 数值数组)
        {
            // Integer division drops a trailing one or two values: a length of 7 gives 2 points,
            // built from indices 0 to 5.
            int endIndex = 数值数组.Length / 3;
            ArrayList list = new ArrayList();
            for (int num = 1; num <= endIndex; num++)
            {
                int start = (num - 1) * 3;
                Point point = new Point();
                point.X = 数值数组[start];
                point.Y = 数值数组[start + 1];
                point.Z = 数值数组[start + 2];
                list.Add(point);
            }
            return list;
        }

        public static bool 是否包含(double[] 数值数组, double 判断值)
        {
            for (int num2 = 1; num2 <= 数值数组.Length; num2++)
            {
                // Exact equality, so a NaN search value never matches.
                if (判断值 == 数值数组[num2 - 1])
                {
                    return true;
                }
            }
            return false;
        }

        public static bool 是否包含(int[] 数值数组, int 判断值)
        {
            for (int num2 = 1; num2 <= 数值数组.Length; num2++)
            {
                if (判断值 == 数值数组[num2 - 1])
                {
                    return true;
                }
            }
            return false;
        }

        public static int 取符号(int 判断值)
        {
            if (判断值 > 0)
            {
                return 1;
            }
            // Reached only when the value is not positive, so this test means exactly zero.
            if (判断值 >= 0)
            {
                return 0;
            }
            return -1;
        }

        public static int 取符号(double 判断值)
        {
            int num;
            // NaN fails both comparisons and falls through to 0.
            if (判断值 > 0.0)
            {
                num = 1;
            }
            else if (判断值 < 0.0)
            {
                num = -1;
            }
            else
            {
                num = 0;
            }
            return num;
        }

        /// <summary>
        /// Enumerable.Min and Max throw InvalidOperationException on an empty array.
        /// </summary>
        public static double 取最小值(double[] 数值数组) => 数值数组.Min();

        public static double 取最大值(double[] 数值数组) => 数值数组.Max();
    }
}
