/*
 * Carries a server message with a transaction id, user, business type, text and an extension
 * holding an order id; the class is marked serializable.
 */
using System;

namespace DrasaRia.DataModel
{
    /// <summary>
    /// 和服务端交互的实体
    /// </summary>
    [Serializable]
    public class WebSocketMaster
    {
        public string jktranstionid { get; set; }
        public string userName { get; set; }
        /// <summary>
        /// 业务字典
        /// </summary>
        public string bizType { get; set; }
        public string msg { get; set; }
        public ExtMsg extMsg { get; set; }

        /// <summary>
        /// Getter-only, so it always returns "H" and no assignment can change it.
        /// </summary>
        public string cptype
        {
            get { return "H"; }
        }
    }

    public class ExtMsg
    {
        public string orderId { get; set; }
    }



}
