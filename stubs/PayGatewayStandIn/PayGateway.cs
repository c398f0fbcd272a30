// Stand-in for the payment aggregators' gateways (扫呗 SaoBei "SB", 随行付 SuiXingFu "SXF") that DrasaRia.Pay calls:
// barcode pay (/pay; pays a code of the form Utils.checkIsMobilePayCode accepts), order query (/query) and refund (/refund), JSON in and out, on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DrasaRia.Common;
using Newtonsoft.Json;

namespace PayGatewayStandIn
{
    public class PayGateway
    {
        class PayOrder
        {
            public string MchId, OutTradeNo, AuthCode, TransactionId, PayChannel;
            public long TotalFee, RefundedFee;
            public bool Paid;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, PayOrder> orders = new Dictionary<string, PayOrder>();
        private readonly HashSet<string> refundNos = new HashSet<string>();
        private long seq;
        public int Port { get; private set; }

        public PayGateway(int port)
        {
            Port = port;
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnContext, null); }
            catch (Exception) { return; }
            Dictionary<string, string> answer;
            try
            {
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var req = JsonConvert.DeserializeObject<Dictionary<string, string>>(body) ?? new Dictionary<string, string>();
                lock (orders) answer = Handle(ctx.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant(), req);
            }
            catch (Exception ex)
            {
                answer = new Dictionary<string, string> { { "return_code", "FAIL" }, { "return_msg", ex.Message } };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        private Dictionary<string, string> Handle(string path, Dictionary<string, string> req)
        {
            string mchId = Get(req, "mch_id");
            if (mchId == "" || Get(req, "out_trade_no") == "" && path != "refund")
                return Result(false, "PARAM_ERROR", "缺少商户号或商户订单号");
            PayOrder order;
            switch (path)
            {
                case "pay":
                    long fee;
                    if (!long.TryParse(Get(req, "total_fee"), out fee) || fee <= 0)
                        return Result(false, "PARAM_ERROR", "支付金额无效");
                    string key = mchId + "|" + Get(req, "out_trade_no");
                    if (orders.TryGetValue(key, out order) && order.Paid)
                        return Result(false, "ORDERPAID", "订单已支付");
                    order = new PayOrder { MchId = mchId, OutTradeNo = Get(req, "out_trade_no"), AuthCode = Get(req, "auth_code"), TotalFee = fee };
                    orders[key] = order;
                    if (!Utils.checkIsMobilePayCode(order.AuthCode))
                        return Result(false, "AUTH_CODE_INVALID", "付款码无效,请重新扫码");
                    order.Paid = true;
                    order.PayChannel = order.AuthCode.StartsWith("1") ? "WXPAY" : "ALIPAY";
                    order.TransactionId = DateTime.Now.ToString("yyyyMMddHHmmss") + (++seq).ToString("D6");
                    return OrderResult(order);
                case "query":
                    if (!orders.TryGetValue(mchId + "|" + Get(req, "out_trade_no"), out order))
                        return Result(false, "ORDERNOTEXIST", "订单不存在");
                    return order.Paid ? OrderResult(order) : Result(false, "NOTPAY", "订单未支付");
                case "refund":
                    order = orders.Values.FirstOrDefault(p => p.Paid && p.MchId == mchId && p.TransactionId == Get(req, "transaction_id"));
                    if (order == null)
                        return Result(false, "ORDERNOTEXIST", "原支付订单不存在或未支付");
                    long refundFee;
                    if (!long.TryParse(Get(req, "refund_fee"), out refundFee) || refundFee <= 0)
                        return Result(false, "PARAM_ERROR", "退款金额无效");
                    string refundNo = mchId + "|" + Get(req, "out_refund_no");
                    if (refundNos.Contains(refundNo))
                        return Result(false, "REFUNDNO_USED", "退款单号已使用");
                    if (order.RefundedFee + refundFee > order.TotalFee)
                        return Result(false, "NOTENOUGH", string.Format("退款金额超过可退金额{0:F2}元", (order.TotalFee - order.RefundedFee) / 100m));
                    refundNos.Add(refundNo);
                    order.RefundedFee += refundFee;
                    var ok = OrderResult(order);
                    ok["out_refund_no"] = Get(req, "out_refund_no");
                    ok["refund_fee"] = refundFee.ToString();
                    return ok;
            }
            return new Dictionary<string, string> { { "return_code", "FAIL" }, { "return_msg", "未知接口:" + path } };
        }

        private static string Get(Dictionary<string, string> req, string key)
        {
            string value;
            return req.TryGetValue(key, out value) && value != null ? value : "";
        }

        private static Dictionary<string, string> Result(bool ok, string errCode, string errDes)
        {
            return new Dictionary<string, string> { { "return_code", "SUCCESS" }, { "return_msg", "OK" }, { "result_code", ok ? "SUCCESS" : "FAIL" }, { "err_code", errCode }, { "err_code_des", errDes } };
        }

        private static Dictionary<string, string> OrderResult(PayOrder order)
        {
            var result = Result(true, "", "");
            result["out_trade_no"] = order.OutTradeNo;
            result["transaction_id"] = order.TransactionId;
            result["total_fee"] = order.TotalFee.ToString();
            result["refunded_fee"] = order.RefundedFee.ToString();
            result["pay_channel"] = order.PayChannel;
            return result;
        }
    }
}
