/*
 * Reads store and POS user data, and deletes stores, through one shared StoreDAL instance. Both
 * readers take the first row of the DAL's first table and return null when nothing is found.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using DrasaRia.DataDAL;
using DrasaRia.DataModel;
using DrasaRia.ResultModel;
using DrasaRia.TLog;

namespace DrasaRia.DataBLL
{
    /// <summary>
    /// 门店
    /// </summary>
    public class StoreBLL
    {
        #region 实例
        private static StoreBLL instance = null;
        private StoreDAL dal = new StoreDAL();
        private StoreBLL() { }
        /// <summary>
        /// 获取StoreBLL实例
        /// </summary>
        /// <returns></returns>
        public static StoreBLL GetInstance()
        {
            // Created on the first call and reused afterwards.
            if (instance == null) instance = new StoreBLL();
            return instance;
        }
        #endregion

        public bool DelStore()
        {
            return dal.DelStore();
        }
        public UserMaster GetLstPosUser()
        {

            // An empty filter with no parameters asks the DAL for the unfiltered list, and only
            // the first converted user is returned.
            System.Data.DataSet ds = dal.GetList("", null);
            List<UserMaster> modelList = dal.DataTableToList(ds.Tables[0]);
            if (modelList!=null && modelList.Count>0)
                return modelList[0];
            return null;
        }
        /// <summary>
        /// 获取商家信息
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public StoreMaster GetSysStore( string strWhere="")
        {
            StoreMaster model = null;
            System.Data.DataSet ds= dal.GetStore(strWhere, null);
            // Only the first row becomes the result, and any further rows are ignored.
            if (ds.Tables[0].Rows.Count>0)
            {
                model=dal.DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return model;            
        }
    }
}
