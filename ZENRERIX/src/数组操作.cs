/*
 * Appends one value to a caller's list a given number of times and returns that same list object.
 * There are overloads for double, string and int. The list is changed in place.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
	public sealed class 数组操作
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<double> 加入成员(List<double> 数组, double 值, int 加入次数 = 1)
		{
			int i = 1;
			// Counts from 1 to 加入次数 inclusive: 3 adds three copies, while 0 or a negative count
			// adds nothing.
			while (i <= 加入次数)
			{
				数组.Add(值);
				i += 1;
			}
			List<double> returnValue = 数组;
			return returnValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<string> 加入成员(List<string> 数组, string 值, int 加入次数 = 1)
		{
			int i = 1;
			while (i <= 加入次数)
			{
				数组.Add(值);
				i += 1;
			}
			List<string> returnValue = 数组;
			return returnValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<int> 加入成员(List<int> 数组, int 值, int 加入次数 = 1)
		{
			int i = 1;
			while (i <= 加入次数)
			{
				数组.Add(值);
				i += 1;
			}
			List<int> returnValue = 数组;
			return returnValue;
		}
	}

}
