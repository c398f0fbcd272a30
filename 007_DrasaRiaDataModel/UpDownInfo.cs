using System.Collections.Generic;

namespace DrasaRia.DataModel
{
    /// <summary>
    /// ExecuteTime is kept as text, so ordering or comparing times between records depends on every
    /// writer using the same SYSSTAMP format.
    /// </summary>
    public class UpDownInfo
    {
        /// <summary>
        /// 上传/下载
        /// </summary>
        public UpDown UpDownType { get; set; }

        /// <summary>
        /// 是否需要上传/下载
        /// </summary>
        public bool Flag { get; set; }

        /// <summary>
        /// 上传/下载时间--本地Sqlite数据库SYSSTAMP
        /// </summary>
        public string ExecuteTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }

    /// <summary>
    /// POS客户端查询下载用的过滤器
    /// <para>QueryDownDataFilter</para>
    /// </summary>
    public class DownloadFilter
    {
        /// <summary>
        /// 主商编
        /// </summary>
        public string parentCompCode { get; set; }

        /// <summary>
        /// 具体表的查询SQL语句
        /// <para>执行sql语句返回数据--内部是分批返回数据,每次返回100条数据</para>
        /// <para>分页查询返回以下格式:</para>
        /// <para>List&lt;Dictionary&lt;string, object&gt;&gt;</para>
        /// 
        /// </summary>
        public List<SelectTableSql> selectTableSqlList { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public string timestamp { get; set; }
    }

    /// <summary>
    /// 用于过滤POS端下载需要执行sql的实体类
    /// <para>SelectTableSql</para>
    /// </summary>
    public class SelectTableSql
    {
        /// <summary>
        /// select的sql语句
        /// </summary>
        public string selectSql { get; set; }

        /// <summary>
        /// 要查询对应的表名
        /// </summary>
        public string tableName { get; set; }
    }

    /// <summary>
    /// 查询上传的过滤器
    /// </summary>
    public class QueryUpDataFilter
    {
        /// <summary>
        /// 主商编
        /// </summary>
        public string parentCompCode { get; set; }
        /// <summary>
        /// 门店商编
        /// </summary>
        public string compCode { get; set; }
        /// <summary>
        /// 更新时间-比此时间戳大的记录专给POS端客户端
        /// </summary>
        public string lastUpdateTime { get; set; }
    }

    /// <summary>
    /// Pairs the returned values with an IncrementDate string.
    /// </summary>
    public class QueryUpDataResult
    {
        /// <summary>
        /// Each DictionaryEntry holds an object Key and Value, so readers must cast both. Unlike a
        /// dictionary, the list can hold the same key more than once.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.DictionaryEntry> ResultValues { get; set; }

        /// <summary>
        /// Kept as a string like the other timestamps in this file, so no date format is enforced
        /// here.
        /// </summary>
        public string IncrementDate { get; set; }
    }

    /// <summary>
    /// 查询上传返回的的实体类
    /// </summary>
    public class ItemDataSwap
    {
        /// <summary>
        /// 商品数据的ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 系统更新时间
        /// </summary>
        public string sysUpdateTime { get; set; }

    }
}
