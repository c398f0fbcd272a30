/*
 * Builds and runs SQLite statements for the pos_handoverdetail table, and converts query results
 * into handoverdetailMaster objects. Add does not touch the database: it returns a DBSQLCommand
 * holding the insert text and its 27 parameters, and the caller runs it. GetHandDetailbyHandId
 * runs a select through the SQLHelper singleton and returns a DataSet. A table from that DataSet
 * can then go to DataTableToList, which turns each row into a model. The methods share no state,
 * and none of them has to be called before another.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using DrasaRia.TData;
using DrasaRia.DataModel.Sales;
using DrasaRia.Global;
using System.Collections.Generic;
using DrasaRia.Common;

namespace DrasaRia.DataDAL.Sales
{
   
    /// <summary>
    /// Has no fields, so every call works only with its own arguments and the objects it creates.
    /// </summary>
    public class handoverdetailDAL
    {
        #region 
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public DBSQLCommand Add(handoverdetailMaster model)
        {
            // The insert is only prepared here; the returned DBSQLCommand carries the SQL text and
            // parameter array for the caller to execute.
            DBSQLCommand dbSqlCommand = new DBSQLCommand();
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into pos_handoverdetail(");
            // The column list, the @-placeholder list below, the parameter array and the indexed
            // assignments must all stay in the same order. Adding or removing a column means
            // changing all four together.
            strSql.Append("id,compCode,payDate,payTime,docAmt,payCode,payName,payAmt,isUpload,isDelete,isSyn,docTypeName,parentCompCode,storeName,taType,remark,createTime,createBy,updateTime,updateBy,storeId,posId,handoverId,handoverCode,docId,docNo,docType");
            strSql.Append(") values (");
            strSql.Append("@id,@compCode,@payDate,@payTime,@docAmt,@payCode,@payName,@payAmt,@isUpload,@isDelete,@isSyn,@docTypeName,@parentCompCode,@storeName,@taType,@remark,@createTime,@createBy,@updateTime,@updateBy,@storeId,@posId,@handoverId,@handoverCode,@docId,@docNo,@docType");
            strSql.Append(") ");

            // Each entry's position is its index in the assignments below. For example, @id is 0,
            // @isSyn is 10 and @docType is 26, the last of 27 entries.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@compCode", DbType.String,30),
					new SQLiteParameter("@payDate", DbType.String,10),
					new SQLiteParameter("@payTime", DbType.String,19),
					new SQLiteParameter("@docAmt", DbType.Decimal,8),
					new SQLiteParameter("@payCode", DbType.String,10),
					new SQLiteParameter("@payName", DbType.String,20),
					new SQLiteParameter("@payAmt", DbType.Decimal,8),
					new SQLiteParameter("@isUpload", DbType.Int32,8),
					new SQLiteParameter("@isDelete", DbType.Int32,8),
					new SQLiteParameter("@isSyn", DbType.String,2),
					new SQLiteParameter("@docTypeName", DbType.String,100),
					new SQLiteParameter("@parentCompCode", DbType.String,30),
					new SQLiteParameter("@storeName", DbType.String,100),
					new SQLiteParameter("@taType", DbType.String,2),
					new SQLiteParameter("@remark", DbType.String,50),
					new SQLiteParameter("@createTime", DbType.String,19),
					new SQLiteParameter("@createBy", DbType.String,50),
					new SQLiteParameter("@updateTime", DbType.String,19),
					new SQLiteParameter("@updateBy", DbType.String,50),
					new SQLiteParameter("@storeId", DbType.String,50),
					new SQLiteParameter("@posId", DbType.String,2),
					new SQLiteParameter("@handoverId", DbType.String,50),
					new SQLiteParameter("@handoverCode", DbType.String,30),
					new SQLiteParameter("@docId", DbType.String,50),
					new SQLiteParameter("@docNo", DbType.String,30),
					new SQLiteParameter("@docType", DbType.String,1)};
            // Values are bound by position, so parameters[n] must line up with the nth entry of
            // the array above.
            parameters[0].Value = model.id;
            parameters[1].Value = model.compCode;
            parameters[2].Value = model.payDate;
            parameters[3].Value = model.payTime;
            parameters[4].Value = model.docAmt;
            parameters[5].Value = model.payCode;
            parameters[6].Value = model.payName;
            parameters[7].Value = model.payAmt;
            parameters[8].Value = model.isUpload;
            parameters[9].Value = model.isDelete;
            // isSyn is set to the constant 0 rather than read from the model, so every row
            // inserted through Add starts with that value in isSyn.
            parameters[10].Value = 0;
            parameters[11].Value = model.docTypeName;
            parameters[12].Value = model.parentCompCode;
            parameters[13].Value = model.storeName;
            parameters[14].Value = model.taType;
            parameters[15].Value = model.remark;
            parameters[16].Value = model.createTime;
            parameters[17].Value = model.createBy;
            parameters[18].Value = model.updateTime;
            parameters[19].Value = model.updateBy;
            parameters[20].Value = model.storeId;
            parameters[21].Value = model.posId;
            parameters[22].Value = model.handoverId;
            parameters[23].Value = model.handoverCode;
            parameters[24].Value = model.docId;
            parameters[25].Value = model.docNo;
            parameters[26].Value = model.docType;

            // The SQL string and the parameters travel together in the command, and the
            // placeholders are filled only when the caller executes it.
            dbSqlCommand.Sql = strSql.ToString();
            dbSqlCommand.Parameters = parameters;

            return dbSqlCommand;
        }

        /// <summary>
        /// Looks up all detail rows whose HandoverId equals strHandId. It returns them as a
        /// DataSet, with no ordering applied.
        /// </summary>
        public DataSet GetHandDetailbyHandId( string strHandId)
        {
            StringBuilder strSql = new StringBuilder();
            // The format string has no {0} placeholder, so AppendFormat leaves the text unchanged
            // and strHandId reaches the query only through the @Id parameter. SQLite compares
            // table and column names without regard to case, so these names match
            // pos_handoverdetail and handoverId.
            strSql.AppendFormat("SELECT *  FROM POS_HandoverDetail WHERE HandoverId=@Id;", strHandId);
            SQLiteParameter[] parameters =
            {
                new SQLiteParameter("@Id", DbType.String, 50)
            };
            // Binding the id as a parameter keeps its text out of the SQL string, so quotes in
            // strHandId are not read as SQL.
            parameters[0].Value = strHandId;
            // The query runs through the shared SQLHelper instance, and the resulting DataSet goes
            // back to the caller unchanged.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Turns each DataTable row into a handoverdetailMaster. A null or empty table yields an
        /// empty list, not null.
        /// </summary>
        public List<handoverdetailMaster> DataTableToList(DataTable dt)
        {
            List<handoverdetailMaster> modelList = new List<handoverdetailMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows are read by index in table order, so the list keeps the order the DataTable
                // has.
                for (int n = 0; n < dt.Rows.Count; n++)
                {

                   
                    // Only the columns checked below are copied into the model. isUpload,
                    // isDelete, isSyn, docTypeName, createTime, createBy and updateBy are not
                    // read, so those properties keep whatever values the new model starts with.
                    handoverdetailMaster model = new handoverdetailMaster();
                    // id is the only column read without a Columns.Contains check, so the table
                    // must have an id column or the row indexer throws.
                    if (dt.Rows[n]["id"] != DBNull.Value)
                    {
                        model.id = dt.Rows[n]["id"].ToString();
                    }
                    // Every other column is optional: if it is missing from the table or holds
                    // DBNull, the matching property is left unset.
                    if (dt.Columns.Contains("compCode"))
                    {
                        if (dt.Rows[n]["compCode"] != DBNull.Value)
                        {
                            model.compCode = dt.Rows[n]["compCode"].ToString();
                        }
                    }

                    if (dt.Columns.Contains("parentCompCode"))
                    {
                        if (dt.Rows[n]["parentCompCode"] != DBNull.Value)
                        {
                            model.parentCompCode = dt.Rows[n]["parentCompCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("storeId"))
                    {
                        if (dt.Rows[n]["storeId"] != DBNull.Value)
                        {
                            model.storeId = dt.Rows[n]["storeId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("posId"))
                    {
                        if (dt.Rows[n]["posId"] != DBNull.Value)
                        {
                            model.posId = dt.Rows[n]["posId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("handoverId"))
                    {
                        if (dt.Rows[n]["handoverId"] != DBNull.Value)
                        {
                            model.handoverId = dt.Rows[n]["handoverId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("handoverCode"))
                    {
                        if (dt.Rows[n]["handoverCode"] != DBNull.Value)
                        {
                            model.handoverCode = dt.Rows[n]["handoverCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("docId"))
                    {
                        if (dt.Rows[n]["docId"] != DBNull.Value)
                        {
                            model.docId = dt.Rows[n]["docId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("docNo"))
                    {
                        if (dt.Rows[n]["docNo"] != DBNull.Value)
                        {
                            model.docNo = dt.Rows[n]["docNo"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("docType"))
                    {
                        if (dt.Rows[n]["docType"] != DBNull.Value)
                        {
                            model.docType = dt.Rows[n]["docType"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payDate"))
                    {
                        if (dt.Rows[n]["payDate"] != DBNull.Value)
                        {
                            model.payDate = dt.Rows[n]["payDate"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payTime"))
                    {
                        if (dt.Rows[n]["payTime"] != DBNull.Value)
                        {
                            model.payTime = dt.Rows[n]["payTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("docAmt"))
                    {
                        if (dt.Rows[n]["docAmt"] != DBNull.Value)
                        {
                            // The value goes through its string form into DataParse.GetDecimal.
                            // Whatever that helper returns for text it cannot parse becomes
                            // docAmt.
                            model.docAmt = DataParse.GetDecimal(dt.Rows[n]["docAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("payCode"))
                    {
                        if (dt.Rows[n]["payCode"] != DBNull.Value)
                        {
                            model.payCode = dt.Rows[n]["payCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payName"))
                    {
                        if (dt.Rows[n]["payName"] != DBNull.Value)
                        {
                            model.payName = dt.Rows[n]["payName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payAmt"))
                    {
                        if (dt.Rows[n]["payAmt"] != DBNull.Value)
                        {
                            // payAmt is converted the same way as docAmt, from the cell's text
                            // through DataParse.GetDecimal.
                            model.payAmt = DataParse.GetDecimal(dt.Rows[n]["payAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("storeName"))
                    {
                        if (dt.Rows[n]["storeName"] != DBNull.Value)
                        {
                            model.storeName = dt.Rows[n]["storeName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("taType"))
                    {
                        if (dt.Rows[n]["taType"] != DBNull.Value)
                        {
                            model.taType = dt.Rows[n]["taType"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("remark"))
                    {
                        if (dt.Rows[n]["remark"] != DBNull.Value)
                        {
                            model.remark = dt.Rows[n]["remark"].ToString();
                        }
                    }
                  
                    // updateTime is the only audit column read back here. The create fields and
                    // updateBy that Add writes are not mapped.
                    if (dt.Columns.Contains("updateTime"))
                    {
                        if (dt.Rows[n]["updateTime"] != DBNull.Value)
                        {
                            model.updateTime = dt.Rows[n]["updateTime"].ToString();
                        }
                    }
                    // Each row produces exactly one model, so the list has as many entries as the
                    // table has rows.
                    modelList.Add(model);
                }
            }
            // Callers get a fresh list on every call, never one shared between calls.
            return modelList;
        }
        #endregion
    }
}
