/*
 * Holds helpers for printing with the Grid++Report COM component: registration, colour conversion,
 * application-relative paths, an ODBC connection string and a millisecond timestamp.
 * SalesReportFetchRecord turns a sales header's detail lines into a text DataTable whose column
 * names are SalesDetailMaster property names. FillRecordToReportData then pairs those columns with
 * report detail fields by name. SalesReportInitialize and HandOverReportInitialize copy header
 * values into whichever named parameters the loaded template defines, translating status codes
 * into display text. These report methods are meant to run from a report's Initialize or
 * FetchRecord events after its template is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using gregn6Lib;
using System.Data;
using Drasaria.DataModel.Sales;
using DrasaRia.TLog;

namespace GridReport
{
    /// Utility contains all the useful functions for our GRID++Report COM sample
    public class Utility
    {
        /// <summary>
        /// Links one report detail field to the index of the source column whose name matched it.
        /// Only the first pairCount entries of an array of these are filled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct MatchFieldPairType
        {
            public IGRField grField;				    //Field object of GRID Report
            public int MatchColumnIndex;				//	0-based, -1 unmatched
        };


        /// Irregularly call Report->Active in this project, you should call this function to Registe your Grid++Report first
        public static void RegisterGridppReport()
        {
            // A report object is created only to register the component. On failure a warning box
            // is shown and an error is logged, and execution carries on.
            IGridppReport Report = new GridppReport();
            if (!Report.Register("YOUR_GRIDPP_REGISTER_KEY"))
            {
                MessageBox.Show("Register Grid++Report Failed, Grid++Report will run in trial mode.", "Register", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Log.SaveLogByError(string.Format("批发报表插件注册失败！"));
            }
        }


        /// Iterate for each record of the input data source, and then append the matched value to the fields of Report.DetailGrig.Recordset
        public static void FillRecordToReport(IGridppReport Report, IDataReader dr)
        {
            // The array is sized to the smaller of the field count and the column count. Each
            // source column is compared, ignoring case, with every field's RunningDBField and
            // paired with the first match. Unmatched columns and fields are skipped. Example:
            // reader columns Id, Name and Extra against fields id and name give the pairs (id, 0)
            // and (name, 1), with pairCount 2.
            MatchFieldPairType[] arMatchFieldPair = new MatchFieldPairType[Math.Min(Report.DetailGrid.Recordset.Fields.Count, dr.FieldCount)];
            int pairCount = 0;
            for (int i = 0; i < dr.FieldCount; i++)
            {
                foreach (IGRField fld in Report.DetailGrid.Recordset.Fields)
                {
                    if (string.Compare(fld.RunningDBField, dr.GetName(i), true) == 0)
                    {
                        arMatchFieldPair[pairCount].grField = fld;
                        arMatchFieldPair[pairCount].MatchColumnIndex = i;
                        pairCount++;
                        break;
                    }
                }
            }

            // One recordset row is appended and posted for each reader row, in reader order.
            while (dr.Read())
            {
                Report.DetailGrid.Recordset.Append();

                for (int i = 0; i < pairCount; i++)
                {
                    // A DBNull column is skipped, so that field keeps whatever value Append gave
                    // the new row.
                    if (!dr.IsDBNull(arMatchFieldPair[i].MatchColumnIndex))
                    {
                        // GetValue returns the column's value boxed as an object, and the report
                        // field receives it directly.
                        arMatchFieldPair[i].grField.Value = dr.GetValue(arMatchFieldPair[i].MatchColumnIndex);
                    }
                }

                // Post commits the appended row before the next Append starts another one.
                Report.DetailGrid.Recordset.Post();
            }
        }

        public static void FillRecordToReportData(IGridppReport Report, DataTable dt)
        {
            // Uses the same pairing as FillRecordToReport, but with DataTable column names in
            // column order.
            MatchFieldPairType[] arMatchFieldPair = new MatchFieldPairType[Math.Min(Report.DetailGrid.Recordset.Fields.Count, dt.Columns.Count)];
            int pairCount = 0;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                foreach (IGRField fld in Report.DetailGrid.Recordset.Fields)
                {
                    if (string.Compare(fld.RunningDBField, dt.Columns[i].ColumnName, true) == 0)
                    {
                        arMatchFieldPair[pairCount].grField = fld;
                        arMatchFieldPair[pairCount].MatchColumnIndex = i;
                        pairCount++;
                        break;
                    }
                }
            }

            // Rows are copied in Rows order. An empty table posts no rows but still runs the
            // pairing.
            foreach (DataRow idr in dt.Rows)
            {
                Report.DetailGrid.Recordset.Append();

                for (int i = 0; i < pairCount; i++)
                {
                    // A null cell is skipped and leaves that field as Append set it.
                    if (!idr.IsNull(arMatchFieldPair[i].MatchColumnIndex))
                    {
                        arMatchFieldPair[i].grField.Value = idr[arMatchFieldPair[i].MatchColumnIndex];
                    }
                }

                Report.DetailGrid.Recordset.Post();
            }
        }

        /// .Net Color -> OLE Color
        public static uint RGBToOleColor(byte r, byte g, byte b)
        {
            // OLE colours keep red in the low byte, green in the next byte and blue in the third.
            // Example: r=255, g=0, b=0 gives 255, and r=0, g=0, b=255 gives 16711680.
            return (uint)b * 256 * 256 + (uint)g * 256 + (uint)r;
        }

        /// .Net Color -> OLE Color
        public static uint ColorToOleColor(System.Drawing.Color val)
        {
            // Only R, G and B are passed on, so the colour's alpha channel is dropped.
            return Utility.RGBToOleColor(val.R, val.G, val.B);
        }


        /// Get specific directory for samples' file structure
        public static string GetSampleRootPath()
        {
            // The startup folder is lower-cased, so every path built from it is lower-case up to
            // the literal text appended after it.
            return System.Windows.Forms.Application.StartupPath.ToLower();
        }


        public static string GetReportTemplatePath()
        {
            // Ends with a backslash so a file name can be appended directly, as FrmCommonPrint
            // does with FileNames plus .grf.
            return GetSampleRootPath() + "\\GridReport\\";

        }

        public static string GetReportDataPath()
        {
            // The data folder is AppData under the lower-cased startup folder, with a trailing
            // backslash.
            return GetSampleRootPath() + "\\AppData\\";

        }

        public static string GetReportDataPathFile()
        {
            // Gives the full path of Pos.db, which GetDatabaseConnectionString puts in the
            // Database option.
            return GetReportDataPath() + "Pos.db";

        }
        //判断64位操作系统  
        public static bool Is64bitProcess()
        {
            // sizeof(void*) == 4 for 32-bit and 8 for 64-bit  
            return IntPtr.Size == 8;
        }

        //ODBC方式连接SQLite数据库
        public static string GetDatabaseConnectionString()
        {
            // The OLE DB provider MSDASQL passes the connection to the ODBC data source named by
            // DSN. Database is filled with the Pos.db path, and the remaining options are handed
            // to that driver unchanged.
            return string.Format("Provider=MSDASQL.1;Persist Security Info=False;DSN=SQLite3 Datasource;Database={0};StepAPI=0;SyncPragma=NORMAL;NoTXN=0;Timeout=100000;ShortNames=0;LongNames=0;NoCreat=0;NoWCHAR=0;FKSupport=0;JournalMode=;OEMCP=0;LoadExt=;", Utility.GetReportDataPathFile());
        }


        /// Add a RandomID to report file path for avoid conflict in preview mode
        public static string GetTimeStamp(DateTime time)
        {
            // Returns the millisecond count from ConvertDateTimeToInt as decimal text.
            return ConvertDateTimeToInt(time).ToString();
        }





        /// Convert DataTime to Stamp
        private static long ConvertDateTimeToInt(DateTime time)
        {
            // The epoch value is converted to local clock time, so a local time passed in yields
            // milliseconds since the epoch.
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
            // A tick is 100 nanoseconds, so dividing by 10000 gives milliseconds. Example: a time
            // one second after dtStart is 10,000,000 ticks later and gives 1000. Integer division
            // drops any part below a millisecond, and times before dtStart give negative numbers.
            long toNow = (time.Ticks - dtStart.Ticks) / 10000;

            return toNow;
        }

        public static void SalesReportFetchRecord(IGridppReport Report, SalesHMaster selectSales)
        {
            List<SalesDetailMaster> lstSalesDetail = new List<SalesDetailMaster>();
            // The empty list created above is replaced at once by the header's own list. A null
            // list returns before any row is added, so the recordset stays empty.
            lstSalesDetail = selectSales.lstSalesDetail;

            if (lstSalesDetail == null)
            {
                return;
            }

            DataTable dt = new DataTable("tableName");
            // Creates one column per public property of SalesDetailMaster. Columns added by name
            // alone hold strings, so each value assigned below is stored as text. Every name used
            // with dr[...] must exist among these columns, or the indexer throws.
            foreach (var item in typeof(SalesDetailMaster).GetProperties())
            {
                dt.Columns.Add(item.Name);
            }

            lstSalesDetail.ForEach(d =>
            {
                DataRow dr = dt.NewRow();
                dr["id"] = d.id;
                dr["parentCompCode"] = d.parentCompCode;
                dr["compCode"] = d.compCode;
                dr["salesId"] = d.salesId;
                dr["salesNo"] = d.salesNo;
                dr["lineNo"] = d.lineNo;
                dr["salesTime"] = d.salesTime;            
                dr["itemId"] = d.itemId;
                dr["itemCode"] = d.itemCode;
                dr["innerCode"] = d.innerCode;
                dr["itemName"] = d.itemName;
                // Codes N, G and S become the ordinary, combination and service item labels. Any
                // other code, including null, keeps the ordinary label.
                string itemType = "普通商品";
                if (d.itemType == "N")
                {
                    itemType = "普通商品";
                }
                else if(d.itemType == "G")
                {
                    itemType = "组合商品";
                }
                else if (d.itemType == "S")
                {
                    itemType = "服务商品";
                }
                   

                dr["itemType"] = itemType;
                dr["cateCode"] = d.cateCode;
                dr["categoryId"] = d.categoryId;
                dr["categoryName"] = d.categoryName;
                dr["brandName"] = d.brandName;
                dr["brandId"] = d.brandId;
                dr["vendorId"] = d.vendorId;
                dr["vendorName"] = d.vendorName;
                dr["unitName"] = d.unitName;
                dr["specification"] = d.specification;

                // Codes P, Z, S and J become the ordinary, by-weight, by-count and supervised
                // labels. Any other value keeps the ordinary label.
                string measureFlag = "普通";
                if (d.measureFlag == "P")
                {
                    measureFlag = "普通";
                }
                else if (d.measureFlag == "Z")
                {
                    measureFlag = "计重";
                }
                else if (d.measureFlag == "S")
                {
                    measureFlag = "计数";
                }
                else if (d.measureFlag == "J")
                {
                    measureFlag = "监管商品";
                }
                dr["measureFlag"] = measureFlag;
                dr["retailPrice"] = d.retailPrice;
                dr["lowestPrice"] = d.lowestPrice;
                dr["lastSalesPrice"] = d.lastSalesPrice;
                dr["untaxCostPrice"] = d.untaxCostPrice;
                dr["costPrice"] = d.costPrice;
                dr["salesPrice"] = d.salesPrice;
                dr["untaxSalesPrice"] = d.untaxSalesPrice;
                dr["outputTaxPercent"] = d.outputTaxPercent;
                dr["discSalesPrice"] = d.discSalesPrice;
                dr["freeQty"] = d.freeQty;
                dr["salesQty"] = d.salesQty;
                dr["costAmt"] = d.costAmt;
                dr["profitAmt"] = d.profitAmt;
                dr["salesAmt"] = d.salesAmt;
                dr["untaxSalesAmt"] = d.untaxSalesAmt;
                dr["outputTaxAmt"] = d.outputTaxAmt;
                dr["orgSalesAmt"] = d.OrgSalesAmt;
                dr["singleTtlDiscAmt"] = d.singleTtlDiscAmt;
                dr["fullOrderTtlDiscAmt"] = d.fullOrderTtlDiscAmt;
                dr["outQty"] = d.outQty;
                dr["outFreeQty"] = d.outFreeQty;
//outStatus    
                string outStatus = "";
                // The status text depends on the header's salesType as well as the line. For SO,
                // 0, 1 and 2 read not shipped, completed and partly shipped. For S, they read not
                // returned, completed and partly returned. Any other salesType or status, or a
                // null or empty salesType, leaves the text empty.
                if (!string.IsNullOrEmpty(selectSales.salesType))
                {
                    if (selectSales.salesType == "SO")
                    {
                        if(d.outStatus == "0")
                        {
                            outStatus = "未出货";
                        }
                        else if (d.outStatus == "1")
                        {
                            outStatus = "已完成";
                        }
                        else if (d.outStatus == "2")
                        {
                            outStatus = "部分出货";
                        }
                    }
                    else if (selectSales.salesType == "S")
                    {
                        if (d.outStatus == "0")
                        {
                            outStatus = "未退货";
                        }
                        else if (d.outStatus == "1")
                        {
                            outStatus = "已完成";
                        }
                        else if (d.outStatus == "2")
                        {
                            outStatus = "部分退货";
                        }
                    }
                }
                dr["outStatus"] = outStatus;

                dr["remark"] = d.remark;
                dr["createTime"] = d.createTime;
                dr["createBy"] = d.createBy;
                dr["updateBy"] = d.updateBy;
                dr["updateTime"] = d.updateTime;

                dr["minPgItemId"] = d.minPgItemId;
                dr["minPgItemCode"] = d.minPgItemCode;
                dr["minPgItemName"] = d.minPgItemName;
                dr["minPgQty"] = d.minPgQty;

                dr["relatedType"] = d.relatedType;
                dr["spLablePiecesQty"] = d.spLablePiecesQty;
                dr["spLableSackQty"] = d.spLableSackQty;
                dr["packRelationStr"] = d.packRelationStr;

                dr["userDefined1"] = d.userDefined1;
                dr["userDefined2"] = d.userDefined2;
                dr["userDefined3"] = d.userDefined3;
                dr["userDefined4"] = d.userDefined4;

                string isStocke = "";
                // isStock 0 prints no. Any other value prints yes.
                if(d.isStock == 0)
                {
                    isStocke = "否";
                }
                else
                {
                    isStocke= "是";
                }

                dr["isStock"] = isStocke;

                dr["itemDefined1"] = d.itemDefined1;
                dr["itemDefined2"] = d.itemDefined2;
                dr["itemDefined3"] = d.itemDefined3;
                dr["itemDefined4"] = d.itemDefined4;
                dr["itemDefined5"] = d.itemDefined5;
                dr["itemDefined6"] = d.itemDefined6;
                dr["itemDefined7"] = d.itemDefined7;
                dr["itemDefined8"] = d.itemDefined8;
                dr["itemDefined9"] = d.itemDefined9;
                dr["itemDefined10"] = d.itemDefined10;

                dr["outStoreUserCode"] = d.outStoreUserCode;
                dr["outStoreName"] = d.outStoreName;
                dr["outStoreId"] = d.outStoreId;

                // The row joins the table only after all its cells are set, so the lines keep the
                // order of lstSalesDetail.
                dt.Rows.Add(dr);

            });


            // Because column names are property names, each report field whose RunningDBField
            // matches a property name, ignoring case, receives that line value.
            FillRecordToReportData(Report, dt);

        }

        public static void SalesReportInitialize(IGridppReport Report, SalesHMaster selectSales)
        {
            try
            {
                // Each parameter is written only when the loaded template defines it, so a
                // template can use any subset of these names. An exception at any step stops the
                // remaining assignments and is logged. Parameters set before the failure keep
                // their values.
                if (Report.ParameterByName("打印时间") != null)
                {
                    // The print time is the local clock at this call, in a 24-hour format.
                    Report.ParameterByName("打印时间").AsString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }

                if (Report.ParameterByName("业务员") != null)
                {
                    // The salesman name and phone parameters take the cashier fields of the
                    // header.
                    Report.ParameterByName("业务员").AsString = selectSales.cashierName;
                }

                if (Report.ParameterByName("业务电话") != null)
                {
                    Report.ParameterByName("业务电话").AsString = selectSales.cashierPhone;
                }

                //客户名称
                if (Report.ParameterByName("客户名称") != null)
                {
                    Report.ParameterByName("客户名称").AsString = selectSales.custName;
                }

                //客户编号
                if (Report.ParameterByName("客户编号") != null)
                {
                    Report.ParameterByName("客户编号").AsString = selectSales.custCode;
                }

                //客户地址
                if (Report.ParameterByName("客户地址") != null)
                {
                    Report.ParameterByName("客户地址").AsString = selectSales.custAddress;
                }

                //客户电话
                if (Report.ParameterByName("客户电话") != null)
                {
                    Report.ParameterByName("客户电话").AsString = selectSales.custPhone;
                }

                //客户联系人
                if (Report.ParameterByName("客户联系人") != null)
                {
                    Report.ParameterByName("客户联系人").AsString = selectSales.contactName;
                }

                //客户联系电话
                if (Report.ParameterByName("客户联系电话") != null)
                {
                    Report.ParameterByName("客户联系电话").AsString = selectSales.contactTel;
                }

                //单据状态
                if (Report.ParameterByName("单据状态") != null)
                {
                    // The status reads completed only when procesStatus equals 1. Null or any
                    // other value prints not completed.
                    Report.ParameterByName("单据状态").AsString = (selectSales.procesStatus != null && selectSales.procesStatus == 1) ? "已完成" : "未完成";
                }

                //审核状态
                if (Report.ParameterByName("审核状态") != null)
                {
                    string verifyStatus = "";
                    // Values 0, 1 and 2 give pending review, reviewed and rejected. Any other
                    // value prints pending submission.
                    if (selectSales.verifyStatus == 0)
                    {
                        verifyStatus = "待审核";
                    }else if (selectSales.verifyStatus == 1)
                    {
                        verifyStatus = "已审核";
                    }else if (selectSales.verifyStatus == 2)
                    {
                        verifyStatus = "审核驳回";
                    }else
                    {
                        verifyStatus = "待提交";
                    }
                    Report.ParameterByName("审核状态").AsString = verifyStatus;
                }
                //仓库
                if (Report.ParameterByName("仓库") != null)
                {
                    Report.ParameterByName("仓库").AsString = selectSales.outStoreName;
                }
                //单据号
                if (Report.ParameterByName("单据号") != null)
                {
                    Report.ParameterByName("单据号").AsString = selectSales.salesNo;
                }
                //流水号
                if (Report.ParameterByName("流水号") != null)
                {
                    // A null serial number prints as empty text.
                    Report.ParameterByName("流水号").AsString = selectSales.daySerialNum ?? "";
                }
                //制单日期
                if (Report.ParameterByName("制单日期") != null)
                {
                    Report.ParameterByName("制单日期").AsString = selectSales.createTime;
                }

                //制单人
                if (Report.ParameterByName("制单人") != null)
                {
                    Report.ParameterByName("制单人").AsString = selectSales.createBy;
                }

                //审核人
                if (Report.ParameterByName("审核人") != null)
                {
                    Report.ParameterByName("审核人").AsString = selectSales.verifyBy;
                }

                //审核日期
                if (Report.ParameterByName("审核日期") != null)
                {
                    Report.ParameterByName("审核日期").AsString = selectSales.verifyTime;
                }

                //开单日期
                if (Report.ParameterByName("开单日期") != null)
                {
                    // Both the creation date and the billing date parameters take createTime.
                    Report.ParameterByName("开单日期").AsString = selectSales.createTime;
                }

                if (Report.ParameterByName("支付信息") != null)
                {
                    Report.ParameterByName("支付信息").AsString = selectSales.payInfo;
                }

                //实收金额
                if (Report.ParameterByName("已付金额") != null)
                {
                    Report.ParameterByName("已付金额").AsString = Convert.ToString(selectSales.payAmt);
                }

                if (Report.ParameterByName("未付金额") != null)
                {
                    // A null unpaidAmt prints "0" instead of going through Convert.ToString.
                    Report.ParameterByName("未付金额").AsString = selectSales.unpaidAmt == null ? "0" : Convert.ToString(selectSales.unpaidAmt);
                }

                if (Report.ParameterByName("剩余预收款") != null)
                {
                    // The remaining advance parameter takes paidAmt, and a null value prints "0".
                    Report.ParameterByName("剩余预收款").AsString = selectSales.paidAmt == null ? "0" : Convert.ToString(selectSales.paidAmt);
                }

                if (Report.ParameterByName("欠款") != null)
                {
                    Report.ParameterByName("欠款").AsString = Convert.ToString(selectSales.balance);
                }

                //备注
                if (Report.ParameterByName("备注") != null)
                {
                    Report.ParameterByName("备注").AsString = selectSales.remark;
                }

                //自定义字段
                if (Report.ParameterByName("主单自定义字段1") != null)
                {
                    Report.ParameterByName("主单自定义字段1").AsString = selectSales.userDefined1;
                }

                if (Report.ParameterByName("主单自定义字段2") != null)
                {
                    Report.ParameterByName("主单自定义字段2").AsString = selectSales.userDefined2;
                }

                if (Report.ParameterByName("主单自定义字段3") != null)
                {
                    Report.ParameterByName("主单自定义字段3").AsString = selectSales.userDefined3;
                }

                if (Report.ParameterByName("主单自定义字段4") != null)
                {
                    Report.ParameterByName("主单自定义字段4").AsString = selectSales.userDefined4;
                }

                //找零金额
                if (Report.ParameterByName("找零金额") != null)
                {
                    // The change amount is turned into text by concatenating it with an empty
                    // string.
                    Report.ParameterByName("找零金额").AsString = selectSales.changeAmt + "";
                }

                //单据类型
                if (Report.ParameterByName("单据类型") != null)
                {
                    // salesType SO prints sales request. S prints sales order, and R prints sales
                    // return, each with a reprint suffix when spLableSender is "Z". Any other
                    // type, including null, keeps the default sales order label.
                    string salesType = "销售单";
                    if (selectSales.salesType == "SO")
                    {
                        salesType = "销售申请";
                    }
                    else if (selectSales.salesType == "S")
                    {
                        salesType = (selectSales.spLableSender=="Z")?"销售单-重印单":"销售单";
                    }
                    else if (selectSales.salesType == "R")
                    {
                        salesType = (selectSales.spLableSender == "Z") ? "销售退货-重印单" : "销售退货";
                    }
                   
                    Report.ParameterByName("单据类型").AsString = salesType;
                }
                
            }
            catch (Exception ex)
            {
                Log.SaveLogByError("销售报表参数推方法出错：" + ex.Message);
            }
        }

        public static void HandOverReportInitialize(IGridppReport Report, DrasaRia.DataModel.Pays.HandoverHMaster selectHandOver)
        {
            try
            {
                // Uses the same write-only-if-defined pattern as SalesReportInitialize. Numeric
                // totals below go through their own ToString with no rounding or fixed format.
                if (Report.ParameterByName("仓库编号") != null)
                {
                    Report.ParameterByName("仓库编号").AsString = selectHandOver.compCode;
                }

                if (Report.ParameterByName("交班编号") != null)
                {
                    Report.ParameterByName("交班编号").AsString = selectHandOver.handoverCode;
                }

                if (Report.ParameterByName("机号") != null)
                {
                    Report.ParameterByName("机号").AsString = selectHandOver.posId;
                }

                if (Report.ParameterByName("收银员编号") != null)
                {
                    Report.ParameterByName("收银员编号").AsString = selectHandOver.staffCode;
                }

                if (Report.ParameterByName("收银员名称") != null)
                {
                    Report.ParameterByName("收银员名称").AsString = selectHandOver.staffName;
                }

                if (Report.ParameterByName("开始时间") != null)
                {
                    // startTime is formatted with a fixed 24-hour pattern. endTime and
                    // handoverDate are strings and are passed through as they are.
                    Report.ParameterByName("开始时间").AsString = selectHandOver.startTime.ToString("yyyy-MM-dd HH:mm:ss");
                }

                if (Report.ParameterByName("结束时间") != null)
                {
                    Report.ParameterByName("结束时间").AsString = selectHandOver.endTime;
                }                                

                if (Report.ParameterByName("交班日期") != null)
                {
                    Report.ParameterByName("交班日期").AsString = selectHandOver.handoverDate;
                }

                if (Report.ParameterByName("交接总金额") != null)
                {
                    // ttlAmt is the total handed over, and ttlSalesAmt and ttlReturntAmt below are
                    // the sales and return totals.
                    Report.ParameterByName("交接总金额").AsString = selectHandOver.ttlAmt.ToString();
                }

                if (Report.ParameterByName("销售金额") != null)
                {
                    Report.ParameterByName("销售金额").AsString = selectHandOver.ttlSalesAmt.ToString();
                }

                if (Report.ParameterByName("退货总金额") != null)
                {
                    Report.ParameterByName("退货总金额").AsString = selectHandOver.ttlReturntAmt.ToString();
                }

                if (Report.ParameterByName("充值总金额") != null)
                {
                    Report.ParameterByName("充值总金额").AsString = selectHandOver.ttlRechargeAmt.ToString();
                }

                if (Report.ParameterByName("充值赠送总金额") != null)
                {
                    Report.ParameterByName("充值赠送总金额").AsString = selectHandOver.ttlFreeAmt.ToString();
                }

                if (Report.ParameterByName("取消单据总金额") != null)
                {
                    Report.ParameterByName("取消单据总金额").AsString = selectHandOver.ttlVoidAmt.ToString();
                }

                if (Report.ParameterByName("备用金") != null)
                {
                    Report.ParameterByName("备用金").AsString = selectHandOver.pettyCash.ToString();
                }

                if (Report.ParameterByName("交班员工编号") != null)
                {
                    Report.ParameterByName("交班员工编号").AsString = selectHandOver.postingStaffCode;
                }

                if (Report.ParameterByName("交班员工名称") != null)
                {
                    Report.ParameterByName("交班员工名称").AsString = selectHandOver.postingStaffName;
                }

                if (Report.ParameterByName("销售单数") != null)
                {
                    // Ticket counts fill the count parameters, and amounts fill the amount
                    // parameters of the same kind.
                    Report.ParameterByName("销售单数").AsString = selectHandOver.ttlSalesTicket.ToString();
                }

                if (Report.ParameterByName("退货单数") != null)
                {
                    Report.ParameterByName("退货单数").AsString = selectHandOver.ttlReturntTicket.ToString();
                }

                if (Report.ParameterByName("取消单数") != null)
                {
                    Report.ParameterByName("取消单数").AsString = selectHandOver.ttlVoidTicket.ToString();
                }

                if (Report.ParameterByName("充值单数") != null)
                {
                    Report.ParameterByName("充值单数").AsString = selectHandOver.ttlRechargeTicket.ToString();
                }

                if (Report.ParameterByName("现金总金额") != null)
                {
                    Report.ParameterByName("现金总金额").AsString = selectHandOver.ttlCash.ToString();
                }

                if (Report.ParameterByName("仓库名称") != null)
                {
                    Report.ParameterByName("仓库名称").AsString = selectHandOver.storeName;
                }
                                                                
                if (Report.ParameterByName("营业额") != null)
                {
                    Report.ParameterByName("营业额").AsString = selectHandOver.ttlTurnoverAmt.ToString();
                }

                if (Report.ParameterByName("预付款") != null)
                {
                    Report.ParameterByName("预付款").AsString = selectHandOver.ttlAdvanceAmt.ToString();
                }                

                if (Report.ParameterByName("收支总金额") != null)
                {
                    Report.ParameterByName("收支总金额").AsString = selectHandOver.ttlIncAmt.ToString();
                }

                if (Report.ParameterByName("收支总单数") != null)
                {
                    Report.ParameterByName("收支总单数").AsString = selectHandOver.ttlIncTicket.ToString();
                }

                if (Report.ParameterByName("赊帐单数量") != null)
                {
                    Report.ParameterByName("赊帐单数量").AsString = selectHandOver.ttlSzTicket.ToString();
                }

                if (Report.ParameterByName("赊帐单金额") != null)
                {
                    Report.ParameterByName("赊帐单金额").AsString = selectHandOver.ttlSzAmt.ToString();
                }

                if (Report.ParameterByName("还款单数量") != null)
                {
                    Report.ParameterByName("还款单数量").AsString = selectHandOver.ttlHkTicket.ToString();
                }

                if (Report.ParameterByName("还款单金额") != null)
                {
                    Report.ParameterByName("还款单金额").AsString = selectHandOver.ttlHkAmt.ToString();
                }

                if (Report.ParameterByName("盲交输入金额") != null)
                {
                    // inputAmt is the amount entered blind at handover, printed next to the
                    // computed totals.
                    Report.ParameterByName("盲交输入金额").AsString = selectHandOver.inputAmt.ToString();
                }

                if (Report.ParameterByName("营业实收") != null)
                {
                    Report.ParameterByName("营业实收").AsString = selectHandOver.ttlBusinessIn.ToString();
                }

                if (Report.ParameterByName("销售赠送金额") != null)
                {
                    Report.ParameterByName("销售赠送金额").AsString = selectHandOver.ttlSalesFreeAmt.ToString();
                }

                if (Report.ParameterByName("预订金金额") != null)
                {
                    Report.ParameterByName("预订金金额").AsString = selectHandOver.ttlYdjAmt.ToString();
                }

                if (Report.ParameterByName("预订金笔数") != null)
                {
                    Report.ParameterByName("预订金笔数").AsString = selectHandOver.ttlYdjTicket.ToString();
                }

                if (Report.ParameterByName("购买优惠券金额") != null)
                {
                    Report.ParameterByName("购买优惠券金额").AsString = selectHandOver.ttlYhjAmt.ToString();
                }

                if (Report.ParameterByName("购买优惠券单数") != null)
                {
                    Report.ParameterByName("购买优惠券单数").AsString = selectHandOver.ttlYhjTicket.ToString();
                }

                if (Report.ParameterByName("销售赠送笔数") != null)
                {
                    Report.ParameterByName("销售赠送笔数").AsString = selectHandOver.ttlSalesFreeQty.ToString();
                }

                if (Report.ParameterByName("销售总优惠") != null)
                {
                    Report.ParameterByName("销售总优惠").AsString = selectHandOver.ttlDiscoutAmt.ToString();
                }

                if (Report.ParameterByName("交班会员退款金额") != null)
                {
                    Report.ParameterByName("交班会员退款金额").AsString = selectHandOver.custReturnAmt.ToString();
                }
                

                if (Report.ParameterByName("备注") != null)
                {
                    // The remark goes in as is, so a null remark is passed straight to the
                    // parameter.
                    Report.ParameterByName("备注").AsString = selectHandOver.remark;
                }      

            }
            catch (Exception ex)
            {
                // The error is logged, and any parameters set before the failure stay in the
                // report.
                Log.SaveLogByError("交班报表参数推方法出错：" + ex.Message);
            }
        }

    } // End of class

} //End of namespace
