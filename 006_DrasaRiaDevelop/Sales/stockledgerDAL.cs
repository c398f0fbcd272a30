/*
 * Builds the insert command for one stock-ledger row in POS_StockLedger from a stockledgerMaster.
 * Add only assembles a DBSQLCommand with the SQL and its parameters; running it is left to the
 * caller. The statement lists 55 columns. Each column takes the model property of the same name,
 * except isDelete and isUpload, which every new row gets as 0.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using DrasaRia.DataModel.Sales;
using DrasaRia.TData;
using DrasaRia.Common;

namespace DrasaRia.DataDAL.Sales
{
    public class stockledgerDAL
    {
        public DBSQLCommand Add(stockledgerMaster model)
        {
            DBSQLCommand dbCommand = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();

            // The column list and the values list must stay in the same order and count. Adding a
            // column means adding a name here, a placeholder below, a parameter in the array and a
            // value assignment.
            strSql.Append("insert into POS_StockLedger(");
            strSql.Append("id,compCode,parentCompCode,storeId,storeName,positionCode,transId,transNo,transDate,transTime,transItemId,transType,docType,itemId,itemCode,beforeQty,qty,gitQty,freeQty,reQty,remark,isDelete,isUpload,costPrice,costAmt,salesPrice,salesAmt,outputTaxPercent,outputTaxAmt,status,itemName,unitName,cateName,brandName,vendorName,define1,define2,pItemId,pItemCode,pItemName,pQty,batchId,batchStockNo,createTime,createBy,updateTime,updateBy,avalQty,transTypeName,stkOutInhId,stkOutInhNo,createById,createByDeptId,innerCode,bizType");
            strSql.Append(") values (");
            strSql.Append("@id,@compCode,@parentCompCode,@storeId,@storeName,@positionCode,@transId,@transNo,@transDate,@transTime,@transItemId,@transType,@docType,@itemId,@itemCode,@beforeQty,@qty,@gitQty,@freeQty,@reQty,@remark,@isDelete,@isUpload,@costPrice,@costAmt,@salesPrice,@salesAmt,@outputTaxPercent,@outputTaxAmt,@status,@itemName,@unitName,@cateName,@brandName,@vendorName,@define1,@define2,@pItemId,@pItemCode,@pItemName,@pQty,@batchId,@batchStockNo,@createTime,@createBy,@updateTime,@updateBy,@avalQty,@transTypeName,@stkOutInhId,@stkOutInhNo,@createById,@createByDeptId,@innerCode,@bizType");
            strSql.Append("); ");

            // Each parameter is declared with a DbType and a size, and values are then filled in
            // by index, so positions here must match the assignments below. Quantity, price,
            // amount and tax fields use DbType.Decimal, while isDelete and isUpload use
            // DbType.Int16. The array holds 56 entries because @status appears twice, at index 29
            // and at index 55.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@compCode", DbType.String,50),
					new SQLiteParameter("@parentCompCode", DbType.String,50),
					new SQLiteParameter("@storeId", DbType.String,50),
					new SQLiteParameter("@storeName", DbType.String,50),
					new SQLiteParameter("@positionCode", DbType.String,50),
					new SQLiteParameter("@transId", DbType.String,50),
					new SQLiteParameter("@transNo", DbType.String,50),
					new SQLiteParameter("@transDate", DbType.String,50),
					new SQLiteParameter("@transTime", DbType.String,50),
					new SQLiteParameter("@transItemId", DbType.String,50),
					new SQLiteParameter("@transType", DbType.String,19),
					new SQLiteParameter("@docType", DbType.String,10),
					new SQLiteParameter("@itemId", DbType.String,50),
					new SQLiteParameter("@itemCode", DbType.String,30),
					new SQLiteParameter("@beforeQty", DbType.Decimal,10),
					new SQLiteParameter("@qty", DbType.Decimal,10),
					new SQLiteParameter("@gitQty", DbType.Decimal,10),
					new SQLiteParameter("@freeQty", DbType.Decimal,8),
					new SQLiteParameter("@reQty", DbType.Decimal,8),
					new SQLiteParameter("@remark", DbType.String,100),
					new SQLiteParameter("@isDelete", DbType.Int16),
					new SQLiteParameter("@isUpload", DbType.Int16),
					new SQLiteParameter("@costPrice", DbType.Decimal,10),
					new SQLiteParameter("@costAmt", DbType.Decimal,10),
					new SQLiteParameter("@salesPrice", DbType.Decimal,10),
					new SQLiteParameter("@salesAmt", DbType.Decimal,10),
					new SQLiteParameter("@outputTaxPercent", DbType.Decimal,10),
					new SQLiteParameter("@outputTaxAmt", DbType.Decimal,10),
					new SQLiteParameter("@status", DbType.String,2),
					new SQLiteParameter("@itemName", DbType.String,50),
					new SQLiteParameter("@unitName", DbType.String,50),
					new SQLiteParameter("@cateName", DbType.String,50),
					new SQLiteParameter("@brandName", DbType.String,50),
					new SQLiteParameter("@vendorName", DbType.String,50),
					new SQLiteParameter("@define1", DbType.String,50),
					new SQLiteParameter("@define2", DbType.String,50),
					new SQLiteParameter("@pItemId", DbType.String,50),
					new SQLiteParameter("@pItemCode", DbType.String,50),
					new SQLiteParameter("@pItemName", DbType.String,50),
					new SQLiteParameter("@pQty", DbType.Decimal,10),
					new SQLiteParameter("@batchId", DbType.String,50),
					new SQLiteParameter("@batchStockNo", DbType.String,50),
					new SQLiteParameter("@createTime", DbType.String,50),
					new SQLiteParameter("@createBy", DbType.String,50),
					new SQLiteParameter("@updateTime", DbType.String,50),
					new SQLiteParameter("@updateBy", DbType.String,50),
					new SQLiteParameter("@avalQty", DbType.Decimal,10),
					new SQLiteParameter("@transTypeName", DbType.String,50),
					new SQLiteParameter("@stkOutInhId", DbType.String,50),
					new SQLiteParameter("@stkOutInhNo", DbType.String,50),
					new SQLiteParameter("@createById", DbType.String,50),
					new SQLiteParameter("@createByDeptId", DbType.String,50),
					new SQLiteParameter("@innerCode",DbType.String,50),
					new SQLiteParameter("@bizType",DbType.String,50),
					new SQLiteParameter("@status",DbType.String,2)};
            // Indexes 0 to 20 map one-to-one onto the columns id through remark in list order; for
            // example, index 15 is beforeQty, the 16th column.
            parameters[0].Value = model.id;
            parameters[1].Value = model.compCode;
            parameters[2].Value = model.parentCompCode;
            parameters[3].Value = model.storeId;
            parameters[4].Value = model.storeName;
            parameters[5].Value = model.positionCode;
            parameters[6].Value = model.transId;
            parameters[7].Value = model.transNo;
            parameters[8].Value = model.transDate;
            parameters[9].Value = model.transTime;
            parameters[10].Value = model.transItemId;
            parameters[11].Value = model.transType;
            parameters[12].Value = model.docType;
            parameters[13].Value = model.itemId;
            parameters[14].Value = model.itemCode;
            parameters[15].Value = model.beforeQty;
            parameters[16].Value = model.qty;
            parameters[17].Value = model.gitQty;
            parameters[18].Value = model.freeQty;
            parameters[19].Value = model.reQty;
            parameters[20].Value = model.remark;
            // isDelete is fixed at 0 whatever the model holds, so a new ledger row is never
            // created in the deleted state.
            parameters[21].Value = 0;
            // isUpload also starts at 0 for every row inserted here, regardless of the model.
            parameters[22].Value = 0;
            // From here on the index is again the column position minus one; for example, index 23
            // is costPrice, the 24th column, and index 54 is bizType, the 55th.
            parameters[23].Value = model.costPrice;
            parameters[24].Value = model.costAmt;
            parameters[25].Value = model.salesPrice;
            parameters[26].Value = model.salesAmt;
            parameters[27].Value = model.outputTaxPercent;
            parameters[28].Value = model.outputTaxAmt;
            // Index 29 is the @status parameter named in the SQL's value list. It takes
            // model.status, which is declared with size 2.
            parameters[29].Value = model.status;
            parameters[30].Value = model.itemName;
            parameters[31].Value = model.unitName;
            parameters[32].Value = model.cateName;
            parameters[33].Value = model.brandName;
            parameters[34].Value = model.vendorName;
            parameters[35].Value = model.define1;
            parameters[36].Value = model.define2;
            parameters[37].Value = model.pItemId;
            parameters[38].Value = model.pItemCode;
            parameters[39].Value = model.pItemName;
            parameters[40].Value = model.pQty;
            parameters[41].Value = model.batchId;
            parameters[42].Value = model.batchStockNo;
            parameters[43].Value = model.createTime;
            parameters[44].Value = model.createBy;
            parameters[45].Value = model.updateTime;
            parameters[46].Value = model.updateBy;
            parameters[47].Value = model.avalQty;
            parameters[48].Value = model.transTypeName;
            parameters[49].Value = model.stkOutInhId;
            parameters[50].Value = model.stkOutInhNo;
            parameters[51].Value = model.createById;
            parameters[52].Value = model.createByDeptId;
            parameters[53].Value = model.innerCode;
            parameters[54].Value = model.bizType;
            // Index 55 is the second @status entry and receives the same model.status value as
            // index 29. The SQL text contains a single @status placeholder.
            parameters[55].Value = model.status;
            // The finished SQL and all 56 parameters travel together in the returned command,
            // ready for the caller to execute.
            dbCommand.Sql = strSql.ToString();
            dbCommand.Parameters = parameters;
            return dbCommand;
        }
    }
}
