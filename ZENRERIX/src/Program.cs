/*
 * Starts the program: when online, it checks an account and password passed as one argument
 * against a MySQL database, then sets 已授权 from the date and opens the node list window.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZENRERIX
{
	internal static class Program
	{
		public static object 主窗体;

		public static object 账号 = "";

		public static object 密码 = "";

		public static bool 已授权 = false;

		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// When offline, the argument and database checks are skipped.
			if (杂类.是否联网())
			{
				if (args.Length == 0)
				{
					MessageBox.Show("缺少启动参数");
					return;
				}
				string text = args[0];
				string[] array = text.Split(new string[1]
				{
					"|"
				}, StringSplitOptions.RemoveEmptyEntries);
				// Empty pieces are dropped, so "a||b" still yields two parts; any other count
				// exits without a message.
				if (array.Length != 2)
				{
					return;
				}
				账号 = array[0];
				密码 = array[1];
				MySqlConnection mySqlConnection = MYSQL.连接("db.example", "<user>", "<password>", "<database>");
				if ((string)密码 != "<PASSWORD>")
				{
					if (数据库.取密码(mySqlConnection, (string)账号) != 杂类.到MD5((string)密码))
					{
						MYSQL.关闭连接(mySqlConnection);
						return;
					}
					已授权 = true;
					MYSQL.关闭连接(mySqlConnection);
				}
				else
				{
					if (!数据库.是否绑定账号(mySqlConnection, (string)账号))
					{
						MYSQL.关闭连接(mySqlConnection);
						return;
					}
					已授权 = true;
					MYSQL.关闭连接(mySqlConnection);
				}
			}
			// Reassigns 已授权 from the date comparison alone, whatever the login set.
			检查期限();
			主窗体 = new Form_节点列表();
			Application.Run((Form)主窗体);
		}

		public static void 检查期限()
		{
			已授权 = DateTime.Compare(DateTime.Now.Date, DateTime.Parse("2030-01-01")) < 0;
		}
	}
}
