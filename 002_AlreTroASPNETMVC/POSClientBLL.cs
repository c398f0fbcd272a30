/*
 * Reads and adds POS client records stored in SQLite through one shared instance and its
 * POSClientDAL. The lookups by MAC and by POS id each build a filter fragment and a typed
 * parameter. Both then call GetModelList, which turns the DAL's first table into a list, or into
 * null when nothing is found.
 */
using DrasaRia.DataDAL;
using DrasaRia.DataModel;
using DrasaRia.TData;
using DrasaRia.TLog;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DrasaRia.DataBLL
{
    /// <summary>
    /// POS客户端
    /// </summary>
    public  class POSClientBLL
    {
        #region 实例
        private static POSClientBLL instance = null;
        private POSClientDAL dal = new POSClientDAL();

        private POSClientBLL() { }
        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards.
        /// </summary>
        public static POSClientBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new POSClientBLL();
            }
            return instance;
        }
        #endregion

       
        public bool Add(POSClientMaster model)
        {
            return dal.Add(model);
        }
        public List<POSClientMaster> GetModelListByMac(string strMAC)
        {
            // The MAC value travels as a parameter rather than inside the filter text, and the
            // fragment begins with AND.
            string strWhere = " AND POSMAC = @POSMAC  ";
            SQLiteParameter[] SQLiteParameters = { new SQLiteParameter("@POSMAC", System.Data.DbType.String, 50) };
            SQLiteParameters[0].Value = strMAC;
            return GetModelList(strWhere, SQLiteParameters);
        }

        /// <summary>
        /// 门店POS存储非常少
        /// 通过posId获取一条数据
        /// </summary>
        /// <param name="strPOSId"></param>
        /// <returns></returns>
        public POSClientMaster GetModelByPosId(string strPOSId)
        {
            string strWhere = " AND posId =@posId ";
            SQLiteParameter[] SQLiteParameters = { new SQLiteParameter("@posId", System.Data.DbType.String, 2) };
            SQLiteParameters[0].Value = strPOSId;
            List<POSClientMaster> m = GetModelList(strWhere, SQLiteParameters);
            // Returns only the first match, or null when the list is null or empty.
            if (m != null && m.Count>0)
                return m[0];
            else
                return null;
        }

        public List<POSClientMaster> GetModelList(string strWhere, SQLiteParameter[] SQLiteParameter)
        {
            System.Data.DataSet ds = dal.GetList(strWhere, SQLiteParameter);
            List<POSClientMaster> model = null;
            // Null is returned when the dataset is null or its first table has no rows, so callers
            // must check for null rather than for an empty list.
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                model = dal.DataTableToList(ds.Tables[0]);
                // Both branches of this check return the same list, so a non-empty table yields
                // whatever DataTableToList produced.
                if (model != null && model.Count > 0)
                    return model;
            }
            return model;
        }
        
    }
}
