/*
 * Shift handover (交班) logic on top of HandoverhDAL and SQLite. It creates a handover header, tells
 * whether a POS still has an open shift, loads the open or a given handover, and closes a shift.
 * SubmitHandover rejects a null or already-closed handover. Otherwise it adds detail pay amounts
 * into ttlBusinessIn, leaving out a fixed set of pay codes, then writes the header update. Writes
 * are collected as DBSQLCommand lists and run by ExecuteSqlTran, and its boolean result becomes
 * IsSuccess.
 */
using DrasaRia.DataDAL.Sales;
using DrasaRia.DataModel.Pays;
using DrasaRia.ResultModel;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace DrasaRia.DataBLL.Sales
{
    /// <summary>
    /// 交班报表
    /// </summary>
    public class HandoverhBLL
    {
        private static HandoverhBLL instance;

        readonly HandoverhDAL dal = new HandoverhDAL();

        private HandoverhBLL()
        {
        }

        /// <summary>
        /// 单例模式 HandoverhBLL
        /// </summary>
        public static HandoverhBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new HandoverhBLL();
            }

            return instance;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public ResultModel<string> Add(HandoverHMaster model)
        {
            // The single insert still goes through a command list so that it runs inside a
            // transaction.
            ResultModel<string> resultMsg = new ResultModel<string>();
            List<DBSQLCommand> sqlList = new List<DBSQLCommand>();
            sqlList.Add(dal.Add(model));

            resultMsg.IsSuccess = SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(sqlList);
            // Data is set to model.id whether or not the insert succeeded.
            resultMsg.Data = model.id;

            return resultMsg;
        }

        /// <summary>
        /// 交班非交班状态
        /// true 已交班 false未交班
        /// </summary>
        /// <returns></returns>
        public bool GetHandOverStatus(string POSId)
        { 
            // Any open (not handed over) record for the POS means the shift is still running: a
            // count of 2 returns false, and 0 returns true.
            int count=dal.GetUnhandOverCount(POSId);
            if (count>0)
                return false;
            return true;
        }

        public HandoverHMaster GetModelByPOSId(string POSId)
        {
            // Status 0 marks the open shift; if several rows match, only the first one returned is
            // used.
            string strWhere = " AND Status = 0 AND POSId = @POSId ";
            SQLiteParameter[] spList = new SQLiteParameter[] 
            {                
                new SQLiteParameter("@POSId", System.Data.DbType.String,50){Value=POSId},
            };
            
            List<HandoverHMaster> handList = GetModelList(strWhere, spList);
            if (handList != null && handList.Count > 0)
            {
                return handList[0];
            }
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns></returns>
        public List<HandoverHMaster> GetModelList(string strWhere, SQLiteParameter[] parameter)
        {
            // Every caller here passes conditions that begin with AND, together with matching
            // SQLite parameters.
            DataSet dsData = dal.GetList(strWhere, parameter);
            return dal.DataTableToList(dsData.Tables[0]);
        }

        /// <summary>
        /// 根据班次ID查询支付数据
        /// </summary>
        /// <param name="HandoverId"></param>
        /// <returns></returns>
        public System.Data.DataSet GetTTLSalesPayByHandoverId(string HandoverId)
        {
            return dal.GetTTLSalesPayByHandoverId(HandoverId);
        }

        /// <summary>
        /// 交班
        /// </summary>
        /// <param name="objHandoverH"></param>
        /// <param name="lstDetail"></param>
        /// <returns></returns>
        public ResultModel<string> SubmitHandover(HandoverHMaster objHandoverH, List<DataModel.Sales.handoverdetailMaster> lstDetail)
        {
            ResultModel<string> resultMsg = new ResultModel<string>();
            // A null header returns early with only ErrorMessage set, and nothing is written.
            if (objHandoverH == null)
            {
                resultMsg.ErrorMessage = "交班数据为空";
                return resultMsg;
            }
            //已经交班无须重复交班
            HandoverHMaster objHandover = GetModelByHandoverId(objHandoverH.id);
            if (objHandover != null && objHandover.status == 1) 
            {
                resultMsg.ErrorMessage = "已交班，无须重复交班.";
                return resultMsg;
            }

            #region 获取业务收入：(扣除份包卡、电子价签、超市卡、优惠券）
            // A null detail list leaves ttlBusinessIn unchanged.
            if (lstDetail != null)
            {
                List<HandoverSalesNoClass> list = new List<HandoverSalesNoClass>();
              
                foreach (DataModel.Sales.handoverdetailMaster item in lstDetail)
                {
                    // The excluded codes are matched without regard to case. For example, details
                    // of 100 (a code not in the list), 20 ("yhj") and 50 (not in the list) add
                    // 150, because "yhj" matches YHJ.
                    if (!(string.Compare(item.payCode, "AD", true) == 0 || string.Compare(item.payCode, "JF", true) == 0 || string.Compare(item.payCode, "SZ", true) == 0
                       || string.Compare(item.payCode, "YHJ", true) == 0 || string.Compare(item.payCode, "GWK", true) == 0 || string.Compare(item.payCode, "XFJ", true) == 0
                       || string.Compare(item.payCode, "PC", true) == 0 || string.Compare(item.payCode, "YDJ", true) == 0 || string.Compare(item.payCode, "TU", true) == 0))
                    {
                        // Amounts are added to whatever ttlBusinessIn already holds, so a
                        // pre-filled value is included in the total.
                        objHandoverH.ttlBusinessIn += DataParse.GetDecimal(item.payAmt);
                    }
                }
            }
            #endregion

            List<DBSQLCommand> sqlList = new List<DBSQLCommand>();
            // Only the header row is updated here; the detail rows are not written by this method.
            sqlList.Add(dal.Update(objHandoverH));

            resultMsg.IsSuccess = SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(sqlList);
            // On return, Data carries handoverCode, not the id.
            resultMsg.Data = objHandoverH.handoverCode;
            return resultMsg;
        }

        public HandoverHMaster GetModelByHandoverId(string handoverId)
        {
            // The id is bound as a parameter; null is returned when no row matches.
            string strWhere = "  AND id = @handoverId ";
            SQLiteParameter[] spList = new SQLiteParameter[] 
            {                
                new SQLiteParameter("@handoverId", System.Data.DbType.String,50){Value=handoverId},
            };

            List<HandoverHMaster> handList = GetModelList(strWhere, spList);
            if (handList != null && handList.Count > 0)
            {
                return handList[0];
            }
            return null;
        }
    }

    /// <summary>
    /// 交班销售单
    /// </summary>
    public class HandoverSalesNoClass
    {
        /// <summary>
        /// 销售单
        /// </summary>
        public string SalesNo { get; set; }
    }
}
