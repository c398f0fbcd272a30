/*
 * Sends payment-code payments, order queries and refunds to an aggregated payment gateway over
 * HTTP and maps the JSON reply into result objects. Each public method builds a request dictionary
 * and passes it to Post. Post picks the store's configuration by pay way and adds merchant and
 * terminal fields, a random nonce and an MD5 signature. It then posts the JSON to the gateway
 * address plus the API name and parses the reply as a flat string map. A missing configuration, a
 * network error or an unreadable reply comes back as a map with return_code "FAIL", so these cases
 * reach callers as result objects rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using DrasaRia.DataModel;
using DrasaRia.TLog;
using Drasaria.DataModel.Pays;
using Newtonsoft.Json;

namespace DrasaRia.Pay.CommBLL
{
    /// <summary>
    /// 聚合支付(扫呗 SB / 随行付 SXF): 付款码支付、订单查询、退款.
    /// 商户参数取 wp_compcode_store_payconfig (payConfigData), remark2 = 支付网关地址
    /// </summary>
    public class CommPayBLL
    {
        #region 付款码支付
        public PayReturnMaster CommPay(PayApplyMaster apply)
        {
            // Amounts are sent in fen (hundredths of a yuan). ToFen throws if PayAmt is null or
            // not a number, before anything is sent.
            var req = new Dictionary<string, string>
            {
                { "out_trade_no", apply.PayOrder },
                { "auth_code", apply.AuthCode },
                { "total_fee", ToFen(apply.PayAmt) },
                { "body", apply.StoreName }
            };
            var ret = Post(apply.PayWay, "pay", req);
            // total_fee comes back in fen and is divided by 100, e.g. "1250" gives 12.50; a
            // missing or empty value gives 0.
            return new PayReturnMaster
            {
                return_code = Get(ret, "return_code"),
                return_msg = Get(ret, "return_msg"),
                result_code = Get(ret, "result_code"),
                err_code_des = Get(ret, "err_code_des"),
                ThreeOrderID = Get(ret, "transaction_id"),
                PayChannel = Get(ret, "pay_channel"),
                PayAmt = Get(ret, "total_fee") == "" ? 0M : decimal.Parse(Get(ret, "total_fee")) / 100M
            };
        }
        #endregion

        #region 订单查询
        public QueryReturnMaster CommQueryPay(QueryPayMaster query)
        {
            // The merchant order number is PayOrder, or QueryOrder when PayOrder is null or empty.
            var req = new Dictionary<string, string>
            {
                { "out_trade_no", string.IsNullOrEmpty(query.PayOrder) ? query.QueryOrder : query.PayOrder },
                { "pay_channel", query.PayChannel },
                { "pay_time", query.PayTime },
                { "store_code", query.StoreCode },
                { "store_id", query.StoreId }
            };
            var ret = Post(query.PayWay, "query", req);
            // Only the two codes and the third-party order id are copied from the reply.
            return new QueryReturnMaster
            {
                return_code = Get(ret, "return_code"),
                result_code = Get(ret, "result_code"),
                ThreeOrderID = Get(ret, "transaction_id")
            };
        }
        #endregion

        #region 退款
        public ReturnRefundMaster CommRefund(RefundApplyMaster refund)
        {
            // The refund amount and the original order total are both converted to fen;
            // transaction_id ties the refund to the earlier payment.
            var req = new Dictionary<string, string>
            {
                { "transaction_id", refund.ThirdOrderID },
                { "out_refund_no", refund.RefundOrderID },
                { "refund_fee", ToFen(refund.RefundAmt) },
                { "total_fee", ToFen(refund.OrderAmt) },
                { "body", refund.StoreName }
            };
            var ret = Post(refund.PayWay, "refund", req);
            return new ReturnRefundMaster
            {
                return_code = Get(ret, "return_code"),
                return_msg = Get(ret, "return_msg"),
                result_code = Get(ret, "result_code"),
                err_code_des = Get(ret, "err_code_des")
            };
        }
        #endregion

        #region 网关请求
        /// <summary>
        /// 支付方式对应的聚合支付配置: SXF 随行付, 其它 扫呗(未配置时取另一家)
        /// </summary>
        private static wp_store_payconfigMaster GetConfig(string payWay)
        {
            // The comparison ignores case. A null payWay takes the second branch unless RSAPayCode
            // is also null.
            if (string.Compare(payWay, payConfigData.RSAPayCode, true) == 0)
                return payConfigData.SXFNewConfig ?? payConfigData.SBConfig;
            return payConfigData.SBConfig ?? payConfigData.SXFNewConfig;
        }

        private static Dictionary<string, string> Post(string payWay, string api, Dictionary<string, string> req)
        {
            wp_store_payconfigMaster config = GetConfig(payWay);
            // remark2 holds the gateway base address; without it no request is made.
            if (config == null || string.IsNullOrEmpty(config.remark2))
                return new Dictionary<string, string> { { "return_code", "FAIL" }, { "return_msg", "未配置聚合支付参数或支付网关地址" } };
            // These fields are added to the caller's dictionary itself, overwriting any same-named
            // keys, and they are set before signing so the signature covers them.
            req["pay_type"] = config.payType;
            req["service_no"] = config.drasariaServiceNo;
            req["sys_service_provider_id"] = config.sysServiceProviderId;
            req["appid"] = config.appid;
            req["mch_id"] = config.mchId;
            req["terminal_id"] = config.payStoreNo;
            req["spbill_create_ip"] = payConfigData.strPayIp;
            // A new 32-hex-digit nonce for each request makes each signed body differ, even for
            // the same order.
            req["nonce_str"] = Guid.NewGuid().ToString("N");
            req["sign_type"] = string.IsNullOrEmpty(config.signType) ? "MD5" : config.signType;
            // Must run after every other field is set; a field added after this line would not be
            // covered by the signature.
            req["sign"] = Sign(req, config.signKey);
            string body = JsonConvert.SerializeObject(req);
            try
            {
                // Trailing slashes on the base address are trimmed, so exactly one slash comes
                // before the API name.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(config.remark2.TrimEnd('/') + "/" + api);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Timeout = 60000;
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
                string answer;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    answer = reader.ReadToEnd();
                Log.SaveLogOnlinePay(string.Format("[{0}]{1} 请求:{2} 返回:{3}", config.payType, api, body, answer));
                // The reply must be a flat JSON object of string values. The text "null" gives an
                // empty map, so every field read through Get is "". A reply that cannot be parsed
                // throws inside the try and comes back as FAIL with the parse message.
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(answer) ?? new Dictionary<string, string>();
            }
            catch (Exception ex)
            {
                Log.SaveLogOnlinePay(string.Format("[{0}]{1} 请求失败:{2} {3}", config.payType, api, body, ex.Message));
                return new Dictionary<string, string> { { "return_code", "FAIL" }, { "return_msg", ex.Message } };
            }
        }

        /// <summary>
        /// 签名: 参数按名排序 k=v&...&key=签名密钥, MD5 大写
        /// </summary>
        private static string Sign(Dictionary<string, string> req, string signKey)
        {
            // Empty values and the sign entry are left out, keys are sorted by ordinal comparison,
            // and "&key=" plus the key is appended. Example: {b=2, a=1, c=""} gives
            // "a=1&b=2&key=K", which is hashed to 32 uppercase hex digits.
            string text = string.Join("&", req.Where(p => !string.IsNullOrEmpty(p.Value) && p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value)) + "&key=" + signKey;
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }

        private static string ToFen(string yuan)
        {
            // Parses with the current culture, multiplies by 100 and rounds with Math.Round's
            // default to-even rule; e.g. "0.01" gives "1", and "12.345" gives 1234.5, which rounds
            // to "1234".
            return ((long)Math.Round(decimal.Parse(yuan) * 100M)).ToString();
        }

        private static string Get(Dictionary<string, string> ret, string key)
        {
            string value;
            // Missing keys and null values both come out as "", so callers compare against ""
            // rather than null.
            return ret.TryGetValue(key, out value) && value != null ? value : "";
        }
        #endregion
    }
}
