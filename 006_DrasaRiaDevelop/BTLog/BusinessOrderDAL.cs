/*
 * Stores and reads payment business records in the POS_BusinessOrder table through the SQL helper
 * returned by LogHelper.GetInstance().GetSQLHelper(). SaveBusinessOrder inserts one record,
 * DeleteOrderByOrderNo and the two update methods act on rows found by OrderNo, and
 * GetBusinessOrder reads the rows whose BusinessType is 'Pay' and maps each through
 * OrderRowToModel. Every method that reaches the database catches and discards all exceptions, so
 * callers get no sign of failure, and a failed read yields an empty or partly filled list.
 */
using DrasaRia.Common;
using DrasaRia.DataModel.BTLog;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrasaRia.DataDAL.BTLog
{
    /// <summary>
    /// Holds no fields; each method fetches the helper itself, so an instance can be created per
    /// call.
    /// </summary>
    public class BusinessOrderDAL
    {
        #region 保存实时交易数据
        /// <summary>
        /// 保存实时交易数据
        /// </summary>
        /// <returns></returns>
        public void SaveBusinessOrder(BusinessOrder model)
        {
            // Column names and @-placeholders must stay in the same order as the parameter array
            // below, because values are assigned by array index; adding a column means changing
            // the column list, the values list, the array entry and the index assignment together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into POS_BusinessOrder(");
            strSql.Append("Id,OrderId,OrderNo,OnlinePay,PayChannel,PayReturnNo,PayCode,PayName,OrderAmt,BusinessType,BusinessContent,PayInfo,BusinessStatus,OrderStatus,CreatedBy,CreatedTime)");
            strSql.Append(" values (");
            strSql.Append("@Id,@OrderId,@OrderNo,@OnlinePay,@PayChannel,@PayReturnNo,@PayCode,@PayName,@OrderAmt,@BusinessType,@BusinessContent,@PayInfo,@BusinessStatus,@OrderStatus,@CreatedBy,@CreatedTime)");
            // Types and sizes are declared first and values filled in afterwards; OrderAmt is
            // Decimal, the two status fields are Int32, and CreatedTime is sent as text rather
            // than as a date.
            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[] {
					new System.Data.SQLite.SQLiteParameter("@Id", System.Data.DbType.String,50),
					new System.Data.SQLite.SQLiteParameter("@OrderId", System.Data.DbType.String,50),
					new System.Data.SQLite.SQLiteParameter("@OrderNo", System.Data.DbType.String,50),
					new System.Data.SQLite.SQLiteParameter("@OnlinePay", System.Data.DbType.String,1),
					new System.Data.SQLite.SQLiteParameter("@PayChannel", System.Data.DbType.String,50),
					new System.Data.SQLite.SQLiteParameter("@PayReturnNo", System.Data.DbType.String,50),
					new System.Data.SQLite.SQLiteParameter("@PayCode", System.Data.DbType.String,10),
                    new System.Data.SQLite.SQLiteParameter("@PayName", System.Data.DbType.String,10),
					new System.Data.SQLite.SQLiteParameter("@OrderAmt", System.Data.DbType.Decimal,8),
					new System.Data.SQLite.SQLiteParameter("@BusinessType", System.Data.DbType.String,10),
					new System.Data.SQLite.SQLiteParameter("@BusinessContent", System.Data.DbType.String),
					new System.Data.SQLite.SQLiteParameter("@PayInfo", System.Data.DbType.String),
					new System.Data.SQLite.SQLiteParameter("@BusinessStatus", System.Data.DbType.Int32,8),
					new System.Data.SQLite.SQLiteParameter("@OrderStatus", System.Data.DbType.Int32,8),
					new System.Data.SQLite.SQLiteParameter("@CreatedBy", System.Data.DbType.String,50),
					new System.Data.SQLite.SQLiteParameter("@CreatedTime", System.Data.DbType.String,20)};
            // Index n must be the n-th entry of the array above; for example index 8 is @OrderAmt,
            // so moving an array entry without moving its assignment writes values into the wrong
            // columns.
            parameters[0].Value = model.Id;
            parameters[1].Value = model.OrderId;
            parameters[2].Value = model.OrderNo;
            parameters[3].Value = model.OnlinePay;
            parameters[4].Value = model.PayChannel;
            parameters[5].Value = model.PayReturnNo;
            parameters[6].Value = model.PayCode;
            parameters[7].Value = model.PayName;
            parameters[8].Value = model.OrderAmt;
            parameters[9].Value = model.BusinessType;
            parameters[10].Value = model.BusinessContent;
            parameters[11].Value = model.PayInfo;
            parameters[12].Value = model.BusinessStatus;
            parameters[13].Value = model.OrderStatus;
            parameters[14].Value = model.CreatedBy;
            parameters[15].Value = model.CreatedTime;
            // Any exception from the insert is swallowed, so the method returns normally whether
            // or not a row was written.
            try
            {
                LogHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), parameters);
            }
            catch { }
        }
        #endregion

        #region 根据OrderNo删除POS_BusinessOrder
        /// <summary>
        /// 根据OrderNo删除POS_BusinessOrder
        /// </summary>
        /// <param name="OrderNo">OrderNo订单号</param>
        public void DeleteOrderByOrderNo(string OrderNo)
        {
            // The try also covers building the parameter, and any failure is discarded, so to the
            // caller a failed delete looks the same as deleting nothing.
            try
            {
                string strSql = "delete from POS_BusinessOrder where OrderNo=@OrderNo;";
                // A null OrderNo is sent as an empty string, so the delete then removes rows whose
                // OrderNo is '' rather than rows where it is NULL; every row sharing the number is
                // removed, not just one.
                System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[] {
                    new System.Data.SQLite.SQLiteParameter("@OrderNo", (object)OrderNo ?? "")};
                LogHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), parameters);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// 获得交易数据列表
        /// </summary>
        public List<BusinessOrder> GetBusinessOrder()
        {
            List<BusinessOrder> models = new List<BusinessOrder>();
            try
            {
                // Only rows with BusinessType 'Pay' are returned. CreatedTime is text, so the
                // descending sort compares strings and follows time order only when every value
                // uses the same zero-padded, year-first layout.
                string strSql = string.Format("SELECT OrderId,OrderNo,PayChannel,PayReturnNo,PayCode,OrderAmt,BusinessContent,CreatedTime,Id,OnlinePay,PayName,BusinessType,PayInfo,BusinessStatus,OrderStatus,CreatedBy FROM POS_BusinessOrder WHERE BusinessType='Pay' ORDER BY CreatedTime desc");
                // Passing null means the query has no parameters.
                System.Data.DataSet ds = LogHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql, null);
                // When the query returns no rows, the method returns the empty list created above,
                // never null.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataTable dt = ds.Tables[0];
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        // OrderRowToModel reads columns by name, so a missing column or
                        // non-numeric amount or status text makes it throw; the outer catch then
                        // ends the loop and returns the models collected so far.
                        BusinessOrder model = OrderRowToModel(dr);
                        if (model != null)
                            models.Add(model);
                    }
                }
            }
            catch { }
            // The list holds rows in query order, newest CreatedTime text first.
            return models;
        }

        /// <summary>
        /// Despite its name, this matches rows by OrderNo and overwrites their OrderId and
        /// PayChannel; null arguments are written as empty strings, and a null OrderNo targets rows
        /// whose OrderNo is ''. Exceptions are discarded.
        /// </summary>
        public void UpdateByOrderId(string OrderId, string PayChannel, string OrderNo)
        {
            string strSql = "update POS_BusinessOrder set OrderId=@OrderId,PayChannel=@PayChannel where OrderNo=@OrderNo;";
            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[] {
                new System.Data.SQLite.SQLiteParameter("@OrderId", (object)OrderId ?? ""),
                new System.Data.SQLite.SQLiteParameter("@PayChannel", (object)PayChannel ?? ""),
                new System.Data.SQLite.SQLiteParameter("@OrderNo", (object)OrderNo ?? "")};
            try
            {
                LogHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), parameters);
            }
            catch { }
        }
        /// <summary>
        /// 修改三方流水号
        /// </summary>
        /// <param name="ThreeOrderId">三方流水号</param>
        /// <param name="PayChannel">微信/支付宝/银联</param>
        /// <param name="OrderNo">该单号需与订单号相同, 用于查询指定记录</param>
        public void UpdateByOrderIdExend(string ThreeOrderId, string PayChannel, string OrderNo)
        {
            // The third-party serial number goes into PayReturnNo, together with PayChannel, for
            // every row carrying this OrderNo; OrderId is left unchanged.
            string strSql = "update POS_BusinessOrder set PayReturnNo=@PayReturnNo,PayChannel=@PayChannel where OrderNo=@OrderNo;";
            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[] {
                new System.Data.SQLite.SQLiteParameter("@PayReturnNo", (object)ThreeOrderId ?? ""),
                new System.Data.SQLite.SQLiteParameter("@PayChannel", (object)PayChannel ?? ""),
                new System.Data.SQLite.SQLiteParameter("@OrderNo", (object)OrderNo ?? "")};
            try
            {
                LogHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), parameters);
            }
            catch { }
        }

        /// <summary>
        /// Returns null only for a null row. Otherwise every listed column must exist in the row's
        /// table or the indexer throws; SQL NULL comes back as DBNull, whose ToString() is an empty
        /// string, so NULL text columns become "".
        /// </summary>
        public BusinessOrder OrderRowToModel(System.Data.DataRow row)
        {
            BusinessOrder model = null;
            if (row != null)
            {
                model = new BusinessOrder();
                if (row["Id"] != null)
                {
                    model.Id = row["Id"].ToString();
                }
                if (row["OrderId"] != null)
                {
                    model.OrderId = row["OrderId"].ToString();
                }
                if (row["OrderNo"] != null)
                {
                    model.OrderNo = row["OrderNo"].ToString();
                }
                if (row["OnlinePay"] != null)
                {
                    model.OnlinePay = row["OnlinePay"].ToString();
                }
                if (row["PayChannel"] != null)
                {
                    model.PayChannel = row["PayChannel"].ToString();
                }
                if (row["PayReturnNo"] != null)
                {
                    model.PayReturnNo = row["PayReturnNo"].ToString();
                }
                if (row["PayCode"] != null)
                {
                    model.PayCode = row["PayCode"].ToString();
                }
                if (row["PayName"] != null)
                {
                    model.PayName = row["PayName"].ToString();
                }
                // Numeric columns are parsed only when their text is non-empty, so NULL leaves the
                // model's default; decimal.Parse uses the current culture, and text it cannot read
                // throws FormatException.
                if (row["OrderAmt"] != null && row["OrderAmt"].ToString() != "")
                {
                    model.OrderAmt = decimal.Parse(row["OrderAmt"].ToString());
                }
                if (row["BusinessType"] != null)
                {
                    model.BusinessType = row["BusinessType"].ToString();
                }
                if (row["BusinessContent"] != null)
                {
                    model.BusinessContent = row["BusinessContent"].ToString();
                }
                if (row["PayInfo"] != null)
                {
                    model.PayInfo = row["PayInfo"].ToString();
                }
                // int.Parse accepts only whole numbers, so a stored 1 gives 1 but text such as
                // '1.0' throws.
                if (row["BusinessStatus"] != null && row["BusinessStatus"].ToString() != "")
                {
                    model.BusinessStatus = int.Parse(row["BusinessStatus"].ToString());
                }
                if (row["OrderStatus"] != null && row["OrderStatus"].ToString() != "")
                {
                    model.OrderStatus = int.Parse(row["OrderStatus"].ToString());
                }
                if (row["CreatedBy"] != null)
                {
                    model.CreatedBy = row["CreatedBy"].ToString();
                }
                if (row["CreatedTime"] != null)
                {
                    model.CreatedTime = row["CreatedTime"].ToString();
                }
            }
            return model;
        }
    }
}
