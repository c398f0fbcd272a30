/*
 * Stores and reads sales header rows in the SQLite table pos_salesh. Add does not touch the
 * database: it builds a parameterized insert and returns it as a DBSQLCommand, leaving the caller
 * to decide when and with what other commands to run it. The query methods build SQL text, call
 * Utils.GetDefaultSalesConnect, and run the statement through the SQL helper from
 * SalesHelper.GetInstance(). GetListSales and GetListSalesCount take the same where fragment and
 * parameters, so a caller can fetch one page and the total row count for the same filter.
 * DataTableToList turns the returned rows into SalesHMaster objects. The class keeps no fields, so
 * its methods share no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Drasaria.DataModel.Sales;
using DrasaRia.TData;
using DrasaRia.Common;
using System.Data.SQLite;

namespace DrasaRia.DataDAL.Sales
{
    /// <summary>
    /// 销售主表
    /// </summary>
    public class SalesHDAL
    {    
        /// <summary>
        /// 增加一条销售数据
        /// </summary>
        public DBSQLCommand Add(SalesHMaster model)
        {
            // The command object only carries SQL text and parameters here. Nothing in this method
            // opens a connection or executes anything, so a failed insert surfaces wherever the
            // caller later runs the returned command.
            DBSQLCommand cmd = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pos_salesh(");
            // The 81 column names here, the placeholders below, the parameter array and the
            // indexed assignments after it form four parallel lists. Adding or removing a column
            // means editing all four in the same position, or values land in the wrong column.
            strSql.Append("id,parentCompCode,salesQty,freeQty,retailAmt,costAmt,salesAmt,profitAmt,untaxSalesAmt,orgSalesAmt,outputTaxTtlAmt,singleTtlDiscAmt,compCode,fullOrderTtlDiscAmt,tatalFeeAmt,feeInfo,custId,custCode,custName,custPhone,custAddress,cashierId,cashierCode,salesNo,cashierName,cashierPhone,orderSource,orderStatus,procesStatus,outStoreId,verifyStatus,verifyBy,verifyByCode,verifyByName,orgSalesId,verifyTime,verifyReson,accountPayAmt,accountId,subjectId,subjectName,payInfo,payAmt,unpaidAmt,paidAmt,orgSalesNo,outStatus,orgTransNo,printNum,isUpload,remark,createTime,createBy,updateTime,updateBy,daySerialNum,contactName,billingDate,deliverymanId,deliverymanName,custUserName,custXcxOpenId,createById,spLablePiecesQty,spLableSackQty,userDefined1,salesType,userDefined2,userDefined3,userDefined4,createByDeptId,operBrandId,deptId,deliverDate,salesDate,salesTime,bizType,posId,handoverId,changeAmt,roundAmt");
            strSql.Append(") values (");
            // Each placeholder is bound by name to the SQLiteParameter of the same name in the
            // array below. Because of that, the array's order matters only for the numeric indexes
            // used when values are assigned.
            strSql.Append("@id,@parentCompCode,@salesQty,@freeQty,@retailAmt,@costAmt,@salesAmt,@profitAmt,@untaxSalesAmt,@orgSalesAmt,@outputTaxTtlAmt,@singleTtlDiscAmt,@compCode,@fullOrderTtlDiscAmt,@tatalFeeAmt,@feeInfo,@custId,@custCode,@custName,@custPhone,@custAddress,@cashierId,@cashierCode,@salesNo,@cashierName,@cashierPhone,@orderSource,@orderStatus,@procesStatus,@outStoreId,@verifyStatus,@verifyBy,@verifyByCode,@verifyByName,@orgSalesId,@verifyTime,@verifyReson,@accountPayAmt,@accountId,@subjectId,@subjectName,@payInfo,@payAmt,@unpaidAmt,@paidAmt,@orgSalesNo,@outStatus,@orgTransNo,@printNum,@isUpload,@remark,@createTime,@createBy,@updateTime,@updateBy,@daySerialNum,@contactName,@billingDate,@deliverymanId,@deliverymanName,@custUserName,@custXcxOpenId,@createById,@spLablePiecesQty,@spLableSackQty,@userDefined1,@salesType,@userDefined2,@userDefined3,@userDefined4,@createByDeptId,@operBrandId,@deptId,@deliverDate,@salesDate,@salesTime,@bizType,@posId,@handoverId,@changeAmt,@roundAmt");
            strSql.Append(") ");
            // Declares each parameter's DbType and size. Time columns such as createTime,
            // updateTime and verifyTime go in as strings of size 19. salesDate has size 10, the
            // length of the yyyy-MM-dd text that GetMaxSalesNo compares against. Money and
            // quantity columns are Decimal.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@parentCompCode", DbType.String,30),
					new SQLiteParameter("@salesQty", DbType.Decimal,8),
					new SQLiteParameter("@freeQty", DbType.Decimal,8),
					new SQLiteParameter("@retailAmt", DbType.Decimal,8),
					new SQLiteParameter("@costAmt", DbType.Decimal,8),
					new SQLiteParameter("@salesAmt", DbType.Decimal,8),
					new SQLiteParameter("@profitAmt", DbType.Decimal,8),
					new SQLiteParameter("@untaxSalesAmt", DbType.Decimal,8),
					new SQLiteParameter("@orgSalesAmt", DbType.Decimal,8),
					new SQLiteParameter("@outputTaxTtlAmt", DbType.Decimal,8),
					new SQLiteParameter("@singleTtlDiscAmt", DbType.Decimal,8),
					new SQLiteParameter("@compCode", DbType.String,30),
					new SQLiteParameter("@fullOrderTtlDiscAmt", DbType.Decimal,8),
					new SQLiteParameter("@tatalFeeAmt", DbType.Decimal,8),
					new SQLiteParameter("@feeInfo", DbType.String,300),
					new SQLiteParameter("@custId", DbType.String,50),
					new SQLiteParameter("@custCode", DbType.String,50),
					new SQLiteParameter("@custName", DbType.String,30),
					new SQLiteParameter("@custPhone", DbType.String,50),
					new SQLiteParameter("@custAddress", DbType.String,100),
					new SQLiteParameter("@cashierId", DbType.String,50),
					new SQLiteParameter("@cashierCode", DbType.String,50),
					new SQLiteParameter("@salesNo", DbType.String,50),
					new SQLiteParameter("@cashierName", DbType.String,50),
					new SQLiteParameter("@cashierPhone", DbType.String,50),
					new SQLiteParameter("@orderSource", DbType.String,2),
					new SQLiteParameter("@orderStatus", DbType.String,2),
					new SQLiteParameter("@procesStatus", DbType.Int32,8),
					new SQLiteParameter("@outStoreId", DbType.String,50),
					new SQLiteParameter("@verifyStatus", DbType.Int32,8),
					new SQLiteParameter("@verifyBy", DbType.String,50),
					new SQLiteParameter("@verifyByCode", DbType.String,30),
					new SQLiteParameter("@verifyByName", DbType.String,30),
					new SQLiteParameter("@orgSalesId", DbType.String,32),
					new SQLiteParameter("@verifyTime", DbType.String,19),
					new SQLiteParameter("@verifyReson", DbType.String,200),
					new SQLiteParameter("@accountPayAmt", DbType.Decimal,8),
					new SQLiteParameter("@accountId", DbType.String,50),
					new SQLiteParameter("@subjectId", DbType.String,50),
					new SQLiteParameter("@subjectName", DbType.String,20),
					new SQLiteParameter("@payInfo", DbType.String,300),
					new SQLiteParameter("@payAmt", DbType.Decimal,8),
					new SQLiteParameter("@unpaidAmt", DbType.Decimal,8),
					new SQLiteParameter("@paidAmt", DbType.Decimal,8),
					new SQLiteParameter("@orgSalesNo", DbType.String,50),
					new SQLiteParameter("@outStatus", DbType.String,10),
					new SQLiteParameter("@orgTransNo", DbType.String,50),
					new SQLiteParameter("@printNum", DbType.Int32,8),
					new SQLiteParameter("@isUpload", DbType.Int32,8),
					new SQLiteParameter("@remark", DbType.String,50),
					new SQLiteParameter("@createTime", DbType.String,19),
					new SQLiteParameter("@createBy", DbType.String,50),
					new SQLiteParameter("@updateTime", DbType.String,19),
					new SQLiteParameter("@updateBy", DbType.String,50),
					new SQLiteParameter("@daySerialNum", DbType.Int32,15),
					new SQLiteParameter("@contactName", DbType.String,50),
					new SQLiteParameter("@billingDate", DbType.String,11),
					new SQLiteParameter("@deliverymanId", DbType.String,50),
					new SQLiteParameter("@deliverymanName", DbType.String,50),
					new SQLiteParameter("@custUserName", DbType.String,50),
					new SQLiteParameter("@custXcxOpenId", DbType.String,50),
					new SQLiteParameter("@createById", DbType.String,50),
					new SQLiteParameter("@spLablePiecesQty", DbType.Int32,8),
					new SQLiteParameter("@spLableSackQty", DbType.Int32,8),
					new SQLiteParameter("@userDefined1", DbType.String,100),
					new SQLiteParameter("@salesType", DbType.String,2),
					new SQLiteParameter("@userDefined2", DbType.String,100),
					new SQLiteParameter("@userDefined3", DbType.String,100),
					new SQLiteParameter("@userDefined4", DbType.String,100),
					new SQLiteParameter("@createByDeptId", DbType.String,50),
					new SQLiteParameter("@operBrandId", DbType.String,50),
					new SQLiteParameter("@deptId", DbType.String,50),
					new SQLiteParameter("@deliverDate", DbType.String,19),
					new SQLiteParameter("@salesDate", DbType.String,10),
					new SQLiteParameter("@salesTime", DbType.String,50),
                    new SQLiteParameter("@bizType",DbType.String,10),
                    new SQLiteParameter("@posId",DbType.String,10),
                    new SQLiteParameter("@handoverId",DbType.String,50),
                    new SQLiteParameter("@changeAmt",DbType.Decimal,20),
                    new SQLiteParameter("@roundAmt",DbType.Decimal,15)
            };

            // Values are assigned by position, so each index must match its place in the array
            // above. For example, index 0 is @id and index 80 is @roundAmt. Inserting a new
            // parameter in the middle of the array shifts every later index, and each assignment
            // after it would then feed the wrong placeholder.
            parameters[0].Value = model.id;
            parameters[1].Value = model.parentCompCode;
            parameters[2].Value = model.salesQty;
            parameters[3].Value = model.freeQty;
            parameters[4].Value = model.retailAmt;
            parameters[5].Value = model.costAmt;
            parameters[6].Value = model.salesAmt;
            parameters[7].Value = model.profitAmt;
            // untaxSalesAmt is written as 0 for every new row, whatever the model holds.
            parameters[8].Value = 0;
            // The orgSalesAmt column takes the model's salesAmt, not model.orgSalesAmt. For a new
            // sale of 58.50, both salesAmt and orgSalesAmt are stored as 58.50.
            parameters[9].Value = model.salesAmt;
            // outputTaxTtlAmt is written as a fixed 0 on insert.
            parameters[10].Value = 0;
            parameters[11].Value = model.singleTtlDiscAmt;
            parameters[12].Value = model.compCode;
            parameters[13].Value = model.fullOrderTtlDiscAmt;
            parameters[14].Value = model.tatalFeeAmt;
            parameters[15].Value = model.feeInfo;
            parameters[16].Value = model.custId;
            parameters[17].Value = model.custCode;
            parameters[18].Value = model.custName;
            parameters[19].Value = model.custPhone;
            parameters[20].Value = model.custAddress;
            parameters[21].Value = model.cashierId;
            parameters[22].Value = model.cashierCode;
            parameters[23].Value = model.salesNo;
            parameters[24].Value = model.cashierName;
            parameters[25].Value = model.cashierPhone;
            // orderSource is always written as "C" and orderStatus as 3 (index 27), overriding
            // whatever the model carries in those properties.
            parameters[26].Value = "C";
            parameters[27].Value = 3;
            parameters[28].Value = model.procesStatus;
            parameters[29].Value = model.outStoreId;
            parameters[30].Value = model.verifyStatus;
            parameters[31].Value = model.verifyBy;
            parameters[32].Value = model.verifyByCode;
            parameters[33].Value = model.verifyByName;
            parameters[34].Value = model.orgSalesId;
            parameters[35].Value = model.verifyTime;
            parameters[36].Value = model.verifyReson;
            parameters[37].Value = model.accountPayAmt;
            parameters[38].Value = model.accountId;
            parameters[39].Value = model.subjectId;
            parameters[40].Value = model.subjectName;
            parameters[41].Value = model.payInfo;
            parameters[42].Value = model.payAmt;
            parameters[43].Value = model.unpaidAmt;
            parameters[44].Value = model.paidAmt;
            parameters[45].Value = model.orgSalesNo;
            parameters[46].Value = model.outStatus;
            parameters[47].Value = model.orgTransNo;
            parameters[48].Value = model.printNum;
            // isUpload starts at 0 on every inserted row, regardless of the model.
            parameters[49].Value = 0;
            parameters[50].Value = model.remark;
            parameters[51].Value = model.createTime;
            parameters[52].Value = model.createBy;
            parameters[53].Value = model.updateTime;
            parameters[54].Value = model.updateBy;
            parameters[55].Value = model.daySerialNum;
            parameters[56].Value = model.contactName;
            parameters[57].Value = model.billingDate;
            parameters[58].Value = model.deliverymanId;
            parameters[59].Value = model.deliverymanName;
            parameters[60].Value = model.custUserName;
            parameters[61].Value = model.custXcxOpenId;
            parameters[62].Value = model.createById;
            // Both spLablePiecesQty (63) and spLableSackQty (64) are inserted as 0 rather than
            // taken from the model.
            parameters[63].Value = 0;
            parameters[64].Value = 0;
            parameters[65].Value = model.userDefined1;
            parameters[66].Value = model.salesType;
            parameters[67].Value = model.userDefined2;
            parameters[68].Value = model.userDefined3;
            parameters[69].Value = model.userDefined4;
            parameters[70].Value = model.createByDeptId;
            parameters[71].Value = model.operBrandId;
            parameters[72].Value = model.deptId;
            parameters[73].Value = model.deliverDate;
            parameters[74].Value = model.salesDate;
            parameters[75].Value = model.salesTime;
            parameters[76].Value = model.bizType;
            parameters[77].Value = model.posId;
            parameters[78].Value = model.handoverId;
            parameters[79].Value = model.changeAmt;
            parameters[80].Value = model.roundAmt;

            // The finished SQL text and the filled parameter array are handed over together on the
            // command. Executing it, and any transaction around it, is up to the caller.
            cmd.Sql =  strSql.ToString();
            cmd.Parameters = parameters;

            return cmd;
        }

        /// <summary>
        /// 获取最大小票号
        /// </summary>
        public int GetMaxSalesNo(string strPOSId)
        {
            // Counts rows whose SalesDate equals today's date. The result is the number of sales
            // recorded today, not the largest salesNo; for example, five rows dated today give 5.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM  POS_SalesH WHERE  SalesDate=@SalesDate ");
            SQLiteParameter[] parameters = {
					    new SQLiteParameter("@SalesDate",DbType.String, 10),
                        new SQLiteParameter("@POSId",DbType.String, 2)
            };

            // Today's date is formatted as yyyy-MM-dd, 10 characters, matching the parameter size.
            // Rows match only if their stored salesDate is text in that same form, because the
            // comparison is an exact string equality.
            parameters[0].Value = DateTime.Today.ToString("yyyy-MM-dd");
            parameters[1].Value = strPOSId;

            object obj = null;
            string strConn;
            // The connection string comes back through the out parameter. The query itself is
            // executed by the helper instance from SalesHelper.
            Utils.GetDefaultSalesConnect(out strConn);
            obj = SalesHelper.GetInstance().GetSQLHelper().ExecuteScalar(strSql.ToString(), parameters);
            // If the helper yields no scalar, the method returns 0. Otherwise Convert.ToInt32
            // accepts the boxed count whatever integer type the provider returns.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // A count larger than Int32.MaxValue would make Convert.ToInt32 throw an
                // OverflowException; any realistic daily count converts directly.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 获取销售数据
        /// </summary>
        public DataSet GetModelBySales(string strSalesNo)
        {
            // Selects 35 of the table's columns. Customer, verification, fee and account fields
            // are not included, so after DataTableToList those properties keep their defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT id,parentCompCode,compCode,salesNo,orgSalesId,orgSalesNo,daySerialNum,salesType,salesDate,salesTime,salesQty,freeQty,retailAmt,costAmt,salesAmt,profitAmt, untaxSalesAmt, orgSalesAmt, outputTaxTtlAmt, cashierId, cashierCode, cashierName, orderSource, orderStatus, outStoreId, payInfo, payAmt, remark, createTime, createBy, bizType, handoverId, posId, changeAmt, roundAmt ");
            strSql.Append("FROM pos_salesh ");
            // This is an exact match on salesNo. Nothing limits the result to one row, so every
            // row sharing that number comes back in the DataSet.
            strSql.Append("WHERE salesNo =@strSalesNo");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@strSalesNo", DbType.String,50)
			};
            // The sales number is bound as a parameter rather than concatenated into the text, so
            // any characters in it are compared literally.
            parameters[0].Value = strSalesNo;

            string strConn;
            Utils.GetDefaultSalesConnect(out strConn);
            // Same connection call and helper as the other queries; the DataSet comes straight
            // from ExecuteDataSet.
            return SalesHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取销售数据
        /// </summary>
        public DataSet GetBySalesExend(string strSalesNo, string startDate, string endDate, int pageSize, int pageIndex)
        {
            // Parameters are added to this list only when their matching condition is appended.
            // That keeps the placeholders in the SQL and the bound parameters in step for every
            // combination of filters.
            List<SQLiteParameter> sqlParaList = new List<SQLiteParameter>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT id,parentCompCode,compCode,salesNo,orgSalesId,orgSalesNo,daySerialNum,salesType,salesDate,salesTime,salesQty,freeQty,retailAmt,costAmt,salesAmt,profitAmt, untaxSalesAmt, orgSalesAmt, outputTaxTtlAmt, cashierId, cashierCode, cashierName, orderSource, orderStatus, outStoreId, payInfo, payAmt, remark, createTime, createBy, bizType, handoverId, posId, changeAmt, roundAmt ");
            strSql.Append("FROM pos_salesh ");
            // The always-true 1=1 lets each optional filter below start with " AND", whether or
            // not an earlier filter was added.
            strSql.Append("Where 1=1");
            // A null or empty salesNo skips this filter, so the query is not limited by sales
            // number.
            if (strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                strSql.Append(" AND salesNo =@strSalesNo");
                sqlParaList.Add(new SQLiteParameter("@strSalesNo", strSalesNo));
            }
            if (startDate != "" && !string.IsNullOrEmpty(startDate))
            {
                // salesDate is compared as text, and both bounds are inclusive. The comparison
                // follows calendar order only while stored values and arguments share the
                // zero-padded yyyy-MM-dd form.
                strSql.Append(" AND  salesDate >=@startDate");
                sqlParaList.Add(new SQLiteParameter("@startDate", startDate));
            }
            // With neither date given, the query pages over all rows, optionally narrowed only by
            // salesNo.
            if (endDate != "" && !string.IsNullOrEmpty(endDate))
            {
                strSql.Append(" AND  salesDate <=@endDate");
                sqlParaList.Add(new SQLiteParameter("@endDate", endDate));
            }

            // pageIndex is 1-based. For example, pageSize 20 and pageIndex 3 format to limit 20
            // offset (3-1)*20, so SQLite skips 40 rows and returns rows 41 to 60. Rows are ordered
            // by salesTime, newest first. Both values are ints, so they are formatted straight
            // into the text.
            strSql.AppendFormat(" order by salesTime desc limit {0} offset ({1}-1)*{0} ", pageSize, pageIndex);

            string strConn;
            Utils.GetDefaultSalesConnect(out strConn);
            // With no filters the list is empty, and an empty array is passed, matching a
            // statement that has no placeholders.
            return SalesHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), sqlParaList.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListSales(string strWhere, SQLiteParameter[] parameter, int pageSize, int pageIndex)
        {
            // Selects the same 35 columns as GetModelBySales, so DataTableToList maps the results
            // the same way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT id,parentCompCode,compCode,salesNo,orgSalesId,orgSalesNo,daySerialNum,salesType,salesDate,salesTime,salesQty,freeQty,retailAmt,costAmt,salesAmt,profitAmt, untaxSalesAmt, orgSalesAmt, outputTaxTtlAmt, cashierId, cashierCode, cashierName, orderSource, orderStatus, outStoreId, payInfo, payAmt, remark, createTime, createBy, bizType, handoverId, posId, changeAmt, roundAmt ");
            strSql.Append("FROM pos_salesh ");
            strSql.Append("Where 1=1");
            // strWhere is appended verbatim right after "Where 1=1", so it must begin with a space
            // and a connective such as " AND salesDate >= @d". Its placeholders must match names
            // in the parameter array the caller passes. Null or empty appends nothing.
            if (strWhere != "" && !string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }

            // Uses the same 1-based limit/offset paging as GetBySalesExend. pageIndex 1 gives
            // offset 0, the first pageSize rows.
            strSql.AppendFormat(" order by salesTime desc limit {0} offset ({1}-1)*{0} ", pageSize, pageIndex);

            string strConn;
            Utils.GetDefaultSalesConnect(out strConn);
            // The caller's parameter array is passed through unchanged, so it must cover every
            // placeholder in strWhere.
            return SalesHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }

        /// <summary>
        /// 获得数据count数量
        /// </summary>
        public int GetListSalesCount(string strWhere, SQLiteParameter[] parameter)
        {
            // Counts rows under the same where fragment as GetListSales, without paging, giving
            // the total behind the pages. For example, a count of 45 with pageSize 20 means
            // pageIndex 3 holds rows 41 to 45.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT Count(*) ");
            strSql.Append("FROM pos_salesh ");
            strSql.Append("Where 1=1");
            // Passing the exact strWhere and parameters given to GetListSales keeps the count
            // consistent with the pages shown.
            if (strWhere != "" && !string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }

            string strConn;
            Utils.GetDefaultSalesConnect(out strConn);
            // Unlike GetMaxSalesNo, which builds its own parameters, this runs with whatever array
            // the caller supplied.
            object obj = SalesHelper.GetInstance().GetSQLHelper().ExecuteScalar(strSql.ToString(), parameter);
            // A null scalar is treated as zero rows. Otherwise the count is converted to int.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 数据转列表
        /// </summary>
        public List<SalesHMaster> DataTableToList(DataTable dt)
        {
            // The list is created up front, so a null table or one with no rows yields an empty
            // list, never null.
            List<SalesHMaster> modelList = new List<SalesHMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows are mapped in table order, so the salesTime-descending order of the paged
                // queries carries into the list.
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow dr = dt.Rows[n];
                    SalesHMaster model = new SalesHMaster();
                    // id is read without a column check, and so is salesNo below. A table missing
                    // either column makes the DataRow indexer throw ArgumentException, so every
                    // table passed in must select both.
                    if (dr["id"] != DBNull.Value)
                        model.id = dr["id"].ToString();
                    // Every other column is guarded by Columns.Contains, so tables built from
                    // narrower SELECTs still map. A missing column or a DBNull value leaves that
                    // property at the default of a new SalesHMaster.
                    if (dt.Columns.Contains("parentCompCode"))
                    {
                        if (dr["parentCompCode"] != DBNull.Value)
                            model.parentCompCode = dr["parentCompCode"].ToString();
                    }
                    if (dt.Columns.Contains("compCode"))
                    {
                        if (dr["compCode"] != DBNull.Value)
                            model.compCode = dr["compCode"].ToString();
                    }
                    if (dr["salesNo"] != DBNull.Value)
                        model.salesNo = dr["salesNo"].ToString();
                    if (dt.Columns.Contains("orgSalesId"))
                    {
                        if (dr["orgSalesId"] != DBNull.Value)
                            model.orgSalesId = dr["orgSalesId"].ToString();
                    }
                    if (dt.Columns.Contains("orgSalesNo"))
                    {
                        if (dr["orgSalesNo"] != DBNull.Value)
                            model.orgSalesNo = dr["orgSalesNo"].ToString();
                    }
                    if (dt.Columns.Contains("daySerialNum"))
                    {
                        // daySerialNum is read back as text here, whatever numeric type the column
                        // holds.
                        if (dr["daySerialNum"] != DBNull.Value)
                            model.daySerialNum = dr["daySerialNum"].ToString();
                    }
                    if (dt.Columns.Contains("salesType"))
                    {
                        if (dr["salesType"] != DBNull.Value)
                            model.salesType = dr["salesType"].ToString();
                    }
                    if (dt.Columns.Contains("salesDate"))
                    {
                        if (dr["salesDate"] != DBNull.Value)
                            model.salesDate = dr["salesDate"].ToString();
                    }
                    if (dt.Columns.Contains("salesTime"))
                    {
                        if (dr["salesTime"] != DBNull.Value)
                            model.salesTime = dr["salesTime"].ToString();
                    }
                    if (dt.Columns.Contains("salesQty"))
                    {
                        if (dr["salesQty"] != DBNull.Value)
                            model.salesQty = DataParse.GetDecimal(dr["salesQty"].ToString());
                    }
                    if (dt.Columns.Contains("freeQty"))
                    {
                        if (dr["freeQty"] != DBNull.Value)
                            model.freeQty = DataParse.GetDecimal(dr["freeQty"].ToString());
                    }
                    if (dt.Columns.Contains("retailAmt"))
                    {
                        if (dr["retailAmt"] != DBNull.Value)
                            model.retailAmt = DataParse.GetDecimal(dr["retailAmt"].ToString());
                    }
                    if (dt.Columns.Contains("costAmt"))
                    {
                        if (dr["costAmt"] != DBNull.Value)
                            model.costAmt = DataParse.GetDecimal(dr["costAmt"].ToString());
                    }
                    if (dt.Columns.Contains("salesAmt"))
                    {
                        if (dr["salesAmt"] != DBNull.Value)
                            model.salesAmt = DataParse.GetDecimal(dr["salesAmt"].ToString());
                    }
                    if (dt.Columns.Contains("profitAmt"))
                    {
                        if (dr["profitAmt"] != DBNull.Value)
                            model.profitAmt = DataParse.GetDecimal(dr["profitAmt"].ToString());
                    }
                    if (dt.Columns.Contains("untaxSalesAmt"))
                    {
                        if (dr["untaxSalesAmt"] != DBNull.Value)
                            model.untaxSalesAmt = DataParse.GetDecimal(dr["untaxSalesAmt"].ToString());
                    }
                    if (dt.Columns.Contains("orgSalesAmt"))
                    {
                        if (dr["orgSalesAmt"] != DBNull.Value)
                            model.orgSalesAmt = DataParse.GetDecimal(dr["orgSalesAmt"].ToString());
                    }
                    if (dt.Columns.Contains("outputTaxTtlAmt"))
                    {
                        if (dr["outputTaxTtlAmt"] != DBNull.Value)
                            model.outputTaxTtlAmt = DataParse.GetDecimal(dr["outputTaxTtlAmt"].ToString());
                    }
                    if (dt.Columns.Contains("singleTtlDiscAmt"))
                    {
                        if (dr["singleTtlDiscAmt"] != DBNull.Value)
                            model.singleTtlDiscAmt = DataParse.GetDecimal(dr["singleTtlDiscAmt"].ToString());
                    }
                    if (dt.Columns.Contains("fullOrderTtlDiscAmt"))
                    {
                        if (dr["fullOrderTtlDiscAmt"] != DBNull.Value)
                            model.fullOrderTtlDiscAmt = DataParse.GetDecimal(dr["fullOrderTtlDiscAmt"].ToString());
                    }
                    if (dt.Columns.Contains("tatalFeeAmt"))
                    {
                        if (dr["tatalFeeAmt"] != DBNull.Value)
                            model.tatalFeeAmt = DataParse.GetDecimal(dr["tatalFeeAmt"].ToString());
                    }
                    if (dt.Columns.Contains("feeInfo"))
                    {
                        if (dr["feeInfo"] != DBNull.Value)
                            model.feeInfo = dr["feeInfo"].ToString();
                    }
                    if (dt.Columns.Contains("custId"))
                    {
                        if (dr["custId"] != DBNull.Value)
                            model.custId = dr["custId"].ToString();
                    }
                    if (dt.Columns.Contains("custCode"))
                    {
                        if (dr["custCode"] != DBNull.Value)
                            model.custCode = dr["custCode"].ToString();
                    }
                    if (dt.Columns.Contains("custName"))
                    {
                        if (dr["custName"] != DBNull.Value)
                            model.custName = dr["custName"].ToString();
                    }
                    if (dt.Columns.Contains("custPhone"))
                    {
                        if (dr["custPhone"] != DBNull.Value)
                            model.custPhone = dr["custPhone"].ToString();
                    }
                    if (dt.Columns.Contains("custAddress"))
                    {
                        if (dr["custAddress"] != DBNull.Value)
                            model.custAddress = dr["custAddress"].ToString();
                    }
                    if (dt.Columns.Contains("cashierId"))
                    {
                        if (dr["cashierId"] != DBNull.Value)
                            model.cashierId = dr["cashierId"].ToString();
                    }
                    if (dt.Columns.Contains("cashierCode"))
                    {
                        if (dr["cashierCode"] != DBNull.Value)
                            model.cashierCode = dr["cashierCode"].ToString();
                    }
                    if (dt.Columns.Contains("cashierName"))
                    {
                        if (dr["cashierName"] != DBNull.Value)
                            model.cashierName = dr["cashierName"].ToString();
                    }
                    if (dt.Columns.Contains("orderStatus"))
                    {
                        if (dr["orderStatus"] != DBNull.Value)
                            model.orderStatus = dr["orderStatus"].ToString();
                    }
                    if (dt.Columns.Contains("procesStatus"))
                    {
                        // Status columns such as procesStatus are parsed from text with
                        // DataParse.GetInt into the model's numeric property.
                        if (dr["procesStatus"] != DBNull.Value)
                            model.procesStatus = DataParse.GetInt(dr["procesStatus"].ToString());
                    }
                    if (dt.Columns.Contains("outStoreId"))
                    {
                        if (dr["outStoreId"] != DBNull.Value)
                            model.outStoreId = dr["outStoreId"].ToString();
                    }
                    if (dt.Columns.Contains("verifyStatus"))
                    {
                        if (dr["verifyStatus"] != DBNull.Value)
                            model.verifyStatus = DataParse.GetInt(dr["verifyStatus"].ToString());
                    }
                    if (dt.Columns.Contains("verifyBy"))
                    {
                        if (dr["verifyBy"] != DBNull.Value)
                            model.verifyBy = dr["verifyBy"].ToString();
                    }
                    if (dt.Columns.Contains("verifyByCode"))
                    {
                        if (dr["verifyByCode"] != DBNull.Value)
                            model.verifyByCode = dr["verifyByCode"].ToString();
                    }
                    if (dt.Columns.Contains("verifyByName"))
                    {
                        if (dr["verifyByName"] != DBNull.Value)
                            model.verifyByName = dr["verifyByName"].ToString();
                    }
                    if (dt.Columns.Contains("verifyTime"))
                    {
                        if (dr["verifyTime"] != DBNull.Value)
                            model.verifyTime = dr["verifyTime"].ToString();
                    }
                    if (dt.Columns.Contains("verifyReson"))
                    {
                        if (dr["accountPayAmt"] != DBNull.Value)
                            model.accountPayAmt = DataParse.GetDecimal(dr["accountPayAmt"].ToString());
                    }
                    if (dt.Columns.Contains("accountId"))
                    {
                        // Account, subject and payment columns are filled only when the source
                        // query selected them. Tables from the 35-column queries carry payInfo and
                        // payAmt but not accountId or subjectName.
                        if (dr["accountId"] != DBNull.Value)
                            model.accountId = dr["accountId"].ToString();
                    }
                    if (dt.Columns.Contains("subjectName"))
                    {
                        if (dr["subjectName"] != DBNull.Value)
                            model.subjectName = dr["subjectName"].ToString();
                    }
                    if (dt.Columns.Contains("payInfo"))
                    {
                        if (dr["payInfo"] != DBNull.Value)
                            model.payInfo = dr["payInfo"].ToString();
                    }
                    if (dt.Columns.Contains("payAmt"))
                    {
                        if (dr["payAmt"] != DBNull.Value)
                            model.payAmt = DataParse.GetDecimal(dr["payAmt"].ToString());
                    }
                    if (dt.Columns.Contains("unpaidAmt"))
                    {
                        if (dr["unpaidAmt"] != DBNull.Value)
                            model.unpaidAmt = DataParse.GetDecimal(dr["unpaidAmt"].ToString());
                    }
                    if (dt.Columns.Contains("paidAmt"))
                    {
                        if (dr["paidAmt"] != DBNull.Value)
                            model.paidAmt = DataParse.GetDecimal(dr["paidAmt"].ToString());
                    }
                    if (dt.Columns.Contains("outStatus"))
                    {
                        if (dr["outStatus"] != DBNull.Value)
                            model.outStatus = dr["outStatus"].ToString();
                    }
                    if (dt.Columns.Contains("orgTransNo"))
                    {
                        if (dr["orgTransNo"] != DBNull.Value)
                            model.orgTransNo = dr["orgTransNo"].ToString();
                    }
                    if (dt.Columns.Contains("printNum"))
                    {
                        // printNum is parsed as an integer the same way as the status fields.
                        if (dr["printNum"] != DBNull.Value)
                            model.printNum = DataParse.GetInt(dr["printNum"].ToString());
                    }
                    if (dt.Columns.Contains("remark"))
                    {
                        if (dr["remark"] != DBNull.Value)
                            model.remark = dr["remark"].ToString();
                    }
                    // Time and audit columns are copied as their stored text, with no date
                    // parsing.
                    if (dt.Columns.Contains("createTime"))
                    {
                        if (dr["createTime"] != DBNull.Value)
                            model.createTime = dr["createTime"].ToString();
                    }
                    if (dt.Columns.Contains("createBy"))
                    {
                        if (dr["createBy"] != DBNull.Value)
                            model.createBy = dr["createBy"].ToString();
                    }
                    if (dt.Columns.Contains("updateTime"))
                    {
                        if (dr["updateTime"] != DBNull.Value)
                            model.updateTime = dr["updateTime"].ToString();
                    }
                    if (dt.Columns.Contains("updateBy"))
                    {
                        if (dr["updateBy"] != DBNull.Value)
                            model.updateBy = dr["updateBy"].ToString();
                    }
                    if (dt.Columns.Contains("contactName"))
                    {
                        if (dr["contactName"] != DBNull.Value)
                            model.contactName = dr["contactName"].ToString();
                    }
                    if (dt.Columns.Contains("billingDate"))
                    {
                        if (dr["billingDate"] != DBNull.Value)
                            model.billingDate = dr["billingDate"].ToString();
                    }
                    if (dt.Columns.Contains("deliverymanId"))
                    {
                        if (dr["deliverymanId"] != DBNull.Value)
                            model.deliverymanId = dr["deliverymanId"].ToString();
                    }
                    if (dt.Columns.Contains("deliverymanName"))
                    {
                        if (dr["deliverymanName"] != DBNull.Value)
                            model.deliverymanName = dr["deliverymanName"].ToString();
                    }
                    if (dt.Columns.Contains("custUserName"))
                    {
                        if (dr["custUserName"] != DBNull.Value)
                            model.custUserName = dr["custUserName"].ToString();
                    }
                    if (dt.Columns.Contains("custXcxOpenId"))
                    {
                        if (dr["custXcxOpenId"] != DBNull.Value)
                            model.custXcxOpenId = dr["custXcxOpenId"].ToString();
                    }
                    if (dt.Columns.Contains("createById"))
                    {
                        if (dr["createById"] != DBNull.Value)
                            model.createById = dr["createById"].ToString();
                    }
                    if (dt.Columns.Contains("spLablePiecesQty"))
                    {
                        // spLablePiecesQty is read back here, though Add always inserts 0 for it.
                        if (dr["spLablePiecesQty"] != DBNull.Value)
                            model.spLablePiecesQty = DataParse.GetInt(dr["spLablePiecesQty"].ToString());
                    }
                    if (dt.Columns.Contains("bizType"))
                    {
                        if (dr["bizType"] != DBNull.Value)
                            model.bizType = dr["bizType"].ToString();
                    }
                    if (dt.Columns.Contains("handoverId"))
                    {
                        // handoverId and posId are copied as text. They are among the columns the
                        // 35-column SELECTs include.
                        if (dr["handoverId"] != DBNull.Value)
                            model.handoverId = dr["handoverId"].ToString();
                    }
                    if (dt.Columns.Contains("posId"))
                    {
                        if (dr["posId"] != DBNull.Value)
                            model.posId = dr["posId"].ToString();
                    }
                    if (dt.Columns.Contains("changeAmt"))
                    {
                        // changeAmt and roundAmt are parsed as decimals like the other amount
                        // columns, closing the mapping for each row.
                        if (dr["changeAmt"] != DBNull.Value)
                            model.changeAmt = DataParse.GetDecimal(dr["changeAmt"].ToString());
                    }
                    if (dt.Columns.Contains("roundAmt"))
                    {
                        if (dr["roundAmt"] != DBNull.Value)
                            model.roundAmt = DataParse.GetDecimal(dr["roundAmt"].ToString());
                    }

                    // Each row produces exactly one model, so the list length equals
                    // dt.Rows.Count.
                    modelList.Add(model);
                }
            }
            // The caller receives the filled list, or the empty one created at the start when
            // there were no rows to map.
            return modelList;
        }
    }
}
