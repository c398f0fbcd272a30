/*
 * A console tool that builds three SQLite databases from SQL scripts. It takes a script folder and
 * an output folder from the command line and runs each whole script as one command against a new
 * database file. The main and sales databases get a password in their connection string; the log
 * database gets none.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace MakeInitDb
{
    /// <summary>
    /// 由 schema/*.sql 生成初始数据库: MakeInitDb.exe 脚本目录 输出目录 (ebiz/sales 按 Program.cs 的连接串加密)
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Both arguments are read by position, so there must be at least two.
            string sqlDir = args[0], outDir = args[1];
            Directory.CreateDirectory(outDir);
            Make(Path.Combine(sqlDir, "ebiz.sql"), Path.Combine(outDir, "ebiz_init.db"), "YOUR_DB_PASSWORD");
            Make(Path.Combine(sqlDir, "ebiz_sales.sql"), Path.Combine(outDir, "ebiz_sales_Init.db"), "YOUR_DB_PASSWORD");
            Make(Path.Combine(sqlDir, "ebiz_Log.sql"), Path.Combine(outDir, "ebiz_Init_Log.db"), null);
            return 0;
        }

        private static void Make(string sqlFile, string dbFile, string password)
        {
            // Deleting the old file first makes the script run against an empty database rather
            // than one that already holds tables.
            if (File.Exists(dbFile)) File.Delete(dbFile);
            string conn = "Data Source=" + dbFile + (password == null ? "" : ";password=" + password);
            using (SQLiteConnection cn = new SQLiteConnection(conn))
            {
                cn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(sqlFile), cn))
                {
                    // One ExecuteNonQuery runs every statement in the script file, one after
                    // another.
                    cmd.ExecuteNonQuery();
                }
            }
            // Clears pooled connections so the finished file is not held open by the pool.
            SQLiteConnection.ClearAllPools();
            Console.WriteLine("MakeInitDb: " + dbFile);
        }
    }
}
