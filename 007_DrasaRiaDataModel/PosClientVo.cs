namespace DrasaRia.DataModel
{
    /// <summary>
    /// Describes one POS client. Every field, including id and lastLoginTime, is a string, so no
    /// parsing or format check happens here; posType starts as "M" unless set.
    /// </summary>
    public class PosClientVo
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public string storeId { get; set; }

        /// <summary>
        /// POS代码
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// Pos的Ip
        /// </summary>
        public string posIp { get; set; }

        /// <summary>
        /// POS名称
        /// </summary>
        public string posName { get; set; }
        /// <summary>
        /// Pos机类型（如果有多个pos机则使用此字段）
        /// </summary>
        public string posType { get; set; } = "M";

        /// <summary>
        /// Pos版本
        /// </summary>
        public string currentVersion { get; set; }

        /// <summary>
        /// Id--POS客户端的表的原有自增ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 最后登陆时间
        /// </summary>
        public string lastLoginTime { get; set; }

        /// <summary>
        /// pos mac地址
        /// </summary>
        public string posMac { get; set; }
    }
}
