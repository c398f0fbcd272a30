/*
 * Writes log messages under a category name, with one public method per category. When the log
 * connection string is set, each message goes into the POS_Log table through LogHelper. If the
 * string is empty or the insert throws, the message is appended to a daily text file instead. One
 * lock serialises every write, and all exceptions are swallowed, so a logging failure does not
 * reach the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Data.SQLite;
using DrasaRia.TData;

namespace DrasaRia.TLog
{
    /// <summary>
    /// 日志:设置了日志库连接时写入ebiz_Log.db的POS_Log表,否则(或写库失败)按类别每天一个文本文件 {程序目录}\Log\{类别}_yyyyMMdd.log;从不抛异常
    /// </summary>
    public static class Log
    {
        private static readonly object lockLog = new object();

        public static void SaveLogByAPI(string msg)
        {
            SaveLog("API", msg);
        }

        public static void SaveLogByBusiness(string msg)
        {
            SaveLog("Business", msg);
        }

        public static void SaveLogByElec(string msg)
        {
            SaveLog("Elec", msg);
        }

        public static void SaveLogByError(string msg)
        {
            SaveLog("Error", msg);
        }

        public static void SaveLogBySocket(string msg)
        {
            SaveLog("Socket", msg);
        }

        public static void SaveLogOnlinePay(string msg)
        {
            SaveLog("OnlinePay", msg);
        }

        private static void SaveLog(string logType, string msg)
        {
            try
            {
                lock (lockLog)
                {
                    // Each call builds a new helper, so the database path opens one connection per
                    // message.
                    if (!string.IsNullOrEmpty(LogHelper.LogConnectionString))
                    {
                        try
                        {
                            LogHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(
                                "INSERT INTO POS_Log(logType,content,createTime) VALUES(@logType,@content,@createTime)",
                                new SQLiteParameter("@logType", logType), new SQLiteParameter("@content", msg),
                                new SQLiteParameter("@createTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                            // A successful insert skips the file. A failed insert lands in the
                            // empty catch and falls through to the file write below.
                            return;
                        }
                        catch
                        {
                        }
                    }
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    // One file per category per day, named from the current time as yyyyMMdd.
                    // Messages written after midnight therefore start a new file.
                    string file = Path.Combine(dir, string.Format("{0}_{1:yyyyMMdd}.log", logType, DateTime.Now));
                    // Each line holds the local time to the millisecond, a space and the message.
                    // AppendAllText creates the file if it does not exist.
                    File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}", DateTime.Now, msg, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
