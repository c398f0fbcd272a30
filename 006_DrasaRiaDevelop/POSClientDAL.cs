/*
 * Reads and writes POS terminal records in the pos_posclient table through
 * SQLHelper.GetInstance().GetSQLHelper(). Add inserts one POSClientMaster and reports whether a
 * row was affected; GetList runs a SELECT * that keeps only rows whose IsDelete equals 0, plus any
 * caller filter; DataTableToList then maps the resulting table row by row through DataRowToModel.
 * Nothing here catches exceptions, so database and parse errors reach the caller.
 */
using DrasaRia.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using DrasaRia.TData;

namespace DrasaRia.DataDAL
{
    /// <summary>
    /// Holds no fields; each method obtains the SQL helper itself.
    /// </summary>
    public class POSClientDAL
    {
        public bool Add(POSClientMaster model)
        {
            // Columns and placeholders follow the same order as the parameter array, because
            // values are assigned by index below; all 26 must move together when a column is added
            // or removed.
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into pos_posclient(");
            sql.Append("id,storeId,compCode,parentCompCode,posId,posIp,posName,posType,currentVersion,posMac,lastLoginTime,isActive,define1,define2,posNickName,clientType,clientExpire,remark,isDelete,createTime,createBy,updateTime,updateBy,createById,createByDeptId,sysUpdateTime)");
            sql.Append(" values (");
            sql.Append("@id,@storeId,@compCode,@parentCompCode,@posId,@posIp,@posName,@posType,@currentVersion,@posMac,@lastLoginTime,@isActive,@define1,@define2,@posNickName,@clientType,@clientExpire,@remark,@isDelete,@createTime,@createBy,@updateTime,@updateBy,@createById,@createByDeptId,@sysUpdateTime)");

            // Time fields such as lastLoginTime, createTime and updateTime are sent as strings of
            // size 19, and isActive and isDelete as Int32.
            SQLiteParameter[] parameter = new SQLiteParameter[] {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@storeId", DbType.String,50),
					new SQLiteParameter("@compCode", DbType.String,30),
					new SQLiteParameter("@parentCompCode", DbType.String,30),
					new SQLiteParameter("@posId", DbType.String,2),
					new SQLiteParameter("@posIp", DbType.String,20),
					new SQLiteParameter("@posName", DbType.String,50),
					new SQLiteParameter("@posType", DbType.String,2),
					new SQLiteParameter("@currentVersion", DbType.String,50),
					new SQLiteParameter("@posMac", DbType.String,50),
					new SQLiteParameter("@lastLoginTime", DbType.String,19),
					new SQLiteParameter("@isActive", DbType.Int32,8),
					new SQLiteParameter("@define1", DbType.String,100),
					new SQLiteParameter("@define2", DbType.String,100),
					new SQLiteParameter("@posNickName", DbType.String,30),
					new SQLiteParameter("@clientType", DbType.String,1),
					new SQLiteParameter("@clientExpire", DbType.String,10),
					new SQLiteParameter("@remark", DbType.String,150),
					new SQLiteParameter("@isDelete", DbType.Int32,8),
					new SQLiteParameter("@createTime", DbType.String,19),
					new SQLiteParameter("@createBy", DbType.String,50),
					new SQLiteParameter("@updateTime", DbType.String,19),
					new SQLiteParameter("@updateBy", DbType.String,50),
					new SQLiteParameter("@createById", DbType.String,50),
					new SQLiteParameter("@createByDeptId", DbType.String,50),
					new SQLiteParameter("@sysUpdateTime", DbType.String,20)};
            // Index 11 is @isActive and index 18 is @isDelete; shifting an array entry without its
            // assignment puts values into the wrong columns.
            parameter[0].Value = model.id;
            parameter[1].Value = model.storeId;
            parameter[2].Value = model.compCode;
            parameter[3].Value = model.parentCompCode;
            parameter[4].Value = model.posId;
            parameter[5].Value = model.posIp;
            parameter[6].Value = model.posName;
            parameter[7].Value = model.posType;
            parameter[8].Value = model.currentVersion;
            parameter[9].Value = model.posMac;
            parameter[10].Value = model.lastLoginTime;
            parameter[11].Value = model.isActive;
            parameter[12].Value = model.define1;
            parameter[13].Value = model.define2;
            parameter[14].Value = model.posNickName;
            parameter[15].Value = model.clientType;
            parameter[16].Value = model.clientExpire;
            parameter[17].Value = model.remark;
            parameter[18].Value = model.isDelete;
            parameter[19].Value = model.createTime;
            parameter[20].Value = model.createBy;
            parameter[21].Value = model.updateTime;
            parameter[22].Value = model.updateBy;
            parameter[23].Value = model.createById;
            parameter[24].Value = model.createByDeptId;
            parameter[25].Value = model.sysUpdateTime;

            // Exceptions from the insert propagate; a normal return gives true when the helper
            // reports at least one affected row, and false for zero or fewer.
            int rows = SQLHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(sql.ToString(), parameter);
            if (rows > 0)
                return true;
            else
                return false;
        }

        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            strSql.Append(" FROM pos_posclient ");
            strSql.Append(" WHERE IsDelete=0 ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }

        /// <summary>
        /// Always returns a new object, empty when row is null. Columns are looked up in the row's
        /// table, so a result lacking any listed column throws; NULL text becomes "" through
        /// DBNull.ToString(), while isActive and isDelete keep their default when empty and throw
        /// on non-integer text.
        /// </summary>
        public POSClientMaster DataRowToModel(DataRow row)
        {
            POSClientMaster model = new POSClientMaster();
            if (row != null)
            {
                if (row["id"] != null)
                {
                    model.id = row["id"].ToString();
                }
                if (row["storeId"] != null)
                {
                    model.storeId = row["storeId"].ToString();
                }
                if (row["compCode"] != null)
                {
                    model.compCode = row["compCode"].ToString();
                }
                if (row["parentCompCode"] != null)
                {
                    model.parentCompCode = row["parentCompCode"].ToString();
                }
                if (row["posId"] != null)
                {
                    model.posId = row["posId"].ToString();
                }
                if (row["posIp"] != null)
                {
                    model.posIp = row["posIp"].ToString();
                }
                if (row["posName"] != null)
                {
                    model.posName = row["posName"].ToString();
                }
                if (row["posType"] != null)
                {
                    model.posType = row["posType"].ToString();
                }
                if (row["currentVersion"] != null)
                {
                    model.currentVersion = row["currentVersion"].ToString();
                }
                if (row["posMac"] != null)
                {
                    model.posMac = row["posMac"].ToString();
                }
                if (row["lastLoginTime"] != null)
                {
                    model.lastLoginTime = row["lastLoginTime"].ToString();
                }
                if (row["isActive"] != null && row["isActive"].ToString() != "")
                {
                    model.isActive = int.Parse(row["isActive"].ToString());
                }
                if (row["define1"] != null)
                {
                    model.define1 = row["define1"].ToString();
                }
                if (row["define2"] != null)
                {
                    model.define2 = row["define2"].ToString();
                }
                if (row["posNickName"] != null)
                {
                    model.posNickName = row["posNickName"].ToString();
                }
                if (row["clientType"] != null)
                {
                    model.clientType = row["clientType"].ToString();
                }
                if (row["clientExpire"] != null)
                {
                    model.clientExpire = row["clientExpire"].ToString();
                }
                if (row["remark"] != null)
                {
                    model.remark = row["remark"].ToString();
                }
                if (row["isDelete"] != null && row["isDelete"].ToString() != "")
                {
                    model.isDelete = int.Parse(row["isDelete"].ToString());
                }
                if (row["createTime"] != null)
                {
                    model.createTime = row["createTime"].ToString();
                }
                if (row["createBy"] != null)
                {
                    model.createBy = row["createBy"].ToString();
                }
                if (row["updateTime"] != null)
                {
                    model.updateTime = row["updateTime"].ToString();
                }
                if (row["updateBy"] != null)
                {
                    model.updateBy = row["updateBy"].ToString();
                }
                if (row["createById"] != null)
                {
                    model.createById = row["createById"].ToString();
                }
                if (row["createByDeptId"] != null)
                {
                    model.createByDeptId = row["createByDeptId"].ToString();
                }
                if (row["sysUpdateTime"] != null)
                {
                    model.sysUpdateTime = row["sysUpdateTime"].ToString();
                }
            }
            return model;
        }

        public List<POSClientMaster> DataTableToList(DataTable dt)
        {
            // Returns null, not an empty list, when the table has no rows, so callers must check
            // for null; dt itself must not be null because Rows is read first.
            List<POSClientMaster> modelList = null;
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                modelList = new List<POSClientMaster>();
                POSClientMaster model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // DataRowToModel always returns an object, so each row produces exactly one
                    // entry, in table order.
                    model = DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
    }
}
