/*
 * Tests the back-office order window, reached from the sales screen. Each test saves sales through
 * Receipts and opens FrmNewSalesOrder through Orders. It then drives the form's private controls
 * and handlers from a script, and asserts on what the script captured, on the messages shown and
 * on database rows. The script runs while the window is open, so it copies values into locals, and
 * the asserts check those locals after the form has closed. The tests cover paging and searching,
 * returning an online-paid sale with its refund, and settling pending online orders whose sale was
 * never saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Drasaria.DataModel.Sales;
using DrasaRia.DataBLL.BTLog;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Pays;
using DrasaRia.Pay.CommBLL;
using DrasaRia.TControl;
using DrasaRia.Tests;
using ElraVik;
using ElraVik.MainForm;
using Xunit;

namespace BackOffice.Tests
{
    // 订单 on MainSales (FrmEbizMain embeds it) opens FrmNewSalesOrder
    public class OrderTests
    {
        /// <summary>
        /// Opens the order window from the sales screen and runs the script against it. Answer is
        /// set up before the click handler fires, so the script is waiting when the form appears.
        /// The script is followed by Close so the form does not stay open.
        /// </summary>
        private static void Orders(Till s, Action<FrmNewSalesOrder> script)
        {
            s.Answer<FrmNewSalesOrder>(f => { script(f); f.Close(); });
            Till.Call(s.Sales, "palDingDan_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the orders the header grid currently shows. The cast requires the grid to be
        /// bound to a List&lt;SalesHMaster&gt;.
        /// </summary>
        private static List<SalesHMaster> Listed(FrmNewSalesOrder f)
        {
            return (List<SalesHMaster>)Till.Field<DataGridView>(f, "dgvSalesH").DataSource;
        }

        [Fact]
        public void J11_QueryPagesByNumberAndFindsByPayNumber()
        {
            using (Till s = new Till())
            {
                // Fifteen cash sales plus the online sale below make sixteen orders. The asserts
                // expect 15 on the first page and the remaining 1 on the second.
                for (int i = 0; i < 15; i++) s.Sale("000000", "6901234567892", 1);
                SalesCommonMaster online = s.Sale("SB", "6901234567892", 2);
                // Locals filled inside the script, because the asserts run only after the window
                // has closed.
                int pages = 0, secondPage = 0, byNo = 0, byPay = 0; string payInfo = null, found = null; decimal qty = 0; bool detailOfSecondPage = false;
                Orders(s, f =>
                {
                    pages = Listed(f).Count;
                    PagerControl pager = Till.Field<PagerControl>(f, "pagerControl1");
                    ((Button)pager.Controls.Find("btnNext", true)[0]).PerformClick();
                    // Read after btnNext, so this counts the orders on page two.
                    secondPage = Listed(f).Count;
                    // the lines shown are the second page's order, which a return would take
                    detailOfSecondPage = ((List<SalesDetailMaster>)Till.Field<DataGridView>(f, "dgvSalesdetail").DataSource)[0].salesNo == Listed(f)[0].salesNo;
                    // The query is given the sales number without its first three characters, and
                    // byNo must still be exactly that one order.
                    Till.Field<TextBox>(f, "txtOrderNo").Text = online.objSalesH.salesNo.Substring(3);
                    Till.Call(f, "lblQuery_Click", null, EventArgs.Empty);
                    byNo = Listed(f).Count;
                    // The label must show the pay name and amount 7 of the two-unit online sale.
                    payInfo = Till.Field<Label>(f, "lblPayName").Text;
                    // Single throws unless the detail grid shows exactly one line, the two-unit
                    // line of the found order.
                    qty = ((List<SalesDetailMaster>)Till.Field<DataGridView>(f, "dgvSalesdetail").DataSource).Single().salesQty;
                    Till.Key(f, "FrmNewSalesOrder_KeyDown", Keys.F3);
                    // A second query by the gateway transaction id stored on the pay line must
                    // find the same sale by its number.
                    Till.Field<TextBox>(f, "txtOrderNo").Text = online.lstSalesPay[0].payTransId;
                    Till.Call(f, "lblQuery_Click", null, EventArgs.Empty);
                    byPay = Listed(f).Count;
                    found = Listed(f)[0].salesNo;
                });
                // Pages 15 and 1, then one hit for the number query and one for the pay-id query.
                Assert.Equal(new[] { 15, 1, 1, 1 }, new[] { pages, secondPage, byNo, byPay });
                Assert.True(detailOfSecondPage);
                Assert.Equal("支付信息:微信/支付宝(扫呗):7", payInfo);
                Assert.Equal(2m, qty);
                Assert.Equal(online.objSalesH.salesNo, found);
            }
        }
    
        [Fact]
        public void J12_ReturnRefundsOnlinePayAndBooksReturnedQty()
        {
            using (Till s = new Till())
            {
                // One online sale with two lines. Its pay amount of 13 is what the return must
                // refund.
                SalesCommonMaster sale = s.Sale("SB", "6901234567892", 2, "10002", 5);
                bool canReturnAgain = true;
                Orders(s, f =>
                {
                    Till.Field<TextBox>(f, "txtOrderNo").Text = sale.objSalesH.salesNo;
                    Till.Call(f, "lblQuery_Click", null, EventArgs.Empty);
                    // F2 returns the queried order. Afterwards btnRefund must be disabled, so the
                    // same sale cannot be returned twice.
                    Till.Key(f, "FrmNewSalesOrder_KeyDown", Keys.F2);
                    canReturnAgain = Till.Field<UCButton>(f, "btnRefund").Enabled;
                });
                Assert.Contains("[微信/支付宝(扫呗)]申请退款成功,退款金额:[13]", s.Messages);
                Assert.Contains("退货成功", s.Messages);
                Assert.False(canReturnAgain);
                // The return is saved as its own header of type R with the negated amount.
                Assert.Equal(1, TestDb.SalesCount("pos_salesh", "salesType='R' AND salesAmt=-13"));
                // The refund pay line keeps the original gateway transaction id, with the amount
                // negated.
                Assert.Equal(1, TestDb.SalesCount("pos_salespay", "salesType='R' AND payAmt=-13 AND payTransId='" + sale.lstSalesPay[0].payTransId + "'"));
                // Both lines of the original sale are booked as fully returned, with outQty equal
                // to minus salesQty.
                Assert.Equal(2, TestDb.SalesCount("pos_salesdetail", "salesNo='" + sale.objSalesH.salesNo + "' AND outQty=-salesQty"));
                // the gateway has nothing left to refund
                Assert.Equal("FAIL", new CommPayBLL().CommRefund(new RefundApplyMaster { RefundAmt = "0.01", PayWay = "SB",
                    ThirdOrderID = sale.lstSalesPay[0].payTransId, RefundOrderID = "R2", OrderAmt = "13" }).result_code);
            }
        }

        [Fact]
        public void J14_PaidPendingOrderBecomesSaleUnpaidOneIsDeleted()
        {
            using (Till s = new Till())
            {
                // FrmPay hands the cart to FrmOnlinePay, which pays at the gateway; the sale itself never got saved
                SalesCommonMaster paid = Receipts.Cart("SB", "6901234567892", 2);
                string transId = null, paidOrder = null;
                // Pays the unsaved cart at the gateway for 7 through the online pay dialog. A
                // DialogResult of OK is required before the transaction id and the pending order
                // name are captured for the steps below.
                using (FrmOnlinePay pay = new FrmOnlinePay("SB", 7m, paid.objSalesH.id, "134567890123456789", paid))
                {
                    pay.ShowDialog();
                    Assert.Equal(DialogResult.OK, pay.DialogResult);
                    transId = pay.ReturnTransId;
                    paidOrder = pay.orderFileName;
                }
                // a pending order whose payment never reached the gateway
                BusinessOrderBLL.GetInstance().ReplaceSavePutOrder(Receipts.Cart("SB", "10001", 1), "SB", 12.8m, "01unpaid", "01unpaid");
                int left = -1;
                Orders(s, f =>
                {
                    TabControl tabs = Till.Field<TabControl>(f, "tabControl1");
                    // Tab 1 holds the abnormal, pending-order grid that lstAbnormal backs.
                    tabs.SelectedIndex = 1;
                    Action<string, Keys> press = (orderNo, key) =>
                    {
                        // Selects the pending order's row through the grid's click handler, using
                        // its index in lstAbnormal, then sends the key to the form.
                        Till.Call(f, "dgvAbnormalH_CellClick", null, new DataGridViewCellEventArgs(0, f.lstAbnormal.FindIndex(p => p.TableSalesNo == orderNo)));
                        Till.Key(f, "FrmNewSalesOrder_KeyDown", key);
                    };
                    // F4 on the order that never reached the gateway yields 未查询到该订单. F4 on the
                    // paid one yields 手动补单成功. F5 then removes the unpaid one.
                    press("01unpaid", Keys.F4);
                    press(paidOrder, Keys.F4);
                    press("01unpaid", Keys.F5);
                    left = f.lstAbnormal.Count;
                });
                // Filters the shown messages to these two kinds and requires them once each, in
                // this order.
                Assert.Equal(new[] { "未查询到该订单", "手动补单成功" }, s.Messages.Where(m => m.StartsWith("未查询") || m.StartsWith("手动补单")));
                Assert.Equal(0, left);
                // Neither pending order is left in the business-order store.
                Assert.Empty(BusinessOrderBLL.GetInstance().GetBusinessOrder());
                // The paid pending order has been saved as a normal sale. Its pay line carries the
                // gateway id and amount 7, and its detail line keeps the quantity 2.
                Assert.Equal(1, TestDb.SalesCount("pos_salespay", "salesType='S' AND payAmt=7 AND payTransId='" + transId + "'"));
                Assert.Equal(1, TestDb.SalesCount("pos_salesdetail", "itemCode='6901234567892' AND salesQty=2"));
            }
        }
    }
}
