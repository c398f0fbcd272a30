// Test databases built from schema/*.sql in a temp folder and wired up as Program.InitDBInfo does.
using System;
using System.Data.SQLite;
using System.IO;
using DrasaRia.TData;

// the helpers' connection strings are static: test classes must not run in parallel
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DrasaRia.Tests
{
    public sealed class TestDb : IDisposable
    {
        /// <summary>A free loopback port for a stand-in started by a test.</summary>
        public static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public const string Password = "YOUR_DB_PASSWORD";
        public string Folder { get; }

        public TestDb()
        {
            Folder = Path.Combine(Path.GetTempPath(), "ebiz-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string schema = SchemaDir();
            SQLHelper.ConnectionString = Create(Path.Combine(schema, "ebiz.sql"), "ebiz.db", Password);
            SalesHelper.ConnectionString = SalesHelper.ConnectionSalesString = Create(Path.Combine(schema, "ebiz_sales.sql"), "ebiz_sales.db", Password);
            LogHelper.LogConnectionString = Create(Path.Combine(schema, "ebiz_Log.sql"), "ebiz_Log.db", null);
        }

        /// <summary>schema/ of the checkout, found upwards from the test assembly</summary>
        public static string SchemaDir()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "schema", "ebiz.sql"))) return Path.Combine(d.FullName, "schema");
            throw new DirectoryNotFoundException("schema/ebiz.sql");
        }

        private string Create(string sqlFile, string dbName, string password)
        {
            string conn = string.Format("Data Source={0};Pooling=true;{1}Integrated Security=True;Cache Size=6000;",
                Path.Combine(Folder, dbName), password == null ? "" : "password=" + password + ";");
            using (SQLiteConnection cn = new SQLiteConnection(conn))
            using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(sqlFile), cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>runs SQL on the main db (master data the cloud download would bring)</summary>
        public static void Exec(string sql)
        {
            SQLHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(sql);
        }

        /// <summary>count(*) of a sales-db table with an optional WHERE</summary>
        public static int SalesCount(string table, string where = "1=1")
        {
            return Convert.ToInt32(SalesHelper.GetInstance().GetSQLHelper().ExecuteScalar("SELECT count(*) FROM " + table + " WHERE " + where));
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
