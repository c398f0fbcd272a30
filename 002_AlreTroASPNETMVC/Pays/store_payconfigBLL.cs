/*
 * Reads a store's payment-channel configuration through store_payconfigDAL. It filters by store
 * id, and also by payment type when one is given. The result is null, not an empty list, when
 * nothing is found.
 */
using System;
using System.Collections.Generic;
using DrasaRia.DataDAL.Pays;
using DrasaRia.DataModel;
using DrasaRia.TData;
using System.Data;
using System.Data.SQLite;

namespace DrasaRia.DataBLL.Pays
{
    public class store_payconfigBLL
    {
        private readonly store_payconfigDAL dal = new store_payconfigDAL();

        /// <summary>
        /// Lazily created shared instance. The class has no private constructor, so direct
        /// construction is also possible.
        /// </summary>
        private static store_payconfigBLL instance;
        public static store_payconfigBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new store_payconfigBLL();
            }
            return instance;
        }

        /// <summary>
        /// 获取所有有效渠道
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="payType">支付方式，传空值，则获取全部</param>
        /// <returns></returns>
        public List<wp_store_payconfigMaster> GetModel(string storeId, string payType)
        {
            SQLiteParameter[] parameter = new SQLiteParameter[] { new SQLiteParameter("@storeId", DbType.String, 50) };
            parameter[0].Value = storeId;
            DataSet dll= null;
            if (!string.IsNullOrEmpty(payType))
            {
                string strWhere = " AND storeId=@storeId AND payType=@payType";
                // The existing @storeId parameter object is reused in the two-element array
                // together with the new @payType parameter.
                SQLiteParameter[] typeParameter = new SQLiteParameter[] { parameter[0], new SQLiteParameter("@payType", DbType.String) };
                typeParameter[1].Value = payType;
                dll = dal.GetList(strWhere, typeParameter);
            }
            else
            {
                // With an empty or null payType, only the store filter applies, so every payment
                // type for the store is returned.
                dll = dal.GetList(" AND storeId=@storeId", parameter);
            }
            List<wp_store_payconfigMaster> lst = null;
            // Returns null when there is no DataSet, no rows, or the conversion yields nothing.
            // Callers must check for null.
            if (dll != null && dll.Tables[0] != null && dll.Tables[0].Rows.Count > 0)
            {
                lst = dal.DataTableToList(dll.Tables[0]);
                if (lst != null && lst.Count > 0)
                {
                  
                    return lst;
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
    }
}
