/*
 * Builds parameterized SQLite commands for the pos_salesdetail table and maps query results back
 * into SalesDetailMaster objects. Add and UpdateAllReturnQty only put together a DBSQLCommand,
 * holding the SQL text and a SQLiteParameter array filled from a model, and return it unexecuted,
 * so the caller decides when and on which connection it runs. GetModelBySalesDetails is the one
 * method that queries the database itself, reading all detail rows for one sales number through
 * the SalesHelper singleton. DataTableToList turns such a table into models, skipping absent
 * optional columns and null cells. The class keeps no state of its own; each call builds fresh
 * objects.
 */
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.DataDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

using DrasaRia.TData;

namespace DrasaRia.DataDAL.Sales
{
    /// <summary>
    ///销售明细表
    /// </summary>
    public class SalesDetailDAL
    {
        #region 插入

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public DBSQLCommand Add(Drasaria.DataModel.Sales.SalesDetailMaster model)
        {
            // A new command, StringBuilder and parameter array are created on every call, so
            // commands from several Add calls share nothing and can be collected and run together.
            DBSQLCommand dbSqlc = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pos_salesdetail(");
            // The column list and the VALUES list below must stay in the same order, because
            // SQLite pairs each named column with the value at the same position in VALUES. Adding
            // a column therefore means adding it at the same place in both strings, plus declaring
            // its parameter and assigning its value.
            strSql.Append("id,parentCompCode,itemName,itemType,cateCode,categoryId,categoryName,brandName,brandId,vendorId,vendorName,unitName,compCode,specification,measureFlag,retailPrice,lowestPrice,lastSalesPrice,untaxCostPrice,costPrice,salesPrice,untaxSalesPrice,outputTaxPercent,salesId,discSalesPrice,freeQty,salesQty,costAmt,profitAmt,salesAmt,untaxSalesAmt,outputTaxAmt,orgSalesAmt,singleTtlDiscAmt,salesNo,fullOrderTtlDiscAmt,outQty,outFreeQty,outStatus,isUpload,remark,createTime,createBy,updateTime,updateBy,lineNo,minPgItemId,minPgItemCode,minPgItemName,minPgQty,relatedType,mPitemId,mSalesDetailId,minPack,outStoreId,salesTime,spuId,createById,spLablePiecesQty,spLableSackQty,userDefined1,userDefined2,userDefined3,userDefined4,isStock,createByDeptId,itemId,operBrandId,deptId,itemUnitName,purUnitRate,isCreateSales,itemCode,innerCode,bizType,handoverId,posId,roundAmt");
            strSql.Append(") values (");
            // Each @name placeholder is bound by name to the parameter of the same name in the
            // array below. So the array order does not matter to SQLite; it matters only to the
            // index-based value assignments that follow.
            strSql.Append("@id,@parentCompCode,@itemName,@itemType,@cateCode,@categoryId,@categoryName,@brandName,@brandId,@vendorId,@vendorName,@unitName,@compCode,@specification,@measureFlag,@retailPrice,@lowestPrice,@lastSalesPrice,@untaxCostPrice,@costPrice,@salesPrice,@untaxSalesPrice,@outputTaxPercent,@salesId,@discSalesPrice,@freeQty,@salesQty,@costAmt,@profitAmt,@salesAmt,@untaxSalesAmt,@outputTaxAmt,@orgSalesAmt,@singleTtlDiscAmt,@salesNo,@fullOrderTtlDiscAmt,@outQty,@outFreeQty,@outStatus,@isUpload,@remark,@createTime,@createBy,@updateTime,@updateBy,@lineNo,@minPgItemId,@minPgItemCode,@minPgItemName,@minPgQty,@relatedType,@mPitemId,@mSalesDetailId,@minPack,@outStoreId,@salesTime,@spuId,@createById,@spLablePiecesQty,@spLableSackQty,@userDefined1,@userDefined2,@userDefined3,@userDefined4,@isStock,@createByDeptId,@itemId,@operBrandId,@deptId,@itemUnitName,@purUnitRate,@isCreateSales,@itemCode,@innerCode,@bizType,@handoverId,@posId,@roundAmt");
            strSql.Append(") ");

            // Times such as createTime, updateTime and salesTime are declared as DbType.String
            // rather than a date type, so whatever text the model holds is stored unchanged. Flags
            // such as isUpload, isStock and isCreateSales are Int32, while amounts, prices and
            // quantities are Decimal.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@parentCompCode", DbType.String,30),
					new SQLiteParameter("@itemName", DbType.String,50),
					new SQLiteParameter("@itemType", DbType.String,1),
					new SQLiteParameter("@cateCode", DbType.String,50),
					new SQLiteParameter("@categoryId", DbType.String,50),
					new SQLiteParameter("@categoryName", DbType.String,50),
					new SQLiteParameter("@brandName", DbType.String,30),
					new SQLiteParameter("@brandId", DbType.String,50),
					new SQLiteParameter("@vendorId", DbType.String,50),
					new SQLiteParameter("@vendorName", DbType.String,50),
					new SQLiteParameter("@unitName", DbType.String,10),
					new SQLiteParameter("@compCode", DbType.String,30),
					new SQLiteParameter("@specification", DbType.String,100),
					new SQLiteParameter("@measureFlag", DbType.String,1),
					new SQLiteParameter("@retailPrice", DbType.Decimal,8),
					new SQLiteParameter("@lowestPrice", DbType.Decimal,8),
					new SQLiteParameter("@lastSalesPrice", DbType.Decimal,8),
					new SQLiteParameter("@untaxCostPrice", DbType.Decimal,8),
					new SQLiteParameter("@costPrice", DbType.Decimal,8),
					new SQLiteParameter("@salesPrice", DbType.Decimal,8),
					new SQLiteParameter("@untaxSalesPrice", DbType.Decimal,8),
					new SQLiteParameter("@outputTaxPercent", DbType.Decimal,8),
					new SQLiteParameter("@salesId", DbType.String,50),
					new SQLiteParameter("@discSalesPrice", DbType.Decimal,8),
					new SQLiteParameter("@freeQty", DbType.Decimal,8),
					new SQLiteParameter("@salesQty", DbType.Decimal,8),
					new SQLiteParameter("@costAmt", DbType.Decimal,8),
					new SQLiteParameter("@profitAmt", DbType.Decimal,8),
					new SQLiteParameter("@salesAmt", DbType.Decimal,8),
					new SQLiteParameter("@untaxSalesAmt", DbType.Decimal,8),
					new SQLiteParameter("@outputTaxAmt", DbType.Decimal,8),
					new SQLiteParameter("@orgSalesAmt", DbType.Decimal,8),
					new SQLiteParameter("@singleTtlDiscAmt", DbType.Decimal,8),
					new SQLiteParameter("@salesNo", DbType.String,30),
					new SQLiteParameter("@fullOrderTtlDiscAmt", DbType.Decimal,8),
					new SQLiteParameter("@outQty", DbType.Decimal,8),
					new SQLiteParameter("@outFreeQty", DbType.Decimal,8),
					new SQLiteParameter("@outStatus", DbType.String,8),
					new SQLiteParameter("@isUpload", DbType.Int32,8),
					new SQLiteParameter("@remark", DbType.String,50),
					new SQLiteParameter("@createTime", DbType.String,19),
					new SQLiteParameter("@createBy", DbType.String,50),
					new SQLiteParameter("@updateTime", DbType.String,19),
					new SQLiteParameter("@updateBy", DbType.String,50),
					new SQLiteParameter("@lineNo", DbType.Int32,8),
					new SQLiteParameter("@minPgItemId", DbType.String,50),
					new SQLiteParameter("@minPgItemCode", DbType.String,30),
					new SQLiteParameter("@minPgItemName", DbType.String,50),
					new SQLiteParameter("@minPgQty", DbType.Decimal,8),
					new SQLiteParameter("@relatedType", DbType.String,2),
					new SQLiteParameter("@mPitemId", DbType.String,50),
					new SQLiteParameter("@mSalesDetailId", DbType.String,50),
					new SQLiteParameter("@minPack", DbType.Int32,8),
					new SQLiteParameter("@outStoreId", DbType.String,50),
					new SQLiteParameter("@salesTime", DbType.String,19),
					new SQLiteParameter("@spuId", DbType.String,50),
					new SQLiteParameter("@createById", DbType.String,50),
					new SQLiteParameter("@spLablePiecesQty", DbType.Int32,8),
					new SQLiteParameter("@spLableSackQty", DbType.Int32,8),
					new SQLiteParameter("@userDefined1", DbType.String,100),
					new SQLiteParameter("@userDefined2", DbType.String,100),
					new SQLiteParameter("@userDefined3", DbType.String,100),
					new SQLiteParameter("@userDefined4", DbType.String,100),
					new SQLiteParameter("@isStock", DbType.Int32,8),
					new SQLiteParameter("@createByDeptId", DbType.String,50),
					new SQLiteParameter("@itemId", DbType.String,32),
					new SQLiteParameter("@operBrandId", DbType.String,50),
					new SQLiteParameter("@deptId", DbType.String,50),
					new SQLiteParameter("@itemUnitName", DbType.String,10),
					new SQLiteParameter("@purUnitRate", DbType.Decimal,8),
					new SQLiteParameter("@isCreateSales", DbType.Int32,8),
					new SQLiteParameter("@itemCode", DbType.String,30),
					new SQLiteParameter("@innerCode", DbType.String,50),
					new SQLiteParameter("@bizType", DbType.String,10),
					new SQLiteParameter("@handoverId", DbType.String,50),
					new SQLiteParameter("@posId", DbType.String,5),
                    new SQLiteParameter("@roundAmt", DbType.Decimal,15)};

            // Values are assigned by array index, so index n must stay paired with the n-th
            // parameter declared above: index 0 is @id, index 77 is @roundAmt, giving 78
            // parameters in all. Inserting a parameter in the middle of the array shifts every
            // later index, and values would then be bound under the wrong names.
            parameters[0].Value = model.id;
            parameters[1].Value = model.parentCompCode;
            parameters[2].Value = model.itemName;
            parameters[3].Value = model.itemType;
            parameters[4].Value = model.cateCode;
            parameters[5].Value = model.categoryId;
            parameters[6].Value = model.categoryName;
            parameters[7].Value = model.brandName;
            parameters[8].Value = model.brandId;
            parameters[9].Value = model.vendorId;
            parameters[10].Value = model.vendorName;
            parameters[11].Value = model.unitName;
            parameters[12].Value = model.compCode;
            parameters[13].Value = model.specification;
            parameters[14].Value = model.measureFlag;
            parameters[15].Value = model.retailPrice;
            parameters[16].Value = model.lowestPrice;
            parameters[17].Value = model.lastSalesPrice;
            // untaxCostPrice is stored as the constant 0 whatever the model holds. The same
            // constant is written for untaxSalesPrice (21), discSalesPrice (24), untaxSalesAmt
            // (30), outputTaxAmt (31) and orgSalesAmt (32), so on insert these columns never come
            // from the model.
            parameters[18].Value = 0;
            parameters[19].Value = model.costPrice;
            parameters[20].Value = model.salesPrice;
            parameters[21].Value = 0;
            parameters[22].Value = model.outputTaxPercent;
            parameters[23].Value = model.salesId;
            parameters[24].Value = 0;
            parameters[25].Value = model.freeQty;
            parameters[26].Value = model.salesQty;
            parameters[27].Value = model.costAmt;
            parameters[28].Value = model.profitAmt;
            parameters[29].Value = model.salesAmt;
            parameters[30].Value = 0;
            parameters[31].Value = 0;
            parameters[32].Value = 0;
            parameters[33].Value = model.singleTtlDiscAmt;
            parameters[34].Value = model.salesNo;
            parameters[35].Value = model.fullOrderTtlDiscAmt;
            parameters[36].Value = model.outQty;
            parameters[37].Value = model.outFreeQty;
            parameters[38].Value = model.outStatus;
            // isUpload is always inserted as 0. UpdateAllReturnQty writes 0 to the same column
            // again whenever it changes outQty, so a row holds 0 both when first stored and after
            // each quantity update.
            parameters[39].Value = 0;
            parameters[40].Value = model.remark;
            parameters[41].Value = model.createTime;
            parameters[42].Value = model.createBy;
            parameters[43].Value = model.updateTime;
            parameters[44].Value = model.updateBy;
            parameters[45].Value = model.lineNo;
            parameters[46].Value = model.minPgItemId;
            parameters[47].Value = model.minPgItemCode;
            parameters[48].Value = model.minPgItemName;
            parameters[49].Value = model.minPgQty;
            parameters[50].Value = model.relatedType;
            parameters[51].Value = model.mPitemId;
            parameters[52].Value = model.mSalesDetailId;
            parameters[53].Value = model.minPack;
            parameters[54].Value = model.outStoreId;
            parameters[55].Value = model.salesTime;
            parameters[56].Value = model.spuId;
            parameters[57].Value = model.createById;
            parameters[58].Value = model.spLablePiecesQty;
            parameters[59].Value = model.spLableSackQty;
            parameters[60].Value = model.userDefined1;
            parameters[61].Value = model.userDefined2;
            parameters[62].Value = model.userDefined3;
            parameters[63].Value = model.userDefined4;
            parameters[64].Value = model.isStock;
            parameters[65].Value = model.createByDeptId;
            parameters[66].Value = model.itemId;
            parameters[67].Value = model.operBrandId;
            parameters[68].Value = model.deptId;
            parameters[69].Value = model.itemUnitName;
            parameters[70].Value = model.purUnitRate;
            parameters[71].Value = model.isCreateSales;
            parameters[72].Value = model.itemCode;
            parameters[73].Value = model.innerCode;
            parameters[74].Value = model.bizType;
            parameters[75].Value = model.handoverId;
            parameters[76].Value = model.posId;
            // The model property read here is RoundAmt with a capital R, where the others are
            // lower camel case. DataTableToList has no mapping for a roundAmt column, so a model
            // rebuilt from a table keeps its default RoundAmt and would insert that default.
            parameters[77].Value = model.RoundAmt;

            // Sql and Parameters are set only after every value is filled, so the returned command
            // is complete and needs no further setup before execution.
            dbSqlc.Sql = strSql.ToString();
            dbSqlc.Parameters = parameters;

            return dbSqlc;
        }
        #endregion

        #region 更新出库数量


        /// <summary>
        /// Overwrites the stored outQty with the model's value rather than adding to it, and resets
        /// IsUpload to 0 for one detail row. For example, a row holding outQty 2 and a model with
        /// outQty 3 ends with 3, not 5. If a running total is wanted, it must already be in
        /// model.outQty when this is called.
        /// </summary>
        public DBSQLCommand UpdateAllReturnQty(Drasaria.DataModel.Sales.SalesDetailMaster model)
        {
            DBSQLCommand dbSqlc = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            // The row is matched on salesId, salesNo, itemId and id together. If any of the four
            // differs from the stored row, the statement updates zero rows and raises no error;
            // only the affected-row count from execution reveals that. SQLite compares table and
            // column names without regard to case, so POS_SalesDetail, SalesId and IsUpload reach
            // the same table and columns that Add writes in lower camel case.
            strSql.Append("UPDATE POS_SalesDetail SET outQty=@outQty,IsUpload=0 WHERE SalesId=@SalesId AND SalesNo=@SalesNo AND ItemId=@ItemId AND Id=@Id;");

            // Here outQty is declared fourth, while it comes first in the SQL text. That order
            // does not matter to SQLite because binding is by name, but the index assignments
            // below follow this array and not the SQL.
            SQLiteParameter[] parameters = 
					{
					new SQLiteParameter("@SalesId", DbType.String,50),
					new SQLiteParameter("@SalesNo", DbType.String,50),
					new SQLiteParameter("@ItemId", DbType.String,50),
					new SQLiteParameter("@outQty", DbType.Decimal,8),
					new SQLiteParameter("@Id", DbType.String,50),
          };

            // Index 3 is @outQty and index 4 is @Id, as declared above. Index 4 takes model.id,
            // the same value Add stored in the id column, so only that one row can match.
            parameters[0].Value = model.salesId;
            parameters[1].Value = model.salesNo;
            parameters[2].Value = model.itemId;
            parameters[3].Value = model.outQty;
            parameters[4].Value = model.id;

            // As in Add, the command is handed back without being run, and the caller executes it.
            dbSqlc.Sql = strSql.ToString();
            dbSqlc.Parameters = parameters;
            return dbSqlc;
        }
        #endregion

        #region 新会员重发按销售单号返回销售明细列表
        /// <summary>
        /// 新会员重发按销售单号返回销售明细列表
        /// </summary>
        public DataSet GetModelBySalesDetails(string strSalesNo)
        {

            StringBuilder strSql = new StringBuilder();
            // Selects every column of every detail row whose salesNo equals the argument. Unlike
            // Add and UpdateAllReturnQty, this method runs its query itself and returns the
            // result.
            strSql.Append("SELECT * FROM pos_salesdetail WHERE salesNo =@strSalesNo");
            SQLiteParameter[] parameters ={
                                        new SQLiteParameter("@strSalesNo",DbType.String,50),
                                       };
            // The sales number is bound as a parameter rather than joined into the SQL string, so
            // any quote characters in it are treated as part of the value, not as SQL.
            parameters[0].Value = strSalesNo;
            string mappingName;
            Utils.GetDefaultSalesConnect(out mappingName);
            // Because the query uses SELECT *, the returned table carries whatever columns
            // pos_salesdetail has. The Columns.Contains checks in DataTableToList let such a table
            // map even if some optional columns are absent.
            return SalesHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameters);
        }
        #endregion



        #region POS-RetailPro表结构不一致问题。销售单头、明细增加Remark字段 20130903
        /// <summary>
        /// 单据明细表数据转到List
        /// </summary>
        public List<Drasaria.DataModel.Sales.SalesDetailMaster> DataTableToList(System.Data.DataTable dt)
        {
            // One SalesDetailMaster is built for each row and appended in row order, so list
            // position n matches dt.Rows[n].
            List<Drasaria.DataModel.Sales.SalesDetailMaster> modelList = new List<Drasaria.DataModel.Sales.SalesDetailMaster>();
            // A null table, or one with no rows, skips the loop entirely, so the caller gets an
            // empty list and never null.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow dr = dt.Rows[n];
                    Drasaria.DataModel.Sales.SalesDetailMaster model = new Drasaria.DataModel.Sales.SalesDetailMaster();

                    // id is read without a Columns.Contains check, and so is salesNo below, so the
                    // table must have both columns: DataRow's indexer throws ArgumentException for
                    // an unknown column name. A DBNull id only leaves model.id at its default.
                    if (dr["id"] != DBNull.Value)
                    {
                        model.id = dr["id"].ToString();
                    }
                    // Every other column passes two checks: it is skipped if the table lacks the
                    // column, then skipped if the cell is DBNull. In both cases the model keeps
                    // the default its constructor gave, so tables from narrower queries still map
                    // without exceptions.
                    if (dt.Columns.Contains("parentCompCode"))
                    {
                        if (dr["parentCompCode"] != DBNull.Value)
                        {
                            model.parentCompCode = dr["parentCompCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("compCode"))
                    {
                        if (dr["compCode"] != DBNull.Value)
                        {
                            model.compCode = dr["compCode"].ToString();
                        }
                    }
                    if (dr["salesNo"] != DBNull.Value)
                    {
                        model.salesNo = dr["salesNo"].ToString();
                    }
                    if (dt.Columns.Contains("salesId"))
                    {
                        if (dr["salesId"] != DBNull.Value)
                        {
                            model.salesId = dr["salesId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("lineNo"))
                    {
                        if (dr["lineNo"] != DBNull.Value)
                        {
                            // Integer fields are converted from the cell's string form by
                            // DataParse.GetInt. lineNo, minPack, spLablePiecesQty, spLableSackQty,
                            // isStock and isCreateSales are all read this way.
                            model.lineNo = DrasaRia.TData.DataParse.GetInt(dr["lineNo"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("salesTime"))
                    {
                        if (dr["salesTime"] != DBNull.Value)
                        {
                            model.salesTime = dr["salesTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("itemId"))
                    {
                        if (dr["itemId"] != DBNull.Value)
                        {
                            model.itemId = dr["itemId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("itemCode"))
                    {
                        if (dr["itemCode"] != DBNull.Value)
                        {
                            model.itemCode = dr["itemCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("itemName"))
                    {
                        if (dr["itemName"] != DBNull.Value)
                        {
                            model.itemName = dr["itemName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("itemType"))
                    {
                        if (dr["itemType"] != DBNull.Value)
                        {
                            model.itemType = dr["itemType"].ToString();
                        }
                    }
                    // From here each column uses the same contains-then-not-null pattern, written
                    // on one line. String columns are copied through ToString with no trimming or
                    // length check.
                    if (dt.Columns.Contains("cateCode")) { if (dr["cateCode"] != DBNull.Value) model.cateCode = dr["cateCode"].ToString(); }
                    if (dt.Columns.Contains("categoryId")) { if (dr["categoryId"] != DBNull.Value) model.categoryId = dr["categoryId"].ToString(); }
                    if (dt.Columns.Contains("categoryName")) { if (dr["categoryName"] != DBNull.Value) model.categoryName = dr["categoryName"].ToString(); }
                    if (dt.Columns.Contains("brandName")) { if (dr["brandName"] != DBNull.Value) model.brandName = dr["brandName"].ToString(); }
                    if (dt.Columns.Contains("brandId")) { if (dr["brandId"] != DBNull.Value) model.brandId = dr["brandId"].ToString(); }
                    if (dt.Columns.Contains("vendorId")) { if (dr["vendorId"] != DBNull.Value) model.vendorId = dr["vendorId"].ToString(); }
                    if (dt.Columns.Contains("vendorName")) { if (dr["vendorName"] != DBNull.Value) model.vendorName = dr["vendorName"].ToString(); }
                    if (dt.Columns.Contains("unitName")) { if (dr["unitName"] != DBNull.Value) model.unitName = dr["unitName"].ToString(); }
                    if (dt.Columns.Contains("specification")) { if (dr["specification"] != DBNull.Value) model.specification = dr["specification"].ToString(); }
                    if (dt.Columns.Contains("measureFlag")) { if (dr["measureFlag"] != DBNull.Value) model.measureFlag = dr["measureFlag"].ToString(); }
                    // Prices, amounts, rates and quantities pass through the cell's text form into
                    // DataParse.GetDecimal, so each value is turned into text before it becomes a
                    // decimal.
                    if (dt.Columns.Contains("retailPrice")) { if (dr["retailPrice"] != DBNull.Value) model.retailPrice = DrasaRia.TData.DataParse.GetDecimal(dr["retailPrice"].ToString()); }
                    if (dt.Columns.Contains("lowestPrice")) { if (dr["lowestPrice"] != DBNull.Value) model.lowestPrice = DrasaRia.TData.DataParse.GetDecimal(dr["lowestPrice"].ToString()); }
                    if (dt.Columns.Contains("lastSalesPrice")) { if (dr["lastSalesPrice"] != DBNull.Value) model.lastSalesPrice = DrasaRia.TData.DataParse.GetDecimal(dr["lastSalesPrice"].ToString()); }
                    if (dt.Columns.Contains("untaxCostPrice")) { if (dr["untaxCostPrice"] != DBNull.Value) model.untaxCostPrice = DrasaRia.TData.DataParse.GetDecimal(dr["untaxCostPrice"].ToString()); }
                    if (dt.Columns.Contains("costPrice")) { if (dr["costPrice"] != DBNull.Value) model.costPrice = DrasaRia.TData.DataParse.GetDecimal(dr["costPrice"].ToString()); }
                    if (dt.Columns.Contains("salesPrice")) { if (dr["salesPrice"] != DBNull.Value) model.salesPrice = DrasaRia.TData.DataParse.GetDecimal(dr["salesPrice"].ToString()); }
                    if (dt.Columns.Contains("untaxSalesPrice")) { if (dr["untaxSalesPrice"] != DBNull.Value) model.untaxSalesPrice = DrasaRia.TData.DataParse.GetDecimal(dr["untaxSalesPrice"].ToString()); }
                    if (dt.Columns.Contains("outputTaxPercent")) { if (dr["outputTaxPercent"] != DBNull.Value) model.outputTaxPercent = DrasaRia.TData.DataParse.GetDecimal(dr["outputTaxPercent"].ToString()); }
                    if (dt.Columns.Contains("discSalesPrice")) { if (dr["discSalesPrice"] != DBNull.Value) model.discSalesPrice = DrasaRia.TData.DataParse.GetDecimal(dr["discSalesPrice"].ToString()); }
                    if (dt.Columns.Contains("freeQty")) { if (dr["freeQty"] != DBNull.Value) model.freeQty = DrasaRia.TData.DataParse.GetDecimal(dr["freeQty"].ToString()); }
                    if (dt.Columns.Contains("salesQty")) { if (dr["salesQty"] != DBNull.Value) model.salesQty = DrasaRia.TData.DataParse.GetDecimal(dr["salesQty"].ToString()); }
                    if (dt.Columns.Contains("costAmt")) { if (dr["costAmt"] != DBNull.Value) model.costAmt = DrasaRia.TData.DataParse.GetDecimal(dr["costAmt"].ToString()); }
                    if (dt.Columns.Contains("profitAmt")) { if (dr["profitAmt"] != DBNull.Value) model.profitAmt = DrasaRia.TData.DataParse.GetDecimal(dr["profitAmt"].ToString()); }
                    if (dt.Columns.Contains("salesAmt")) { if (dr["salesAmt"] != DBNull.Value) model.salesAmt = DrasaRia.TData.DataParse.GetDecimal(dr["salesAmt"].ToString()); }
                    if (dt.Columns.Contains("untaxSalesAmt")) { if (dr["untaxSalesAmt"] != DBNull.Value) model.untaxSalesAmt = DrasaRia.TData.DataParse.GetDecimal(dr["untaxSalesAmt"].ToString()); }
                    if (dt.Columns.Contains("outputTaxAmt")) { if (dr["outputTaxAmt"] != DBNull.Value) model.outputTaxAmt = DrasaRia.TData.DataParse.GetDecimal(dr["outputTaxAmt"].ToString()); }
                    if (dt.Columns.Contains("singleTtlDiscAmt")) { if (dr["singleTtlDiscAmt"] != DBNull.Value) model.singleTtlDiscAmt = DrasaRia.TData.DataParse.GetDecimal(dr["singleTtlDiscAmt"].ToString()); }
                    if (dt.Columns.Contains("fullOrderTtlDiscAmt")) { if (dr["fullOrderTtlDiscAmt"] != DBNull.Value) model.fullOrderTtlDiscAmt = DrasaRia.TData.DataParse.GetDecimal(dr["fullOrderTtlDiscAmt"].ToString()); }
                    // The outQty read here is the stored quantity. If this model is changed and
                    // passed to UpdateAllReturnQty, that method replaces the value rather than
                    // adding to it.
                    if (dt.Columns.Contains("outQty")) { if (dr["outQty"] != DBNull.Value) model.outQty = DrasaRia.TData.DataParse.GetDecimal(dr["outQty"].ToString()); }
                    if (dt.Columns.Contains("outFreeQty")) { if (dr["outFreeQty"] != DBNull.Value) model.outFreeQty = DrasaRia.TData.DataParse.GetDecimal(dr["outFreeQty"].ToString()); }
                    if (dt.Columns.Contains("outStatus")) { if (dr["outStatus"] != DBNull.Value) model.outStatus = dr["outStatus"].ToString(); }
                    if (dt.Columns.Contains("remark")) { if (dr["remark"] != DBNull.Value) model.remark = dr["remark"].ToString(); }
                    if (dt.Columns.Contains("createTime")) { if (dr["createTime"] != DBNull.Value) model.createTime = dr["createTime"].ToString(); }
                    if (dt.Columns.Contains("createBy")) { if (dr["createBy"] != DBNull.Value) model.createBy = dr["createBy"].ToString(); }

                    if (dt.Columns.Contains("updateTime")) { if (dr["updateTime"] != DBNull.Value) model.updateTime = dr["updateTime"].ToString(); }
                    if (dt.Columns.Contains("updateBy")) { if (dr["updateBy"] != DBNull.Value) model.updateBy = dr["updateBy"].ToString(); }
                    if (dt.Columns.Contains("minPgItemId")) { if (dr["minPgItemId"] != DBNull.Value) model.minPgItemId = dr["minPgItemId"].ToString(); }
                    if (dt.Columns.Contains("minPgItemCode")) { if (dr["minPgItemCode"] != DBNull.Value) model.minPgItemCode = dr["minPgItemCode"].ToString(); }
                    if (dt.Columns.Contains("minPgItemName")) { if (dr["minPgItemName"] != DBNull.Value) model.minPgItemName = dr["minPgItemName"].ToString(); }
                    if (dt.Columns.Contains("minPgQty")) { if (dr["minPgQty"] != DBNull.Value) model.minPgQty = DrasaRia.TData.DataParse.GetDecimal(dr["minPgQty"].ToString()); }
                    if (dt.Columns.Contains("relatedType")) { if (dr["relatedType"] != DBNull.Value) model.relatedType = dr["relatedType"].ToString(); }
                    if (dt.Columns.Contains("mPitemId")) { if (dr["mPitemId"] != DBNull.Value) model.mPitemId = dr["mPitemId"].ToString(); }
                    if (dt.Columns.Contains("mSalesDetailId")) { if (dr["mSalesDetailId"] != DBNull.Value) model.mSalesDetailId = dr["mSalesDetailId"].ToString(); }
                    // minPack is read as an integer, matching the Int32 parameter Add declares for
                    // it, while minPgQty just above is read as a decimal.
                    if (dt.Columns.Contains("minPack")) { if (dr["minPack"] != DBNull.Value) model.minPack = DrasaRia.TData.DataParse.GetInt(dr["minPack"].ToString()); }
                    if (dt.Columns.Contains("outStoreId")) { if (dr["outStoreId"] != DBNull.Value) model.outStoreId = dr["outStoreId"].ToString(); }
                    if (dt.Columns.Contains("spuId")) { if (dr["spuId"] != DBNull.Value) model.spuId = dr["spuId"].ToString(); }
                    if (dt.Columns.Contains("createById")) { if (dr["createById"] != DBNull.Value) model.createById = dr["createById"].ToString(); }
                    if (dt.Columns.Contains("spLablePiecesQty")) { if (dr["spLablePiecesQty"] != DBNull.Value) model.spLablePiecesQty = DrasaRia.TData.DataParse.GetInt(dr["spLablePiecesQty"].ToString()); }
                    if (dt.Columns.Contains("spLableSackQty")) { if (dr["spLableSackQty"] != DBNull.Value) model.spLableSackQty = DrasaRia.TData.DataParse.GetInt(dr["spLableSackQty"].ToString()); }
                    if (dt.Columns.Contains("userDefined1")) { if (dr["userDefined1"] != DBNull.Value) model.userDefined1 = dr["userDefined1"].ToString(); }
                    if (dt.Columns.Contains("userDefined2")) { if (dr["userDefined2"] != DBNull.Value) model.userDefined2 = dr["userDefined2"].ToString(); }
                    if (dt.Columns.Contains("userDefined3")) { if (dr["userDefined3"] != DBNull.Value) model.userDefined3 = dr["userDefined3"].ToString(); }
                    if (dt.Columns.Contains("userDefined4")) { if (dr["userDefined4"] != DBNull.Value) model.userDefined4 = dr["userDefined4"].ToString(); }
                    if (dt.Columns.Contains("isStock")) { if (dr["isStock"] != DBNull.Value) model.isStock = DrasaRia.TData.DataParse.GetInt(dr["isStock"].ToString()); }
                    if (dt.Columns.Contains("createByDeptId")) { if (dr["createByDeptId"] != DBNull.Value) model.createByDeptId = dr["createByDeptId"].ToString(); }
                    if (dt.Columns.Contains("operBrandId")) { if (dr["operBrandId"] != DBNull.Value) model.operBrandId = dr["operBrandId"].ToString(); }
                    if (dt.Columns.Contains("deptId")) { if (dr["deptId"] != DBNull.Value) model.deptId = dr["deptId"].ToString(); }
                    if (dt.Columns.Contains("itemUnitName")) { if (dr["itemUnitName"] != DBNull.Value) model.itemUnitName = dr["itemUnitName"].ToString(); }
                    if (dt.Columns.Contains("purUnitRate")) { if (dr["purUnitRate"] != DBNull.Value) model.purUnitRate = DrasaRia.TData.DataParse.GetDecimal(dr["purUnitRate"].ToString()); }
                    if (dt.Columns.Contains("isCreateSales")) { if (dr["isCreateSales"] != DBNull.Value) model.isCreateSales = DrasaRia.TData.DataParse.GetInt(dr["isCreateSales"].ToString()); }
                    if (dt.Columns.Contains("bizType")) { if (dr["bizType"] != DBNull.Value) model.bizType = dr["bizType"].ToString(); }
                    if (dt.Columns.Contains("handoverId")) { if (dr["handoverId"] != DBNull.Value) model.handoverId = dr["handoverId"].ToString(); }
                    if (dt.Columns.Contains("posId")) { if (dr["posId"] != DBNull.Value) model.posId = dr["posId"].ToString(); }
                    // innerCode is read last, but field order here is free: each assignment
                    // touches only its own property, so reordering or adding lines changes nothing
                    // else.
                    if (dt.Columns.Contains("innerCode")) { if (dr["innerCode"] != DBNull.Value) model.innerCode = dr["innerCode"].ToString(); }
                    // The model is added only after all columns have been read. orgSalesAmt,
                    // isUpload and roundAmt have no mapping in this method, so those properties
                    // keep their defaults even when the table holds values for them.
                    modelList.Add(model);
                }
            }
            // The same list instance filled in the loop is returned, so callers receive models in
            // table row order.
            return modelList;
        }
        #endregion
    }
}
