/*
 * Plain data classes passed to and from CommPayBLL. Request objects hold amounts as yuan strings,
 * which CommPayBLL converts to fen. Reply objects hold the gateway's text fields, with "" for any
 * field the reply lacked. PayCode names the "SUCCESS" text.
 */
namespace DrasaRia.Pay.CommBLL
{
    /// <summary>
    /// 支付结果代码
    /// </summary>
    public static class PayCode
    {
        public const string PaySUCCESS = "SUCCESS";
    }

    /// <summary>
    /// 付款码支付申请
    /// </summary>
    public class PayApplyMaster
    {
        /// <summary>
        /// 商户订单号(POS_BusinessOrder.OrderId)
        /// </summary>
        public string PayOrder { get; set; }
        /// <summary>
        /// 支付方式编码(SB 扫呗, SXF 随行付)
        /// </summary>
        public string PayWay { get; set; }
        /// <summary>
        /// 扫描的付款码
        /// </summary>
        public string AuthCode { get; set; }
        /// <summary>
        /// Amount in yuan as text, e.g. "12.50", which CommPay sends as "1250"; it must parse as a
        /// decimal.
        /// </summary>
        public string PayAmt { get; set; }
        public string StoreName { get; set; }
    }

    /// <summary>
    /// 付款码支付返回
    /// </summary>
    public class PayReturnMaster
    {
        /// <summary>
        /// The string fields are copied from the gateway reply; each is "" when the reply lacks it,
        /// and return_code is "FAIL" when no usable reply came back.
        /// </summary>
        public string return_code { get; set; }
        public string return_msg { get; set; }
        public string result_code { get; set; }
        public string err_code_des { get; set; }
        /// <summary>
        /// 第三方支付单号
        /// </summary>
        public string ThreeOrderID { get; set; }
        /// <summary>
        /// 支付渠道 WXPAY / ALIPAY
        /// </summary>
        public string PayChannel { get; set; }
        /// <summary>
        /// 实付金额(元)
        /// </summary>
        public decimal PayAmt { get; set; }
    }

    /// <summary>
    /// 退款申请
    /// </summary>
    public class RefundApplyMaster
    {
        /// <summary>
        /// RefundAmt and OrderAmt are yuan strings that CommRefund converts to fen; OrderAmt is the
        /// original payment total.
        /// </summary>
        public string RefundAmt { get; set; }
        public string PayWay { get; set; }
        public string ThirdOrderID { get; set; }
        public string RefundOrderID { get; set; }
        public string OrderAmt { get; set; }
        public string StoreName { get; set; }
    }

    /// <summary>
    /// 退款返回
    /// </summary>
    public class ReturnRefundMaster
    {
        public string return_code { get; set; }
        public string return_msg { get; set; }
        public string result_code { get; set; }
        public string err_code_des { get; set; }
    }

    /// <summary>
    /// 订单查询
    /// </summary>
    public class QueryPayMaster
    {
        /// <summary>
        /// CommQueryPay sends PayOrder as the order number when it is set, and QueryOrder
        /// otherwise.
        /// </summary>
        public string PayOrder { get; set; }
        public string PayChannel { get; set; }
        public string PayWay { get; set; }
        public string QueryOrder { get; set; }
        /// <summary>
        /// yyyyMMdd
        /// </summary>
        public string PayTime { get; set; }
        /// <summary>
        /// Sent as store_code and store_id.
        /// </summary>
        public string StoreCode { get; set; }
        public string StoreId { get; set; }
    }

    /// <summary>
    /// 订单查询返回
    /// </summary>
    public class QueryReturnMaster
    {
        /// <summary>
        /// Only these three fields are filled from a query reply.
        /// </summary>
        public string return_code { get; set; }
        public string result_code { get; set; }
        public string ThreeOrderID { get; set; }
    }
}
