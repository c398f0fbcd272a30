/*
 * Wraps the sales payment DAL behind a lazily created single instance: Add hands back a command to
 * be queued for a transaction, and the two lookups turn the DAL's DataSet into SalesPayMaster
 * objects, returning null rather than an empty result.
 */
using System.Collections.Generic;
using System.Data;
using DrasaRia.DataDAL.Pays;
using DrasaRia.DataModel.Pays;
using DrasaRia.TData;

namespace DrasaRia.DataBLL.Pays
{
    /// <summary>
    /// 销售支付业务逻辑
    /// </summary>
    public class SalesPayBLL
    {
        #region 构造函数
        private static SalesPayBLL instance = null;
        private readonly SalesPayDAL dal = new SalesPayDAL();

        private SalesPayBLL()
        { }

        /// <summary>
        /// Creates the instance on first call and returns the same object after that.
        /// </summary>
        public static SalesPayBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new SalesPayBLL();
            }
            return instance;
        }
        #endregion
        /// <summary>
        /// 添加销售单支付方式
        /// </summary>
        public DBSQLCommand Add(SalesPayMaster model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 根据单据ID获取支付方式
        /// </summary>
        /// <returns></returns>
        public List<SalesPayMaster> GetModelBySalesPay(string strSalesNo)
        {
            DataSet ds = dal.GetModelBySalesPay(strSalesNo);
            // Returns null when there is no DataSet, no first table or no rows, and also when the
            // conversion gives an empty list.
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                List<SalesPayMaster> lstModel = dal.DataTableToList(ds.Tables[0]);
                if (lstModel != null && lstModel.Count > 0)
                {
                    return lstModel;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得销售单单号
        /// </summary>
        /// <param name="thirdCode"></param>
        /// <returns></returns>
        public SalesPayMaster GetSalesHSalesNo(string thirdCode)
        {
            var ds = dal.GetListSales(thirdCode);
            // Only the first table is read, and only its first row's converted record is returned;
            // any further matches are ignored.
            if (ds != null && ds.Tables != null && ds.Tables.Count>0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return dal.DataTableToList(ds.Tables[0])[0];
                }
            }
            return null;
        }
    }
}
