/*
 * A single shared instance works over SalesDetailDAL for sale line items. Add and
 * UpdateAllReturnQty do not run anything; they return DBSQLCommand objects that a caller can batch
 * with other commands into one transaction. GetModelBySalesDetails loads all lines of one sale
 * number.
 */
using DrasaRia.DataDAL.Sales;
using DrasaRia.TData;
using System.Collections.Generic;
using System.Data;


namespace DrasaRia.DataBLL.Sales
{
    /// <summary>
    /// 销售明细表
    /// </summary>
    public class SalesDetailBLL
    {
        private static SalesDetailBLL instance;

        readonly SalesDetailDAL dal = new SalesDetailDAL();

        private SalesDetailBLL()
        {
        }

        /// <summary>
        /// 单例模式 SalesDetailBLL
        /// </summary>
        public static SalesDetailBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new SalesDetailBLL();
            }

            return instance;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public DBSQLCommand Add(Drasaria.DataModel.Sales.SalesDetailMaster model)
        {
            // This only builds the insert command; the caller has to execute it.
            return dal.Add(model);
        }

        public DBSQLCommand UpdateAllReturnQty(Drasaria.DataModel.Sales.SalesDetailMaster model)
        {
            // This only builds the update command for the line's returned quantity; nothing is run
            // here.
            return dal.UpdateAllReturnQty(model);
        }

        /// <summary>
        /// 根据单据明细获取数据
        /// </summary>
        /// <param name="strSalesNo"></param>
        /// <returns></returns>
        public List<Drasaria.DataModel.Sales.SalesDetailMaster> GetModelBySalesDetails(string strSalesNo)
        {
            // Returns null, never an empty list, when the DataSet is null, has no rows, or
            // converts to nothing. SalesHBLL.GetBySales replaces that null with an empty list.
            DataSet dsData = dal.GetModelBySalesDetails(strSalesNo);
            if (dsData != null && dsData.Tables[0] != null && dsData.Tables[0].Rows.Count > 0)
            {
                List<Drasaria.DataModel.Sales.SalesDetailMaster> o = dal.DataTableToList(dsData.Tables[0]);
                if (o != null && o.Count > 0)
                {
                    return o;
                }
                return null;
            }
            return null;
        }
    }
}
