/*
 * Three singletons for the main, sales and log databases. Each one hands out a new SQLiteHelper
 * built from a static connection string. The string must be set before GetSQLHelper is called. A
 * later change to it affects helpers created afterwards, not ones already handed out.
 */
namespace DrasaRia.TData
{
    /// <summary>
    /// 主数据库(ebiz.db)
    /// </summary>
    public sealed class SQLHelper
    {
        private static readonly SQLHelper instance = new SQLHelper();

        /// <summary>
        /// 连接字符串(Program.InitDBInfo设置)
        /// </summary>
        public static string ConnectionString { get; set; }

        public static SQLHelper GetInstance()
        {
            return instance;
        }

        public SQLiteHelper GetSQLHelper()
        {
            return new SQLiteHelper(ConnectionString);
        }
    }

    /// <summary>
    /// 销售数据库
    /// </summary>
    public sealed class SalesHelper
    {
        private static readonly SalesHelper instance = new SalesHelper();

        /// <summary>
        /// GetSQLHelper reads this string, not ConnectionSalesString.
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// 默认销售库连接字符串
        /// </summary>
        public static string ConnectionSalesString { get; set; }

        public static SalesHelper GetInstance()
        {
            return instance;
        }

        public SQLiteHelper GetSQLHelper()
        {
            return new SQLiteHelper(ConnectionString);
        }
    }

    /// <summary>
    /// 日志数据库(ebiz_Log.db)
    /// </summary>
    public sealed class LogHelper
    {
        private static readonly LogHelper instance = new LogHelper();

        /// <summary>
        /// Log.SaveLog checks whether this string is empty to choose between writing to the
        /// database and writing to text files.
        /// </summary>
        public static string LogConnectionString { get; set; }

        public static LogHelper GetInstance()
        {
            return instance;
        }

        public SQLiteHelper GetSQLHelper()
        {
            return new SQLiteHelper(LogConnectionString);
        }
    }
}
