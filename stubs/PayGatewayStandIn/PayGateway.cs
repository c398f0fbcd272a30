// Stand-in for the payment aggregators' gateways (扫呗 SaoBei "SB", 随行付 SuiXingFu "SXF") that DrasaRia.Pay calls:
// barcode pay (/pay; pays a WeChat or Alipay pay code by the gateway's own rule), order query (/query) and refund (/refund), JSON in and out, on 127.0.0.1 only.
// Every request must carry the MD5 sign made with the merchant's sign key (sorted k=v&...&key=signKey, upper case), else SIGN_ERROR.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace PayGatewayStandIn
{
    public class PayGateway
    {
        /// <summary>the sign key of the cloud seed's pay configuration row (wp_compcode_store_payconfig)</summary>
        public const string DefaultSignKey = "sbsignkey0001";

        class PayOrder
        {
            public string MchId, OutTradeNo, AuthCode, TransactionId, PayChannel;
            public long TotalFee, RefundedFee;
            public bool Paid;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, PayOrder> orders = new Dictionary<string, PayOrder>();
        private readonly HashSet<string> refundNos = new HashSet<string>();
        private readonly string signKey;
        private long seq;
        public int Port { get; private set; }

        public PayGateway(int port, string signKey = DefaultSignKey)
        {
            Port = port;
            this.signKey = signKey;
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
            if (!string.Equals(Get(req, "sign"), Sign(req), StringComparison.OrdinalIgnoreCase))
                return Result(false, "SIGN_ERROR", "签名错误");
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
                    if (!IsPayCode(order.AuthCode))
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

        /// <summary>微信付款码 10-15 开头 18 位, 支付宝 25-30 开头 16-24 位</summary>
        private static bool IsPayCode(string code)
        {
            return Regex.IsMatch(code, @"^1[0-5]\d{16}$") || Regex.IsMatch(code, @"^(2[5-9]|30)\d{14,22}$");
        }

        private string Sign(Dictionary<string, string> req)
        {
            string text = string.Join("&", req.Where(p => !string.IsNullOrEmpty(p.Value) && p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value)) + "&key=" + signKey;
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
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
