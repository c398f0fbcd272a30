/*
 * Gives data access to two local tables, POS_Store and pos_user, through
 * SQLHelper.GetInstance().GetSQLHelper(). GetStore and GetList run SELECT * with a caller-supplied
 * suffix and parameters, DelStore and DelPosUser empty a whole table, and the two mapping methods
 * turn query rows into UserMaster and StoreMaster objects. No method catches exceptions, so SQL
 * and parse failures reach the caller.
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
    /// Holds no fields; besides store data it also serves the pos_user table.
    /// </summary>
    public class StoreDAL
    {
        #region 获取门店信息
        /// <summary>
        /// 获取门店信息
        /// </summary>
        /// <returns></returns>
        public DataSet GetStore(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            // Only rows with IsDelete equal to 0 are returned, and strWhere follows this text
            // directly, so it must begin with a connector such as " and storeSysCode=@code" with a
            // matching parameter.
            strSql.Append(" SELECT * FROM POS_Store WHERE IsDelete=0 ");

            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
        #endregion

        public bool DelStore() 
        {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" delete FROM POS_Store;");
                // Deletes every row with no filter; returns true only when at least one row was
                // removed, so an already empty table also yields false.
                var num = SQLHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), null);
                return num > 0;
        }

        public bool DelPosUser()
        {
                StringBuilder strSql = new StringBuilder();
                // Same pattern for pos_user: all user rows are removed, and the result only says
                // whether any existed.
                strSql.Append(" delete FROM pos_user;");
                var num = SQLHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), null);
                return num > 0;
        }
        #region 获取用户列表
        /// <summary>
        /// 获取用户列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            strSql.Append(" FROM pos_user ");
            // "WHERE 1=1" lets strWhere always start with " and ...", e.g. " and
            // userName=@userName"; unlike GetStore, this query applies no IsDelete filter.
            strSql.Append(" WHERE 1=1 ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
        #endregion

        public List<UserMaster> DataTableToList(DataTable dt)
        {
            // Returns an empty list, never null, for a null or empty table, unlike
            // POSClientDAL.DataTableToList, which returns null for an empty table.
            List<UserMaster> modelList = new List<UserMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow row = dt.Rows[n];
                    UserMaster model = new UserMaster();
                    // Here NULL is tested against DBNull.Value, so a NULL column leaves the
                    // property unset instead of turning it into an empty string.
                    if (row["userName"] != DBNull.Value)
                    {
                        model.userName = row["userName"].ToString();
                    }

                    if (row["passWord"] != DBNull.Value)
                    {
                        model.passWord = row["passWord"].ToString();
                    }

                    if (row["storeId"] != DBNull.Value)
                    {
                        model.storeId = row["storeId"].ToString();
                    }
                    if (row["compCode"] != DBNull.Value)
                    {
                        model.compCode = row["compCode"].ToString();
                    }

                    if (row["parentCompCode"] != DBNull.Value)
                    {
                        model.parentCompCode = row["parentCompCode"].ToString();
                    }
                    // staffCode is read only when the result has that column, so tables without it
                    // still map; the five earlier columns must be present or the indexer throws.
                    if (dt.Columns.Contains("staffCode"))
                    {
                        if (row["staffCode"] != DBNull.Value)
                        {
                            model.staffCode = row["staffCode"].ToString();
                        }
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// Always returns a new StoreMaster, empty when row is null. Every listed column must exist
        /// in the row's table, and NULL text becomes "" via DBNull.ToString().
        /// </summary>
        public StoreMaster DataRowToModel(DataRow row)
        {
            StoreMaster model = new StoreMaster();
            if (row != null)
            {
                if (row["id"] != null)
                {
                    model.id = row["id"].ToString();
                }
                if (row["compCode"] != null)
                {
                    model.compCode = row["compCode"].ToString();
                }
                if (row["parentCompCode"] != null)
                {
                    model.parentCompCode = row["parentCompCode"].ToString();
                }
                if (row["storeSysCode"] != null)
                {
                    model.storeSysCode = row["storeSysCode"].ToString();
                }
                if (row["storeName"] != null)
                {
                    model.storeName = row["storeName"].ToString();
                }
                if (row["contractman"] != null)
                {
                    model.contractman = row["contractman"].ToString();
                }
                if (row["mobileNo"] != null)
                {
                    model.mobileNo = row["mobileNo"].ToString();
                }
                if (row["provinceCode"] != null)
                {
                    model.provinceCode = row["provinceCode"].ToString();
                }
                if (row["cityCode"] != null)
                {
                    model.cityCode = row["cityCode"].ToString();
                }
                if (row["regionCode"] != null)
                {
                    model.regionCode = row["regionCode"].ToString();
                }
                if (row["addres"] != null)
                {
                    model.addres = row["addres"].ToString();
                }
                if (row["factAddress"] != null)
                {
                    model.factAddress = row["factAddress"].ToString();
                }
                // storeArea is parsed with decimal.Parse only when non-empty, so NULL keeps the
                // default and non-numeric text throws FormatException.
                if (row["storeArea"] != null && row["storeArea"].ToString() != "")
                {
                    model.storeArea = decimal.Parse(row["storeArea"].ToString());
                }
                if (row["define1"] != null)
                {
                    model.define1 = row["define1"].ToString();
                }
                if (row["define2"] != null)
                {
                    model.define2 = row["define2"].ToString();
                }
                if (row["define3"] != null)
                {
                    model.define3 = row["define3"].ToString();
                }
                if (row["define4"] != null)
                {
                    model.define4 = row["define4"].ToString();
                }
                if (row["regDate"] != null)
                {
                    model.regDate = row["regDate"].ToString();
                }
                // storeType, disabled, isDelete and isSys follow the same rule with int.Parse: '0'
                // gives 0, empty keeps the default, and '1.5' throws.
                if (row["storeType"] != null && row["storeType"].ToString() != "")
                {
                    model.storeType = int.Parse(row["storeType"].ToString());
                }
                if (row["tradeType"] != null)
                {
                    model.tradeType = row["tradeType"].ToString();
                }
                if (row["storeUserCode"] != null)
                {
                    model.storeUserCode = row["storeUserCode"].ToString();
                }
                if (row["activationStatus"] != null)
                {
                    model.activationStatus = row["activationStatus"].ToString();
                }
                if (row["regChannal"] != null)
                {
                    model.regChannal = row["regChannal"].ToString();
                }
                if (row["regChannalSysName"] != null)
                {
                    model.regChannalSysName = row["regChannalSysName"].ToString();
                }
                if (row["tagName"] != null)
                {
                    model.tagName = row["tagName"].ToString();
                }
                if (row["expiretionTime"] != null)
                {
                    model.expiretionTime = row["expiretionTime"].ToString();
                }
                if (row["disabled"] != null && row["disabled"].ToString() != "")
                {
                    model.disabled = int.Parse(row["disabled"].ToString());
                }
                if (row["isDelete"] != null && row["isDelete"].ToString() != "")
                {
                    model.isDelete = int.Parse(row["isDelete"].ToString());
                }
                if (row["remark"] != null)
                {
                    model.remark = row["remark"].ToString();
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
                if (row["sysUpdateTime"] != null)
                {
                    model.sysUpdateTime = row["sysUpdateTime"].ToString();
                }
                if (row["isSys"] != null && row["isSys"].ToString() != "")
                {
                    model.isSys = int.Parse(row["isSys"].ToString());
                }
                if (row["pyCode"] != null)
                {
                    model.pyCode = row["pyCode"].ToString();
                }
                if (row["createById"] != null)
                {
                    model.createById = row["createById"].ToString();
                }
                if (row["createByDeptId"] != null)
                {
                    model.createByDeptId = row["createByDeptId"].ToString();
                }
                if (row["custRegionId"] != null)
                {
                    model.custRegionId = row["custRegionId"].ToString();
                }
            }
            return model;
        }
    }
}
