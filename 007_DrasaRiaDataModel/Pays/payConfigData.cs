using DrasaRia.Common;

namespace Drasaria.DataModel.Pays
{
    /// <summary>
    /// 支付相关参数
    /// </summary>
    public class payConfigData
    {
        /// <summary>
        /// 商盟支付默认编号
        /// </summary>
        public static string SBPayCode => "SB";
        /// <summary>
        /// 随行付支付默认编号
        /// </summary>
        public static string RSAPayCode => "SXF";

        /// <summary>
        /// 支付URL变量
        /// </summary>
        public static string strPayIp { get; set; }
        /// <summary>
        /// 设备配置商盟
        /// </summary>
        public static DrasaRia.DataModel.wp_store_payconfigMaster SBConfig { get; set; }
        /// <summary>
        /// 设备配置随行付
        /// </summary>
        public static DrasaRia.DataModel.wp_store_payconfigMaster SXFNewConfig { get; set; }
    }
}
