/*
 * Runs SQL against one SQLite database named by a connection string, opening and disposing a new
 * connection on every call. The query, non-query and scalar methods all build their command
 * through CreateCommand, which skips null parameters and turns null values into DBNull.
 * ExecuteSqlTran runs a list of commands inside one transaction and reports success as a bool
 * instead of throwing. Each command's parameters are removed from it after it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace DrasaRia.TData
{
    /// <summary>
    /// SQLite数据库访问(每次调用打开自己的连接)
    /// </summary>
    public class SQLiteHelper
    {
        private readonly string connectionString;

        public SQLiteHelper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        #region 执行查询,返回DataSet
        /// <summary>
        /// 执行查询,每个结果集一个DataTable
        /// </summary>
        public DataSet ExecuteDataSet(string sql, params SQLiteParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = CreateCommand(conn, null, sql, parameters))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                conn.Open();
                // Fill adds one DataTable per result set, so "SELECT ...; SELECT ..." fills
                // Tables[0] and Tables[1].
                da.Fill(ds);
                cmd.Parameters.Clear();
            }
            return ds;
        }
        #endregion

        #region 执行增删改,返回影响行数
        public int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = CreateCommand(conn, null, sql, parameters))
            {
                conn.Open();
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }
        #endregion

        #region 返回第一行第一列(无数据时返回null)
        public object ExecuteScalar(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = CreateCommand(conn, null, sql, parameters))
            {
                conn.Open();
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // SQL NULL comes back as DBNull and is mapped to null. A query that returns no
                // rows also gives null, so callers cannot tell the two cases apart.
                return obj == DBNull.Value ? null : obj;
            }
        }
        #endregion

        #region 事务执行多条SQL,任一失败全部回滚
        /// <summary>
        /// Returns true only when every command ran and the commit succeeded. Any exception,
        /// including a failed open or a null entry in the list, returns false and discards the
        /// error; if the transaction had already begun, it is rolled back first. A null or empty
        /// list commits an empty transaction and returns true.
        /// </summary>
        public bool ExecuteSqlTran(List<DBSQLCommand> commands)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(connectionString))
                {
                    conn.Open();
                    using (SQLiteTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            foreach (DBSQLCommand item in commands ?? new List<DBSQLCommand>())
                            {
                                // Every command joins the same transaction. Its parameters are
                                // cleared in the finally block, so they are removed even when the
                                // command fails.
                                using (SQLiteCommand cmd = CreateCommand(conn, tran, item.Sql, item.Parameters))
                                {
                                    try
                                    {
                                        cmd.ExecuteNonQuery();
                                    }
                                    finally
                                    {
                                        cmd.Parameters.Clear();
                                    }
                                }
                            }
                            tran.Commit();
                            return true;
                        }
                        catch
                        {
                            tran.Rollback();
                            // The exception is rethrown after the rollback so the outer catch
                            // turns it into false.
                            throw;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        private static SQLiteCommand CreateCommand(SQLiteConnection conn, SQLiteTransaction tran, string sql, SQLiteParameter[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn, tran);
            if (parameters != null)
            {
                foreach (SQLiteParameter p in parameters)
                {
                    // Null entries in the array are skipped rather than added.
                    if (p == null) continue;
                    // A null value becomes DBNull so the parameter binds as SQL NULL. This changes
                    // the caller's own parameter object.
                    if (p.Value == null) p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }
    }
}
