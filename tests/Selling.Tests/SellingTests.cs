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
    // Each job from MainSales as FrmEbizMain shows it after login; the dialogs are answered through Pos.Answer.
    public class SellingTests
    {
        private static string Sales(string sql)
        {
            return Convert.ToString(DrasaRia.TData.SalesHelper.GetInstance().GetSQLHelper().ExecuteScalar(sql));
        }

        private static void Modify(Pos pos, string value)
        {
            pos.Answer<FrmModify>(f => { ((TextBox)Pos.Field(f, "txtValue")).Text = value; Pos.Call(f, "btnOK_BtnClick", null, null); });
        }

        [Fact]
        public void J6_ScanCodeAndBarcodeScaleCodes_FillTheCart()
        {
            using (Pos pos = new Pos())
            {
                pos.Scan("6901234567892");          // exact code
                pos.Scan("KKKL");                   // pinyin, one hit
                Assert.Equal(2, pos.Cart.Count);
                Assert.Equal("￥7.0", pos.Total);
                var hw = SysConfig.GetInstance().G_hardwareConfig;
                // prefix 21, item 10001 (12.80/kg): amount 16.00 / weight 1.250 kg as each rule puts them
                foreach (var rule in new[] { new[] { "FFWWWWWEEEEEC", "2110001016005" }, new[] { "FFWWWWWNNNNNC", "2110001012505" },
                    new[] { "FFWWWWWNNNNNEEEEEC", "211000101250016005" }, new[] { "FFWWWWWEEEEENNNNNC", "211000101600012505" } })
                {
                    hw.LinkElecBarRule = rule[0];
                    pos.Scan(rule[1]);
                    Assert.Equal(1.25m, pos.Cart.Last().salesQty);
                }
                Assert.Equal("￥71.000", pos.Total);
            }
        }

        [Fact]
        public void J7_WeighedItem_TakesTheStandInScaleReading()
        {
            string link = Path.Combine(Path.GetTempPath(), "selling-scale" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string root = TestDb.SchemaDir() + "/..";
            var scale = Process.Start(new ProcessStartInfo("bash", root + "/stubs/scale/scale.sh 0.755 " + link) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                Assert.Equal(link, scale.StandardOutput.ReadLine());
                using (Pos pos = new Pos("S", hw => { hw.LinkElecScale = true; hw.LinkElecScalePort = link; hw.LinkElecScaleBaudRate = 9600; }))
                {
                    string shown = null;
                    pos.Answer<FrmTakeWeight>(f =>
                    {
                        var box = (TextBox)Pos.Field(f, "txtWeight");
                        while (box.Text == "") { Application.DoEvents(); Thread.Sleep(20); }
                        shown = box.Text;
                        Pos.Call(f, "btnOK_BtnClick", null, null);
                    });
                    pos.Scan("10001");
                    Assert.Equal("0.755", shown);
                    Assert.Equal(0.755m, pos.Cart.Single().salesQty);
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
            using (Pos pos = new Pos())
            {
                pos.Scan("6901234567892");
                Modify(pos, "4");
                Pos.Click(pos.Sales, "btnModifyQty");
                Modify(pos, "3");
                Pos.Click(pos.Sales, "btnModifyPrice");
                Assert.Equal("￥12", pos.Total);
                Modify(pos, "1");
                Pos.Click(pos.Sales, "btnZengsong");   // the line splits: 3 sold + 1 free at 0
                Assert.Equal(new[] { 3m, 1m }, pos.Cart.Select(p => p.salesQty));
                Assert.Equal(0m, pos.Cart[1].salesPrice);
                Assert.Equal("￥9.0", pos.Total);
                Pos.Click(pos.Sales, "btnDelete");
                Assert.Single(pos.Cart);
                Pos.Click(pos.Sales, "btnClearAll");
                Assert.Empty(pos.Cart);
                Assert.Equal("￥0", pos.Total);
            }
        }

        [Fact]
        public void J9_CashWithChange_SaleLandsPrintsAndUploads()
        {
            using (Pos pos = new Pos())
            {
                SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode = "";   // no quick scan pay: the cashier keys the tendered cash
                pos.Scan("6901234567892");
                pos.Answer<FrmPay>(f => Pos.Pay(f, "10"));
                Pos.Call(pos.Sales, "MainSalesKeyDown", null, new KeyEventArgs(Keys.Space));
                Assert.True(pos.Cart.Count == 0, string.Join("|", pos.Messages) + DrasaRia.TData.LogHelper.GetInstance().GetSQLHelper().ExecuteDataSet("select content from POS_Log").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0]).Aggregate("", (a, b) => a + "\n" + b));
                string no = SysConfig.GetInstance().salesNo;
                Assert.StartsWith("S", no);
                Assert.Equal("3.5", Sales("select salesAmt from pos_salesh where salesNo='" + no + "'"));
                Assert.Equal("6.5", Sales("select changeAmt from pos_salesh where salesNo='" + no + "'"));
                Assert.Equal("3.5", Sales("select sum(payAmt) from pos_salespay where salesNo='" + no + "' and payCode='000000'"));
                Assert.Equal(1, TestDb.SalesCount("pos_salesdetail", "salesNo='" + no + "'"));
                Assert.Equal(1, TestDb.SalesCount("pos_stockledger"));
                for (int i = 0; i < 100 && !pos.Cloud.Rows("pos_salesh").Any(r => (string)r["salesNo"] == no); i++) Thread.Sleep(50);
                Assert.Contains(pos.Cloud.Rows("pos_salesh"), r => (string)r["salesNo"] == no);
            }
        }
    }
}
