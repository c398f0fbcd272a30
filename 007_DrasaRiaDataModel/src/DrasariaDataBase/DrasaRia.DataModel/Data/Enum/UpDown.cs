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
    }
}
