/*
 * Saves sales and a handover through the data layer, prints them through FrmCommonPrint, and reads
 * back the file left in the Printed folder under the base directory. Printed finds that file by
 * comparing the folder's contents before and after printing. Param pulls a name=value header
 * field, and Rows takes the lines after the [明细] marker. The handover test sets CommonParam's
 * handover fields, which Dispose resets along with the TestDb.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel.Pays;
using DrasaRia.Tests;
using GridReport;
using Xunit;

namespace Print.Tests
{
    // 经 FrmCommonPrint 打印（与窗体的调用相同），读回 gregn6Lib 替身写入 Printed\ 的票据
    public class FrmCommonPrintTests : IDisposable
    {
        private readonly TestDb db = new TestDb();

        /// <summary>
        /// CommonParam is one shared instance, so NeedHandover is set back to false to keep the
        /// handover test's setting out of other tests.
        /// </summary>
        public void Dispose() { db.Dispose(); CommonParam.GetInstance().NeedHandover = false; }

        static string[] Printed(Action print)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed");
            Directory.CreateDirectory(folder);
            var before = Directory.GetFiles(folder);
            print();
            // Exactly one new file is expected; Single throws if the print wrote none or more than
            // one.
            return File.ReadAllLines(Directory.GetFiles(folder).Except(before).Single());
        }

        static string Param(string[] lines, string name)
        {
            // Takes the one line that starts with the name and '=' and returns the rest, e.g.
            // "找零金额=4.5" gives "4.5". It throws if the field is absent or repeated.
            return lines.Single(l => l.StartsWith(name + "=")).Substring(name.Length + 1);
        }

        static string[] Rows(string[] lines)
        {
            // Returns every line after the [明细] marker, or nothing if the marker is missing.
            return lines.SkipWhile(l => l != "[明细]").Skip(1).ToArray();
        }

        /// FrmPay.SaveSalesData: 可乐 3 x 3.5 and 苹果 1.25kg x 8 paid by (payName, amount), saved by SalesCommonBLL (sign -1: a return)
        static SalesHMaster SaveSale(string salesType, string handoverId, params object[][] pays)
        {
            // A return (R) negates line quantities, line amounts and pay amounts, while prices
            // stay positive.
            int sign = salesType == "R" ? -1 : 1;
            SalesHMaster h = new SalesHMaster { id = Utils.GuidToStringID(), salesType = salesType, posId = "01", handoverId = handoverId,
                compCode = "C1", parentCompCode = "P1", salesDate = Utils.CurrentDateToString, salesTime = Utils.CurrentDateTimeToString,
                createTime = Utils.CurrentDateTimeToString, bizType = "LS", changeAmt = 4.5m };
            h.salesNo = salesType + SalesHBLL.GetInstance().GetMaxSalesNo("01", false, true);
            var details = new List<SalesDetailMaster>
            {
                new SalesDetailMaster { lineNo = 1, itemId = "I1", itemCode = "6901", itemName = "可乐", measureFlag = "P", salesPrice = 3.5m, salesQty = sign * 3m, salesAmt = sign * 10.5m },
                new SalesDetailMaster { lineNo = 2, itemId = "I2", itemCode = "2001", itemName = "苹果", measureFlag = "Z", salesPrice = 8m, salesQty = sign * 1.25m, salesAmt = sign * 10m },
            };
            details.ForEach(d => { d.id = Utils.GuidToStringID(); d.salesId = h.id; d.salesNo = h.salesNo; d.minPack = 1; d.posId = "01"; d.handoverId = handoverId; d.bizType = "LS"; });
            // The total is 10.5 + 10 = 20.5 for a sale, or −20.5 for a return.
            h.salesAmt = h.payAmt = details.Sum(d => d.salesAmt);
            // Each pay array is (payCode, payName, amount), and lineNo counts from 1 in the order
            // given.
            var payList = pays.Select((p, i) => new SalesPayMaster { id = Utils.GuidToStringID(), salesId = h.id, salesNo = h.salesNo, lineNo = i + 1,
                payCode = (string)p[0], payName = (string)p[1], payAmt = sign * (decimal)p[2], salesType = salesType, posId = "01", handoverId = handoverId,
                payDate = h.salesDate, createTime = h.createTime, compCode = "C1", parentCompCode = "P1" }).ToList();
            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(new SalesCommonMaster { storeId = "ST1", storeName = "门店", objSalesH = h, lstSalesDetail = details, lstSalesPay = payList }).IsSuccess);
            // The lines are attached to the header only after saving, so the returned header
            // carries them into FrmCommonPrint.
            h.lstSalesDetail = details;
            return h;
        }

        [Fact]
        public void SavedSale_ReceiptHasItsLinesPaymentsAndChange()
        {
            SalesHMaster sale = SaveSale("S", null, new object[] { "RB", "现金", 15m }, new object[] { "WX", "微信", 10m });
            // Constructing and disposing FrmCommonPrint is the whole print step here; the file it
            // leaves is what gets read.
            var lines = Printed(() => { using (new FrmCommonPrint(sale, "SalesPrintReportPOS58")) { } });

            Assert.Equal("[SalesPrintReportPOS58]", lines[0]);
            Assert.Equal(sale.salesNo, Param(lines, "单据号"));
            Assert.Equal("销售单", Param(lines, "单据类型"));
            // Payment info lists payName:amount with two decimals, each entry ending in ';', in
            // pay order.
            Assert.Equal("现金:15.00;微信:10.00;", Param(lines, "支付信息"));
            Assert.Equal("4.5", Param(lines, "找零金额"));
            var rows = Rows(lines);
            Assert.Equal(2, rows.Length);
            // Row fields are tab-separated; measureFlag P prints as 普通 and Z as 计重.
            Assert.Contains("itemName=可乐\tmeasureFlag=普通", rows[0]);
            Assert.Contains("salesQty=3\tsalesAmt=10.5", rows[0]);
            Assert.Contains("itemName=苹果\tmeasureFlag=计重", rows[1]);
            Assert.Contains("salesQty=1.25\tsalesAmt=10", rows[1]);
        }

        [Fact]
        public void SubmittedHandOver_ReportHasItsTotals()
        {
            // Login.AutoSaveHandoverData opens the shift; two sales are paid in cash, WeChat and stored value (AD)
            HandoverHMaster shift = new HandoverHMaster { id = Utils.GuidToStringID(), handoverCode = "241201083000123", posId = "01", status = 0,
                startTime = new DateTime(2024, 12, 1, 8, 30, 0), createTime = Utils.CurrentDateTimeToString, staffCode = "1001", staffName = "张三" };
            Assert.True(HandoverhBLL.GetInstance().Add(shift).IsSuccess);
            // These shared settings tie the handover to the shift just added; Dispose clears
            // NeedHandover afterwards.
            CommonParam.GetInstance().NeedHandover = true;
            CommonParam.GetInstance().HandoverHId = shift.id;
            CommonParam.GetInstance().HandoverCode = shift.handoverCode;
            // Each sale totals 20.5. The first is paid 15 in cash plus 5.5 by WeChat, the second
            // entirely by stored value AD.
            SaveSale("S", shift.id, new object[] { "RB", "现金", 15m }, new object[] { "WX", "微信", 5.5m });
            SaveSale("S", shift.id, new object[] { "AD", "储值卡", 20.5m });

            // FrmHandOver.SubmitHandoverData: submit, then print the submitted shift
            HandoverHMaster objHandoverH = HandoverhBLL.GetInstance().GetModelByPOSId("01");
            objHandoverH.status = 1;
            objHandoverH.endTime = Utils.CurrentDateTimeToString;
            objHandoverH.handoverDate = Utils.CurrentDateToString;
            // Submits the shift read back for POS 01, now with status 1 and an end time, together
            // with its detail rows looked up by shift id.
            Assert.True(HandoverhBLL.GetInstance().SubmitHandover(objHandoverH, handoverdetailBLL.GetInstance().GetHandDetailbyHandId(shift.id)).IsSuccess);
            var lines = Printed(() => { using (new FrmCommonPrint(objHandoverH, "HandOverReport")) { } });

            Assert.Equal("[HandOverReport]", lines[0]);
            Assert.Equal("241201083000123", Param(lines, "交班编号"));
            Assert.Equal("张三", Param(lines, "收银员名称"));
            Assert.Equal("2024-12-01 08:30:00", Param(lines, "开始时间"));
            Assert.Equal(objHandoverH.endTime, Param(lines, "结束时间"));
            // business income: cash + WeChat, stored value left out
            Assert.Equal("20.5", Param(lines, "营业实收"));
        }
    }
}
