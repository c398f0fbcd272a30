/*
 * Drives the MainSales window through Till: scanning codes, editing cart lines, paying, returning
 * and parking. Each dialog is answered by a handler registered before the click that opens it.
 * Results are checked in the cart and the total shown, in rows read back from the sales tables, in
 * text written to the Printed folder, and in the rows the cloud side holds. The scale test starts
 * the bash scale script and points the hardware config at its link path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DrasaRia.Global;
using DrasaRia.Tests;
using ElraVik;
using Xunit;

namespace Selling.Tests
{
    // Each job from MainSales as FrmEbizMain shows it after login; the dialogs are answered through Till.Answer.
    public class SellingTests
    {
        private static string Sales(string sql)
        {
            // Convert.ToString turns a null scalar into an empty string, so a missing row compares
            // as "".
            return Convert.ToString(DrasaRia.TData.SalesHelper.GetInstance().GetSQLHelper().ExecuteScalar(sql));
        }

        /// <summary>FrmPay's amount box and its Enter</summary>
        private static void Pay(FrmPay pay, string amount)
        {
            ((TextBox)Till.Field(pay, "txtPayValue")).Text = amount;
            Till.Click(pay, "btnOK");
        }

        private static void Modify(Till pos, string value)
        {
            // Only registers the FrmModify answer. The value is used by the next click that opens
            // FrmModify, so Modify comes before that click, e.g. Modify(pos, "4") then
            // btnModifyQty.
            pos.Answer<FrmModify>(f => { ((TextBox)Till.Field(f, "txtValue")).Text = value; Till.Call(f, "btnOK_BtnClick", null, null); });
        }

        [Fact]
        public void J6_ScanCodeAndBarcodeScaleCodes_FillTheCart()
        {
            using (Till pos = new Till())
            {
                pos.Scan("6901234567892");          // exact code
                pos.Scan("KKKL");                   // pinyin, one hit
                // Both codes hit 3.5 items, so the two lines total 7.0.
                Assert.Equal(2, pos.Cart.Count);
                Assert.Equal("￥7.0", pos.Total);
                var hw = SysConfig.GetInstance().G_hardwareConfig;
                // prefix 21, item 10001 (12.80/kg): amount 16.00 / weight 1.250 kg as each rule puts them
                foreach (var rule in new[] { new[] { "FFWWWWWEEEEEC", "2110001016005" }, new[] { "FFWWWWWNNNNNC", "2110001012505" },
                    new[] { "FFWWWWWNNNNNEEEEEC", "211000101250016005" }, new[] { "FFWWWWWEEEEENNNNNC", "211000101600012505" } })
                {
                    // Each rule sets the layout the code is parsed with: FF is the prefix, WWWWW
                    // the item, E the amount digits (two decimals), N the weight digits (three
                    // decimals) and C the check digit. Under the first rule, 21 10001 01600 5
                    // reads as 16.00, and 16.00 / 12.80 = 1.25 kg.
                    hw.LinkElecBarRule = rule[0];
                    pos.Scan(rule[1]);
                    Assert.Equal(1.25m, pos.Cart.Last().salesQty);
                }
                // 7.0 + 4 × 16.00 = 71.000.
                Assert.Equal("￥71.000", pos.Total);
            }
        }

        [Fact]
        public void J7_WeighedItem_TakesTheStandInScaleReading()
        {
            string link = Path.Combine(Path.GetTempPath(), "selling-scale" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string root = TestDb.SchemaDir() + "/..";
            // root is one level above TestDb.SchemaDir, where stubs/scale/scale.sh sits. The
            // script is started with reading 0.755 and the link path, and its first output line
            // echoes that path.
            var scale = Process.Start(new ProcessStartInfo("bash", root + "/stubs/scale/scale.sh 0.755 " + link) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                Assert.Equal(link, scale.StandardOutput.ReadLine());
                // The scale settings go in through the Till constructor's action, not after the
                // Till is built.
                using (Till pos = new Till("S", () => { var hw = SysConfig.GetInstance().G_hardwareConfig; hw.LinkElecScale = true; hw.LinkElecScalePort = link; hw.LinkElecScaleBaudRate = 9600; }))
                {
                    string shown = null;
                    pos.Answer<FrmTakeWeight>(f =>
                    {
                        var box = (TextBox)Till.Field(f, "txtWeight");
                        // Pumps window messages until the scale reading fills txtWeight; this loop
                        // has no timeout.
                        while (box.Text == "") { Application.DoEvents(); Thread.Sleep(20); }
                        shown = box.Text;
                        Till.Call(f, "btnOK_BtnClick", null, null);
                    });
                    pos.Scan("10001");
                    Assert.Equal("0.755", shown);
                    Assert.Equal(0.755m, pos.Cart.Single().salesQty);
                    // 0.755 kg × 12.80 = 9.664.
                    Assert.Equal("￥9.664", pos.Total);
                }
            }
            finally
            {
                Process.Start("kill", scale.Id.ToString()).WaitForExit();
            }
        }

        [Fact]
        public void J8_EditLines_QuantityPriceFreeDeleteClear()
        {
            using (Till pos = new Till())
            {
                pos.Scan("6901234567892");
                Modify(pos, "4");
                Till.Click(pos.Sales, "btnModifyQty");
                Modify(pos, "3");
                Till.Click(pos.Sales, "btnModifyPrice");
                // Qty 4, then price 3: 4 × 3 = 12.
                Assert.Equal("￥12", pos.Total);
                Modify(pos, "1");
                Till.Click(pos.Sales, "btnZengsong");   // the line splits: 3 sold + 1 free at 0
                Assert.Equal(new[] { 3m, 1m }, pos.Cart.Select(p => p.salesQty));
                Assert.Equal(0m, pos.Cart[1].salesPrice);
                // 3 × 3 + 1 × 0 = 9.
                Assert.Equal("￥9", pos.Total);
                // btnDelete removes one of the two lines.
                Till.Click(pos.Sales, "btnDelete");
                Assert.Single(pos.Cart);
                Till.Click(pos.Sales, "btnClearAll");
                Assert.Empty(pos.Cart);
                Assert.Equal("￥0", pos.Total);
            }
        }

        [Fact]
        public void J9_CashWithChange_SaleLandsPrintsUploadsAndReprints()
        {
            using (Till pos = new Till())
            {
                SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode = "";   // no quick scan pay: the cashier keys the tendered cash
                pos.Scan("6901234567892");
                pos.Answer<FrmPay>(f => Pay(f, "10"));
                // Space in MainSales brings up FrmPay, where the answer tenders 10 against 3.5
                // due.
                string[] printed = Printed(() => Till.Call(pos.Sales, "MainSalesKeyDown", null, new KeyEventArgs(Keys.Space)));
                Assert.Empty(pos.Cart);
                string no = SysConfig.GetInstance().salesNo;
                Assert.StartsWith("S", no);
                // Tendering 10 on 3.5 gives 6.5 change, while payAmt stays at the 3.5 due.
                Assert.Equal("3.5|6.5|3.5", Sales("select salesAmt||'|'||changeAmt||'|'||payAmt from pos_salesh where salesNo='" + no + "'"));
                // Cash is booked under payCode 000000, the tag the cash button carries in FrmPay.
                Assert.Equal("000000:3.5", Sales("select group_concat(payCode||':'||payAmt) from pos_salespay where salesNo='" + no + "'"));
                Assert.Equal(1, TestDb.SalesCount("pos_salesdetail", "salesNo='" + no + "'"));
                Assert.Equal(1, TestDb.SalesCount("pos_stockledger"));
                // The sale also writes one handover detail row.
                Assert.Equal("1", DrasaRia.TData.SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar("select count(*) from pos_handoverdetail").ToString());
                Assert.Contains("单据号=" + no, printed);
                Assert.Contains("单据类型=销售单", printed);
                // 上传: the sale reaches the cloud stand-in
                for (int i = 0; i < 100 && !pos.Cloud.Rows("pos_salesh").Any(r => (string)r["salesNo"] == no); i++) Thread.Sleep(50);
                Assert.Contains(pos.Cloud.Rows("pos_salesh"), r => (string)r["salesNo"] == no);
                // whole-bill rounding to the yuan goes into the line: 3 x 3.5 = 10.5 is sold for 10
                SysConfig.GetInstance().G_BaseParamConfig.RoundType = "1";
                // refreshParameter is called so the new RoundType takes effect; RoundType is set
                // back to 0 once this sale is paid.
                Till.Call(pos.Sales, "refreshParameter");
                pos.Scan("6901234567892");
                Modify(pos, "3");
                Till.Click(pos.Sales, "btnModifyQty");
                pos.Answer<FrmPay>(f => Pay(f, "10"));
                Till.Click(pos.Sales, "btnPay");
                SysConfig.GetInstance().G_BaseParamConfig.RoundType = "0";
                no = SysConfig.GetInstance().salesNo;
                // The header and the summed line amounts both read 10, so the 0.5 removed by
                // rounding is also taken off the line.
                Assert.Equal("10|10", Sales("select h.salesAmt||'|'||sum(d.salesAmt) from pos_salesh h join pos_salesdetail d on d.salesNo=h.salesNo where h.salesNo='" + no + "'"));
                // J13 重印上单
                Assert.Contains("单据类型=销售单-重印单", Printed(() => Till.Click(pos.Sales, "btnOpenReprintSales")));
            }
        }

        [Fact]
        public void J9_PayCodeScannedIntoSearchBox_PaysOnlineThroughTheGateway()
        {
            // the store's default scan pay (基本设置 默认移动支付方式)
            using (Till pos = new Till("S", () => SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode = "SB"))
            {
                pos.Scan("6901234567892");
                // The pay code goes into the same scan box. With DefaultYdPayCode SB, Space then
                // settles the sale online, and the pay row holds WXPAY in define1 and a numeric
                // payTransId.
                pos.Scan(Till.WxCode);
                Till.Call(pos.Sales, "MainSalesKeyDown", null, new KeyEventArgs(Keys.Space));
                Assert.Empty(pos.Cart);
                string no = SysConfig.GetInstance().salesNo;
                Assert.Matches(@"^SB:3\.5:WXPAY:\d+$", Sales("select payCode||':'||payAmt||':'||define1||':'||payTransId from pos_salespay where salesNo='" + no + "'"));
            }
        }

        [Fact]
        public void J9_SecondMethodForTheRest_AndMistakesRefused()
        {
            using (Till pos = new Till())
            {
                Till.Click(pos.Sales, "btnPay");                       // empty cart: no payment
                pos.Scan("6901234567892");
                pos.Scan("6901234567892");
                // Two scans make 7.00 due. Inside FrmPay each step is tried in turn, and the three
                // refused steps leave the messages checked below.
                pos.Answer<FrmPay>(f =>
                {
                    var buttons = ((Control)Till.Field(f, "tableLayoutPanel1")).Controls.OfType<Button>();
                    Button cash = buttons.Single(b => (string)b.Tag == "000000"), sb = buttons.Single(b => (string)b.Tag == "SB");
                    Pay(f, "1.005");                                   // three decimals
                    pos.Answer<FrmOnlinePay>(o => Till.Call(o, "btnClose_BtnClick", null, null));
                    sb.PerformClick();                                     // online at once: cancelled
                    Pay(f, "8");                                       // non-cash above the 7.00 due
                    // This answer fills the WeChat code and calls OnlinePay; the next
                    // FrmOnlinePay, which comes up with Pay(f, "3"), takes it.
                    pos.Answer<FrmOnlinePay>(o => { ((TextBox)Till.Field(o, "txtPayCode")).Text = Till.WxCode; Till.Call(o, "OnlinePay"); });
                    Pay(f, "3");                                       // 3 online
                    sb.PerformClick();                                     // online twice
                    cash.PerformClick();
                    Pay(f, "4");                                       // the rest in cash
                });
                Till.Click(pos.Sales, "btnPay");
                Assert.Empty(pos.Cart);
                // Message 1 is for 1.005 having three decimals, and message 2 for 8 exceeding the
                // 7.00 due on a non-cash method. Message 3 comes from the second SB click.
                Assert.Equal(new[] { "请输入正确的金额.", "仅允许现金支付找零,其它支付金额不能大于应收金额." }, pos.Messages.Take(2));
                Assert.StartsWith("扫呗、储值卡、随行付等移动支付只允许支付一次", pos.Messages[2]);
                // 3 online + 4 cash = 7, the amount due.
                Assert.Equal("SB:3,000000:4", Sales("select group_concat(payCode||':'||payAmt) from pos_salespay where salesNo='" + SysConfig.GetInstance().salesNo + "'"));
            }
        }

        [Fact]
        public void J10_ReturnWithoutTicket_RefundsAndLandsAnRSale()
        {
            using (Till pos = new Till())
            {
                // palTuihuo switches to return mode, where a scanned line gets qty −1 and the pay
                // button reads 退款.
                Till.Call(pos.Sales, "palTuihuo_Click", null, null);
                pos.Scan("6901234567892");
                Assert.Equal(-1m, pos.Cart.Single().salesQty);
                Assert.Equal("退款", ((Button)Till.Field(pos.Sales, "btnPay")).Text);
                pos.Answer<FrmPay>(f =>
                {
                    // Scan pay SB is not offered for a return.
                    Assert.DoesNotContain(((Control)Till.Field(f, "tableLayoutPanel1")).Controls.OfType<Button>(), b => (string)b.Tag == "SB");
                    Pay(f, "3.5");
                });
                Till.Click(pos.Sales, "btnPay");
                string no = SysConfig.GetInstance().salesNo;
                Assert.StartsWith("R", no);
                Assert.Equal("-3.5|-3.5", Sales("select h.salesAmt||'|'||p.payAmt from pos_salesh h join pos_salespay p on p.salesId=h.id where h.salesNo='" + no + "'"));
                Assert.True(SysConfig.GetInstance().SalesMode);      // back to 开单
            }
        }

        [Fact]
        public void J15_J16_ParkAndRecallASale()
        {
            using (Till pos = new Till())
            {
                pos.Scan("6901234567892");
                pos.Scan("KKKL");
                // Parking empties the cart and stores one suspend row with isDelete 0. Recalling
                // it restores both lines and sets isDelete to 1.
                Till.Click(pos.Sales, "btbCunDan");
                Assert.Empty(pos.Cart);
                Assert.Equal("0", DrasaRia.TData.SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar("select group_concat(isDelete) from pos_suspend").ToString());
                // The list answer just presses OK on the row it shows.
                pos.Answer<FrmSuspendList>(f => Till.Call(f, "btnOK_BtnClick", null, null));
                Till.Click(pos.Sales, "btnQuDan");
                Assert.Equal(2, pos.Cart.Count);
                Assert.Equal("￥7.00", pos.Total);
                Assert.Equal("1", DrasaRia.TData.SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar("select group_concat(isDelete) from pos_suspend").ToString());
            }
        }

        private static string[] Printed(Action print)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed");
            Directory.CreateDirectory(folder);
            var before = Directory.GetFiles(folder);
            print();
            // Joins the lines of every file that is new after print(), in the order GetFiles
            // returns them, so an action that prints more than once is still read in full.
            return Directory.GetFiles(folder).Except(before).SelectMany(File.ReadAllLines).ToArray();
        }
    }
}
