/*
 * Writes and reads payment records in the pos_salespay table. Add does not touch the database: it
 * builds a parameterised INSERT for one SalesPayMaster and returns it in a DBSQLCommand, leaving
 * execution to the caller. GetModelBySalesPay and GetListSales look up payments by sales number or
 * by payTransId through Utils.GetDataSet. DataTableToList maps either result into SalesPayMaster
 * objects, skipping most columns a query did not select. The class holds no fields, so its methods
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using DrasaRia.Common;
using DrasaRia.DataModel.Pays;
using DrasaRia.TData;

namespace DrasaRia.DataDAL.Pays
{
    public class SalesPayDAL
    {
        public DBSQLCommand Add(SalesPayMaster model)
        {
            DBSQLCommand dbc = new DBSQLCommand();
            StringBuilder Sqlstr = new StringBuilder();
            Sqlstr.Append("insert into pos_salespay(");
            // The column list spans two Append calls, and the second begins with a comma, as does
            // the matching placeholder line, so the pieces join into one list.
            Sqlstr.Append("id,parentCompCode,posId,payDate,payTime,payTransId,payStatus,salesType,salesTypeName,handoverId,cashierId,cashierCode,compCode,cashierName,define1,define2,ioType,isUpload,remark,createTime,createBy,updateTime,updateBy");
            Sqlstr.Append(",salesId,createById,createByDeptId,bizType,salesNo,lineNo,payId,payCode,payName,payAmt");
            Sqlstr.Append(") values (");
            Sqlstr.Append("@id,@parentCompCode,@posId,@payDate,@payTime,@payTransId,@payStatus,@salesType,@salesTypeName,@handoverId,@cashierId,@cashierCode,@compCode,@cashierName,@define1,@define2,@ioType,@isUpload,@remark,@createTime,@createBy,@updateTime,@updateBy");
            Sqlstr.Append(",@salesId,@createById,@createByDeptId,@bizType,@salesNo,@lineNo,@payId,@payCode,@payName,@payAmt");
            Sqlstr.Append(") ");
            // Each SQLiteParameter carries a DbType and a size. isUpload and lineNo bind as Int32,
            // payAmt as Decimal, and the rest as strings.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@parentCompCode", DbType.String,30),
					new SQLiteParameter("@posId", DbType.String,20),
					new SQLiteParameter("@payDate", DbType.String,10),
					new SQLiteParameter("@payTime", DbType.String,19),
					new SQLiteParameter("@payTransId", DbType.String,50),
					new SQLiteParameter("@payStatus", DbType.String,10),
					new SQLiteParameter("@salesType", DbType.String,50),
					new SQLiteParameter("@salesTypeName", DbType.String,20),
					new SQLiteParameter("@handoverId", DbType.String,50),
					new SQLiteParameter("@cashierId", DbType.String,50),
					new SQLiteParameter("@cashierCode", DbType.String,30),
					new SQLiteParameter("@compCode", DbType.String,30),
					new SQLiteParameter("@cashierName", DbType.String,30),
					new SQLiteParameter("@define1", DbType.String,100),
					new SQLiteParameter("@define2", DbType.String,100),
					new SQLiteParameter("@ioType", DbType.String,10),
					new SQLiteParameter("@isUpload", DbType.Int32,8),
					new SQLiteParameter("@remark", DbType.String,50),
					new SQLiteParameter("@createTime", DbType.String,19),
					new SQLiteParameter("@createBy", DbType.String,50),
					new SQLiteParameter("@updateTime", DbType.String,19),
					new SQLiteParameter("@updateBy", DbType.String,50),
					new SQLiteParameter("@salesId", DbType.String,50),
					new SQLiteParameter("@createById", DbType.String,50),
					new SQLiteParameter("@createByDeptId", DbType.String,50),
					new SQLiteParameter("@bizType", DbType.String,2),
					new SQLiteParameter("@salesNo", DbType.String,50),
					new SQLiteParameter("@lineNo", DbType.Int32,8),
					new SQLiteParameter("@payId", DbType.String,50),
					new SQLiteParameter("@payCode", DbType.String,30),
					new SQLiteParameter("@payName", DbType.String,50),
					new SQLiteParameter("@payAmt", DbType.Decimal,8)};
            // Index i must be the i-th parameter declared above: parameters[0] is @id,
            // parameters[17] is @isUpload, parameters[28] is @lineNo and parameters[32] is
            // @payAmt.
            parameters[0].Value = model.id;
            parameters[1].Value = model.parentCompCode;
            parameters[2].Value = model.posId;
            parameters[3].Value = model.payDate;
            parameters[4].Value = model.payTime;
            parameters[5].Value = model.payTransId;
            // payStatus is always written as 0 for a new row. model.payStatus is never read here,
            // so setting it on the model does not change what Add inserts.
            parameters[6].Value = 0;
            parameters[7].Value = model.salesType;
            parameters[8].Value = model.salesTypeName;
            parameters[9].Value = model.handoverId;
            parameters[10].Value = model.cashierId;
            parameters[11].Value = model.cashierCode;
            parameters[12].Value = model.compCode;
            parameters[13].Value = model.cashierName;
            parameters[14].Value = model.define1;
            parameters[15].Value = model.define2;
            parameters[16].Value = model.ioType;
            parameters[17].Value = model.isUpload;
            parameters[18].Value = model.remark;
            parameters[19].Value = model.createTime;
            parameters[20].Value = model.createBy;
            parameters[21].Value = model.updateTime;
            parameters[22].Value = model.updateBy;
            parameters[23].Value = model.salesId;
            parameters[24].Value = model.createById;
            parameters[25].Value = model.createByDeptId;
            parameters[26].Value = model.bizType;
            parameters[27].Value = model.salesNo;
            parameters[28].Value = model.lineNo;
            parameters[29].Value = model.payId;
            parameters[30].Value = model.payCode;
            parameters[31].Value = model.payName;
            parameters[32].Value = model.payAmt;
            // Only the SQL text and parameters are packaged. Running the command, and grouping it
            // with other commands, is left to whoever receives the returned object.
            dbc.Sql = Sqlstr.ToString();
            dbc.Parameters = parameters;
            return dbc;
        }

        /// <summary>
        /// 根据销售单号查询收款记录
        /// </summary>
        /// <param name="strSalesNo"></param>
        /// <returns></returns>
        public DataSet GetModelBySalesPay(string strSalesNo)
        {
            StringBuilder strSql = new StringBuilder();
            // Matches salesNo exactly, so every payment line of one sale comes back with all table
            // columns, which suits DataTableToList.
            strSql.Append("SELECT * FROM pos_salespay WHERE salesNo =@strSalesNo");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@strSalesNo", DbType.String,50)
                                          };
            parameters[0].Value = strSalesNo;
            DataSet ds = Utils.GetDataSet(strSql.ToString(), false, parameters);
            return ds;
        }

        /// <summary> 
        /// 通过票据编号获取新增的收款明细信息
        /// </summary> 
        /// <returns></returns>
        public DataSet GetListSales(string thirdCode)
        {
            StringBuilder strSql = new StringBuilder();

            // COLLATE NOCASE makes the payTransId comparison ignore ASCII letter case, so a code
            // given in a different case still matches. Only the listed columns are returned.
            strSql.Append(" SELECT id,payAmt,posId,payDate,createTime,salesId,salesNo,payId,payCode,payName,payTransId FROM POS_SalesPay WHERE payTransId=@Id COLLATE NOCASE;");
            SQLiteParameter[] parameter ={
					new SQLiteParameter("@Id", DbType.String,50)
                                     };
            // thirdCode is bound to @Id, which the query compares with payTransId, not with the id
            // column.
            parameter[0].Value = thirdCode;
            DataSet ds = Utils.GetDataSet(strSql.ToString(), false, parameter);
            return ds;
        }

        /// <summary>
        /// A null or empty table gives an empty list. id and salesNo are read without a
        /// Columns.Contains check, so any table passed here must contain both; both query methods
        /// above satisfy that. For a GetListSales result, for example, payTime, payStatus, the
        /// cashier fields and most audit fields are absent and keep their defaults, while payAmt,
        /// payId, payCode, payName and payTransId are filled.
        /// </summary>
        public List<SalesPayMaster> DataTableToList(DataTable dt)
        {
            List<SalesPayMaster> modelList = new List<SalesPayMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow row = dt.Rows[n];
                    SalesPayMaster model = new SalesPayMaster();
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
                    if (row["salesNo"] != DBNull.Value)
                    {
                        model.salesNo = row["salesNo"].ToString();
                    }
                    if (dt.Columns.Contains("salesId"))
                    {
                        if (row["salesId"] != DBNull.Value)
                        {
                            model.salesId = row["salesId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("lineNo"))
                    {
                        if (row["lineNo"] != DBNull.Value)
                        {
                            // lineNo and isUpload go through DataParse.GetInt, and payAmt through
                            // DataParse.GetDecimal, each on the value's string form. Every other
                            // field is kept as text, including payStatus, which Add binds to a
                            // String-typed parameter.
                            model.lineNo = DataParse.GetInt(row["lineNo"].ToString());
                        }
                    }



                    if (dt.Columns.Contains("payId"))
                    {
                        if (row["payId"] != DBNull.Value)
                        {
                            model.payId = row["payId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payCode"))
                    {
                        if (row["payCode"] != DBNull.Value)
                        {
                            model.payCode = row["payCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payName"))
                    {
                        if (row["payName"] != DBNull.Value)
                        {
                            model.payName = row["payName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payAmt"))
                    {
                        if (row["payAmt"] != DBNull.Value)
                        {
                            model.payAmt = DataParse.GetDecimal(row["payAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("posId"))
                    {
                        if (row["posId"] != DBNull.Value)
                        {
                            model.posId = row["posId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("payDate"))
                    {
                        // From payDate onward, each DBNull test guards a single assignment without
                        // braces. Adding a second statement under one of them needs braces, or
                        // that statement would run for null values too.
                        if (row["payDate"] != DBNull.Value)
                            model.payDate = row["payDate"].ToString();
                    }
                    if (dt.Columns.Contains("payTime"))
                    {
                        if (row["payTime"] != DBNull.Value)
                            model.payTime = row["payTime"].ToString();
                    }
                    if (dt.Columns.Contains("payTransId"))
                    {
                        if (row["payTransId"] != DBNull.Value)
                            model.payTransId = row["payTransId"].ToString();
                    }
                    if (dt.Columns.Contains("payStatus"))
                    {
                        if (row["payStatus"] != DBNull.Value)
                            model.payStatus = row["payStatus"].ToString();
                    }
                    if (dt.Columns.Contains("salesType"))
                    {
                        if (row["salesType"] != DBNull.Value)
                            model.salesType = row["salesType"].ToString();
                    }
                    if (dt.Columns.Contains("salesTypeName"))
                    {
                        if (row["salesTypeName"] != DBNull.Value)
                            model.salesTypeName = row["salesTypeName"].ToString();
                    }

                    if (dt.Columns.Contains("handoverId"))
                    {
                        if (row["handoverId"] != DBNull.Value)
                            model.handoverId = row["handoverId"].ToString();
                    }
                    if (dt.Columns.Contains("cashierId"))
                    {
                        if (row["cashierId"] != DBNull.Value)
                            model.cashierId = row["cashierId"].ToString();
                    }
                    if (dt.Columns.Contains("cashierCode"))
                    {
                        if (row["cashierCode"] != DBNull.Value)
                            model.cashierCode = row["cashierCode"].ToString();
                    }
                    if (dt.Columns.Contains("cashierName"))
                    {
                        if (row["cashierName"] != DBNull.Value)
                            model.cashierName = row["cashierName"].ToString();
                    }
                    if (dt.Columns.Contains("define1"))
                    {
                        if (row["define1"] != DBNull.Value)
                            model.define1 = row["define1"].ToString();
                    }
                    if (dt.Columns.Contains("define2"))
                    {
                        if (row["define2"] != DBNull.Value)
                            model.define2 = row["define2"].ToString();
                    }
                    if (dt.Columns.Contains("ioType"))
                    {
                        if (row["ioType"] != DBNull.Value)
                            model.ioType = row["ioType"].ToString();
                    }
                    if (dt.Columns.Contains("isUpload"))
                    {
                        if (row["isUpload"] != DBNull.Value)
                            model.isUpload = DataParse.GetInt(row["isUpload"].ToString());
                    }
                    if (dt.Columns.Contains("remark"))
                    {
                        if (row["remark"] != DBNull.Value)
                            model.remark = row["remark"].ToString();
                    }
                    if (dt.Columns.Contains("createTime"))
                    {
                        if (row["createTime"] != DBNull.Value)
                            model.createTime = row["createTime"].ToString();
                    }
                    if (dt.Columns.Contains("createBy"))
                    {
                        if (row["createBy"] != DBNull.Value)
                            model.createBy = row["createBy"].ToString();
                    }
                    if (dt.Columns.Contains("updateTime"))
                    {
                        if (row["updateTime"] != DBNull.Value)
                            model.updateTime = row["updateTime"].ToString();
                    }
                    if (dt.Columns.Contains("updateBy"))
                    {
                        if (row["updateBy"] != DBNull.Value)
                            model.updateBy = row["updateBy"].ToString();
                    }
                    if (dt.Columns.Contains("createById"))
                    {
                        if (row["createById"] != DBNull.Value)
                            model.createById = row["createById"].ToString();
                    }
                    if (dt.Columns.Contains("createByDeptId"))
                    {
                        if (row["createByDeptId"] != DBNull.Value)
                            model.createByDeptId = row["createByDeptId"].ToString();
                    }
                    if (dt.Columns.Contains("bizType"))
                    {
                        if (row["bizType"] != DBNull.Value)
                            model.bizType = row["bizType"].ToString();
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }

    }
}
