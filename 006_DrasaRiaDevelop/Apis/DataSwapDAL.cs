/*
 * Reads each row's key and sysUpdateTime from a named local SQLite table and maps the rows into
 * ItemDataSwap models. GetListByIdTime builds the query around a quoted table name and runs it
 * through the shared SQLHelper instance. DataItemTableToList reads the resulting table by the
 * column names id and sysUpdateTime, which the query always produces.
 */
using DrasaRia.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using DrasaRia.TData;

namespace DrasaRia.DataDAL.Apis
{
    public class DataSwapDAL
    {
       /// <summary>
       /// 查询id、modifytime
       /// </summary>
       /// <param name="tableName"></param>
       /// <returns></returns>
       public DataSet GetListByIdTime(string tableName)
        {
            StringBuilder strSql = new StringBuilder();
            // The default text assumes the key column is named id. The two branches below replace
            // the whole text for tables keyed by another column and alias that key to id, so
            // readers of the result always find the same column name.
            strSql.AppendFormat(" SELECT id,sysUpdateTime FROM  {0}  ", QuoteIdentifier(tableName));
            // These two table-name checks are case-sensitive, while the WHERE decision below
            // compares names ignoring case.
            if (tableName.Equals("pos_item_price"))
            {
                strSql.Clear();
                strSql.AppendFormat(" SELECT itemId as id,sysUpdateTime FROM  {0}  ", QuoteIdentifier(tableName));
            }
            if (tableName.Equals("pos_itemspu_applystore"))
            {
                strSql.Clear();
                strSql.AppendFormat(" SELECT spuId as id,sysUpdateTime FROM  {0}  ", QuoteIdentifier(tableName));
            }
            // The three tables listed here, matched ignoring case, get no IsDelete=0 filter and
            // return every row; every other table returns only rows whose IsDelete is 0.
            if (string.Compare(tableName, "pos_compparam", true) != 0 && string.Compare(tableName, "pos_itemspu_applystore", true) != 0 &&
                string.Compare(tableName, "pos_itemspuext", true) != 0)
            {
                strSql.Append(" WHERE IsDelete=0 ");
            }
            // No parameters are passed because the only variable part, the table name, is already
            // embedded as a quoted identifier.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), (SQLiteParameter[])null);

        }
        /// <summary>
        /// 表名加引号
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            // A null name comes back unquoted as null; the calling query then has no table name.
            if (name == null)
            {
                return name;
            }
            // Embedded double quotes are doubled before wrapping, so my"tab becomes "my""tab" and
            // the quote stays part of the name instead of ending the identifier.
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
        /// <summary>
        /// 把商品基表数据转成list商品基表
        /// </summary>
        public List<ItemDataSwap> DataItemTableToList(DataTable dt)
        {
            List<ItemDataSwap> modelList = new List<ItemDataSwap>();
            // A null or row-less table gives an empty list rather than null.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow dr = dt.Rows[n];

                    ItemDataSwap model = new ItemDataSwap();
                    // Reading dr["id"] requires an id column, whereas sysUpdateTime is checked
                    // with Columns.Contains first and may be absent; a DBNull value leaves the
                    // model field at its default.
                    if (dr["id"] != DBNull.Value)
                    {
                        model.id = dr["id"].ToString();
                    }
                    if (dt.Columns.Contains("sysUpdateTime"))
                    {
                        if (dr["sysUpdateTime"] != DBNull.Value)
                        {
                            model.sysUpdateTime = dr["sysUpdateTime"].ToString();
                        }
                    }
                   
                    modelList.Add(model);
                }
            }
            return modelList;

        }



    }
}
