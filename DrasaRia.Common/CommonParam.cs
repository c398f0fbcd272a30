namespace DrasaRia.Common
{
    /// <summary>
    /// 程序运行时公共参数
    /// </summary>
    public class CommonParam
    {
        private static readonly CommonParam instance = new CommonParam();

        public static CommonParam GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 是否正在上传数据
        /// </summary>
        public bool UploadStatus { get; set; }

        /// <summary>
        /// 是否正在下载数据
        /// </summary>
        public bool DownloadStatus { get; set; }

        /// <summary>
        /// 是否启用交班
        /// </summary>
        public bool NeedHandover { get; set; }

        /// <summary>
        /// 当前交班ID
        /// </summary>
        public string HandoverHId { get; set; }

        /// <summary>
        /// 当前交班编号
        /// </summary>
        public string HandoverCode { get; set; }
    }
}
