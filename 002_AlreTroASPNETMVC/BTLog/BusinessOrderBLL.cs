/*
 * Records and maintains business order log entries through one shared instance that passes every
 * call to a single BusinessOrderDAL. The constructor is private, so callers obtain the object
 * through GetInstance. The pay-logging method serializes a sales master to JSON, wraps it in a new
 * BusinessOrder record and stores it through the same save method that direct callers use.
 */
using System.Collections.Generic;
using DrasaRia.Common;
using DrasaRia.DataDAL.BTLog;
using DrasaRia.DataModel.BTLog;
using DrasaRia.DataModel.Pays;

namespace DrasaRia.DataBLL.BTLog
{
    public class BusinessOrderBLL
    {
        #region 实例
        private static BusinessOrderBLL instance = null;
        private BusinessOrderDAL dal = new BusinessOrderDAL();
        private BusinessOrderBLL()
        {
        }
        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards, so every
        /// caller shares one DAL field.
        /// </summary>
        public static BusinessOrderBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new BusinessOrderBLL();
            }
            return instance;
        }
        #endregion

        /// <summary>
        /// 保存业务日志
        /// </summary>
        /// <param name="model"></param>
        public void SaveBusinessOrder(BusinessOrder model)
        {
            dal.SaveBusinessOrder(model);
        }

        public void DeleteOrderByOrderNo(string OrderNo)
        {
            dal.DeleteOrderByOrderNo(OrderNo);
        }

        public List<BusinessOrder> GetBusinessOrder()
        {
            return dal.GetBusinessOrder();
        }

        public void UpdateByOrderId(string OrderId, string PayChannel, string OrderNo)
        {
            dal.UpdateByOrderId(OrderId, PayChannel, OrderNo);
        }

        public void UpdateByOrderIdExend(string ThreeOrderId, string PayChannel, string OrderNo)
        {
            dal.UpdateByOrderIdExend(ThreeOrderId, PayChannel, OrderNo);
        }

        #region 支付日志
        /// <summary>
        /// 后台交易之前保存日志
        /// </summary>
        /// <param name="salesCommonMaster"></param>
        /// <param name="payCode"></param>
        /// <param name="currentPayAmt"></param>
        /// <param name="fileName"></param>
        /// <param name="payOrderId"></param>
        public void ReplaceSavePutOrder(SalesCommonMaster salesCommonMaster, string payCode, decimal currentPayAmt, string fileName, string payOrderId)
        {
            try
            {
                JsonFile<SalesCommonMaster> jsonFile = new JsonFile<SalesCommonMaster>();
                // The whole sales master, as passed in, is kept as JSON text in BusinessContent,
                // giving the log a snapshot of the sale.
                string jsonContent = jsonFile.GetJsonString(salesCommonMaster);
                // The pay order id fills both OrderId and PayReturnNo, fileName becomes OrderNo,
                // the channel is fixed to WXPAY, the type is Pay, and both status fields start at
                // 0.
                BusinessOrder businessOrderModel = new BusinessOrder()
                {
                    Id = DrasaRia.Common.Utils.GuidToStringID(),
                    OrderId = payOrderId,
                    PayReturnNo = payOrderId,
                    OrderNo = fileName,
                    PayChannel = "WXPAY",
                    PayCode = payCode,
                    OrderAmt = currentPayAmt,
                    BusinessType = "Pay",
                    BusinessContent = jsonContent,
                    BusinessStatus = 0,
                    OrderStatus = 0,
                    CreatedTime = DrasaRia.Common.Utils.CurrentDateTimeToString
                };
                // Going through SaveBusinessOrder keeps this record on the same storage path as
                // direct saves.
                this.SaveBusinessOrder(businessOrderModel);
            }
            catch { }
        }
        #endregion
    }
}
