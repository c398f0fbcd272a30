namespace DrasaRia.DataModel.Sys
{
    /// <summary>
    /// 状态标记
    /// </summary>
    public enum DataState
    {
        /// <summary>
        /// 未修改
        /// </summary>
        Unchanged = 0,
        /// <summary>
        /// 新增
        /// </summary>
        Inserted = 1,
        /// <summary>
        /// 修改
        /// </summary>
        Modified = 2,
        /// <summary>
        /// 删除
        /// </summary>
        Deleted = 3,
        /// <summary>
        /// 从数据库读取
        /// </summary>
        New = 4,
    }
}
