/*
 * Builds and runs the SQLite statements for the pos_handoverh table and maps its rows back to
 * HandoverHMaster objects. Add and Update never touch the database. Each fills a DBSQLCommand with
 * SQL text and a positional SQLiteParameter array and returns it for the caller to execute.
 * GetUnhandOverCount and GetList run their queries at once through the SQLHelper singleton.
 * GetTTLSalesPayByHandoverId runs its report through Utils.GetDataSet, reusing the payment join
 * text from GetSalesPaySQL. DataTableToList turns a table, such as the one GetList returns, into
 * HandoverHMaster objects and copies only the columns that table actually contains.
 */
using DrasaRia.Common;
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using DrasaRia.TData;
using System.Collections.Generic;
using DrasaRia.DataModel.Pays;
namespace DrasaRia.DataDAL.Sales
{
    /// <summary>
    /// 数据访问类:HandoverhDAL
    /// </summary>
    public class HandoverhDAL
    {
        #region 普通销售数据操作方法 20150302
        /// <summary>
        /// Builds an INSERT for one HandoverHMaster as a new pos_handoverh row across 75 columns,
        /// but does not run it. The column list, the VALUES placeholders and the parameter array
        /// below must describe the same 75 fields. SQLite binds placeholders by their @ name, so
        /// the SQL text order could differ from the array. The index-based Value assignments
        /// further down, however, depend only on the array's declaration order.
        /// </summary>
        public DBSQLCommand Add(HandoverHMaster model)
        {
            // The command object only carries the SQL text and its parameters back to the caller.
            // Executing it, and any transaction around it, is up to whoever receives it.
            DBSQLCommand dbCommand = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            // Every column named here needs a placeholder with the same name in the VALUES part
            // below. Adding a column means editing the column list, the VALUES list, the parameter
            // array and the index assignments together.
            strSql.Append("insert into pos_handoverh(");
            strSql.Append("id,compCode,endTime,postingTime,handoverDate,ttlAmt,ttlSalesAmt,ttlReturntAmt,ttlRechargeAmt,ttlFreeAmt,status,");
            strSql.Append("isDelete,parentCompCode,isUpload,ttlVoidAmt,postingStaffId,define1,define2,define3,define4,pettyCash,postingStaffCode,");
            strSql.Append("postingStaffName,storeId,ttlSalesTicket,ttlReturntTicket,ttlVoidTicket,ttlRechargeTicket,ttlCash,isSyn,ttlTimesAmt,");
            strSql.Append("ttlTimesTicket,storeName,ttlTimesConsumeAmt,handoverCode,ttlTimesConsumeTicket,ttlTurnoverAmt,ttlAdvanceAmt,");
            strSql.Append("ttlIncAmt,ttlIncTicket,ttlSzTicket,ttlSzAmt,ttlHkTicket,ttlHkAmt,inputAmt,posId,ttlBusinessIn,ttlSalesFreeAmt,ttlYdjAmt,");
            strSql.Append("ttlYdjTicket,ttlYhjAmt,ttlYhjTicket,ttlSalesFreeQty,ttlDiscoutAmt,ttlGwkAmt,ttlGwkTicket,staffId,ttlOrderAmt,");
            strSql.Append("ttlOrderTicket,ttlCustCardFeeAmt,ttlCustCardFeeQty,ttlPrecardAmt,ttlPrecardQty,openQxNum,custReturnAmt,custProAmt,");
            strSql.Append("remark,staffCode,createTime,createBy,updateTime,updateBy,sysUpdateTime,staffName,startTime");
            // The placeholders follow the same order as the column list so the two can be compared
            // side by side, even though binding itself goes by name.
            strSql.Append(") values (");
            strSql.Append("@id,@compCode,@endTime,@postingTime,@handoverDate,@ttlAmt,@ttlSalesAmt,@ttlReturntAmt,@ttlRechargeAmt,@ttlFreeAmt,@status,");
            strSql.Append("@isDelete,@parentCompCode,@isUpload,@ttlVoidAmt,@postingStaffId,@define1,@define2,@define3,@define4,@pettyCash,");
            strSql.Append("@postingStaffCode,@postingStaffName,@storeId,@ttlSalesTicket,@ttlReturntTicket,@ttlVoidTicket,@ttlRechargeTicket,@ttlCash,");
            strSql.Append("@isSyn,@ttlTimesAmt,@ttlTimesTicket,@storeName,@ttlTimesConsumeAmt,@handoverCode,@ttlTimesConsumeTicket,@ttlTurnoverAmt,");
            strSql.Append("@ttlAdvanceAmt,@ttlIncAmt,@ttlIncTicket,@ttlSzTicket,@ttlSzAmt,@ttlHkTicket,@ttlHkAmt,@inputAmt,@posId,@ttlBusinessIn,");
            strSql.Append("@ttlSalesFreeAmt,@ttlYdjAmt,@ttlYdjTicket,@ttlYhjAmt,@ttlYhjTicket,@ttlSalesFreeQty,@ttlDiscoutAmt,@ttlGwkAmt,@ttlGwkTicket,");
            strSql.Append("@staffId,@ttlOrderAmt,@ttlOrderTicket,@ttlCustCardFeeAmt,@ttlCustCardFeeQty,@ttlPrecardAmt,@ttlPrecardQty,@openQxNum,");
            strSql.Append("@custReturnAmt,@custProAmt,@remark,@staffCode,@createTime,@createBy,@updateTime,@updateBy,@sysUpdateTime,@staffName,@startTime");
            // The statement ends without a semicolon, so the caller can run it as a single
            // command.
            strSql.Append(") ");

            // Declaration order here fixes each parameter's index. For example, @isDelete is the
            // twelfth entry and so is parameters[11], and @startTime is the last entry,
            // parameters[74]. Inserting a new entry in the middle shifts every later index, and
            // the assignments below would then put values into the wrong placeholders.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id", DbType.String,50),
                    new SQLiteParameter("@compCode", DbType.String,30),
                    new SQLiteParameter("@endTime", DbType.DateTime),
                    new SQLiteParameter("@postingTime", DbType.DateTime),
                    new SQLiteParameter("@handoverDate", DbType.DateTime),
                    new SQLiteParameter("@ttlAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlSalesAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlReturntAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlRechargeAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlFreeAmt", DbType.Decimal,8),
                        new SQLiteParameter("@status", DbType.Int32,8),
                    new SQLiteParameter("@isDelete", DbType.Int32,8),
                    new SQLiteParameter("@parentCompCode", DbType.String,30),
                        new SQLiteParameter("@isUpload", DbType.Int32,8),
                    new SQLiteParameter("@ttlVoidAmt", DbType.Decimal,8),
                    new SQLiteParameter("@postingStaffId", DbType.String,50),
                        new SQLiteParameter("@define1", DbType.String,50),
                    new SQLiteParameter("@define2", DbType.String,50),
                    new SQLiteParameter("@define3", DbType.String,50),
                    new SQLiteParameter("@define4", DbType.String,50),
                        new SQLiteParameter("@pettyCash", DbType.Decimal,8),
                    new SQLiteParameter("@postingStaffCode", DbType.String,30),
                    new SQLiteParameter("@postingStaffName", DbType.String,30),
                        new SQLiteParameter("@storeId", DbType.String,50),
                    new SQLiteParameter("@ttlSalesTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlReturntTicket", DbType.Int32,8),
                        new SQLiteParameter("@ttlVoidTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlRechargeTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlCash", DbType.Decimal,8),
                        new SQLiteParameter("@isSyn", DbType.String,2),
                    new SQLiteParameter("@ttlTimesAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlTimesTicket", DbType.Int32,8),
                        new SQLiteParameter("@storeName", DbType.String,100),
                    new SQLiteParameter("@ttlTimesConsumeAmt", DbType.Decimal,8),
                    new SQLiteParameter("@handoverCode", DbType.String,30),
                        new SQLiteParameter("@ttlTimesConsumeTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlTurnoverAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlAdvanceAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlIncAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlIncTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlSzTicket", DbType.Int32,8),
                        new SQLiteParameter("@ttlSzAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlHkTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlHkAmt", DbType.Decimal,8),
                        new SQLiteParameter("@inputAmt", DbType.Decimal,8),
                    new SQLiteParameter("@posId", DbType.String,2),
                    new SQLiteParameter("@ttlBusinessIn", DbType.Decimal,8),
                        new SQLiteParameter("@ttlSalesFreeAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlYdjAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlYdjTicket", DbType.Int32,8),
                        new SQLiteParameter("@ttlYhjAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlYhjTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlSalesFreeQty", DbType.Int32,8),
                        new SQLiteParameter("@ttlDiscoutAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlGwkAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlGwkTicket", DbType.Int32,8),
                        new SQLiteParameter("@staffId", DbType.String,50),
                    new SQLiteParameter("@ttlOrderAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlOrderTicket", DbType.Int32,8),
                        new SQLiteParameter("@ttlCustCardFeeAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlCustCardFeeQty", DbType.Int32,4),
                    new SQLiteParameter("@ttlPrecardAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlPrecardQty", DbType.Int32,4),
                    new SQLiteParameter("@openQxNum", DbType.Int32,4),
                    new SQLiteParameter("@custReturnAmt", DbType.Decimal,8),
                        new SQLiteParameter("@custProAmt", DbType.Decimal,8),
                    new SQLiteParameter("@remark", DbType.String,50),
                    new SQLiteParameter("@staffCode", DbType.String,30),
                        new SQLiteParameter("@createTime", DbType.String,19),
                    new SQLiteParameter("@createBy", DbType.String,50),
                    new SQLiteParameter("@updateTime", DbType.String,19),
                        new SQLiteParameter("@updateBy", DbType.String,50),
                   new SQLiteParameter("@sysUpdateTime", DbType.String,20),
                    new SQLiteParameter("@staffName", DbType.String,30),
                     new SQLiteParameter("@startTime", DbType.DateTime),
            };
            // Values are assigned by index, mirroring the declaration order above. Each index
            // refers to the parameter declared at that position, not to a column name.
            parameters[0].Value = model.id;
            parameters[1].Value = model.compCode;
            parameters[2].Value = model.endTime;
            parameters[3].Value = model.postingTime;
            parameters[4].Value = model.handoverDate;
            // From here on, amount fields go into parameters declared as DbType.Decimal and ticket
            // counts into DbType.Int32, as set in the array above.
            parameters[5].Value = model.ttlAmt;
            parameters[6].Value = model.ttlSalesAmt;
            parameters[7].Value = model.ttlReturntAmt;
            parameters[8].Value = model.ttlRechargeAmt;
            parameters[9].Value = model.ttlFreeAmt;
            // status is taken from the model. A row written with status 0 and isDelete 0 is one
            // that GetUnhandOverCount counts for its posId.
            parameters[10].Value = model.status;
            // isDelete is always written as 0, whatever the model holds. Every inserted row
            // therefore passes the IsDelete=0 filters used by GetList and GetUnhandOverCount.
            parameters[11].Value = 0;
            parameters[12].Value = model.parentCompCode;
            // isUpload comes from the model on insert. Update below ignores the model's value and
            // writes 0.
            parameters[13].Value = model.isUpload;
            parameters[14].Value = model.ttlVoidAmt;
            parameters[15].Value = model.postingStaffId;
            parameters[16].Value = model.define1;
            parameters[17].Value = model.define2;
            parameters[18].Value = model.define3;
            parameters[19].Value = model.define4;
            parameters[20].Value = model.pettyCash;
            parameters[21].Value = model.postingStaffCode;
            parameters[22].Value = model.postingStaffName;
            parameters[23].Value = model.storeId;
            parameters[24].Value = model.ttlSalesTicket;
            parameters[25].Value = model.ttlReturntTicket;
            parameters[26].Value = model.ttlVoidTicket;
            parameters[27].Value = model.ttlRechargeTicket;
            parameters[28].Value = model.ttlCash;
            // isSyn is always written as the integer 0, even though the parameter is declared as a
            // two-character string. A newly added row starts with isSyn 0 regardless of the model.
            parameters[29].Value = 0;
            parameters[30].Value = model.ttlTimesAmt;
            parameters[31].Value = model.ttlTimesTicket;
            parameters[32].Value = model.storeName;
            parameters[33].Value = model.ttlTimesConsumeAmt;
            // handoverCode is index 34 in this array but index 30 in Update's array. Index-based
            // edits cannot be copied between the two methods without rechecking positions.
            parameters[34].Value = model.handoverCode;
            parameters[35].Value = model.ttlTimesConsumeTicket;
            parameters[36].Value = model.ttlTurnoverAmt;
            parameters[37].Value = model.ttlAdvanceAmt;
            parameters[38].Value = model.ttlIncAmt;
            parameters[39].Value = model.ttlIncTicket;
            parameters[40].Value = model.ttlSzTicket;
            parameters[41].Value = model.ttlSzAmt;
            parameters[42].Value = model.ttlHkTicket;
            parameters[43].Value = model.ttlHkAmt;
            parameters[44].Value = model.inputAmt;
            // posId is bound as a string of size 2, the same type and size GetUnhandOverCount uses
            // for its POSId filter.
            parameters[45].Value = model.posId;
            parameters[46].Value = model.ttlBusinessIn;
            parameters[47].Value = model.ttlSalesFreeAmt;
            parameters[48].Value = model.ttlYdjAmt;
            parameters[49].Value = model.ttlYdjTicket;
            parameters[50].Value = model.ttlYhjAmt;
            parameters[51].Value = model.ttlYhjTicket;
            parameters[52].Value = model.ttlSalesFreeQty;
            parameters[53].Value = model.ttlDiscoutAmt;
            parameters[54].Value = model.ttlGwkAmt;
            parameters[55].Value = model.ttlGwkTicket;
            // staffId is index 56 here; in Update it moves to index 52, after ttlYhjTicket.
            parameters[56].Value = model.staffId;
            parameters[57].Value = model.ttlOrderAmt;
            parameters[58].Value = model.ttlOrderTicket;
            parameters[59].Value = model.ttlCustCardFeeAmt;
            parameters[60].Value = model.ttlCustCardFeeQty;
            parameters[61].Value = model.ttlPrecardAmt;
            parameters[62].Value = model.ttlPrecardQty;
            parameters[63].Value = model.openQxNum;
            parameters[64].Value = model.custReturnAmt;
            parameters[65].Value = model.custProAmt;
            parameters[66].Value = model.remark;
            parameters[67].Value = model.staffCode;
            // createTime, createBy, sysUpdateTime and startTime are written only by this method.
            // Update's SET list leaves them out, so the values stored here remain after any later
            // Update.
            parameters[68].Value = model.createTime;
            parameters[69].Value = model.createBy;
            parameters[70].Value = model.updateTime;
            parameters[71].Value = model.updateBy;
            parameters[72].Value = model.sysUpdateTime;
            parameters[73].Value = model.staffName;
            // Index 74 is the last of the 75 parameters. The array and this assignment list must
            // stay the same length, or an assignment goes out of range or a placeholder stays
            // unset.
            parameters[74].Value = model.startTime;
            // The finished SQL and parameter array are placed in the command and returned without
            // being executed.
            dbCommand.Sql = strSql.ToString();
            dbCommand.Parameters = parameters;
            return dbCommand;
        }

        /// <summary>
        /// Builds an UPDATE that rewrites the pos_handoverh row whose id equals model.id, but does
        /// not run it. Every column in the SET list is overwritten with whatever the model holds,
        /// whether or not the caller set that property. If no row has that id, the statement
        /// changes nothing.
        /// </summary>
        public DBSQLCommand Update(HandoverHMaster model)
        {
            DBSQLCommand dbCommand = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            // The SET list covers 70 columns. id appears only in the WHERE clause, and createTime,
            // createBy, sysUpdateTime and startTime are not written here at all.
            strSql.Append("update pos_handoverh set ");
            strSql.Append("compCode = @compCode , ");
            strSql.Append("endTime = @endTime , ");
            strSql.Append("postingTime = @postingTime , ");
            strSql.Append("handoverDate = @handoverDate , ");
            strSql.Append("ttlAmt = @ttlAmt , ");
            strSql.Append("ttlSalesAmt = @ttlSalesAmt , ");
            strSql.Append("ttlReturntAmt = @ttlReturntAmt , ");
            strSql.Append("ttlRechargeAmt = @ttlRechargeAmt , ");
            strSql.Append("ttlFreeAmt = @ttlFreeAmt , ");
            strSql.Append("status = @status , ");
            strSql.Append("isDelete = @isDelete , ");
            strSql.Append("parentCompCode = @parentCompCode , ");
            strSql.Append("isUpload = @isUpload , ");
            strSql.Append("ttlVoidAmt = @ttlVoidAmt , ");
            strSql.Append("postingStaffId = @postingStaffId , ");
            strSql.Append("define1 = @define1 , ");
            strSql.Append("define2 = @define2 , ");
            strSql.Append("define3 = @define3 , ");
            // storeId is placed between define3 and define4 here, which differs from Add. The
            // parameter array and index assignments below follow this same order, and that
            // agreement is what keeps the indexes correct.
            strSql.Append("storeId = @storeId , ");
            strSql.Append("define4 = @define4 , ");
            strSql.Append("pettyCash = @pettyCash , ");
            strSql.Append("postingStaffCode = @postingStaffCode , ");
            strSql.Append("postingStaffName = @postingStaffName , ");
            strSql.Append("ttlSalesTicket = @ttlSalesTicket , ");
            strSql.Append("ttlReturntTicket = @ttlReturntTicket , ");
            strSql.Append("ttlVoidTicket = @ttlVoidTicket , ");
            strSql.Append("ttlRechargeTicket = @ttlRechargeTicket , ");
            strSql.Append("ttlCash = @ttlCash , ");
            // isSyn is part of the SET list, so every update rewrites it with the fixed value
            // assigned further down.
            strSql.Append("isSyn = @isSyn , ");
            strSql.Append("handoverCode = @handoverCode , ");
            strSql.Append("ttlTimesAmt = @ttlTimesAmt , ");
            strSql.Append("ttlTimesTicket = @ttlTimesTicket , ");
            strSql.Append("storeName = @storeName , ");
            strSql.Append("ttlTimesConsumeAmt = @ttlTimesConsumeAmt , ");
            strSql.Append("ttlTimesConsumeTicket = @ttlTimesConsumeTicket , ");
            strSql.Append("ttlTurnoverAmt = @ttlTurnoverAmt , ");
            strSql.Append("ttlAdvanceAmt = @ttlAdvanceAmt , ");
            strSql.Append("ttlIncAmt = @ttlIncAmt , ");
            strSql.Append("ttlIncTicket = @ttlIncTicket , ");
            strSql.Append("ttlSzTicket = @ttlSzTicket , ");
            strSql.Append("posId = @posId , ");
            strSql.Append("ttlSzAmt = @ttlSzAmt , ");
            strSql.Append("ttlHkTicket = @ttlHkTicket , ");
            strSql.Append("ttlHkAmt = @ttlHkAmt , ");
            strSql.Append("inputAmt = @inputAmt , ");
            strSql.Append("ttlBusinessIn = @ttlBusinessIn , ");
            strSql.Append("ttlSalesFreeAmt = @ttlSalesFreeAmt , ");
            strSql.Append("ttlYdjAmt = @ttlYdjAmt , ");
            strSql.Append("ttlYdjTicket = @ttlYdjTicket , ");
            strSql.Append("ttlYhjAmt = @ttlYhjAmt , ");
            strSql.Append("ttlYhjTicket = @ttlYhjTicket , ");
            strSql.Append("staffId = @staffId , ");
            strSql.Append("ttlSalesFreeQty = @ttlSalesFreeQty , ");
            strSql.Append("ttlDiscoutAmt = @ttlDiscoutAmt , ");
            strSql.Append("ttlGwkAmt = @ttlGwkAmt , ");
            strSql.Append("ttlGwkTicket = @ttlGwkTicket , ");
            strSql.Append("ttlOrderAmt = @ttlOrderAmt , ");
            strSql.Append("ttlOrderTicket = @ttlOrderTicket , ");
            strSql.Append("ttlCustCardFeeAmt = @ttlCustCardFeeAmt , ");
            strSql.Append("ttlCustCardFeeQty = @ttlCustCardFeeQty , ");
            strSql.Append("ttlPrecardAmt = @ttlPrecardAmt , ");
            strSql.Append("ttlPrecardQty = @ttlPrecardQty , ");
            strSql.Append("staffCode = @staffCode , ");
            strSql.Append("openQxNum = @openQxNum , ");
            strSql.Append("custReturnAmt = @custReturnAmt , ");
            strSql.Append("custProAmt = @custProAmt , ");
            strSql.Append("remark = @remark , ");
            strSql.Append("updateTime = @updateTime , ");
            strSql.Append("updateBy = @updateBy , ");
            // The last assignment has no trailing comma. A column appended after it needs a comma
            // added here, or the SQL fails to parse.
            strSql.Append("staffName = @staffName ");
            // The row is matched on id alone. The same id value is parameters[0].
            strSql.Append(" where id=@id  ");

            // There are 71 parameters, declared in SET-list order with @id first. This order
            // differs from Add's array at several points: storeId is 19 here but 23 in Add, and
            // staffId is 52 here but 56 in Add.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@id", DbType.String,50),
                    new SQLiteParameter("@compCode", DbType.String,30),
                    new SQLiteParameter("@endTime", DbType.DateTime),
                    new SQLiteParameter("@postingTime", DbType.DateTime),
                    new SQLiteParameter("@handoverDate", DbType.DateTime),
                    new SQLiteParameter("@ttlAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlSalesAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlReturntAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlRechargeAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlFreeAmt", DbType.Decimal,8),
                        new SQLiteParameter("@status", DbType.Int32,8),
                    new SQLiteParameter("@isDelete", DbType.Int32,8),
                    new SQLiteParameter("@parentCompCode", DbType.String,30),
                        new SQLiteParameter("@isUpload", DbType.Int32,8),
                    new SQLiteParameter("@ttlVoidAmt", DbType.Decimal,8),
                    new SQLiteParameter("@postingStaffId", DbType.String,50),
                        new SQLiteParameter("@define1", DbType.String,50),
                    new SQLiteParameter("@define2", DbType.String,50),
                    new SQLiteParameter("@define3", DbType.String,50),
                    new SQLiteParameter("@storeId", DbType.String,50),
                    new SQLiteParameter("@define4", DbType.String,50),
                        new SQLiteParameter("@pettyCash", DbType.Decimal,8),
                    new SQLiteParameter("@postingStaffCode", DbType.String,30),
                    new SQLiteParameter("@postingStaffName", DbType.String,30),
                    new SQLiteParameter("@ttlSalesTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlReturntTicket", DbType.Int32,8),
                        new SQLiteParameter("@ttlVoidTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlRechargeTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlCash", DbType.Decimal,8),
                        new SQLiteParameter("@isSyn", DbType.String,2),
                    new SQLiteParameter("@handoverCode", DbType.String,30),
                    new SQLiteParameter("@ttlTimesAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlTimesTicket", DbType.Int32,8),
                        new SQLiteParameter("@storeName", DbType.String,100),
                    new SQLiteParameter("@ttlTimesConsumeAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlTimesConsumeTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlTurnoverAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlAdvanceAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlIncAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlIncTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlSzTicket", DbType.Int32,8),
                        new SQLiteParameter("@posId", DbType.String,2),
                    new SQLiteParameter("@ttlSzAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlHkTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlHkAmt", DbType.Decimal,8),
                        new SQLiteParameter("@inputAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlBusinessIn", DbType.Decimal,8),
                    new SQLiteParameter("@ttlSalesFreeAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlYdjAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlYdjTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlYhjAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlYhjTicket", DbType.Int32,8),
                    new SQLiteParameter("@staffId", DbType.String,50),
                    new SQLiteParameter("@ttlSalesFreeQty", DbType.Int32,8),
                        new SQLiteParameter("@ttlDiscoutAmt", DbType.Decimal,8),
                    new SQLiteParameter("@ttlGwkAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlGwkTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlOrderAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlOrderTicket", DbType.Int32,8),
                    new SQLiteParameter("@ttlCustCardFeeAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlCustCardFeeQty", DbType.Int32,4),
                    new SQLiteParameter("@ttlPrecardAmt", DbType.Decimal,8),
                        new SQLiteParameter("@ttlPrecardQty", DbType.Int32,4),
                    new SQLiteParameter("@staffCode", DbType.String,30),
                    new SQLiteParameter("@openQxNum", DbType.Int32,4),
                    new SQLiteParameter("@custReturnAmt", DbType.Decimal,8),
                    new SQLiteParameter("@custProAmt", DbType.Decimal,8),
                    new SQLiteParameter("@remark", DbType.String,50),
                        new SQLiteParameter("@updateTime", DbType.String,19),
                    new SQLiteParameter("@updateBy", DbType.String,50),
                        new SQLiteParameter("@staffName", DbType.String,30)
            };
            // Assignments go by index into the array above, so each index must point at the
            // parameter declared at that position.
            parameters[0].Value = model.id;
            parameters[1].Value = model.compCode;
            parameters[2].Value = model.endTime;
            parameters[3].Value = model.postingTime;
            parameters[4].Value = model.handoverDate;
            parameters[5].Value = model.ttlAmt;
            parameters[6].Value = model.ttlSalesAmt;
            parameters[7].Value = model.ttlReturntAmt;
            parameters[8].Value = model.ttlRechargeAmt;
            parameters[9].Value = model.ttlFreeAmt;
            parameters[10].Value = model.status;
            // isDelete is reset to 0 on every update. A row previously marked with another
            // isDelete value becomes visible again to the IsDelete=0 queries.
            parameters[11].Value = 0;
            parameters[12].Value = model.parentCompCode;
            // isUpload is forced to 0 instead of taking model.isUpload. Every updated row
            // therefore ends up with isUpload 0.
            parameters[13].Value = 0;
            parameters[14].Value = model.ttlVoidAmt;
            parameters[15].Value = model.postingStaffId;
            parameters[16].Value = model.define1;
            parameters[17].Value = model.define2;
            parameters[18].Value = model.define3;
            // storeId is index 19 in this array, following its place between define3 and define4
            // in the SET list.
            parameters[19].Value = model.storeId;
            parameters[20].Value = model.define4;
            parameters[21].Value = model.pettyCash;
            parameters[22].Value = model.postingStaffCode;
            parameters[23].Value = model.postingStaffName;
            parameters[24].Value = model.ttlSalesTicket;
            parameters[25].Value = model.ttlReturntTicket;
            parameters[26].Value = model.ttlVoidTicket;
            parameters[27].Value = model.ttlRechargeTicket;
            parameters[28].Value = model.ttlCash;
            // isSyn is likewise forced to 0 on every update, whatever the model carries.
            parameters[29].Value = 0;
            // handoverCode is index 30 here because it directly follows isSyn in this array. Add
            // has it at 34.
            parameters[30].Value = model.handoverCode;
            parameters[31].Value = model.ttlTimesAmt;
            parameters[32].Value = model.ttlTimesTicket;
            parameters[33].Value = model.storeName;
            parameters[34].Value = model.ttlTimesConsumeAmt;
            parameters[35].Value = model.ttlTimesConsumeTicket;
            parameters[36].Value = model.ttlTurnoverAmt;
            parameters[37].Value = model.ttlAdvanceAmt;
            parameters[38].Value = model.ttlIncAmt;
            parameters[39].Value = model.ttlIncTicket;
            parameters[40].Value = model.ttlSzTicket;
            // posId sits at index 41, between ttlSzTicket and ttlSzAmt, matching its place in the
            // SET list. In Add it is at 45.
            parameters[41].Value = model.posId;
            parameters[42].Value = model.ttlSzAmt;
            parameters[43].Value = model.ttlHkTicket;
            parameters[44].Value = model.ttlHkAmt;
            parameters[45].Value = model.inputAmt;
            parameters[46].Value = model.ttlBusinessIn;
            parameters[47].Value = model.ttlSalesFreeAmt;
            parameters[48].Value = model.ttlYdjAmt;
            parameters[49].Value = model.ttlYdjTicket;
            parameters[50].Value = model.ttlYhjAmt;
            parameters[51].Value = model.ttlYhjTicket;
            // staffId at index 52 follows ttlYhjTicket in this array's order.
            parameters[52].Value = model.staffId;
            parameters[53].Value = model.ttlSalesFreeQty;
            parameters[54].Value = model.ttlDiscoutAmt;
            parameters[55].Value = model.ttlGwkAmt;
            parameters[56].Value = model.ttlGwkTicket;
            parameters[57].Value = model.ttlOrderAmt;
            parameters[58].Value = model.ttlOrderTicket;
            parameters[59].Value = model.ttlCustCardFeeAmt;
            parameters[60].Value = model.ttlCustCardFeeQty;
            parameters[61].Value = model.ttlPrecardAmt;
            parameters[62].Value = model.ttlPrecardQty;
            // staffCode is index 63 here but 67 in Add. It sits before openQxNum to match the SET
            // list.
            parameters[63].Value = model.staffCode;
            parameters[64].Value = model.openQxNum;
            parameters[65].Value = model.custReturnAmt;
            parameters[66].Value = model.custProAmt;
            parameters[67].Value = model.remark;
            parameters[68].Value = model.updateTime;
            parameters[69].Value = model.updateBy;
            // staffName, index 70, is the last parameter. Add continues past this point with
            // createTime, createBy, updateTime, updateBy, sysUpdateTime and startTime.
            parameters[70].Value = model.staffName;
            // Returned unexecuted, like Add's command.
            dbCommand.Sql = strSql.ToString();
            dbCommand.Parameters = parameters;
            return dbCommand;
        }

        /// <summary>
        /// 获取所有未解交班次数
        /// </summary>
        /// <returns></returns>
        public int GetUnhandOverCount(string POSId)
        {
            // Counts the undeleted pos_handoverh rows with Status 0 for one POS, running the query
            // immediately through the SQLHelper singleton. For example, take two rows with
            // IsDelete 0 and Status 0 and one row with Status 1, all with the same POSId. The
            // result is 2.
            StringBuilder sb = new StringBuilder();
            // Only rows matching all three conditions are counted. Rows with any other Status
            // value, or with IsDelete other than 0, are excluded.
            sb.Append(@"select count(1) FROM  POS_HandoverH WHERE IsDelete=0 AND Status=0 AND POSId=@POSId ");

            // The POS id is bound as a string parameter of size 2, the same size Add and Update
            // declare for posId.
            SQLiteParameter[] parameters = new SQLiteParameter[]{
                new SQLiteParameter("@POSId",DbType.String , 2)
            };

            // The single parameter takes the caller's POSId unchanged.
            parameters[0].Value = POSId;
            // ExecuteScalar yields the first column of the first row, which here is the count.
            object rel = DrasaRia.TData.SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar(sb.ToString(), parameters);
            // COUNT always produces one row, but a null result from the helper is still mapped to
            // 0 so that it never reaches Convert.
            if (rel == null)
            {
                // A null result is treated as no matching rows.
                return 0;
            }
            else
            {
                // The count comes back boxed and is converted to int. A value beyond the int range
                // would make Convert.ToInt32 throw an OverflowException.
                return Convert.ToInt32(rel);
            }
        }
        #endregion

        #region  ExtensionMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            // Returns every undeleted pos_handoverh row as a DataSet produced by the SQLHelper
            // singleton, optionally narrowed by a caller-supplied SQL fragment. DataTableToList
            // can turn its table into model objects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            strSql.Append(" FROM POS_HandoverH ");
            // The trailing space after IsDelete=0 lets the fragment be appended directly without a
            // separator.
            strSql.Append(" WHERE IsDelete=0 ");
            // strWhere is appended verbatim after the IsDelete filter, so it must start with a
            // connector, for example " AND POSId=@POSId". Any @ names it uses must appear in the
            // parameter array passed with it. A null or empty fragment adds nothing and returns
            // all undeleted rows.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // The parameter array is passed through unchanged together with the assembled SQL.
            return DrasaRia.TData.SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }
        #endregion  ExtensionMethod

        #region 支付报表 20150424
        /// <summary>
        /// 交班表关联报表
        /// </summary>
        /// <param name="HandoverId"></param>
        /// <returns></returns>
        public DataSet GetTTLSalesPayByHandoverId(string HandoverId)
        {
            // Builds the payment report for one handover id as a batch of three SELECT statements
            // sharing a single @HandoverId parameter, then runs it through Utils.GetDataSet.
            StringBuilder strSql = new StringBuilder();
            // The payment join from GetSalesPaySQL becomes the derived table K in both of the
            // first two queries. Those queries filter on the payment line's handoverId, while the
            // third filters on POS_SalesH's own handoverId.
            String strSalesPaySQL = GetSalesPaySQL();
            // AppendFormat fills both {0} slots, so any literal brace added to this SQL must be
            // doubled. Query one sums payments per POSID, PayCode and PayName. Query two sums per
            // SalesType and counts distinct SalesId, so a sale paid in several lines counts once.
            // Multiplying by 1.0 makes SQLite sum in floating point. Query three adds
            // RetailAmt-SalesAmt for 'S' rows and ABS(SalesAmt)-ABS(RetailAmt) for 'V' rows.
            // Retail 100 sold at 90 gives 10, and a V row with -90 and -100 gives -10, cancelling
            // it.
            strSql.AppendFormat(@"SELECT POSID, PayCode,PayName,SUM(PayAmt*1.0) PayAmt
                                FROM ({0}) K  WHERE handoverId=@HandoverId 
                                GROUP BY POSID, PayCode,PayName;
                                SELECT SalesType,SUM(PayAmt*1.0) PayAmt,Count(distinct(SalesId)) PayTicket
                                FROM ({0}) K  WHERE  handoverId=@HandoverId 
                                GROUP BY SalesType;
                                SELECT SUM(CASE WHEN SalesType='S' THEN RetailAmt-SalesAmt ELSE ABS(SalesAmt)-ABS(RetailAmt)  END*1.00) ttlDiscount FROM POS_SalesH WHERE handoverId=@HandoverId AND  (SalesType='S' OR (SalesType='V')) ;", strSalesPaySQL);
            // One parameter serves all three statements, because each refers to the same
            // @HandoverId name.
            SQLiteParameter[] parameters = {
                                         new SQLiteParameter("@HandoverId",DbType.String,50)
            };
            // The handover id is bound as a string of size 50, the same size Add and Update use
            // for id.
            parameters[0].Value = HandoverId;
            // The SQL, a true flag and the parameter are handed to Utils.GetDataSet. The
            // statements appear in the text in the order: pay type totals, sales type totals,
            // discount.
            return DrasaRia.Common.Utils.GetDataSet(strSql.ToString(), true, parameters);
        }

        /// <summary>
        /// 支付关联SQL
        /// </summary>
        /// <returns></returns>
        private string GetSalesPaySQL()
        {
            // Inner-joins payment lines (A) to sales headers (B) on A.SalesId = B.ID, so a payment
            // whose sale header is absent drops out of the report. handoverId, posId and payAmt
            // come from the payment line; salesType and salesAmt come from the header. There is no
            // trailing semicolon because the text is wrapped in parentheses as a subquery.
            string strSQL = @" SELECT A.createTime,A.posId,A.salesId,A.salesNo,A.payCode,A.payName,B.salesType,A.payDate,B.salesAmt,A.payAmt,A.handoverId FROM POS_SalesPay A INNER JOIN POS_SalesH B ON A.SalesId = B.ID";
            return strSQL;
        }
        #endregion
        #region public List<HandoverHMaster> DataTableToList(DataTable dt) 20150501
        /// <summary>
        /// Maps each DataRow to a new HandoverHMaster and returns them in table order. A null or
        /// empty table yields an empty list, never null. Only id is required. Every other column is
        /// copied only when the table has it and the value is not DBNull; otherwise the property
        /// keeps the value a new HandoverHMaster starts with. This lets tables from narrowed
        /// SELECTs be mapped too.
        /// </summary>
        public List<HandoverHMaster> DataTableToList(DataTable dt)
        {
            List<HandoverHMaster> modelList = new List<HandoverHMaster>();
            // rowsCount is 0 for a null table, so the table is never dereferenced when it is null.
            int rowsCount = dt != null ? dt.Rows.Count : 0;
            if (dt != null && rowsCount > 0)
            {
                // Rows are visited by index, so the list keeps the table's row order.
                for (int n = 0; n < rowsCount; n++)
                {
                    DataRow dr = dt.Rows[n];
                    // Each row gets its own model object, so entries in the list never share
                    // state.
                    HandoverHMaster model = new HandoverHMaster();
                    // id is read without a Columns.Contains check, so a table with no id column
                    // makes the row indexer throw. A DBNull id simply leaves model.id unset.
                    if (dr["id"] != DBNull.Value)
                    {
                        model.id = dr["id"].ToString();
                    }
                    // Every column from here on follows the same pattern: check the column exists,
                    // skip DBNull, then copy the value. Numbers and dates are converted through
                    // their string form.
                    if (dt.Columns.Contains("compCode"))
                    {
                        if (dr["compCode"] != DBNull.Value)
                        {
                            model.compCode = dr["compCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("parentCompCode"))
                    {
                        if (dr["parentCompCode"] != DBNull.Value)
                        {
                            model.parentCompCode = dr["parentCompCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("storeId"))
                    {
                        if (dr["storeId"] != DBNull.Value)
                        {
                            model.storeId = dr["storeId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("handoverCode"))
                    {
                        if (dr["handoverCode"] != DBNull.Value)
                        {
                            model.handoverCode = dr["handoverCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("posId"))
                    {
                        if (dr["posId"] != DBNull.Value)
                        {
                            model.posId = dr["posId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("staffId"))
                    {
                        if (dr["staffId"] != DBNull.Value)
                        {
                            model.staffId = dr["staffId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("staffCode"))
                    {
                        if (dr["staffCode"] != DBNull.Value)
                        {
                            model.staffCode = dr["staffCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("staffName"))
                    {
                        if (dr["staffName"] != DBNull.Value)
                        {
                            model.staffName = dr["staffName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("startTime"))
                    {
                        if (dr["startTime"] != DBNull.Value)
                        {
                            // startTime is the only time column parsed with DataParse.GetDateTime.
                            // endTime, postingTime and handoverDate below are kept as strings.
                            model.startTime = DataParse.GetDateTime(dr["startTime"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("endTime"))
                    {
                        if (dr["endTime"] != DBNull.Value)
                        {
                            // endTime keeps the string form produced by ToString on whatever type
                            // the provider returned for the column.
                            model.endTime = dr["endTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("define1"))
                    {
                        if (dr["define1"] != DBNull.Value)
                        {
                            model.define1 = dr["define1"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("define2"))
                    {
                        if (dr["define2"] != DBNull.Value)
                        {
                            model.define2 = dr["define2"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("define3"))
                    {
                        if (dr["define3"] != DBNull.Value)
                        {
                            model.define3 = dr["define3"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("define4"))
                    {
                        if (dr["define4"] != DBNull.Value)
                        {
                            model.define4 = dr["define4"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("postingTime"))
                    {
                        if (dr["postingTime"] != DBNull.Value)
                        {
                            model.postingTime = dr["postingTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("handoverDate"))
                    {
                        if (dr["handoverDate"] != DBNull.Value)
                        {
                            model.handoverDate = dr["handoverDate"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("ttlAmt"))
                    {
                        if (dr["ttlAmt"] != DBNull.Value)
                        {
                            // Amounts are converted by passing the value's string form to
                            // DataParse.GetDecimal.
                            model.ttlAmt = DataParse.GetDecimal(dr["ttlAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlSalesAmt"))
                    {
                        if (dr["ttlSalesAmt"] != DBNull.Value)
                        {
                            model.ttlSalesAmt = DataParse.GetDecimal(dr["ttlSalesAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlReturntAmt"))
                    {
                        if (dr["ttlReturntAmt"] != DBNull.Value)
                        {
                            model.ttlReturntAmt = DataParse.GetDecimal(dr["ttlReturntAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlRechargeAmt"))
                    {
                        if (dr["ttlRechargeAmt"] != DBNull.Value)
                        {
                            model.ttlRechargeAmt = DataParse.GetDecimal(dr["ttlRechargeAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlFreeAmt"))
                    {
                        if (dr["ttlFreeAmt"] != DBNull.Value)
                        {
                            model.ttlFreeAmt = DataParse.GetDecimal(dr["ttlFreeAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("status"))
                    {
                        if (dr["status"] != DBNull.Value)
                        {
                            // Integer fields such as status go through DataParse.GetInt on the
                            // value's string form.
                            model.status = DataParse.GetInt(dr["status"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("isDelete"))
                    {
                        if (dr["isDelete"] != DBNull.Value)
                        {
                            model.isDelete = DataParse.GetInt(dr["isDelete"].ToString());
                        }
                    }
                    // These four names differ from the createTime, createBy, updateTime and
                    // updateBy columns that Add and Update write. They are filled only when the
                    // source table has columns spelled exactly this way.
                    if (dt.Columns.Contains("createdTime"))
                    {
                        if (dr["createdTime"] != DBNull.Value)
                        {
                            model.createdTime = dr["createdTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("createdBy"))
                    {
                        if (dr["createdBy"] != DBNull.Value)
                        {
                            model.createdBy = dr["createdBy"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("lastUpdateTime"))
                    {
                        if (dr["lastUpdateTime"] != DBNull.Value)
                        {
                            model.lastUpdateTime = dr["lastUpdateTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("lastUpdateBy"))
                    {
                        if (dr["lastUpdateBy"] != DBNull.Value)
                        {
                            model.lastUpdateBy = dr["lastUpdateBy"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("ttlVoidAmt"))
                    {
                        if (dr["ttlVoidAmt"] != DBNull.Value)
                        {
                            model.ttlVoidAmt = DataParse.GetDecimal(dr["ttlVoidAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("postingStaffId"))
                    {
                        if (dr["postingStaffId"] != DBNull.Value)
                        {
                            model.postingStaffId = dr["postingStaffId"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("pettyCash"))
                    {
                        if (dr["pettyCash"] != DBNull.Value)
                        {
                            model.pettyCash = DataParse.GetDecimal(dr["pettyCash"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("postingStaffCode"))
                    {
                        if (dr["postingStaffCode"] != DBNull.Value)
                        {
                            model.postingStaffCode = dr["postingStaffCode"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("postingStaffName"))
                    {
                        if (dr["postingStaffName"] != DBNull.Value)
                        {
                            model.postingStaffName = dr["postingStaffName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("ttlSalesTicket"))
                    {
                        if (dr["ttlSalesTicket"] != DBNull.Value)
                        {
                            // Ticket counts such as ttlSalesTicket use DataParse.GetInt, while the
                            // matching amounts use GetDecimal.
                            model.ttlSalesTicket = DataParse.GetInt(dr["ttlSalesTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlReturntTicket"))
                    {
                        if (dr["ttlReturntTicket"] != DBNull.Value)
                        {
                            model.ttlReturntTicket = DataParse.GetInt(dr["ttlReturntTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlVoidTicket"))
                    {
                        if (dr["ttlVoidTicket"] != DBNull.Value)
                        {
                            model.ttlVoidTicket = DataParse.GetInt(dr["ttlVoidTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlRechargeTicket"))
                    {
                        if (dr["ttlRechargeTicket"] != DBNull.Value)
                        {
                            model.ttlRechargeTicket = DataParse.GetInt(dr["ttlRechargeTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlCash"))
                    {
                        if (dr["ttlCash"] != DBNull.Value)
                        {
                            model.ttlCash = DataParse.GetDecimal(dr["ttlCash"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("isSyn"))
                    {
                        if (dr["isSyn"] != DBNull.Value)
                        {
                            // isSyn stays a string, matching the two-character string parameter
                            // Add and Update declare for it.
                            model.isSyn = dr["isSyn"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("ttlTimesAmt"))
                    {
                        if (dr["ttlTimesAmt"] != DBNull.Value)
                        {
                            model.ttlTimesAmt = DataParse.GetDecimal(dr["ttlTimesAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlTimesTicket"))
                    {
                        if (dr["ttlTimesTicket"] != DBNull.Value)
                        {
                            model.ttlTimesTicket = DataParse.GetInt(dr["ttlTimesTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("storeName"))
                    {
                        if (dr["storeName"] != DBNull.Value)
                        {
                            model.storeName = dr["storeName"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("ttlTimesConsumeAmt"))
                    {
                        if (dr["ttlTimesConsumeAmt"] != DBNull.Value)
                        {
                            model.ttlTimesConsumeAmt = DataParse.GetDecimal(dr["ttlTimesConsumeAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlTimesConsumeTicket"))
                    {
                        if (dr["ttlTimesConsumeTicket"] != DBNull.Value)
                        {
                            model.ttlTimesConsumeTicket = DataParse.GetInt(dr["ttlTimesConsumeTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlTurnoverAmt"))
                    {
                        if (dr["ttlTurnoverAmt"] != DBNull.Value)
                        {
                            model.ttlTurnoverAmt = DataParse.GetDecimal(dr["ttlTurnoverAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlAdvanceAmt"))
                    {
                        if (dr["ttlAdvanceAmt"] != DBNull.Value)
                        {
                            model.ttlAdvanceAmt = DataParse.GetDecimal(dr["ttlAdvanceAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlIncAmt"))
                    {
                        if (dr["ttlIncAmt"] != DBNull.Value)
                        {
                            model.ttlIncAmt = DataParse.GetDecimal(dr["ttlIncAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlIncTicket"))
                    {
                        if (dr["ttlIncTicket"] != DBNull.Value)
                        {
                            model.ttlIncTicket = DataParse.GetInt(dr["ttlIncTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlSzTicket"))
                    {
                        if (dr["ttlSzTicket"] != DBNull.Value)
                        {
                            model.ttlSzTicket = DataParse.GetInt(dr["ttlSzTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlSzAmt"))
                    {
                        if (dr["ttlSzAmt"] != DBNull.Value)
                        {
                            model.ttlSzAmt = DataParse.GetDecimal(dr["ttlSzAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlHkTicket"))
                    {
                        if (dr["ttlHkTicket"] != DBNull.Value)
                        {
                            model.ttlHkTicket = DataParse.GetInt(dr["ttlHkTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlHkAmt"))
                    {
                        if (dr["ttlHkAmt"] != DBNull.Value)
                        {
                            model.ttlHkAmt = DataParse.GetDecimal(dr["ttlHkAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("inputAmt"))
                    {
                        if (dr["inputAmt"] != DBNull.Value)
                        {
                            model.inputAmt = DataParse.GetDecimal(dr["inputAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlBusinessIn"))
                    {
                        if (dr["ttlBusinessIn"] != DBNull.Value)
                        {
                            model.ttlBusinessIn = DataParse.GetDecimal(dr["ttlBusinessIn"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlSalesFreeAmt"))
                    {
                        if (dr["ttlSalesFreeAmt"] != DBNull.Value)
                        {
                            model.ttlSalesFreeAmt = DataParse.GetDecimal(dr["ttlSalesFreeAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlYdjAmt"))
                    {
                        if (dr["ttlYdjAmt"] != DBNull.Value)
                        {
                            model.ttlYdjAmt = DataParse.GetDecimal(dr["ttlYdjAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlYdjTicket"))
                    {
                        if (dr["ttlYdjTicket"] != DBNull.Value)
                        {
                            model.ttlYdjTicket = DataParse.GetInt(dr["ttlYdjTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlYhjAmt"))
                    {
                        if (dr["ttlYhjAmt"] != DBNull.Value)
                        {
                            model.ttlYhjAmt = DataParse.GetDecimal(dr["ttlYhjAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlYhjTicket"))
                    {
                        if (dr["ttlYhjTicket"] != DBNull.Value)
                        {
                            model.ttlYhjTicket = DataParse.GetInt(dr["ttlYhjTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlSalesFreeQty"))
                    {
                        if (dr["ttlSalesFreeQty"] != DBNull.Value)
                        {
                            model.ttlSalesFreeQty = DataParse.GetInt(dr["ttlSalesFreeQty"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlDiscoutAmt"))
                    {
                        if (dr["ttlDiscoutAmt"] != DBNull.Value)
                        {
                            model.ttlDiscoutAmt = DataParse.GetDecimal(dr["ttlDiscoutAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlGwkAmt"))
                    {
                        if (dr["ttlGwkAmt"] != DBNull.Value)
                        {
                            model.ttlGwkAmt = DataParse.GetDecimal(dr["ttlGwkAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlGwkTicket"))
                    {
                        if (dr["ttlGwkTicket"] != DBNull.Value)
                        {
                            model.ttlGwkTicket = DataParse.GetInt(dr["ttlGwkTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlOrderAmt"))
                    {
                        if (dr["ttlOrderAmt"] != DBNull.Value)
                        {
                            model.ttlOrderAmt = DataParse.GetDecimal(dr["ttlOrderAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlOrderTicket"))
                    {
                        if (dr["ttlOrderTicket"] != DBNull.Value)
                        {
                            model.ttlOrderTicket = DataParse.GetInt(dr["ttlOrderTicket"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlCustCardFeeAmt"))
                    {
                        if (dr["ttlCustCardFeeAmt"] != DBNull.Value)
                        {
                            model.ttlCustCardFeeAmt = DataParse.GetDecimal(dr["ttlCustCardFeeAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlCustCardFeeQty"))
                    {
                        if (dr["ttlCustCardFeeQty"] != DBNull.Value)
                        {
                            model.ttlCustCardFeeQty = DataParse.GetInt(dr["ttlCustCardFeeQty"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlPrecardAmt"))
                    {
                        if (dr["ttlPrecardAmt"] != DBNull.Value)
                        {
                            model.ttlPrecardAmt = DataParse.GetDecimal(dr["ttlPrecardAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("ttlPrecardQty"))
                    {
                        if (dr["ttlPrecardQty"] != DBNull.Value)
                        {
                            model.ttlPrecardQty = DataParse.GetInt(dr["ttlPrecardQty"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("openQxNum"))
                    {
                        if (dr["openQxNum"] != DBNull.Value)
                        {
                            // openQxNum is read as an integer, matching its Int32 parameter in Add
                            // and Update.
                            model.openQxNum = DataParse.GetInt(dr["openQxNum"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("custReturnAmt"))
                    {
                        if (dr["custReturnAmt"] != DBNull.Value)
                        {
                            model.custReturnAmt = DataParse.GetDecimal(dr["custReturnAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("custProAmt"))
                    {
                        if (dr["custProAmt"] != DBNull.Value)
                        {
                            model.custProAmt = DataParse.GetDecimal(dr["custProAmt"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("remark"))
                    {
                        if (dr["remark"] != DBNull.Value)
                        {
                            model.remark = dr["remark"].ToString();
                        }
                    }
                    // createTime and createBy, the names Add writes, are mapped here. updateTime,
                    // updateBy and sysUpdateTime are not read by this method, so those model
                    // properties keep their initial values.
                    if (dt.Columns.Contains("createTime"))
                    {
                        if (dr["createTime"] != DBNull.Value)
                        {
                            model.createTime = dr["createTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("createBy"))
                    {
                        if (dr["createBy"] != DBNull.Value)
                        {
                            model.createBy = dr["createBy"].ToString();
                        }
                    }
                    // The model is added even when only id, or nothing at all, was filled from the
                    // row.
                    modelList.Add(model);
                }
            }
            // Returns the list, which is empty when the table was null or had no rows.
            return modelList;
        }
        #endregion
    }
}
