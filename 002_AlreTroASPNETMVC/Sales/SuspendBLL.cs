/*
 * A single shared instance works over SuspendDAL for suspended sales. It lists every stored row,
 * and Add and Update return DBSQLCommand objects for the caller to execute, usually inside a
 * transaction with related commands.
 */
using DrasaRia.DataDAL.Sales;
using DrasaRia.TData;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DrasaRia.DataBLL.Sales
{
    /// <summary>
    /// 挂起单
    /// </summary>
    public class SuspendBLL
    {
        private static SuspendBLL instance;

        readonly SuspendDAL dal = new SuspendDAL();

        private SuspendBLL()
        {
        }

        /// <summary>
        /// 单例模式 SuspendBLL
        /// </summary>
        public static SuspendBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new SuspendBLL();
            }
            return instance;
        }

        public List<DataModel.Sales.SuspendMaster> GetSuspendList()
        {
            // No condition and no parameters are passed, so the result is whatever the DAL returns
            // with no filter, converted from the first table.
            System.Data.DataSet dsData = dal.GetList(null, null);
            return dal.DataTableToList(dsData.Tables[0]);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public DBSQLCommand Add(DataModel.Sales.SuspendMaster model)
        {
            // This only builds the insert command; nothing is written until the caller runs it.
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public DBSQLCommand Update(DataModel.Sales.SuspendMaster model)
        {
            // This only builds the update command; the caller is responsible for executing it.
            return dal.Update(model);
        }
    }
}
