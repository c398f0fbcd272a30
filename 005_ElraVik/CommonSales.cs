/*
 * Gathers sales-side helpers around a lazily created singleton: relaying sync requests, ending
 * related processes, checking a sales line's quantity, and pricing scale-label barcodes.
 * CalcScanSKUByElecBar marks the line as a scale-barcode item and calls CalcPriceByComputer when
 * ElecIsDiscount is set, otherwise CalcPriceByBarCode. Both compare the configured
 * LinkElecBarRule, ignoring case, against four rule strings. They fill quantity, amount and price
 * fields on the line from the given total amount and quantity. When no rule matches, only the
 * price fields are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElraVik.UCControl;
using DrasaRia.Global;
using System.Data;
using Drasaria.DataModel.Sales;
using DrasaRia.DataBLL.Sales;
using DrasaRia.Common;
using System.Windows.Forms;
using DrasaRia.DataModel.Items;
using DrasaRia.DataBLL.Items;
using DrasaRia.DataModel.Commons;
using DrasaRia.DataBLL.Base;
using DrasaRia.Resources;
using DrasaRia.TData;
using DrasaRia.API;
using DrasaRia.TLog;
using GridReport;
using DrasaRia.TControl;
using ElraVik.Controls;
using DrasaRia.DataModel;

namespace ElraVik
{
    /// <summary>
    /// 公共销售类
    /// </summary>
    public class CommonSales
    {
        private static CommonSales instance = null;
        /// <summary>
        /// 执行对货
        /// </summary>
        public static event EventHandler<UpDownInfo> ExecuteUpDown;
        /// <summary>
        /// 是否使用变价码
        /// </summary>
        public bool IsUseBarAmt
        {
            get
            {
                // True only when both the bar-amount flag and ElecIsDiscount are set in the
                // hardware settings.
                return SysConfig.GetInstance().G_hardwareConfig.IsUseBarAmt
                    && SysConfig.GetInstance().G_hardwareConfig.ElecIsDiscount;
            }
        }
        /// <summary>
        /// 是否使用负码成交总价
        /// </summary>
        public bool IsElecNsPrice
        {
            get
            {
                return SysConfig.GetInstance().G_hardwareConfig.IsElecNsPrice;
            }
        }

        public static CommonSales GetInstance()
        {
            if (instance == null)
            {
                instance = new CommonSales();
            }
            return instance;
        }

        /// <summary>
        /// While CommonParam reports an upload in progress, the request is logged and dropped.
        /// Otherwise it is forwarded to ExecuteUpDown subscribers, and with no subscribers nothing
        /// happens.
        /// </summary>
        public static void ExecuteUpDownData(object sender, UpDownInfo e)
        {
            if (CommonParam.GetInstance().UploadStatus)
            {
                DrasaRia.TLog.Log.SaveLogByAPI("后台正在上传数据,请稍后...！");
                return;
            }
            ExecuteUpDown?.Invoke(sender, e);
        }

        /// <summary>
        /// Kills every process whose name contains DrasaRia or is exactly ElraVik, which can
        /// include the running program. A failure on one process is swallowed so the loop
        /// continues.
        /// </summary>
        public static void CloseSoft()
        {
            System.Diagnostics.Process[] process = System.Diagnostics.Process.GetProcesses();
            for (int i = 0; i < process.Length; i++)
            {
                try
                {
                    if (process[i].ProcessName.ToString().Contains("DrasaRia") || process[i].ProcessName == "ElraVik")
                    {
                        process[i].Kill();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Kills processes whose names contain StartPos first, then the rest through CloseSoft.
        /// </summary>
        public static void CloseStartPos()
        {
            System.Diagnostics.Process[] process = System.Diagnostics.Process.GetProcesses();
            for (int i = 0; i < process.Length; i++)
            {
                try
                {
                    if (process[i].ProcessName.ToString().Contains("StartPos"))
                    {
                        process[i].Kill();
                    }
                }
                catch
                {

                }
            }
            CloseSoft();
        }
        /// <summary>
        /// 验证值是否通过
        /// </summary>
        /// <param name="salesHMaster"></param>
        /// <param name="salesDetail"></param>
        /// <returns></returns>
        public static bool VerifyAmt(bool isSalesH, SalesHMaster salesHMaster, SalesDetailMaster salesDetail)
        {
            //值统一处理为正数
            Dictionary<string, decimal> dicVerifyAmt = new Dictionary<string, decimal>();
            // All thirteen keys start at zero, so the assignments below only replace existing
            // entries.
            dicVerifyAmt.Add("原销售金额", 0.000M);
            dicVerifyAmt.Add("销售金额", 0.000M);
            dicVerifyAmt.Add("销售数量", 0.000M);
            dicVerifyAmt.Add("实付金额", 0.000M);
            dicVerifyAmt.Add("找零金额", 0.000M);
            dicVerifyAmt.Add("零售价", 0.000M);
            dicVerifyAmt.Add("销售价", 0.000M);
            dicVerifyAmt.Add("成本价格", 0.000M);
            dicVerifyAmt.Add("成本金额", 0.000M);
            dicVerifyAmt.Add("购物车价格", 0.000M);
            dicVerifyAmt.Add("购物车金额", 0.000M);
            dicVerifyAmt.Add("单品销售价格", 0.000M);
            dicVerifyAmt.Add("单品销售金额", 0.000M);

            // Header mode reads salesHMaster and line mode reads salesDetail, so the object for
            // the chosen mode must not be null; values are stored as absolutes.
            if (isSalesH)
            {
                dicVerifyAmt["原销售金额"] = Math.Abs(salesHMaster.retailAmt);
                dicVerifyAmt["销售金额"] = Math.Abs(salesHMaster.salesAmt);
                dicVerifyAmt["销售数量"] = Math.Abs(salesHMaster.salesQty);
                dicVerifyAmt["实付金额"] = Math.Abs(salesHMaster.payAmt);
                dicVerifyAmt["找零金额"] = Math.Abs(salesHMaster.changeAmt.GetDecimal());
                dicVerifyAmt["成本金额"] = Math.Abs(salesHMaster.costAmt);
            }
            else
            {
                dicVerifyAmt["销售金额"] = Math.Abs(salesDetail.salesAmt);
                dicVerifyAmt["销售数量"] = Math.Abs(salesDetail.salesQty);
                dicVerifyAmt["零售价"] = Math.Abs(salesDetail.retailPrice);
                dicVerifyAmt["销售价"] = Math.Abs(salesDetail.salesPrice);
                dicVerifyAmt["成本价格"] = Math.Abs(salesDetail.costPrice);
                dicVerifyAmt["购物车价格"] = Math.Abs(salesDetail.salesPrice);
                dicVerifyAmt["购物车金额"] = Math.Abs(salesDetail.salesAmt);
                dicVerifyAmt["单品销售价格"] = Math.Abs(salesDetail.salesPrice);
                dicVerifyAmt["单品销售金额"] = Math.Abs(salesDetail.salesAmt);
            }
            // Returns false only here: a line with zero quantity is logged, shown to the user and
            // rejected. In header mode a null salesDetail skips this check and returns true.
            if (salesDetail != null && salesDetail.salesQty == 0.000M)
            {
                string msg = string.Format("商品条码:{0},商品名称:{1}数量为0,不允许销售！",
                    salesDetail.itemCode, salesDetail.itemName);
                DrasaRia.TLog.Log.SaveLogByBusiness(msg);
                DrasaRiaMessageBox.ShowMsg(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the scale-barcode flag on the line before either pricing path runs, and
        /// ElecIsDiscount chooses which path prices it.
        /// </summary>
        public static void CalcScanSKUByElecBar(ItemSkuMaster objItem,
            SalesDetailMaster objDetail, decimal ttlAmt,
            decimal ttlQty, string objCust = null)
        {
            objDetail.ElecBarItem = true;
            decimal salesAmt = ttlAmt;
            decimal salesQty = ttlQty;
            if (SysConfig.GetInstance().G_hardwareConfig.ElecIsDiscount)
            {
                //电脑折让
                CalcPriceByComputer(objItem, objDetail, salesAmt, salesQty, objCust);
            }
            else
            {
                CalcPriceByBarCode(objItem, objDetail, salesAmt, salesQty, objCust);
            }
        }

        /// <summary>
        /// The base price is the item's suggested price, or the line's existing retail price in
        /// return mode, and it is stored as the sales price. Afterwards the retail price is raised
        /// to the sales price when lower, and IsUseBarAmt is copied onto the line.
        /// </summary>
        private static void CalcPriceByComputer(ItemSkuMaster objItem,
            SalesDetailMaster objDetail, decimal ttlAmt,
            decimal ttlQty, string objCust)
        {
            #region 货架价计算

            decimal dltItemSug = objItem.suggestPrice;
            if (SysConfig.GetInstance().G_SalesStatusEnum == ComEnumType.SalesStatusEnum.RETURN)
            {
                dltItemSug = objDetail.retailPrice;
            }
            objDetail.salesPrice = dltItemSug;
            // This rule uses only ttlAmt: quantity is amount over price, rounded to QtyNumber
            // places, and the amount fields all take ttlAmt. Example: 12.50 over 5.00 gives 2.5. A
            // price of zero or less falls back to quantity 1.
            if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWEEEEEC", true) == 0)
            {
                if (dltItemSug > 0.00M)
                {
                    objDetail.salesQty = Math.Round(ttlAmt / dltItemSug, SysConfig.GetInstance().G_BaseParamConfig.QtyNumber);
                }
                else
                {
                    objDetail.salesQty = 1.00M;
                }
                objDetail.ElecBarQty = objDetail.salesQty;
                objDetail.OrgSalesAmt = ttlAmt;
                objDetail.ElecBarOrgSalesAmt = ttlAmt;
                objDetail.SellingAmt = objDetail.OrgSalesAmt;
            }
            else if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWNNNNNC", true) == 0)
            {
                // This rule rounds and copies the quantity only and leaves the amount fields as
                // they were.
                objDetail.salesQty = Math.Round(ttlQty, SysConfig.GetInstance().G_BaseParamConfig.QtyNumber);
                objDetail.ElecBarQty = objDetail.salesQty;
            }
            else if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWNNNNNEEEEEC", true) == 0
                || string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWEEEEENNNNNC", true) == 0)
            {
                // These two rules take quantity and amount as given, without rounding.
                objDetail.salesQty = ttlQty;
                objDetail.OrgSalesAmt = ttlAmt;
                objDetail.ElecBarOrgSalesAmt = ttlAmt;
                objDetail.SellingAmt = objDetail.OrgSalesAmt;
                objDetail.ElecBarQty = objDetail.salesQty;
            }
            if (objDetail.salesPrice > objDetail.retailPrice)
            {
                //货架价小于销售价
                objDetail.retailPrice = objDetail.salesPrice;
            }
            objDetail.IsUseBarAmt = GetInstance().IsUseBarAmt;
            #endregion
        }

        /// <summary>
        /// Handles the rules like CalcPriceByComputer, except that return mode does not swap in the
        /// retail price, IsUseBarAmt is not copied, and the last two rules may recompute the unit
        /// price.
        /// </summary>
        private static void CalcPriceByBarCode(ItemSkuMaster objItem,
            SalesDetailMaster objDetail, decimal ttlAmt,
            decimal ttlQty, string objCust)
        {
            #region 货架价计算

            decimal dltItemSug = objItem.suggestPrice;
            objDetail.salesPrice = dltItemSug;
            if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWEEEEEC", true) == 0)
            {
                if (dltItemSug > 0.00M)
                {
                    objDetail.salesQty = Math.Round(ttlAmt / dltItemSug, SysConfig.GetInstance().G_BaseParamConfig.QtyNumber);
                }
                else
                {
                    objDetail.salesQty = 1.00M;
                }
                objDetail.ElecBarQty = objDetail.salesQty;
                objDetail.OrgSalesAmt = ttlAmt;
                objDetail.ElecBarOrgSalesAmt = ttlAmt;
                objDetail.SellingAmt = objDetail.OrgSalesAmt;
            }
            else if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWNNNNNC", true) == 0)
            {
                objDetail.salesQty = Math.Round(ttlQty, SysConfig.GetInstance().G_BaseParamConfig.QtyNumber);
                objDetail.ElecBarQty = objDetail.salesQty;
            }
            else if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWNNNNNEEEEEC", true) == 0
                || string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWEEEEENNNNNC", true) == 0)
            {
                // qtyNumber here holds LinkElecPrcRound and sets the number of decimals for the
                // recomputed unit price.
                int qtyNumber = SysConfig.GetInstance().G_hardwareConfig.LinkElecPrcRound;
                objDetail.ElecBarOrgSalesAmt = ttlAmt;
                // With IsElecNsPrice set and a positive quantity, the unit price becomes amount
                // over quantity and is stored as the retail price. Example: 10.00 over 3 at 2
                // decimals gives 3.33. A zero or negative quantity keeps the suggested price.
                if (GetInstance().IsElecNsPrice)
                {
                    if (ttlQty > 0)
                    {
                        dltItemSug = Math.Round(ttlAmt / ttlQty, qtyNumber);
                        objDetail.retailPrice = dltItemSug;
                    }
                }
                objDetail.salesQty = ttlQty;
                objDetail.OrgSalesAmt = ttlAmt;
                objDetail.SellingAmt = objDetail.OrgSalesAmt;
                objDetail.ElecBarQty = objDetail.salesQty;
            }
            // Set again because dltItemSug may have been recomputed above; otherwise it is still
            // the suggested price.
            objDetail.salesPrice = dltItemSug;
            // Keeps the retail price from staying below the sales price; with a recomputed price
            // both end up equal.
            if (objDetail.salesPrice > objDetail.retailPrice)
            {
                //货架价小于销售价
                objDetail.retailPrice = objDetail.salesPrice;
            }
            #endregion
        }
    }
}
