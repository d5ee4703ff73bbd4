/*
 * Reads one account's row in the 账号 table through MYSQL's query and cell readers: its password,
 * its avatar image with a bundled default as fallback, and whether it matches the adapter name and
 * address from 杂类. Values are always bound as named parameters, never concatenated into the SQL.
 * Only the first matching row is read. Because MYSQL returns empty tables on failure, an unknown
 * account, a null handle or a failed query give an empty password, the default avatar, or false.
 */
using System.Linq;
using System.Data;
using System.Windows;
using MySql.Data.MySqlClient;//需要引用的文件 MySql.Data
using System.Drawing;

namespace ZENRERIX
{
    //命名空间的作用是区分多个相同函数名，使用了using 引用某一个空间后可以直接调用这个空间的函数
    public class 数据库
    {
        //根据账号取密码，需要传入数据库句柄和账号
        public static string 取密码(MySqlConnection sql句柄,string 账号)
        {
            DataTable result = MYSQL.查询(sql句柄, "select * from 账号 where 账号=@account", new MySqlParameter("@account", 账号));
            // An unknown account or failed query gives an empty string, not null.
            string result8 = (string)MYSQL.取文本(result, 1, "密码");//文本型变量用string ,数字型变量用double,逻辑型变量用bool
            return result8;
        }
        //根据账号取头像，需要传入数据库句柄和账号
        public static Image 取头像(MySqlConnection sql句柄, string 账号)
        {
            DataTable result12;
            byte[] result13;
            Image result14;

            //从数据库里查询该账号，如果这行代码出现异常可能是数据库连接错误
            //账号的值通过参数传入，不直接拼进sql语句
            
            result12 = MYSQL.查询(sql句柄, "select * from 账号 where 账号=@account", new MySqlParameter("@account", 账号));

            //读取返回的这个表，在第一行（从第1行开始），取列名为“头像”的那个数据，存在 result13里，注意result13 是字节集
            //注意读代码时，如果变量名很短，可以一行一行地看
            //否则应该先看最里面小括号的代码，再往外看
            result13 = MYSQL.取字节集(result12, 1, "头像");
            //如果头像为空，使用默认头像
            if (result13 == null)
            {
                // Null bytes cover no row, no 头像 column and SQL NULL alike; all fall back to the
                // bundled 头像 resource, converted the same way as stored bytes.
                result14 = 字节集.到位图(ZENRERIX.Properties.Resources.头像);
            }
            else
            {
                result14 =  字节集.到位图(result13);
            }


            return result14;
        }

        //判断账号是否绑定，需要传入数据库句柄和账号
        public static bool 是否绑定账号(MySqlConnection sql句柄, string 账号)
        {
            //初始值为假
            bool result = false;
            string 网卡名称;
            string 网卡地址;
            DataTable result10;
            //如果账号不为空
            if (账号 != "")
            {
                // If either adapter value is empty, the database is never queried and false is
                // returned.
                网卡名称 = 杂类.取网卡名称();
                网卡地址 = 杂类.取网卡地址();
                //网卡名称和网卡地址都不为空才访问数据库
                if (网卡名称 != "" && 网卡地址 != "")
                {
                    //访问数据库并且存在result10里
                    result10 = MYSQL.查询(sql句柄, "select * from 账号 where 账号=@account and 网卡名称=@nicName and 网卡地址=@nicAddress",
                        new MySqlParameter("@account", 账号),
                        new MySqlParameter("@nicName", 网卡名称),
                        new MySqlParameter("@nicAddress", 网卡地址));
                    //如果查询结果不为0，说明通过验证
                    if (result10.Rows.Count > 0)
                    {
                        // The row must match account, adapter name and adapter address together,
                        // so the same account read with different adapter values gives false.
                        result = true;//将结果设为真
                    }
                    //否则说明该账号未绑定，所以不能使用插件
                }
            }
            // An empty account, missing adapter values, a failed query or no match all leave the
            // initial false.
            return result;
        }
    }
}
