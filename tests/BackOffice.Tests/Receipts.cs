// Sales as FrmPay hands them on and saves them, made without the selling screens (the back-office jobs start from them).
using System;
using System.Collections.Generic;
using System.Linq;
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel.Items;
using DrasaRia.DataModel.Pays;
using DrasaRia.Global;
using DrasaRia.Pay.CommBLL;
using DrasaRia.Tests;
using Xunit;

namespace BackOffice.Tests
{
    /// <summary>
    /// Builders for saved sales. Sale is an extension on Till, so tests write s.Sale(...).
    /// </summary>
    public static class Receipts
    {
        /// <summary>a cart as FrmPay hands it on: qty of each item code, paid in full by payCode (cash 000000, online SB)</summary>
        public static SalesCommonMaster Cart(string payCode, params object[] codeQty)
        {
            // Each call gets a fresh id. Till, shift, store and cashier come from SysConfig, so a
            // store and a logged-in staff must already be set there.
            SalesHMaster h = new SalesHMaster { id = Utils.GuidToStringID(), salesType = "S", bizType = "LS", posId = SysConfig.POSId,
                handoverId = SysConfig.GetInstance().HandoverHId, salesDate = Utils.CurrentDateToString, salesTime = Utils.CurrentDateTimeToString,
                createTime = Utils.CurrentDateTimeToString, compCode = "DR0001", parentCompCode = "DR0001", outStoreId = SysConfig.GetInstance().G_StoreInfo.id,
                cashierId = SysConfig.GetInstance().G_LoginStaff.id, cashierCode = SysConfig.GetInstance().G_LoginStaff.staffCode };
            // Takes the next sales number for this till from the saved sales and prefixes it with
            // S.
            h.salesNo = "S" + SalesHBLL.GetInstance().GetMaxSalesNo(SysConfig.POSId, false, true);
            List<SalesDetailMaster> lines = new List<SalesDetailMaster>();
            // codeQty is read as pairs of item code and quantity. ("SB", "6901234567892", 2) gives
            // one line of quantity 2. An odd count makes codeQty[i + 1] throw.
            for (int i = 0; i < codeQty.Length; i += 2)
            {
                // First throws if the code is not in the item cache.
                ItemSkuMaster sku = SysConfig.GetInstance().G_LstItemCache.First(p => p.itemCode == (string)codeQty[i]);
                // The quantity may be any convertible number, such as the int literals the tests
                // pass. A missing retail price counts as 0.
                decimal qty = Convert.ToDecimal(codeQty[i + 1]), price = sku.retailPrice ?? 0m;
                // Line numbers start at 1 and follow the order of the pairs.
                lines.Add(new SalesDetailMaster { id = Utils.GuidToStringID(), salesId = h.id, salesNo = h.salesNo, lineNo = lines.Count + 1, itemId = sku.id,
                    itemCode = sku.itemCode, itemName = sku.itemName, salesQty = qty, salesPrice = price, OrSalesPriceExend = price, salesAmt = qty * price,
                    isStock = 1, itemType = "S", minPack = 1, posId = h.posId, handoverId = h.handoverId, bizType = "LS", salesTime = h.salesTime });
            }
            h.salesQty = lines.Sum(p => p.salesQty);
            // Retail, sales and pay amount of the header all equal the sum of the line amounts, so
            // the single pay line below covers the whole sale.
            h.retailAmt = h.salesAmt = h.payAmt = lines.Sum(p => p.salesAmt);
            // Single throws unless exactly one enabled payment has this code.
            PaymentMaster payment = PaymentBLL.GetInstance().GetModelListEnable("status=1").Single(p => p.payCode == payCode);
            SalesPayMaster pay = new SalesPayMaster { id = Utils.GuidToStringID(), salesId = h.id, salesNo = h.salesNo, lineNo = 1, payId = payment.id,
                payCode = payCode, payName = payment.payName, payAmt = h.payAmt, salesType = "S", posId = h.posId, handoverId = h.handoverId,
                payDate = h.salesDate, payTime = h.salesTime, createTime = h.createTime, compCode = h.compCode, parentCompCode = h.parentCompCode };
            return new SalesCommonMaster { storeId = h.outStoreId, storeName = "示范一店", objSalesH = h, lstSalesDetail = lines, lstSalesPay = new List<SalesPayMaster> { pay } };
        }

        /// <summary>the cart paid (online: at the gateway) and saved as FrmPay.SaveSalesData saves it</summary>
        public static SalesCommonMaster Sale(this Till till, string payCode, params object[] codeQty)
        {
            SalesCommonMaster sale = Cart(payCode, codeQty);
            SalesPayMaster pay = sale.lstSalesPay[0];
            // Cash 000000 is saved without a gateway call. Any other code is charged at the
            // gateway first.
            if (payCode != "000000")
            {
                // A new 01-prefixed order id per call, the amount formatted with two decimals. The
                // gateway's ThreeOrderID becomes the pay line's transaction id, which the order
                // window can search by.
                pay.payTransId = new CommPayBLL().CommPay(new PayApplyMaster { PayOrder = "01" + Guid.NewGuid().ToString("N"), PayWay = payCode,
                    AuthCode = "134567890123456789", PayAmt = pay.payAmt.ToString("0.00"), StoreName = "示范一店" }).ThreeOrderID;
                Assert.False(string.IsNullOrEmpty(pay.payTransId));
            }
            // Saves header, lines and pay through the same save call the tests expect FrmPay to
            // use. A failed save fails the test.
            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(sale).IsSuccess);
            return sale;
        }
    }
}
