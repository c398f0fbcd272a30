/*
 * Exercises SalesCommonBLL saving against a fresh TestDb per test. NewSale builds a header, its
 * lines and its payments in memory; the tests save them, then count rows in pos_salesh,
 * pos_salesdetail, pos_salespay and pos_stockledger. One test checks that a combo item books stock
 * for its components and that a failed second save keeps none of its rows. The other builds a
 * refund from the stored sale and checks it is booked back against the original line.
 */
using System.Collections.Generic;
using System.Linq;
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel.Pays;
using DrasaRia.Tests;
using Xunit;

namespace Data.Tests
{
    public class SalesTests : System.IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own TestDb, which
        /// Dispose releases.
        /// </summary>
        private readonly TestDb db = new TestDb();

        public void Dispose() { db.Dispose(); }

        /// <summary>a sale as FrmPay.SaveSalesNo builds it: lines (itemId, qty, price, isStock, itemType) paid by (payCode, amount)</summary>
        internal static SalesCommonMaster NewSale(string handoverId, object[][] lines, params object[][] pays)
        {
            SalesHMaster h = new SalesHMaster { id = Utils.GuidToStringID(), salesType = "S", posId = "01", handoverId = handoverId,
                compCode = "C1", parentCompCode = "P1", salesDate = Utils.CurrentDateToString, salesTime = Utils.CurrentDateTimeToString,
                createTime = Utils.CurrentDateTimeToString, bizType = "LS" };
            h.salesNo = "S" + SalesHBLL.GetInstance().GetMaxSalesNo("01", false, true);
            // Each line array is unboxed by exact type. Quantity and price must be boxed decimals
            // (2m, not 2) and isStock an int, or the cast throws InvalidCastException. The line
            // amount is qty × price, e.g. 2m × 5m = 10.
            List<SalesDetailMaster> details = lines.Select(l => new SalesDetailMaster { id = Utils.GuidToStringID(), salesId = h.id,
                salesNo = h.salesNo, itemId = (string)l[0], itemCode = (string)l[0], itemName = (string)l[0], salesQty = (decimal)l[1],
                salesPrice = (decimal)l[2], OrSalesPriceExend = (decimal)l[2], costPrice = 1m, salesAmt = (decimal)l[1] * (decimal)l[2],
                isStock = (int)l[3], itemType = (string)l[4], minPack = 1, posId = "01", handoverId = handoverId, bizType = "LS" }).ToList();
            h.salesQty = details.Sum(d => d.salesQty);
            // The header totals are sums over the lines, and payAmt is set to the same sum; in
            // these tests the pays passed in add up to it, e.g. 10 + 10 = 20 paid 20.
            h.salesAmt = h.payAmt = details.Sum(d => d.salesAmt);
            // Pays copy the header's id, number, date and create time, so the header must be
            // complete before this step.
            List<SalesPayMaster> payList = pays.Select(p => new SalesPayMaster { id = Utils.GuidToStringID(), salesId = h.id, salesNo = h.salesNo,
                payCode = (string)p[0], payName = (string)p[0], payAmt = (decimal)p[1], salesType = "S", posId = "01", handoverId = handoverId,
                payDate = h.salesDate, createTime = h.createTime, compCode = "C1", parentCompCode = "P1" }).ToList();
            return new SalesCommonMaster { storeId = "ST1", storeName = "门店", objSalesH = h, lstSalesDetail = details, lstSalesPay = payList };
        }

        [Fact]
        public void SaleLandsInAllFourTablesOrNotAtAll()
        {
            // combo item G01 = 2 x A (retail 3) + 1 x B (retail 4); only the stock components are booked
            TestDb.Exec(@"INSERT INTO pos_itemsku(id,itemCode,itemName,isStock,isDelete) VALUES('A','A','A',1,0),('B','B','B',1,0);
                INSERT INTO pos_item_price(itemId,retailPrice) VALUES('A',3),('B',4);
                INSERT INTO pos_itemcommeal(id,pItemId,itemId,itemCode,refQty,isDelete) VALUES('c1','G01','A','A',2,0),('c2','G01','B','B',1,0);");
            // X1 is a stock item sold at 2 × 5 = 10. G01 has isStock 0 and type G and is sold at 1
            // × 10 = 10, for a total of 20 paid by RB.
            SalesCommonMaster sale = NewSale(null, new[] { new object[] { "X1", 2m, 5m, 1, "S" }, new object[] { "G01", 1m, 10m, 0, "G" } },
                new object[] { "RB", 20m });

            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(sale).IsSuccess);
            Assert.Equal(1, TestDb.SalesCount("pos_salesh", "salesNo='" + sale.objSalesH.salesNo + "' AND retailAmt=20"));
            Assert.Equal(2, TestDb.SalesCount("pos_salesdetail"));
            Assert.Equal(1, TestDb.SalesCount("pos_salespay", "payAmt=20 AND ioType='IN'"));
            // X1 is booked directly with qty −2. G01 itself books no row, which is why the ledger
            // holds three rows, not four.
            Assert.Equal(1, TestDb.SalesCount("pos_stockledger", "itemId='X1' AND qty=-2"));
            // combo amount 10 split by component retail value 6:4
            Assert.Equal(1, TestDb.SalesCount("pos_stockledger", "itemId='A' AND qty=-2 AND salesAmt=6 AND pItemId='G01'"));
            // For B, refQty 1 × 1 sold gives qty −1. The retail values are A 2 × 3 = 6 and B 1 × 4
            // = 4, so B's share of the 10 is 10 × 4 / 10 = 4 and A's is 6.
            Assert.Equal(1, TestDb.SalesCount("pos_stockledger", "itemId='B' AND qty=-1 AND salesAmt=4"));

            // saving the same sale again fails on the detail insert: its stock rows must not land either
            Assert.False(SalesCommonBLL.GetInstance().SaveSalesNo(sale).IsSuccess);
            // Still three ledger rows and one header after the failed save, so nothing from the
            // second attempt is kept.
            Assert.Equal(3, TestDb.SalesCount("pos_stockledger"));
            Assert.Equal(1, TestDb.SalesCount("pos_salesh"));
        }

        [Fact]
        public void RefundBooksReturnQtyOnOriginal()
        {
            // One stock line, 3 × 5 = 15, paid 15 by RB.
            SalesCommonMaster sale = NewSale(null, new[] { new object[] { "X1", 3m, 5m, 1, "S" } }, new object[] { "RB", 15m });
            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(sale).IsSuccess);

            // FrmSalesOrder.SalesRefundData: the original's lines and pays, negated, point back at the original
            string no = sale.objSalesH.salesNo;
            // The refund header starts as a copy of the stored original. It then gets a new id,
            // type R, an R-prefixed number, and a negated amount and quantity.
            SalesHMaster rh = SalesHBLL.GetInstance().GetModelBySales(no);
            rh.id = Utils.GuidToStringID(); rh.salesType = "R"; rh.salesNo = "R" + SalesHBLL.GetInstance().GetMaxSalesNo("01", false, true);
            rh.salesAmt = -rh.salesAmt; rh.salesQty = -rh.salesQty;
            List<SalesDetailMaster> lines = SalesDetailBLL.GetInstance().GetModelBySalesDetails(no);
            // The Orig fields must be copied from salesId, salesNo and id before those are
            // overwritten with the refund's values. salesAmt becomes 5 × −3 = −15.
            lines.ForEach(p => { p.OrigSalesId = p.salesId; p.OrigSalesNo = p.salesNo; p.OrigId = p.id; p.salesQty = -p.salesQty;
                p.salesId = rh.id; p.id = Utils.GuidToStringID(); p.salesNo = rh.salesNo; p.salesAmt = p.salesPrice * p.salesQty; });
            List<SalesPayMaster> pays = SalesPayBLL.GetInstance().GetModelBySalesPay(no);
            // Each pay is negated (15 becomes −15) and moved onto the refund with type R.
            pays.ForEach(p => { p.id = Utils.GuidToStringID(); p.payAmt = -p.payAmt; p.salesId = rh.id; p.salesNo = rh.salesNo; p.salesType = "R"; });

            Assert.True(SalesCommonBLL.GetInstance().SaveRefundSales(new SalesCommonMaster { storeId = "ST1", objSalesH = rh,
                lstSalesDetail = lines, lstSalesPay = pays }).IsSuccess);
            // The original line, read back by the original number, records the returned −3 in
            // outQty.
            Assert.Equal(-3m, SalesDetailBLL.GetInstance().GetModelBySalesDetails(no).Single().outQty);
            Assert.Equal(1, TestDb.SalesCount("pos_salesh", "salesType='R' AND salesAmt=-15"));
            Assert.Equal(1, TestDb.SalesCount("pos_salespay", "salesNo='" + rh.salesNo + "' AND payAmt=-15"));
            // The refund puts the 3 units back as one ledger row with qty 3.
            Assert.Equal(1, TestDb.SalesCount("pos_stockledger", "qty=3"));
        }
    }
}
