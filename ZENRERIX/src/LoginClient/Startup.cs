using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZENRERIX;
using Diagnostics;
using Housekeeping;
using MySql.Data.MySqlClient;
using Resources;

namespace LoginClient
{
	internal static class Startup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main(string[] h)
		{
			if (Lookup.S1fAhVrJE(404))
			{
				return;
			}
			Cleaner.kLjw4iIsCLsZtxc4lksN0j();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Profiler.t9Ncno1zw5QXE();
			if (ZENRERIX.杂类.是否联网())
			{
				if (h.Length == 0)
				{
					MessageBox.Show(Lookup.yt(33524));
					return;
				}
				string item = h[0];
				string[] array = item.Split(new string[]
				{
					Lookup.yt(33588)
				}, StringSplitOptions.RemoveEmptyEntries);
				if (array.Length != 2)
				{
					return;
				}
				Startup.UserName = array[0];
				Startup.Password = array[1];
				MySqlConnection pslib = ZENRERIX.MYSQL.连接(Lookup.yt(33598), Lookup.yt(33630), Lookup.yt(33656), Lookup.yt(33672));
				if ((string)Startup.Password == Lookup.yt(33698))
				{
					if (!ZENRERIX.数据库.是否绑定账号(pslib, (string)Startup.UserName))
					{
						ZENRERIX.MYSQL.关闭连接(pslib);
						return;
					}
					Startup.IsExpired = true;
					ZENRERIX.MYSQL.关闭连接(pslib);
				}
				else
				{
					if (ZENRERIX.数据库.取密码(pslib, (string)Startup.UserName) != ZENRERIX.杂类.到MD5((string)Startup.Password))
					{
						ZENRERIX.MYSQL.关闭连接(pslib);
						return;
					}
					Startup.IsExpired = true;
					ZENRERIX.MYSQL.关闭连接(pslib);
				}
			}
			Startup.CheckExpiry();
			Startup.MainForm = new Form_节点列表();
			Application.Run((Form)Startup.MainForm);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckExpiry()
		{
			Startup.IsExpired = Startup.CompareDates(Startup.GetNow().Date, Startup.ParseDate(Lookup.yt(33710))) < 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Startup()
		{
			Startup.ResetState();
			Startup.UserName = "";
			Startup.Password = "";
			Startup.IsExpired = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime ParseDate(object h)
		{
			return DateTime.Parse((string)h);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CompareDates(DateTime h, DateTime m)
		{
			return DateTime.Compare(h, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetState()
		{
			Cleaner.kLjw4iIsCLsZtxc4lksN0j();
		}

		public static object MainForm;

		public static object UserName;

		public static object Password;

		public static bool IsExpired;
	}
}
