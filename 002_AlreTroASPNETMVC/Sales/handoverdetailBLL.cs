/*
 * A single shared instance over handoverdetailDAL. Add returns an insert command for one handover
 * detail row without running it. GetHandDetailbyHandId loads the details belonging to one handover
 * id.
 */
namespace DrasaRia.DataBLL.Sales
{
    using DrasaRia.DataDAL.Sales;
    using DrasaRia.DataModel.Sales;
    using DrasaRia.TData;
    using System.Collections.Generic;
    using System.Data;

    public class handoverdetailBLL
    {
        private static handoverdetailBLL instance;
        private readonly handoverdetailDAL dal = new handoverdetailDAL();

        private handoverdetailBLL()
        {
        }

        public DrasaRia.TData.DBSQLCommand Add(handoverdetailMaster model)
        {
            return this.dal.Add(model);
        }

        public List<DataModel.Sales.handoverdetailMaster> GetHandDetailbyHandId(string strHandId)
        {
            // Stays null unless the DataSet and its first table are present.
            List<DataModel.Sales.handoverdetailMaster> lstHandDetail = null;
            DataSet dsData = dal.GetHandDetailbyHandId(strHandId);
            // Once the first table exists, it is converted even when it has no rows; the result is
            // whatever DataTableToList gives for an empty table.
            if (dsData != null && dsData.Tables != null && dsData.Tables[0] != null && dsData.Tables[0].Rows != null)
            {
                DataTable dt = dsData.Tables[0];
                lstHandDetail = dal.DataTableToList(dt);
            }

            return lstHandDetail;
        }
        #region 单例模式
        /// <summary>
        /// The instance is created on the first call and shared from then on.
        /// </summary>
        public static handoverdetailBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new handoverdetailBLL();
            }

            return instance;
        }

        #endregion
    }
}
