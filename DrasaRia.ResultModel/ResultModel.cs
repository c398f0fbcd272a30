namespace DrasaRia.ResultModel
{
    /// <summary>
    /// 方法/接口调用结果
    /// </summary>
    public class ResultModel<T>
    {
        public bool IsSuccess { get; set; }

        public string ErrorMessage { get; set; }

        public T Data { get; set; }

        /// <summary>
        /// 总记录数(分页)
        /// </summary>
        public int TTLCount { get; set; }
    }

    /// <summary>
    /// 云端接口返回 {code, msg, data}
    /// </summary>
    public class Response
    {
        public string code { get; set; }

        public string msg { get; set; }

        public string data { get; set; }
    }

    /// <summary>
    /// 云端连接测试返回
    /// </summary>
    public class ResponseArgs
    {
        public string code { get; set; }

        /// <summary>
        /// 请求耗时(毫秒)
        /// </summary>
        public long timeSpan { get; set; }
    }
}
