/*
 * Reads product categories that are not marked deleted from the POS_Category table and turns the
 * rows into CategoryMaster objects. GetList builds a SELECT with a fixed IsDelete=0 filter,
 * appends any extra condition the caller supplies, and runs it through the shared SQLHelper
 * instance. The table from the returned DataSet can be passed to DataTableToList, which maps each
 * row field by field and numbers the results from 1. The two methods share no state, so they can
 * be called independently.
 */
using DrasaRia.DataModel.Items;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace DrasaRia.DataDAL.Items
{
    public class CategoryDAL
    {
        /// <summary>
        /// 获取数据列表
        /// </summary>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            strSql.Append(" FROM POS_Category ");
            // The deletion filter is always present, so strWhere is appended right after it. It
            // must begin with a connector such as AND, for example " AND cateCode=@code", or with
            // a following clause such as ORDER BY.
            strSql.Append(" WHERE IsDelete=0 ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // The parameter array goes to ExecuteDataSet as given, so every named placeholder used
            // in strWhere needs a matching entry in it.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        } 

        /// <summary>
        /// dtatable转对象数组
        /// </summary>
        public List<CategoryMaster> DataTableToList(DataTable dt)
        {
            // The list is created before any checks and is the value returned, so a null or
            // row-less table yields an empty list rather than null.
            List<CategoryMaster> modelList = new List<CategoryMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow row = dt.Rows[n];
                    CategoryMaster model = new CategoryMaster();
                    // LineNo is the row's 1-based position in the table, not a database value. The
                    // third row (n = 2) gets LineNo 3, following whatever order the query
                    // returned.
                    model.LineNo = n + 1;
                    // The columns from id through createBy are read without a Columns.Contains
                    // check, so the table must include each of them or the row indexer throws. A
                    // DBNull value only leaves the property at its default.
                    if (row["id"] != DBNull.Value)
                    {
                        model.id = row["id"].ToString();
                    } 
                    if (row["compCode"] != DBNull.Value)
                    {
                        model.compCode = row["compCode"].ToString();
                    } 
                    if (row["parentCompCode"] != DBNull.Value)
                    {
                        model.parentCompCode = row["parentCompCode"].ToString();
                    } 
                    if (row["cateCode"] != DBNull.Value)
                    {
                        model.cateCode = row["cateCode"].ToString();
                    } 
                    if (row["cateName"] != DBNull.Value)
                    {
                        model.cateName = row["cateName"].ToString();
                    } 
                    if (row["pyCode"] != DBNull.Value)
                    {
                        model.pyCode = row["pyCode"].ToString();
                    } 
                    if (row["pCateId"] != DBNull.Value)
                    {
                        model.pCateId = row["pCateId"].ToString();
                    } 
                    if (row["sortNo"] != DBNull.Value)
                    {
                        // The null test uses "sortNo" and the read uses "SortNo". DataRow column
                        // lookup falls back to a case-insensitive match when there is no exact
                        // one, so both reach the same column.
                        model.sortNo = DataParse.GetInt(row["SortNo"].ToString());
                    } 
                    if (row["isOnlineShow"] != DBNull.Value)
                    {
                        // Integer fields are converted from the value's string form by
                        // DataParse.GetInt rather than cast from the stored object.
                        model.isOnlineShow = DataParse.GetInt(row["isOnlineShow"].ToString());
                    } 
                    if (row["isDelete"] != DBNull.Value)
                    {
                        model.isDelete = DataParse.GetInt(row["isDelete"].ToString());
                    }
                    if (row["onlineSortNo"] != DBNull.Value)
                    {
                        model.onlineSortNo = DataParse.GetInt(row["onlineSortNo"].ToString());
                    } 
                    if (row["remark"] != DBNull.Value)
                    {
                        model.remark = row["remark"].ToString();
                    } 
                    if (row["isSys"] != DBNull.Value)
                    {
                        model.isSys = DataParse.GetInt(row["isSys"].ToString());
                    } 
                    if (row["createTime"] != DBNull.Value)
                    {
                        model.createTime = row["createTime"].ToString();
                    } 
                    if (row["createBy"] != DBNull.Value)
                    {
                        model.createBy = row["createBy"].ToString();
                    } 
                    // From updateTime onward, each column is tested with Columns.Contains first. A
                    // table without these audit and status columns therefore still maps, and those
                    // properties keep their defaults.
                    if (dt.Columns.Contains("updateTime"))
                    {
                        if (row["updateTime"] != DBNull.Value)
                        {
                            model.updateTime = row["updateTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("updateBy"))
                    {
                        if (row["updateBy"] != DBNull.Value)
                        {
                            model.updateBy = row["updateBy"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("processingStatus"))
                    {
                        if (row["processingStatus"] != DBNull.Value)
                        {
                            model.processingStatus = DataParse.GetInt(row["processingStatus"].ToString());
                        }
                    }

                    if (dt.Columns.Contains("createById"))
                    {
                        if (row["createById"] != DBNull.Value)
                        {
                            model.createById = row["createById"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("createByDeptId"))
                    {
                        if (row["createByDeptId"] != DBNull.Value)
                        {
                            model.createByDeptId = row["createByDeptId"].ToString();
                        }
                    }

                    modelList.Add(model);
                }
            }
            return modelList;
        } 

    }
} 
