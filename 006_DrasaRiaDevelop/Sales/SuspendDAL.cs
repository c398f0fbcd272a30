/*
 * Builds the commands and queries for suspended sales stored in pos_suspend. Add and Update do not
 * touch the database: each returns a DBSQLCommand that holds SQL text and bound parameters for the
 * caller to execute. GetList reads the rows whose IsDelete is 0, ordered by sortNo, and
 * DataTableToList maps such a table into SuspendMaster objects. Removal goes through Update, which
 * changes only IsDelete, so a row drops out of GetList's results once its isDelete is set to any
 * non-zero value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using DrasaRia.DataModel.Sales;
using DrasaRia.TData;

namespace DrasaRia.DataDAL.Sales
{
    public class SuspendDAL
    {
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据-挂单
        /// </summary>
        public DBSQLCommand Add(SuspendMaster model)
        {
            // Only the SQL and its parameters are packaged here; nothing is sent to the database
            // until the caller runs the returned command.
            DBSQLCommand dbCommand = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pos_suspend(");
            strSql.Append("id,sortNo,suspendNo,suspendJson,isDelete,remark,createTime,createBy");
            strSql.Append(") values (");
            strSql.Append("@id,@sortNo,@suspendNo,@suspendJson,@isDelete,@remark,@createTime,@createBy");
            strSql.Append(") ");

            // Values are assigned below by array position, so the order of this array must stay
            // aligned with the index-based assignments. The placeholder names in the SQL tie each
            // value to its column. suspendJson is declared with a size of 50000, far larger than
            // the other text fields.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@sortNo", DbType.Int32),
					new SQLiteParameter("@suspendNo", DbType.String,50),
					new SQLiteParameter("@suspendJson", DbType.String,50000),
					new SQLiteParameter("@isDelete", DbType.Int32),
					new SQLiteParameter("@remark", DbType.String,500),
					new SQLiteParameter("@createTime", DbType.String,50),
					new SQLiteParameter("@createBy", DbType.String,50)};

            // isDelete is taken from the model as given, so a caller that wants the held sale
            // listed by GetList must leave it at 0.
            parameters[0].Value = model.id;
            parameters[1].Value = model.sortNo;
            parameters[2].Value = model.suspendNo;
            parameters[3].Value = model.suspendJson;
            parameters[4].Value = model.isDelete;
            parameters[5].Value = model.remark;
            parameters[6].Value = model.createTime;
            parameters[7].Value = model.createBy;
            dbCommand.Sql = strSql.ToString();
            dbCommand.Parameters = parameters;
            return dbCommand;

        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public DBSQLCommand Update(SuspendMaster model)
        {
            DBSQLCommand dbCommand = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pos_suspend set ");
            // Only the soft-delete flag changes. Every other column, including updateTime and
            // updateBy, keeps its stored value.
            strSql.Append(" IsDelete = @IsDelete ");
            strSql.Append(" where Id=@Id  ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@IsDelete", DbType.Int32),
					new SQLiteParameter("@Id", DbType.String,50)};

            // model.id selects the row. If no row has that id, the statement affects nothing; the
            // command itself carries no check for this.
            parameters[0].Value = model.isDelete;
            parameters[1].Value = model.id;
            dbCommand.Sql = strSql.ToString();
            dbCommand.Parameters = parameters;
            return dbCommand;
        }

        /// <summary>
        /// 获得挂单列表
        /// </summary>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from pos_suspend ");
            strSql.Append(" WHERE IsDelete=0  ");
            // strWhere follows IsDelete=0 directly, so it must start with a connector such as "
            // AND ...", with its placeholders supplied in parameter.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // Rows are returned in ascending sortNo order.
            strSql.Append(" ORDER BY sortNo ");
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SuspendMaster> DataTableToList(DataTable dt)
        {
            List<SuspendMaster> modelList = new List<SuspendMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                // All nine mapped columns are read without a Contains check, so the table must
                // contain each one. NULL cells are skipped and leave the property at its default.
                // A null or empty table yields an empty list.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    SuspendMaster model = new SuspendMaster();
                    if (row["id"] != DBNull.Value)
                    {
                        model.id = row["id"].ToString();
                    }
                    if (row["sortNo"] != DBNull.Value)
                    {
                        // sortNo and isDelete are passed to DataParse.GetInt as raw cell objects,
                        // not as strings as PaymentDAL does.
                        model.sortNo = DataParse.GetInt(row["sortNo"]);
                    }
                    if (row["suspendJson"] != DBNull.Value)
                    {
                        model.suspendJson = row["suspendJson"].ToString();
                    }
                    if (row["createTime"] != DBNull.Value)
                    {
                        model.createTime = row["createTime"].ToString();
                    }
                    if (row["createBy"] != DBNull.Value)
                    {
                        model.createBy = row["createBy"].ToString();
                    }
                    if (row["updateTime"] != DBNull.Value)
                    {
                        model.updateTime = row["updateTime"].ToString();
                    }
                    if (row["updateBy"] != DBNull.Value)
                    {
                        model.updateBy = row["updateBy"].ToString();
                    }
                    if (row["suspendNo"] != DBNull.Value)
                    {
                        model.suspendNo = row["suspendNo"].ToString();
                    }
                    if (row["isDelete"] != DBNull.Value)
                    {
                        model.isDelete = DataParse.GetInt(row["isDelete"]);
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }
        #endregion  BasicMethod
    }
}
