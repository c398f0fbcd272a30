namespace DrasaRia.DataModel
{
    /// <summary>
    /// 上传下传类别
    /// </summary>
    public enum UpDown
    {
        /// <summary>
        /// 上传
        /// </summary>
        Upload = 0,
        /// <summary>
        /// 自动上传
        /// </summary>
        AutoUpload = 1,
        /// <summary>
        /// 下传
        /// </summary>
        Down = 2,
        /// <summary>
        /// 自动下传
        /// </summary>
        AutoDown = 3,
        /// <summary>
        /// 销售数据上传
        /// </summary>
        Sales = 4,
        /// <summary>
        /// 数据上传
        /// </summary>
        DataUpload = 5,
        手动上传数据 = 6,
        定时上传数据 = 7,
        手动下载数据 = 8,
        定时下载数据 = 9,
    }
}
