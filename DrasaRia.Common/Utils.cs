/*
 * Collects static helpers used across the program: time strings in fixed formats, new GUID keys,
 * an MD5 string extension, escaping for SQLite LIKE patterns, and a format check for mobile
 * payment codes. It also reads machine details (version, file paths, MAC, IPv4, free disk space),
 * exits the process and runs queries on the sales database. The class has no fields. The database
 * helpers take a connection string from SalesHelper and pass the SQL either to a new SQLiteHelper
 * or to SalesHelper's own helper. Each time property reads DateTime.Now again, so two properties
 * read one after the other can show different moments.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DrasaRia.TData;

namespace DrasaRia.Common
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class Utils
    {
        #region 时间
        public static DateTime CurrentDateTime
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string CurrentDateTimeToString
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public static string CurrentDateToString
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// 时间戳 yyyyMMddHHmmss (备份文件名用)
        /// </summary>
        public static string CurrentDateTimeSStampToString
        {
            get { return DateTime.Now.ToString("yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 精确到毫秒的时间 yyyy-MM-dd HH:mm:ss.fff
        /// </summary>
        public static string Millisecond
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"); }
        }
        #endregion

        /// <summary>
        /// 新的主键ID
        /// </summary>
        public static string GuidToStringID()
        {
            // The "N" format gives 32 hex digits with no hyphens or braces.
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// MD5(UTF8),小写十六进制
        /// </summary>
        public static string ToMD5String(this string value)
        {
            using (MD5 md5 = MD5.Create())
            {
                // A null string is hashed as empty text, so null and "" give the same digest. Each
                // hash byte becomes two lowercase hex digits, 32 characters in all.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// 转义LIKE通配符(配合 ESCAPE '^')
        /// </summary>
        public static string ReplaceSQLiteCharacters(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // The caret is doubled first; doing it last would also double the carets added for %
            // and _. Example: "a_b%" becomes "a^_b^%", which matches literally only when the query
            // says ESCAPE '^'.
            return value.Replace("^", "^^").Replace("%", "^%").Replace("_", "^_");
        }

        /// <summary>
        /// 是否微信/支付宝付款码:微信18位数字以10-15开头,支付宝16-24位数字以25-30开头
        /// </summary>
        public static bool checkIsMobilePayCode(string code)
        {
            if (string.IsNullOrEmpty(code)) return false;
            // Both patterns are anchored with ^ and $, so surrounding spaces or letters fail the
            // check. Example: "281234567890123456" (prefix 28, then 16 digits, 18 in all) passes
            // the second pattern, and a 17-digit code starting with 13 fails the first.
            return Regex.IsMatch(code, @"^1[0-5]\d{16}$") || Regex.IsMatch(code, @"^(2[5-9]|30)\d{14,22}$");
        }

        #region 程序/机器信息
        public static string GetPOSVersion()
        {
            // GetEntryAssembly returns null when there is no managed entry point, so the executing
            // assembly is used then; the result is the four-part assembly version.
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString();
        }

        /// <summary>
        /// 程序目录下的文件路径(文件不存在时为空)
        /// </summary>
        public static string GetFilePath(string fileName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            // Returns an empty string, not null, when the file is missing, so callers should test
            // the result with string.IsNullOrEmpty.
            return File.Exists(path) ? path : string.Empty;
        }

        /// <summary>
        /// 本机网卡MAC地址(第一个启用的非回环网卡),格式 XX:XX:XX:XX:XX:XX
        /// </summary>
        public static string GetMacAddress()
        {
            // Only interfaces whose physical address is 6 bytes long qualify. The interfaces come
            // from GetNetworkInterfaces already sorted by name, so the same adapter is picked on
            // each call while the adapters stay unchanged.
            NetworkInterface nic = GetNetworkInterfaces().FirstOrDefault(n => n.GetPhysicalAddress().GetAddressBytes().Length == 6);
            if (nic == null) return string.Empty;
            // Each byte becomes two uppercase hex digits joined by colons, e.g. 00:1A:2B:3C:4D:5E.
            return string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// 本机IPv4地址
        /// </summary>
        public static string GetLocalIP()
        {
            foreach (NetworkInterface nic in GetNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        return ip.Address.ToString();
                }
            }
            // This loopback text is returned when no up, non-loopback interface has an IPv4
            // unicast address.
            return "127.0.0.1";
        }

        private static NetworkInterface[] GetNetworkInterfaces()
        {
            // Keeps the interfaces that are up and not loopback, sorted by name, so GetMacAddress
            // and GetLocalIP walk them in the same order.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .OrderBy(n => n.Name).ToArray();
        }

        /// <summary>
        /// 程序所在磁盘剩余空间是否不低于minSize(MB)
        /// </summary>
        public static bool CheckDiskSpace(double minSize)
        {
            string root = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            // Picks the ready drive whose root directory is the longest case-insensitive prefix of
            // the program folder, so the most specific root wins when several match.
            DriveInfo drive = DriveInfo.GetDrives()
                .Where(d => d.IsReady && root.StartsWith(d.RootDirectory.FullName, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(d => d.RootDirectory.FullName.Length).FirstOrDefault();
            // When no drive matches, the check passes rather than blocking the caller.
            if (drive == null) return true;
            // Bytes become megabytes by dividing twice by 1024; e.g. 5368709120 free bytes gives
            // 5120 MB, which passes when minSize is 500.
            return drive.AvailableFreeSpace / 1024.0 / 1024.0 >= minSize;
        }

        /// <summary>
        /// 退出程序(释放数据库文件)
        /// </summary>
        public static void CloseApp()
        {
            // Application.Exit asks the message loops to close; Environment.Exit(0) then ends the
            // process at once, even if foreground threads are still running.
            Application.Exit();
            Environment.Exit(0);
        }
        #endregion

        #region 销售数据库
        /// <summary>
        /// 销售数据库文件 {程序目录}\AppData\ebiz_sales.db
        /// </summary>
        public static string GetSalesDbFilePath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppData", "ebiz_sales.db");
        }

        /// <summary>
        /// 默认销售库连接
        /// </summary>
        public static void GetDefaultSalesConnect(out string connectionString)
        {
            connectionString = SalesHelper.ConnectionSalesString;
        }

        /// <summary>
        /// 在销售库执行查询
        /// </summary>
        /// <param name="isSalesConnect">true:默认销售库连接(ConnectionSalesString) false:SalesHelper.ConnectionString</param>
        public static DataSet GetDataSet(string sql, bool isSalesConnect, params SQLiteParameter[] parameters)
        {
            string conn;
            // True reads SalesHelper.ConnectionSalesString through GetDefaultSalesConnect, and
            // false reads SalesHelper.ConnectionString. A new SQLiteHelper is built for each call.
            if (isSalesConnect)
                GetDefaultSalesConnect(out conn);
            else
                conn = SalesHelper.ConnectionString;
            return new SQLiteHelper(conn).ExecuteDataSet(sql, parameters);
        }

        /// <summary>
        /// 在销售库返回第一行第一列
        /// </summary>
        public static object GetScalar(string sql)
        {
            // Unlike GetDataSet, this uses the SalesHelper instance's own helper and takes no
            // parameters, so any values have to be written into the SQL text itself.
            return SalesHelper.GetInstance().GetSQLHelper().ExecuteScalar(sql);
        }
        #endregion
    }
}
