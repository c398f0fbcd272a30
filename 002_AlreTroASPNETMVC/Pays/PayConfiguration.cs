/*
 * Loads one store's enabled payment parameters into the static payConfigData, which other code
 * reads. A background thread is started first to store the local IP in payConfigData.strPayIp.
 * Meanwhile, the store's payment configuration rows are read and searched for the two pay-type
 * codes SBPayCode and RSAPayCode. The thread is never awaited, so strPayIp may be set before or
 * after this method returns.
 */
using System.Collections.Generic;
using System.Threading;
using DrasaRia.DataModel;
using DrasaRia.TLog;
using Drasaria.DataModel.Pays;

namespace DrasaRia.DataBLL.Pays
{
    public class PayConfiguration
    {
        /// <summary>
        /// 获取扫呗，随行付信息收款参数
        /// </summary>
        public static void PayParmerConfigurationExtend(string storeId, string POSId, bool isGet)
        {
            #region 获取线程 获取本地电脑IP
            // The IP lookup runs on its own thread so it does not hold up the database read below.
            Thread th = new Thread(new ThreadStart(GetPayIP));
            th.Start();
            #endregion

            #region 获取后台配置支付参数
            // Fetches every payment configuration row for the store; the second filter argument is
            // passed as an empty string.
            List<wp_store_payconfigMaster> list_wp_store_payparm = store_payconfigBLL.GetInstance().GetModel(storeId, string.Empty);
            // When the list is null or empty, SBConfig and SXFNewConfig are not touched and keep
            // any values from an earlier call.
            if (list_wp_store_payparm != null && list_wp_store_payparm.Count > 0)
            {
                //获取扫呗配置信息
                payConfigData.SBConfig = (list_wp_store_payparm.Find(p => p.payType == payConfigData.SBPayCode && p.status == "1") != null) ? list_wp_store_payparm.Find(p => p.payType == payConfigData.SBPayCode && p.status == "1") : null;
                // The assignment above takes the first row with a matching payType and status "1",
                // or null if there is none, so a disabled row never replaces a missing one.
                if (payConfigData.SBConfig != null)
                {
                    string sbpayId = payConfigData.SBConfig.id;
                    Log.SaveLogOnlinePay(string.Format("获取扫呗配置信息,信息ID:[{0}]", sbpayId));
                }

                //获取随行付新配置信息
                payConfigData.SXFNewConfig = (list_wp_store_payparm.Find(p => p.payType == payConfigData.RSAPayCode && p.status == "1") != null) ? list_wp_store_payparm.Find(p => p.payType == payConfigData.RSAPayCode && p.status == "1") : null;
                // Same rule as above, applied to RSAPayCode; the row's id is logged only when a
                // match was found.
                if (payConfigData.SXFNewConfig != null)
                {
                    string loadNewSXFPayRK = payConfigData.SXFNewConfig.id;
                    Log.SaveLogOnlinePay(string.Format("获取随行付支付配置信息,信息ID:[{0}]", loadNewSXFPayRK));
                }
            }
            #endregion
        }


        /// <summary>
        /// Thread entry point for the IP lookup; it writes the shared static field directly and
        /// returns nothing.
        /// </summary>
        public static void GetPayIP()
        {
            payConfigData.strPayIp = DrasaRia.Common.Utils.GetLocalIP();
        }
    }
}
