/*
 * Loads store payment configuration rows from wp_compcode_store_payconfig and maps them to
 * wp_store_payconfigMaster objects. GetList keeps only rows with status=1, appends an optional
 * caller condition and runs the query through the shared SQLHelper instance. DataTableToList turns
 * the resulting table into a list, reading most columns directly and checking only a few for
 * presence first. No state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using DrasaRia.DataModel;
using DrasaRia.TData;

namespace DrasaRia.DataDAL.Pays
{
    /// <summary>
    /// DAL 数据访问层:门店支付配置
    /// </summary>
    public class store_payconfigDAL
    {
        /// <summary>
        /// 获取数据列表
        /// </summary>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            strSql.Append(" FROM wp_compcode_store_payconfig ");
            // The status=1 filter is always applied, so strWhere is appended after it and must
            // begin with AND or a later clause, for example " AND compCode=@compCode". Its
            // placeholders are bound from the parameter array.
            strSql.Append(" WHERE status=1 ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
        /// <summary>
        /// dtatable转对象数组
        /// </summary>
        public List<wp_store_payconfigMaster> DataTableToList(DataTable dt)
        {
            // The list is returned even when dt is null or has no rows, so callers receive an
            // empty list rather than null.
            List<wp_store_payconfigMaster> modelList = new List<wp_store_payconfigMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow row = dt.Rows[n];
                    wp_store_payconfigMaster model = new wp_store_payconfigMaster();
                    // id, storeId, signKey, remark1 to remark4, status, and the columns from
                    // drasariaServiceNo to signType are indexed without Columns.Contains. The
                    // table must contain all of them or the indexer throws; only parentCompCode,
                    // compCode, createdTime and createdBy may be missing.
                    if (row["id"] != DBNull.Value)
                    {
                        model.id = row["id"].ToString();
                    }
                    if (dt.Columns.Contains("parentCompCode"))
                    {
                        if (row["parentCompCode"] != DBNull.Value)
                        {
                            model.parentCompCode = row["parentCompCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("compCode"))
                    {
                        if (row["compCode"] != DBNull.Value)
                        {
                            model.compCode = row["compCode"].ToString();
                        }
                    }
                    if (row["storeId"] != DBNull.Value)
                    {
                        model.storeId = row["storeId"].ToString();
                    }
                    if (row["signKey"] != DBNull.Value)
                    {
                        model.signKey = row["signKey"].ToString();
                    }
                    if (row["remark1"] != DBNull.Value)
                    {
                        model.remark1 = row["remark1"].ToString();
                    }
                    if (row["remark2"] != DBNull.Value)
                    {
                        model.remark2 = row["remark2"].ToString();
                    }
                    if (row["remark3"] != DBNull.Value)
                    {
                        model.remark3 = row["remark3"].ToString();
                    }
                    if (row["remark4"] != DBNull.Value)
                    {
                        model.remark4 = row["remark4"].ToString();
                    }
                    if (row["status"] != DBNull.Value)
                    {
                        // status is stored on the model as text and is not parsed, even though
                        // GetList compares it with the number 1.
                        model.status = row["status"].ToString();
                    }
                    // The audit columns here are spelled createdTime and createdBy, unlike
                    // createTime and createBy in the other tables, so lookups must use these
                    // names.
                    if (dt.Columns.Contains("createdTime"))
                    {
                        if (row["createdTime"] != DBNull.Value)
                        {
                            model.createdTime = row["createdTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("createdBy"))
                    {
                        if (row["createdBy"] != DBNull.Value)
                        {
                            model.createdBy = row["createdBy"].ToString();
                        }
                    }
                    // The remaining payment settings, such as appid, mchId, payStoreNo and
                    // payStoreAuthToken, are copied as strings with no parsing or check on their
                    // content.
                    if (row["drasariaServiceNo"] != DBNull.Value)
                    {
                        model.drasariaServiceNo = row["drasariaServiceNo"].ToString();
                    }
                    if (row["payType"] != DBNull.Value)
                    {
                        model.payType = row["payType"].ToString();
                    }
                    if (row["appid"] != DBNull.Value)
                    {
                        model.appid = row["appid"].ToString();
                    }
                    if (row["mchId"] != DBNull.Value)
                    {
                        model.mchId = row["mchId"].ToString();
                    }
                    if (row["sysServiceProviderId"] != DBNull.Value)
                    {
                        model.sysServiceProviderId = row["sysServiceProviderId"].ToString();
                    }
                    if (row["payStoreNo"] != DBNull.Value)
                    {
                        model.payStoreNo = row["payStoreNo"].ToString();
                    }
                    if (row["payStoreAuthToken"] != DBNull.Value)
                    {
                        model.payStoreAuthToken = row["payStoreAuthToken"].ToString();
                    }
                    if (row["signType"] != DBNull.Value)
                    {
                        model.signType = row["signType"].ToString();
                    }

                    modelList.Add(model);
                }
            }
            return modelList;
        }
    }
}
