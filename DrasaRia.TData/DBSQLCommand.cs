using System;
using System.Data.SQLite;

namespace DrasaRia.TData
{
    /// <summary>
    /// 事务中执行的一条SQL命令
    /// </summary>
    [Serializable]
    public class DBSQLCommand
    {
        /// <summary>
        /// SQL语句
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// SQL参数
        /// </summary>
        public SQLiteParameter[] Parameters { get; set; }
    }
}

namespace DrasaRia.TData.Methods
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
