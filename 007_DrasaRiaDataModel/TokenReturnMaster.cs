using DrasaRia.Common;

namespace DrasaRia.DataModel
{
    /// <summary>
    /// code, fail and success are set independently, and nothing here keeps them in step. A new
    /// instance therefore reports neither fail nor success until a caller sets one.
    /// </summary>
    public class TokenReturnMaster
    {
        /// <summary>
        /// 返回结果状态   000 成功  other：失败
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 对结果的描述
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 数据体，根据功能不同返回的内容不同，具体看对应的接口定义
        /// </summary>
        public TokenMaster data { get; set; }
        /// <summary>
        /// 异常时错误代码
        /// </summary>
        public string errorCode { get; set; }
        /// <summary>
        /// 异常时详细描述
        /// </summary>
        public string detailMsg { get; set; }
        /// <summary>
        /// 扩展用的Map——json对象
        /// </summary>
        public string extMap { get; set; }
        /// <summary>
        /// 跟踪ID
        /// </summary>
        public string jktranstionid { get; set; }
        /// <summary>
        /// 判断异常信息时使用
        /// </summary>
        public bool fail { get; set; } = false;
        /// <summary>
        ///  判断异常信息时使用
        /// </summary>
        public bool success { get; set; }

    }
}
