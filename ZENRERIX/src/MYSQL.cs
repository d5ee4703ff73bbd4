/*
 * Opens a MySQL connection from default or App.config values when the machine is online. It runs
 * parameterized SELECT queries into a DataTable and reads single cells from that table by 1-based
 * row number and column name. Callers get a handle from 连接, pass it to 查询, read the result with
 * 取文本 or 取字节集, and release it with 关闭连接. Apart from opening the connection, failures give empty
 * values instead of exceptions: a null handle or a failed fill gives an empty table, and a bad
 * row, a missing column or a SQL NULL gives null bytes or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Configuration;
using System.Windows;
using MySql.Data.MySqlClient;//需要引用的文件 MySql.Data

namespace ZENRERIX
{
    //命名空间的作用是区分多个相同函数名，使用了using 引用某一个空间后可以直接调用这个空间的函数
    public class MYSQL
    {
        //连接数据库，这里需要4个参数，如果不想一直写参数，可以写不输入参数传回来的默认值
        //如果要改数据库，需要修改代码里的默认值
        //MySqlConnection 表示连接数据库的类
        public static MySqlConnection 连接(string 服务器 = "203.0.113.10", string 账号 = "app_user", string 密码 = "<password>", string 数据库 = "app_db")
        {
            //string result=数据类型  例如：double 数字 string 文本 int 整数 bool 逻辑
            //result是变量

            //初始化数据库句柄
            MySqlConnection result = null;
            //程序配置（App.config，即 ZENRERIX.exe.config）里设了服务器、账号、密码、数据库时用配置的值
            KeyValueConfigurationCollection 配置 = ConfigurationManager.OpenExeConfiguration(typeof(MYSQL).Assembly.Location).AppSettings.Settings;
            // A config key overrides its parameter only when present; a missing key makes the
            // indexer return null, so ?. and ?? keep the value passed in.
            服务器 = 配置["服务器"]?.Value ?? 服务器;
            账号 = 配置["账号"]?.Value ?? 账号;
            密码 = 配置["密码"]?.Value ?? 密码;
            数据库 = 配置["数据库"]?.Value ?? 数据库;
            //一般初始化都设置为空或者设置为null
            //连接数据库测试（网络环境）
            bool bool_连接测试 = 杂类.是否联网();
            // When offline, no connection is attempted and null is returned; 查询 treats a null
            // handle as an empty result.
            if (bool_连接测试)//如果联网了，则连接数据库，否则返回空
            {
                //组合连接数据库代码
                string[] coo = new string[9];
                coo[0] = "Data Source = '";//服务器
                coo[1] = 服务器;
                coo[2] = "';User Id='";//账号
                coo[3] = 账号;
                coo[4] = "';Password='";//密码
                coo[5] = 密码;
                coo[6] = "';Database = '";//数据库
                coo[7] = 数据库;
                coo[8] = "';Charset='gb2312';";//中文编码
                result = new MySqlConnection(string.Concat(coo));//用连接数据库的代码创建一个句柄
                // If the server is unreachable, Open throws, and nothing here catches it.
                result.Open();//开启数据库
            }
            return result;//返回句柄
        }
        //关闭连接,需要传入数据库句柄
        public static void 关闭连接(MySqlConnection sql句柄)
        {
            //调用数据库的关闭函数
            sql句柄.Dispose();
        }
        //传入sql语句 和 数据库句柄 并且返回一个数据表
        //返回数据表
        public static DataTable 查询(MySqlConnection sql句柄,string sql语句)
        {
            // Passes an empty parameter array so both overloads share one path.
            return 查询(sql句柄, sql语句, new MySqlParameter[0]);
        }
        //带参数的查询，值通过参数传入，不直接拼进sql语句
        public static DataTable 查询(MySqlConnection sql句柄, string sql语句, params MySqlParameter[] 参数)
        {
            DataSet result1;
            MySqlDataAdapter result3;
            DataTable result4;
            bool 有句柄;
            bool 至少有一张表;

            //如果没有数据库句柄  返回空表
            有句柄 = (sql句柄 != null);
            if (有句柄)
            {
                //创建数据集
                result1 = new DataSet();
                // Parameters attached below are bound by name, so @account in the SQL takes the
                // value of the MySqlParameter named @account.
                result3 = new MySqlDataAdapter(sql语句, sql句柄);
                if (参数 != null)
                {
                    result3.SelectCommand.Parameters.AddRange(参数);
                }
                try
                {
                    //填充数据集
                    result3.Fill(result1);
                    //关闭数据适配器
                    result3.Dispose();
                }
                catch
                {
                    //如果异常，关闭数据适配器，返回空表
                    result3.Dispose();
                    // Any Fill error, such as bad SQL or a dropped connection, is reported only as
                    // an empty table, the same as a query with no rows.
                    return new DataTable();
                }

                // Only the first result table is kept; further result sets are dropped.
                至少有一张表 = result1.Tables.Count != 0;
                if (至少有一张表)
                {
                    //返回数据表
                    result4 = result1.Tables[0];
                }
                else
                {
                    result4 = new DataTable();
                }
            }
            else
            {
                result4 = new DataTable();
            }
            return result4;//返回数据表
        }
        //选择数据表取字节集，取出字节集需要传入数据表，行号，列名称
        public static byte[] 取字节集(DataTable 数据表,int 行号,string 列名称)
        {
            object result1;
            byte[] result4;
            bool 行号有效;

            //行号超出行数，返回null
            行号有效 = 行号 <= 数据表.Rows.Count;
            // Rows are 1-based: with 3 rows, 行号 3 reads Rows[2] and 4 returns here. A 行号 of 0 or
            // less passes this check, but Rows[-1] then throws and the catch returns null.
            if (!行号有效)
            {
                return null;
            }
            //try 试图
            //catch 异常
            try
            {
                // An unknown column name also throws and lands in the catch.
                result1 = 数据表.Rows[行号 - 1][列名称];
            }
            //如果发生异常，返回null，表示没有找到字段
            catch
            {
                return null;
            }
            // SQL NULL arrives as DBNull.Value. Any other value is cast outside the try, so a
            // non-binary column throws to the caller.
            if (result1 != DBNull.Value)
            {
                //返回字节集
                result4 = (byte[])result1;
            }
            else
            {
                //如果字段为空，返回null
                result4 = null;
            }
            return result4;
        }
        //选择数据表取文本，取出文本需要传入数据表，行号，列名称
        public static string 取文本(DataTable 数据表, int 行号,string 列名称)
        {
            object result1;
            string result4;
            bool 行号有效;

            //行号超出行数，返回空文本
            行号有效 = 行号 <= 数据表.Rows.Count;
            // This follows the same 1-based rule as 取字节集. Here every failure gives an empty
            // string, so a missing row, a missing column, a SQL NULL and a stored empty string
            // look alike.
            if (!行号有效)
            {
                return "";
            }
            //try 试图
            //catch 异常
            try
            {
                result1 = 数据表.Rows[行号 - 1][列名称];
            }
            //如果发生异常，返回空文本，表示没有找到字段
            catch
            {
                return "";
            }
            // Any non-null value, text or numeric, is converted with ToString.
            if (result1 != DBNull.Value)
            {
                //返回文本
                result4 = result1.ToString();
            }
            else
            {
                //如果字段为空，返回空文本
                result4 = "";
            }
            return result4;

        }
    }
}
