/*
 * A lazily created single instance reads payment-method rows through PaymentDAL and converts the
 * first table of the returned DataSet into PaymentMaster lists.
 */
namespace DrasaRia.DataBLL.Pays
{
    using DrasaRia.DataDAL.Pays;
    using DrasaRia.DataModel.Pays;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class PaymentBLL
    {
        private static PaymentBLL instance;

        private readonly PaymentDAL dal = new PaymentDAL();

        private PaymentBLL()
        {
        }

        /// <summary>
        /// Passing any argument removes the IsHidden=0 filter, whatever its value.
        /// GetModelListEnable() returns enabled, visible methods; GetModelListEnable("x") returns
        /// every enabled method, hidden ones included.
        /// </summary>
        public List<PaymentMaster> GetModelListEnable(params string[] vs)
        {
            string strWhere = " AND status=1 and IsHidden=0";
            if (vs != null && vs.Count() > 0)
                strWhere = " AND status=1";
            DataSet dsData = dal.GetList(strWhere, null);
            return dal.DataTableToList(dsData.Tables[0]);
        }

        /// <summary>
        /// The condition is passed to the DAL as given, with no parameters, so the caller must
        /// build the SQL fragment.
        /// </summary>
        public List<PaymentMaster> GetModelList(string strWhere)
        {
            DataSet dsData = dal.GetList(strWhere, null);
            return dal.DataTableToList(dsData.Tables[0]);
        }
        #region 单例模式
        /// <summary>
        /// The instance is created on the first call and the same one is returned after that.
        /// </summary>
        public static PaymentBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new PaymentBLL();
            }

            return instance;
        }


        #endregion
    }
}
