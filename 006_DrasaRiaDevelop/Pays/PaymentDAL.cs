/*
 * Maps rows of the pos_store_payment table into PaymentMaster objects and fetches those rows.
 * GetList builds a SELECT that keeps only rows with IsDelete=0, appends the caller's extra
 * condition and orders by SortNo. It runs the query through the SQLHelper singleton and returns a
 * DataSet. A caller can pass a table from that set to DataTableToList to get a typed list, so the
 * two methods are meant to be used in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using DrasaRia.DataModel.Pays;
using DrasaRia.TData;


namespace DrasaRia.DataDAL.Pays
{
    public class PaymentDAL
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<PaymentMaster> DataTableToList(DataTable dt)
        {
            // An empty list, never null, is returned when dt is null or has no rows, so callers
            // can iterate the result without a null check.
            List<PaymentMaster> modelList = new List<PaymentMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    PaymentMaster model = new PaymentMaster();
                    // Columns id through isDelete are read without a Contains check, so the table
                    // must have each of them. A NULL cell is skipped and leaves the model property
                    // at its default value.
                    if (row["id"] != DBNull.Value)
                    {
                        model.id = row["id"].ToString();
                    }
                    if (row["parentCompCode"] != DBNull.Value)
                    {
                        model.parentCompCode = row["parentCompCode"].ToString();
                    }
                    if (row["isSys"] != DBNull.Value)
                    {
                        // isSys, allowPoint, sortNo and isDelete are converted to strings first
                        // and then handed to DataParse.GetInt, which does the actual conversion.
                        model.isSys = DataParse.GetInt(row["isSys"].ToString());
                    }
                    // createdTime and createdBy, and the five columns from onlinePay onward, are
                    // optional: each is read only when the table has a column of that name, so
                    // narrower query results still map without error.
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
                    if (row["updateBy"] != DBNull.Value)
                    {
                        model.updateBy = row["updateBy"].ToString();
                    }
                    if (row["updateTime"] != DBNull.Value)
                    {
                        model.updateTime = row["updateTime"].ToString();
                    }
                    if (row["payCode"] != DBNull.Value)
                    {
                        model.payCode = row["payCode"].ToString();
                    }
                    if (row["payName"] != DBNull.Value)
                    {
                        model.payName = row["payName"].ToString();
                    }
                    if (row["payIcon"] != DBNull.Value)
                    {
                        model.payIcon = row["payIcon"].ToString();
                    }
                    if (row["status"] != DBNull.Value)
                    {
                        model.status = row["status"].ToString();
                    }
                    if (row["allowPoint"] != DBNull.Value)
                    {
                        model.allowPoint = DataParse.GetInt(row["allowPoint"].ToString());
                    }
                    if (row["sortNo"] != DBNull.Value)
                    {
                        model.sortNo = DataParse.GetInt(row["sortNo"].ToString());
                    }
                    if (row["isDelete"] != DBNull.Value)
                    {
                        model.isDelete = DataParse.GetInt(row["isDelete"].ToString());
                    }
                    if (dt.Columns.Contains("onlinePay"))
                    {
                        if (row["onlinePay"] != DBNull.Value)
                            model.onlinePay = row["onlinePay"].ToString();
                    }
                    // DataTable column lookups by name fall back to a case-insensitive match. With
                    // a single allowPoint column, both the allowPoint and AllowPoint properties
                    // are therefore filled from it.
                    if (dt.Columns.Contains("AllowPoint"))
                    {
                        if (row["AllowPoint"] != DBNull.Value)
                            model.AllowPoint = DataParse.GetInt(row["AllowPoint"].ToString());
                    }
                    if (dt.Columns.Contains("allowRecharge"))
                    {
                        if (row["allowRecharge"] != DBNull.Value)
                            model.allowRecharge = row["allowRecharge"].ToString();
                    }
                    if (dt.Columns.Contains("compCode"))
                    {
                        if (row["compCode"] != DBNull.Value)
                            model.compCode = row["compCode"].ToString();
                    }
                    if (dt.Columns.Contains("storeId"))
                    {
                        if (row["storeId"] != DBNull.Value)
                            model.storeId = row["storeId"].ToString();
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得商品支付方式列表
        /// </summary>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            strSql.Append(" FROM pos_store_payment ");
            // The base filter excludes soft-deleted rows, and strWhere is appended directly after
            // it. strWhere must begin with its own connector such as " AND ...", and its
            // placeholders must be supplied in parameter.
            strSql.Append(" WHERE IsDelete=0  ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // Rows come back in ascending SortNo order, which DataTableToList keeps because it
            // walks the rows by index.
            strSql.Append(" ORDER BY SortNo ");
            // The result is a DataSet rather than a list; a caller has to pick a table from it
            // before calling DataTableToList.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
    }
}
