/*
 * Holds one order record for a business log view, pairing raw stored fields with read-only
 * properties that turn codes into display labels. The label getters read only this object's own
 * fields, so they reflect any assignment at once and need no call order.
 */
using System;

namespace DrasaRia.DataModel.BTLog
{
    public class BusinessOrder
    {
        public string Id { get; set; }

        public string OrderId { get; set; }

        public string OrderNo { get; set; }
        public string OnlinePay { get; set; }
        /// <summary>
        /// True only when OnlinePay is non-empty and not exactly "0": null, "" and "0" give false,
        /// "1" gives true, and a single space also gives true because it is neither empty nor "0".
        /// </summary>
        public bool IsOnlinePay { get { return !string.IsNullOrEmpty(OnlinePay) && !(OnlinePay ?? "").Equals("0"); } }

        public string PayReturnNo { get; set; }
        public string PayChannel { get; set; }
        public string PayCode { get; set; }
        public string PayName { get; set; }

        public decimal OrderAmt { get; set; }
        public string BusinessType { get; set; }

        public string BsTypeName
        {
            get
            {
                var val = "";
                // Matching is exact and case-sensitive, so any code other than "RCA" or "RGP",
                // including null or "rca", yields an empty label.
                if (BusinessType == "RCA") val = "充值单";
                if (BusinessType == "RGP") val = "礼包单";

                return val;
            }
        }
        public string BusinessContent { get; set; }
        public string PayInfo { get; set; }

        public int BusinessStatus { get; set; } = 0;
        public string BStatusName
        {
            get
            {
                // Starts from the in-progress label, so status 0 and any value other than 1 or 2,
                // such as 3 or -1, all show as in progress.
                var statusName = "支付中";
                if (BusinessStatus == 1) statusName = "已完成";
                if (BusinessStatus == 2) statusName = "已失败";
                return statusName;
            }
        }

        public int OrderStatus { get; set; } = 0;

        public string OStatusName
        {
            get
            {
                // Same fallback as the business status: 0 and any value other than 1 or 2 show the
                // unfinished label.
                var statusName = "未完成";
                if (OrderStatus == 1) statusName = "已完成";
                if (OrderStatus == 2) statusName = "已失败";
                return statusName;
            }
        }
        /// <summary>
        /// 创建者ID
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreatedTime { get; set; }
        public string Operate => "订单处理";

        public string LinkTip { get; set; } = "删除";

        /// <summary>
        /// 业务名称
        /// </summary>
        public string ShortcutName { get; set; }
    }
}
