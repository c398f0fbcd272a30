/*
 * Saves a completed sale or a return as one database transaction, and derives the header totals,
 * the per-line cost and profit, and the stock ledger movements on the way. Each save method builds
 * its statements through the DAL and BLL Add calls in a fixed order: ledger rows and the detail
 * row for each line, then the payments, then the header. It runs them together through the sales
 * SQL helper. Only after that commit, and only when the shared CommonParam flag asks for handover,
 * does SaveHandoverDetail build shift-handover rows from the payments and run them as a second,
 * separate transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.DataModel.Pays;
using DrasaRia.DataModel.Sales;
using DrasaRia.DataDAL.Pays;
using DrasaRia.DataDAL.Sales;
using DrasaRia.TData;
using DrasaRia.TLog;
using Newtonsoft.Json;
using DrasaRia.DataModel.Items;
using DrasaRia.DataBLL.Items;
using DrasaRia.DataBLL.Sales;
using DrasaRia.ResultModel;

namespace DrasaRia.DataBLL.Pays
{
    /// <summary>
    /// 销售/退货统一保存bll
    /// </summary>
    public class SalesCommonBLL
    {

        #region 变量

        /// <summary>
        /// Holds the one lazily created instance returned by GetInstance; the DAL fields below are
        /// built with it and shared by every caller.
        /// </summary>
        private static SalesCommonBLL instance = null;
        private readonly SalesHDAL salesDAL = new SalesHDAL();
        private readonly SalesDetailDAL salesDetailDAL = new SalesDetailDAL();
        private readonly SalesPayDAL SalesPayDAL = new SalesPayDAL();
        private readonly handoverdetailDAL handoverdetailDAL = new handoverdetailDAL();

        #endregion

        #region 构造函数

        private SalesCommonBLL()
        { }

        /// <summary>
        /// Creates the instance on first call and returns the same object after that.
        /// </summary>
        public static SalesCommonBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new SalesCommonBLL();
            }
            return instance;
        }
        #endregion

        #region 保存销售单
        /// <summary>
        /// 保存销售单 
        /// </summary>
        /// <param name="objCommon"></param>
        /// <returns></returns>
        public ResultModel<string> SaveSalesNo(SalesCommonMaster objCommon)
        {

            // Filled by GetDefaultSalesConnect before the transaction runs; the transaction itself
            // is run through SalesHelper's SQL helper.
            string strConn = null;
            ResultModel<string> rs = new ResultModel<string>();

            // Collects every statement of the sale so they commit or fail together; the header is
            // appended last, after its payInfo has been built from the payments.
            List<DBSQLCommand> lstCommand = new List<DBSQLCommand>();
            //交班
            List<DBSQLCommand> lstCommandHand = new List<DBSQLCommand>();

            //添加销售毛利
            objCommon.objSalesH.profitAmt = objCommon.lstSalesDetail.Sum(p => Math.Round((p.salesPrice - p.costPrice) * p.salesQty, 3));
            //添加销售成本
            objCommon.objSalesH.costAmt = objCommon.lstSalesDetail.Sum(p => Math.Round((p.costPrice) * p.salesQty, 3));
            // The header profit and cost above round each line to 3 decimals before summing, while
            // the per-line values in the loop below round to 2, so the header totals need not
            // equal the sum of the stored line values.
            decimal? ord = objCommon.objSalesH.fullOrderTtlDiscAmt;
            // Example: salesAmt 100, fullOrderTtlDiscAmt 5 and roundAmt -0.3 give yingshou 4.7 and
            // retailAmt 104.70. When fullOrderTtlDiscAmt is null, yingshou is null and the sum
            // depends on how DataParse.GetDecimal reads a null.
            decimal rt = objCommon.objSalesH.roundAmt;
            //应收金额=折后应收金额+	整单共摊金额	+	舍位金额
            decimal? yingshou = (ord == null ? (decimal?)null : ord + rt);
            //零售金额 = 折后应收金额 + 整单共摊金额
            objCommon.objSalesH.retailAmt = Math.Round(DataParse.GetDecimal(objCommon.objSalesH.salesAmt) + DataParse.GetDecimal(yingshou), 2);
            // Each detail line is stamped with the header id and gets its cost and profit. A stock
            // item writes one ledger row of its own. A non-stock item that is type N with minPack
            // 0, or type G, instead writes a ledger row for each stock component of its
            // combination.
            foreach (SalesDetailMaster salsDetail in objCommon.lstSalesDetail)
            {
                // Sets the stored retail price from OrSalesPriceExend before the detail row is
                // built at the end of this loop body.
                salsDetail.retailPrice = salsDetail.OrSalesPriceExend;
                salsDetail.salesId = objCommon.objSalesH.id;
                salsDetail.costAmt = Math.Round(salsDetail.costPrice * salsDetail.salesQty, 2);
                salsDetail.profitAmt = Math.Round((salsDetail.salesPrice - salsDetail.costPrice) * salsDetail.salesQty, 2);
                if (salsDetail.isStock == 1) //是库存
                {
                    // A ledger row for the sold item, linked back to the sale through transId,
                    // transNo and transItemId, with the line's full salesAmt.
                    stockledgerMaster stPre = new stockledgerMaster();
                    stPre.id = Common.Utils.GuidToStringID();
                    stPre.docType = "O";    //出入库类型
                    stPre.parentCompCode = objCommon.objSalesH.parentCompCode;  //集团企业
                    stPre.compCode = objCommon.objSalesH.compCode;      //企业
                    stPre.itemCode = salsDetail.itemCode;       //商品编码
                    stPre.itemId = salsDetail.itemId;           //商品ID
                    stPre.storeId = objCommon.storeId;          //当前门店ID
                    stPre.transDate = objCommon.objSalesH.salesDate;              //库存日期
                    stPre.createById = salsDetail.createById;          //操作员ID
                    stPre.createTime = salsDetail.createTime;          //流水时间
                    stPre.gitQty = 0;           //在途
                    stPre.transId = objCommon.objSalesH.id;
                    stPre.transNo = objCommon.objSalesH.salesNo;
                    stPre.transType = objCommon.objSalesH.salesType;
                    stPre.transTime = objCommon.objSalesH.salesTime;
                    stPre.transItemId = salsDetail.id;
                    stPre.salesAmt = salsDetail.salesAmt;
                    stPre.itemName = salsDetail.itemName;
                    stPre.storeName = objCommon.storeName;
                    stPre.unitName = salsDetail.unitName;
                    stPre.cateName = salsDetail.categoryName;
                    stPre.brandName = salsDetail.brandName;
                    stPre.vendorName = salsDetail.vendorName;
                    stPre.costPrice = salsDetail.costPrice;
                    stPre.innerCode = salsDetail.innerCode;
                    stPre.bizType = objCommon.objSalesH.bizType;
                    // The ledger quantity is the negated sales quantity, so selling 3 units
                    // records -3.
                    stPre.qty = -salsDetail.salesQty;
                    stPre.salesPrice = salsDetail.salesPrice;
                    stPre.transTypeName = "销售出库";
                    // Add only returns a command, which is queued here; nothing is written until
                    // the whole list runs in the transaction.
                    lstCommand.Add(stockledgerBLL.GetInstance().Add(stPre));
                }
                else
                {
                    //不作库存计算  销售是负数
                    if ((string.Compare(salsDetail.itemType, "N", true) == 0 && salsDetail.minPack == 0) ||
                        string.Compare(salsDetail.itemType, "G", true) == 0)
                    {
                        //如果商品是组合商品
                        List<itemcommealMaster> lstCommeal = itemcommealBLL.GetInstance().ItemCommeal(salsDetail.itemId);
                        // salesPriceSum is the total retail value of every component times the
                        // line quantity. salesPriceOther adds up the absolute amount already given
                        // to earlier components, so the last component can take what remains.
                        decimal salesPriceSum = 0;
                        decimal salesPriceOther = 0;
                        if (lstCommeal != null && lstCommeal.Count > 0)
                        {
                            // Components that are not stock also count in this sum, so their share
                            // of the retail value lowers the amount given to the stock components.
                            salesPriceSum = lstCommeal.Sum(p => p.refQty * p.retailPrice) * salsDetail.salesQty;
                            // i counts only the stock components that have been written, and j
                            // walks the whole list. The first-row test for pQty and the last-row
                            // test for the remainder use i.
                            int i = 0;
                            decimal amtTmp = 0.00M;
                            for (int j = 0; j < lstCommeal.Count; j++)
                            {
                                itemcommealMaster commeal = lstCommeal[j];
                                if (commeal.isStock == 1)  //是库存的
                                {
                                    //20190419 根据销售单各部分的零售价 计算组合商品应扣库存的比例
                                    //组合 // 库存表
                                    stockledgerMaster stockComm = new stockledgerMaster();
                                    stockComm.docType = "O";
                                    stockComm.id = Common.Utils.GuidToStringID();
                                    stockComm.itemCode = commeal.itemCode;
                                    stockComm.itemId = commeal.itemId;
                                    stockComm.storeId = objCommon.storeId;
                                    stockComm.transDate = objCommon.objSalesH.salesDate;
                                    stockComm.createBy = salsDetail.createBy;
                                    stockComm.createTime = salsDetail.createTime;
                                    stockComm.gitQty = 0;
                                    stockComm.transId = objCommon.objSalesH.id;
                                    stockComm.transNo = objCommon.objSalesH.salesNo;
                                    stockComm.transType = objCommon.objSalesH.salesType;
                                    stockComm.transTime = objCommon.objSalesH.salesTime;
                                    stockComm.transItemId = salsDetail.id;
                                    stockComm.costPrice = DataParse.GetDecimal(salsDetail.costPrice, 4);
                                    stockComm.salesPrice = salsDetail.salesPrice;
                                    stockComm.itemName = commeal.itemName;
                                    stockComm.storeName = objCommon.storeName;
                                    stockComm.unitName = commeal.unitName;
                                    stockComm.cateName = commeal.cateName;
                                    stockComm.brandName = commeal.brandName;
                                    stockComm.vendorName = commeal.vendorName;
                                    stockComm.remark = string.Format("销售组合商品{0}*{1},转换库存-{1}*{2}", salsDetail.itemCode, salsDetail.salesQty.ToString("N3"), commeal.refQty);
                                    stockComm.parentCompCode = objCommon.objSalesH.parentCompCode;
                                    stockComm.compCode = objCommon.objSalesH.compCode;
                                    stockComm.pItemId = salsDetail.itemId;
                                    stockComm.pItemCode = salsDetail.itemCode;
                                    stockComm.pItemName = salsDetail.itemName;
                                    stockComm.innerCode = commeal.innerCode;
                                    stockComm.transTypeName = "销售出库";
                                    // This test is case-sensitive, unlike the outer one. minPack
                                    // stays 0, so the test holds for every stock component, and
                                    // the minPg fields end up holding the last stock component in
                                    // the list.
                                    if (salsDetail.itemType == "N" && salsDetail.minPack == 0)
                                    {
                                        salsDetail.minPack = 0;
                                        salsDetail.minPgItemId = commeal.itemId;
                                        salsDetail.minPgItemCode = commeal.itemCode;
                                        salsDetail.minPgItemName = commeal.itemName;
                                        salsDetail.minPgQty = commeal.refQty;
                                    }
                                    // The parent quantity goes only on the first component row, so
                                    // the combination's own quantity is recorded once however many
                                    // components it has.
                                    if (i == 0)
                                    {
                                        stockComm.pQty = -salsDetail.salesQty;
                                    }

                                    // amtTmp is never changed, so when salesPriceSum is zero the
                                    // component row gets a salesAmt of 0 and keeps the line's
                                    // salesPrice.
                                    decimal amttemp = amtTmp;
                                    // Example: salesAmt 30, salesQty 2, component A (refQty 1,
                                    // retail 10) and component B (refQty 2, retail 5).
                                    // salesPriceSum is (10 + 10) * 2 = 40. A gets priceSum 20,
                                    // priceAmt 15, qty 2 and a price of 7.50. B, being last, gets
                                    // 30 - 15 = 15, qty 4 and a price of 3.75.
                                    if (salesPriceSum != 0)
                                    {
                                        var priceSum = Math.Abs(((decimal)commeal.refQty) * commeal.retailPrice * salsDetail.salesQty);
                                        var priceAmt = Math.Abs(Math.Round(salsDetail.salesAmt * (priceSum / salesPriceSum), 2));//行零售价 可扣的金额
                                        var qty = ((decimal)commeal.refQty) * salsDetail.salesQty;//共扣库存数
                                        if (qty != 0)//计算真实的行零售价
                                        {
                                            stockComm.salesPrice = Math.Abs(Math.Round(priceAmt / qty, 2));
                                        }
                                        else
                                        {
                                            stockComm.salesPrice = 0;
                                        }
                                        //判断是否最后一笔 最后一笔用减的 
                                        if (i == lstCommeal.Count - 1)
                                        {
                                            // The last stock component takes the remainder of the
                                            // line amount, so the rounded shares add up exactly to
                                            // salesAmt. The sign of salesAmt is then put back, so
                                            // negative lines stay negative.
                                            amttemp = Math.Abs(salsDetail.salesAmt) - salesPriceOther;
                                            if (salsDetail.salesAmt < 0)
                                                amttemp = -amttemp;
                                        }
                                        else
                                            amttemp = salsDetail.salesAmt > 0 ? priceAmt : -priceAmt;

                                        salesPriceOther += Math.Abs(amttemp);
                                    }

                                    stockComm.bizType = objCommon.objSalesH.bizType;
                                    stockComm.salesAmt = amttemp;
                                    // The component quantity is the line quantity times refQty,
                                    // rounded to 2 decimals and negated. Selling 2 combos with
                                    // refQty 2 records -4.
                                    stockComm.qty = -Math.Round(salsDetail.salesQty * ((decimal)commeal.refQty), 2);
                                    lstCommand.Add(stockledgerBLL.GetInstance().Add(stockComm));
                                    i++;
                                }
                            }
                        }
                    }
                }
                // The detail row is built after the component loop because that loop can fill the
                // line's minPg fields.
                lstCommand.Add(salesDetailDAL.Add(salsDetail));



            }
            // payInfo lists every payment as "name:amount;", with the amount formatted to two
            // decimals, for example "Cash:50.00;Card:20.00;".
            string stPayInfo = "";
            string stPayType = string.Empty;
            //销售支付
            foreach (SalesPayMaster salsPay in objCommon.lstSalesPay)
            {
                stPayInfo += string.Format("{0}:{1};", salsPay.payName, salsPay.payAmt.ToString("N2"));
                stPayType += string.Format("{0};", salsPay.payName);
                //完善支付 交接班 方向
                salsPay.salesTypeName = (objCommon.objSalesH.salesType == "S" ? "销售单" : "退货单");
                salsPay.ioType = "IN";
                lstCommand.Add(SalesPayDAL.Add(salsPay));
            }
            objCommon.objSalesH.payInfo = stPayInfo;
            //销售主表
            lstCommand.Add(salesDAL.Add(objCommon.objSalesH));
            Common.Utils.GetDefaultSalesConnect(out strConn);
            // Every ledger, detail, payment and header statement runs as one transaction.
            rs.IsSuccess = SalesHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(lstCommand);
            if (rs.IsSuccess)
            {
                // Handover rows are built only after the sale has committed, and run in their own
                // transaction on SQLHelper. If they fail, the failure is only logged, and
                // rs.IsSuccess still reports the sale as saved.
                if (CommonParam.GetInstance().NeedHandover)
                {
                    SaveHandoverDetail(objCommon, lstCommandHand);
                    if (lstCommandHand!=null && lstCommandHand.Count>0)
                    {
                        bool isSucc = SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(lstCommandHand);
                        string strLog = string.Format("销售单{0}写入交班明细{1}", objCommon.objSalesH.salesNo, isSucc);
                        Log.SaveLogByBusiness(strLog);
                    }
                }

            }
            else
            {
                // On failure the whole command list is serialized to JSON into the business log,
                // so the statements that failed can be inspected.
                string stLogContent = JsonConvert.SerializeObject(lstCommand);
                Log.SaveLogByBusiness("销售单失败,销售单明细:" + stLogContent);
            }
            // The header id is returned whether or not the transaction succeeded, so callers must
            // check IsSuccess.
            rs.Data = objCommon.objSalesH.id;
            return rs;
        }

        /// <summary>
        /// Appends to the caller's list one handover detail per payment of the document. It does
        /// nothing when objCommon, its payments or its header is null, or when there are no
        /// payments. Nothing is executed here.
        /// </summary>
        public void SaveHandoverDetail(SalesCommonMaster objCommon, List<DBSQLCommand> lstCommand)
        {
           
            List<SalesPayMaster> lstSalPay = null;
            // Despite its name, this holds the header salesAmt read to 4 decimals, and every
            // handover row gets it as docAmt.
            decimal exchRate = 0.000M;
            if (objCommon != null && objCommon.lstSalesPay != null && objCommon.objSalesH != null)
            {
                lstSalPay = objCommon.lstSalesPay;
                exchRate = DataParse.GetDecimal(objCommon.objSalesH.salesAmt, 4);
            }
            if (lstSalPay != null && lstSalPay.Count > 0)
            {
                foreach (var sales in lstSalPay)
                {
                    handoverdetailMaster model = new handoverdetailMaster();
                    model.docNo = sales.salesNo;
                    model.docType = sales.salesType;
                    #region 现金类型应账分类  关联箱子
                    // Sorts the document type into taType T or A. Only TU among the remaining
                    // types gets T; any other type, and an empty type, leaves taType unset.
                    if (!string.IsNullOrEmpty(model.docType))
                    {
                        switch (model.docType ?? "")
                        {
                            case "S":
                            case "R":
                            case "RCU":
                            case "V":
                            case "IC":
                            case "OC":
                            case "CP":
                            case "SZHK":
                                model.taType = "T";
                                break;
                            case "FIN":
                            case "FOUT":
                            case "TP":
                            case "TR":
                            case "PRECP":
                            case "PCP":
                            case "YDS":
                            case "YDR":
                            case "SCP":
                                model.taType = "A";
                                break;
                            default:
                                if ("TU".Equals(model.docType))
                                { model.taType = "T"; }
                                break;
                        }

                    } 
                    #endregion

                    //写入交班明细
                    model.docId = string.IsNullOrEmpty(sales.id) ? (Common.Utils.GuidToStringID()) : (sales.id);
                    model.payDate = sales.payDate;
                    model.payAmt = sales.payAmt;
                    model.docAmt = exchRate;
                    model.payCode = sales.payCode;
                    model.payName = sales.payName;
                    model.payTime = sales.createTime;
                    model.id = model.docId + model.payCode;
                    // The handover code and id come from the shared CommonParam values that are
                    // current when this runs.
                    model.handoverCode = CommonParam.GetInstance().HandoverCode;
                    model.createBy = sales.createBy;
                    model.createTime = sales.createTime;
                    model.handoverId = CommonParam.GetInstance().HandoverHId;
                    model.posId = sales.posId;
                    model.compCode = sales.compCode;
                    model.storeId = objCommon.storeId;
                    model.storeName = objCommon.storeName;
                    model.parentCompCode = sales.parentCompCode;
                    lstCommand.Add(handoverdetailDAL.Add(model));
                }
            }
        }
        #endregion

        #region 保存退货单
        /// <summary>
        /// 保存退货单 
        /// </summary>
        /// <param name="objCommon"></param>
        /// <returns></returns>
        public ResultModel<string> SaveRefundSales(SalesCommonMaster objCommon)
        {

            string strConn = null;
            ResultModel<string> rs = new ResultModel<string>();

            List<DBSQLCommand> lstCommand = new List<DBSQLCommand>();
            List<DBSQLCommand> lstCommandHand = new List<DBSQLCommand>();
            //添加销售毛利
            objCommon.objSalesH.profitAmt = objCommon.lstSalesDetail.Sum(p => Math.Round((p.salesPrice - p.costPrice) * p.salesQty, 3));
            //添加销售成本
            objCommon.objSalesH.costAmt = objCommon.lstSalesDetail.Sum(p => Math.Round((p.costPrice) * p.salesQty, 3));
            decimal? ord = objCommon.objSalesH.fullOrderTtlDiscAmt;
            decimal rt = objCommon.objSalesH.roundAmt;
            //应收金额=折后应收金额+	整单共摊金额	+	舍位金额
            decimal? yingshou = (ord == null ? (decimal?)null : ord + rt);
            //零售金额 = 折后应收金额 + 整单共摊金额
            objCommon.objSalesH.retailAmt = Math.Round(DataParse.GetDecimal(objCommon.objSalesH.salesAmt) + DataParse.GetDecimal(yingshou), 2);
            foreach (SalesDetailMaster salsDetail in objCommon.lstSalesDetail)
            {
                // The new return line starts with an outQty of 0 before its detail row is built
                // below.
                salsDetail.outQty = 0;
                salsDetail.salesId = objCommon.objSalesH.id;
                salsDetail.costAmt = Math.Round(salsDetail.costPrice * salsDetail.salesQty, 2);
                salsDetail.profitAmt = Math.Round((salsDetail.salesPrice - salsDetail.costPrice) * salsDetail.salesQty, 2);
                if (salsDetail.isStock == 1) //是库存
                {
                    stockledgerMaster stPre = new stockledgerMaster();
                    stPre.id = Common.Utils.GuidToStringID();
                    stPre.docType = "O";    //出入库类型
                    stPre.parentCompCode = objCommon.objSalesH.parentCompCode;  //集团企业
                    stPre.compCode = objCommon.objSalesH.compCode;      //企业
                    stPre.itemCode = salsDetail.itemCode;       //商品编码
                    stPre.itemId = salsDetail.itemId;           //商品ID
                    stPre.storeId = objCommon.storeId;          //当前门店ID
                    stPre.transDate = objCommon.objSalesH.salesDate;              //库存日期
                    stPre.createById = salsDetail.createById;          //操作员ID
                    stPre.createTime = salsDetail.createTime;          //流水时间
                    stPre.gitQty = 0;           //在途
                    stPre.transId = objCommon.objSalesH.id;
                    stPre.transNo = objCommon.objSalesH.salesNo;
                    stPre.transType = objCommon.objSalesH.salesType;
                    stPre.transTime = objCommon.objSalesH.salesTime;
                    stPre.transItemId = salsDetail.id;
                    stPre.salesAmt = salsDetail.salesAmt;
                    stPre.itemName = salsDetail.itemName;
                    stPre.storeName = objCommon.storeName;
                    stPre.unitName = salsDetail.unitName;
                    stPre.cateName = salsDetail.categoryName;
                    stPre.brandName = salsDetail.brandName;
                    stPre.vendorName = salsDetail.vendorName;
                    stPre.costPrice = salsDetail.costPrice;
                    stPre.innerCode = salsDetail.innerCode;
                    stPre.bizType = objCommon.objSalesH.bizType;
                    stPre.qty = -salsDetail.salesQty;
                    stPre.salesPrice = salsDetail.salesPrice;
                    // The ledger row for the returned item carries the same negated salesQty and
                    // the same transTypeName as a sale; what it does to stock follows from the
                    // sign of salesQty on the return line.
                    stPre.transTypeName = "销售出库";
                    lstCommand.Add(stockledgerBLL.GetInstance().Add(stPre));
                }
                else
                {
                    //不作库存计算  销售是负数
                    if ((string.Compare(salsDetail.itemType, "N", true) == 0 && salsDetail.minPack == 0) ||
                        string.Compare(salsDetail.itemType, "G", true) == 0)
                    {
                        //如果商品是组合商品
                        List<itemcommealMaster> lstCommeal = itemcommealBLL.GetInstance().ItemCommeal(salsDetail.itemId);
                        decimal salesPriceSum = 0;
                        decimal salesPriceOther = 0;
                        if (lstCommeal != null && lstCommeal.Count > 0)
                        {
                            // The combination split below matches the sales path exactly,
                            // including the remainder given to the last stock component.
                            salesPriceSum = lstCommeal.Sum(p => p.refQty * p.retailPrice) * salsDetail.salesQty;
                            int i = 0;
                            decimal amtTmp = 0.00M;
                            for (int j = 0; j < lstCommeal.Count; j++)
                            {
                                itemcommealMaster commeal = lstCommeal[j];
                                if (commeal.isStock == 1)  //是库存的
                                {
                                    //20190419 根据销售单各部分的零售价 计算组合商品应扣库存的比例
                                    //组合 // 库存表
                                    stockledgerMaster stockComm = new stockledgerMaster();
                                    stockComm.docType = "O";
                                    stockComm.id = Common.Utils.GuidToStringID();
                                    stockComm.itemCode = commeal.itemCode;
                                    stockComm.itemId = commeal.itemId;
                                    stockComm.storeId = objCommon.storeId;
                                    stockComm.transDate = objCommon.objSalesH.salesDate;
                                    stockComm.createBy = salsDetail.createBy;
                                    stockComm.createTime = salsDetail.createTime;
                                    stockComm.gitQty = 0;
                                    stockComm.transId = objCommon.objSalesH.id;
                                    stockComm.transNo = objCommon.objSalesH.salesNo;
                                    stockComm.transType = objCommon.objSalesH.salesType;
                                    stockComm.transTime = objCommon.objSalesH.salesTime;
                                    stockComm.transItemId = salsDetail.id;
                                    stockComm.costPrice = DataParse.GetDecimal(salsDetail.costPrice, 4);
                                    stockComm.salesPrice = salsDetail.salesPrice;
                                    stockComm.itemName = commeal.itemName;
                                    stockComm.storeName = objCommon.storeName;
                                    stockComm.unitName = commeal.unitName;
                                    stockComm.cateName = commeal.cateName;
                                    stockComm.brandName = commeal.brandName;
                                    stockComm.vendorName = commeal.vendorName;
                                    stockComm.remark = string.Format("销售组合商品{0}*{1},转换库存-{1}*{2}", salsDetail.itemCode, salsDetail.salesQty.ToString("N3"), commeal.refQty);
                                    stockComm.parentCompCode = objCommon.objSalesH.parentCompCode;
                                    stockComm.compCode = objCommon.objSalesH.compCode;
                                    stockComm.pItemId = salsDetail.itemId;
                                    stockComm.pItemCode = salsDetail.itemCode;
                                    stockComm.pItemName = salsDetail.itemName;
                                    stockComm.innerCode = commeal.innerCode;
                                    stockComm.transTypeName = "销售出库";
                                    if (salsDetail.itemType == "N" && salsDetail.minPack == 0)
                                    {
                                        salsDetail.minPack = 0;
                                        salsDetail.minPgItemId = commeal.itemId;
                                        salsDetail.minPgItemCode = commeal.itemCode;
                                        salsDetail.minPgItemName = commeal.itemName;
                                        salsDetail.minPgQty = commeal.refQty;
                                    }
                                    if (i == 0)
                                    {
                                        stockComm.pQty = -salsDetail.salesQty;
                                    }

                                    decimal amttemp = amtTmp;
                                    if (salesPriceSum != 0)
                                    {
                                        var priceSum = Math.Abs(((decimal)commeal.refQty) * commeal.retailPrice * salsDetail.salesQty);
                                        var priceAmt = Math.Abs(Math.Round(salsDetail.salesAmt * (priceSum / salesPriceSum), 2));//行零售价 可扣的金额
                                        var qty = ((decimal)commeal.refQty) * salsDetail.salesQty;//共扣库存数
                                        if (qty != 0)//计算真实的行零售价
                                        {
                                            stockComm.salesPrice = Math.Abs(Math.Round(priceAmt / qty, 2));
                                        }
                                        else
                                        {
                                            stockComm.salesPrice = 0;
                                        }
                                        //判断是否最后一笔 最后一笔用减的 
                                        if (i == lstCommeal.Count - 1)
                                        {
                                            amttemp = Math.Abs(salsDetail.salesAmt) - salesPriceOther;
                                            if (salsDetail.salesAmt < 0)
                                                amttemp = -amttemp;
                                        }
                                        else
                                            amttemp = salsDetail.salesAmt > 0 ? priceAmt : -priceAmt;

                                        salesPriceOther += Math.Abs(amttemp);
                                    }

                                    stockComm.bizType = objCommon.objSalesH.bizType;
                                    stockComm.salesAmt = amttemp;
                                    stockComm.qty = -Math.Round(salsDetail.salesQty * ((decimal)commeal.refQty), 2);
                                    lstCommand.Add(stockledgerBLL.GetInstance().Add(stockComm));
                                    i++;
                                }
                            }
                        }
                    }
                }
                // The detail row for the return line is queued before the same object is changed
                // for the original-line update below.
                lstCommand.Add(salesDetailDAL.Add(salsDetail));

                //当退货方式是按小票退货时，修改原单据明细的发出数量
                SalesDetailMaster orSalesDetailMaster = new SalesDetailMaster();
                // This assignment makes orSalesDetailMaster the same object as salsDetail, so the
                // lines below overwrite the return line's id, salesId, salesNo and outQty with the
                // original sale's values.
                orSalesDetailMaster = salsDetail;
                orSalesDetailMaster.id = salsDetail.OrigId;
                orSalesDetailMaster.salesId = salsDetail.OrigSalesId;
                orSalesDetailMaster.salesNo = salsDetail.OrigSalesNo;
                // outQty is given the return line's salesQty, and UpdateAllReturnQty builds from
                // it the statement that changes the original detail's quantity sent out.
                orSalesDetailMaster.outQty = salsDetail.salesQty;
                lstCommand.Add(salesDetailDAL.UpdateAllReturnQty(orSalesDetailMaster));
            }
            string stPayInfo = "";
            string stPayType = string.Empty;
            foreach (SalesPayMaster salsPay in objCommon.lstSalesPay)
            {
                stPayInfo += string.Format("{0}:{1};", salsPay.payName, salsPay.payAmt.ToString("N2"));
                stPayType += string.Format("{0};", salsPay.payName);

                //完善支付 交接班 方向
                salsPay.salesTypeName = "退货单";
                salsPay.ioType = "IN";
                lstCommand.Add(SalesPayDAL.Add(salsPay));
            }
            objCommon.objSalesH.payInfo = stPayInfo;
            //销售主表
            lstCommand.Add(salesDAL.Add(objCommon.objSalesH));
            Common.Utils.GetDefaultSalesConnect(out strConn);
            // The return's statements, including the updates to the original lines, commit or fail
            // together as one transaction.
            rs.IsSuccess = SalesHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(lstCommand);
            if (rs.IsSuccess)
            {
                if (CommonParam.GetInstance().NeedHandover)
                {
                    // As with sales, the handover rows run only after the commit, in a separate
                    // transaction, and their result is only logged.
                    SaveHandoverDetail(objCommon, lstCommandHand);
                    if (lstCommandHand != null && lstCommandHand.Count > 0)
                    {
                        bool isSucc = SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(lstCommandHand);
                        string strLog = string.Format("销售退货单{0}写入交班明细{1}", objCommon.objSalesH.salesNo, isSucc);
                        Log.SaveLogByBusiness(strLog);
                    }
                }
       
            }
            // The header id is returned even when IsSuccess is false.
            rs.Data = objCommon.objSalesH.id;
            return rs;
        }
        #endregion
    }
    }
