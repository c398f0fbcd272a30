using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrasaRia.Global;
using DrasaRia.Tests;
using ElraVik.SysForm;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackOffice.Tests
{
    public class HandOverTests
    {
        [Fact]
        public void J17_HandOverTotalsSubmitsPrintsAndUploadsShift()
        {
            using (Till s = new Till())
            {
                // The sale amounts add up to the ￥19.80 checked below: 2 × 3.5 = 7 in cash, plus
                // 12.8 online for the one 10001.
                s.Sale("000000", "6901234567892", 2);
                s.Sale("SB", "10001", 1);
                // Report printing is turned on so the hand-over writes a HandOverReport file into
                // Printed.
                SysConfig.GetInstance().SysINIData.HandOverPrintReport = true;
                // The shift id is read before the hand-over, and the database and upload checks
                // below look up this shift.
                string shift = SysConfig.GetInstance().HandoverHId, salesAmt = null;
                string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed");
                Directory.CreateDirectory(printed);
                // Files already in Printed are left out, so Single below finds only the report
                // this run wrote.
                string[] before = Directory.GetFiles(printed);
                DialogResult result = DialogResult.None;
                // 交班 on MainSales
                s.Answer<FrmHandOver>(f =>
                {
                    salesAmt = Till.Field<Label>(f, "lblTTLSalesAmt").Text;
                    // F1 submits the hand-over. The values read before it are the ones shown when
                    // the form opened.
                    Till.Key(f, "FrmHandOver_KeyDown", Keys.F1);
                    result = f.DialogResult;
                });
                // This opens FrmHandOver, and the script registered above runs while it is shown.
                // The captured values are only set once this call returns.
                Till.Call(s.Sales, "panel2_Click", null, EventArgs.Empty);
                Assert.Equal("￥19.80", salesAmt);
                Assert.Contains("交班成功.", s.Messages);
                Assert.Equal(DialogResult.Yes, result);
                Assert.Equal(1, Convert.ToInt32(DrasaRia.TData.SQLHelper.GetInstance().GetSQLHelper()
                    .ExecuteScalar("SELECT count(*) FROM pos_handoverh WHERE status=1 AND ttlSalesAmt=19.8 AND id='" + shift + "'")));
                string report = File.ReadAllText(Directory.GetFiles(printed).Except(before).Single(p => p.Contains("HandOverReport")));
                Assert.Contains("营业实收=19.8", report);
                JObject uploaded = s.Cloud.Rows("pos_handoverh").Single(r => (string)r["id"] == shift);
                Assert.Equal(1, (int)uploaded["status"]);
            }
        }

        [Fact]
        public void J22_CloseRefusedWithItemsInCart()
        {
            using (Till s = new Till())
            {
                s.Sales.BindData("6901234567892");
                // This answers FrmHandOver in case it opens, so the test cannot hang on a modal
                // dialog.
                s.Answer<FrmHandOver>(f => f.Close());
                Till.Call(s.Main, "picClose_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "不允许在有商品销售状态下登出系统." }, s.Messages);
                // the shift is still open
                Assert.False(DrasaRia.DataBLL.Sales.HandoverhBLL.GetInstance().GetHandOverStatus(SysConfig.POSId));
            }
        }
    }
}
