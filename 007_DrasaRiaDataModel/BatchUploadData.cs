using System;
using System.Collections.Generic;
using System.Data;

namespace DrasaRia.DataModel
{
    /// <summary>
    /// 批量数据保存
    /// </summary>
    [Serializable]
    public class BatchUploadData
    {
        /// <summary>
        /// 所有记录
        /// </summary>
        public List<BatchUploadToDBVO> allDataList { get; set; }
        /// <summary>
        /// 当前门店编码
        /// </summary>
        public string compCode { get; set; }
        /// <summary>
        /// 主商编
        /// </summary>
        public string parentCompCode { get; set; }
        /// <summary>
        /// Shares its name with the trace ID field on TokenReturnMaster. Because the class is
        /// marked Serializable, this value travels with the batch whenever the object is
        /// serialized.
        /// </summary>
        public string jktranstionid { get; set; }
    }

    /// <summary>
    /// 同步到外部接口（由外部实现）的数据格式
    /// </summary>
    [Serializable]
    public class BatchUploadToDBVO
    {
        /// <summary>
        /// 主表表名
        /// </summary>
        public string tableName { get; set; }

        /// <summary>
        /// 数据库主键
        /// </summary>
        public string primaryKey { get; set; } = "id";

        /// <summary>
        /// 记录集合
        /// </summary>
        public DataTable jsonDataList { get; set; }
    }
}
