/*
 * A single shared instance over StaffDAL that returns the staff list. GetModelListByLogin passes
 * an empty condition and no parameters, and converts the first table of the result.
 */
using DrasaRia.DataDAL.Sys;
using DrasaRia.DataModel.Sys;
using DrasaRia.TData;
using System.Collections.Generic;
using System.Data.SQLite;


namespace DrasaRia.DataBLL.Sys
{
    /// <summary>
    /// 导购信息表
    /// </summary>
    public class StaffBLL
    {
        private static StaffBLL instance;

        readonly StaffDAL dal = new StaffDAL();

        private StaffBLL()
        {
        }

        /// <summary>
        /// 单例模式 StaffBLL
        /// </summary>
        public static StaffBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new StaffBLL();
            }

            return instance;
        }

        public List<StaffMaster> GetModelListByLogin()
        {
            // The empty condition and null parameters mean no filter is added by this method.
            System.Data.DataSet dsData = dal.GetList(string.Empty, null);
            return dal.DataTableToList(dsData.Tables[0]);
        }
    }
}
