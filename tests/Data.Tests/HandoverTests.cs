/*
 * Tests one cashier shift from open to submit. A shift row is opened with status 0, and two sales
 * are saved under its id. The per-payment and ticket totals shown at handover are checked, then
 * the shift is submitted. A second submit must fail, and the shift is then reported as handed
 * over. Dispose resets NeedHandover so later tests do not inherit it.
 */
using System.Data;
using System.Linq;
using DrasaRia.Common;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel.Pays;
using DrasaRia.Tests;
using Xunit;

namespace Data.Tests
{
    public class HandoverTests : System.IDisposable
    {
        private readonly TestDb db = new TestDb();

        public void Dispose() { db.Dispose(); CommonParam.GetInstance().NeedHandover = false; }

        [Fact]
        public void ShiftIsOpenedTotalledPerPaymentAndSubmittedOnce()
        {
            // Login.AutoSaveHandoverData
            HandoverHMaster shift = new HandoverHMaster { id = Utils.GuidToStringID(), handoverCode = "H1", posId = "01", status = 0,
                startTime = Utils.CurrentDateTime, createTime = Utils.CurrentDateTimeToString, staffCode = "1001" };
            Assert.True(HandoverhBLL.GetInstance().Add(shift).IsSuccess);
            // While the shift is open, the handover status for till 01 is false.
            Assert.False(HandoverhBLL.GetInstance().GetHandOverStatus("01"));
            // These shared values mark handover as required and name this shift, set before the
            // sales below are saved.
            CommonParam.GetInstance().NeedHandover = true;
            CommonParam.GetInstance().HandoverHId = shift.id;
            CommonParam.GetInstance().HandoverCode = shift.handoverCode;

            object[][] one = { new object[] { "X1", 1m, 50m, 0, "S" } }, two = { new object[] { "X1", 1m, 15m, 0, "S" } };
            // The first sale is paid 30 by RB and 20 by WX. The second is paid 10 by RB and 5 by
            // AD.
            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(SalesTests.NewSale(shift.id, one, new object[] { "RB", 30m }, new object[] { "WX", 20m })).IsSuccess);
            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(SalesTests.NewSale(shift.id, two, new object[] { "RB", 10m }, new object[] { "AD", 5m })).IsSuccess);

            // FrmHandOver.InitData: totals per payment method, per sales type
            HandoverHMaster open = HandoverhBLL.GetInstance().GetModelByPOSId("01");
            Assert.Equal(shift.id, open.id);
            DataSet ds = HandoverhBLL.GetInstance().GetTTLSalesPayByHandoverId(shift.id);
            DataRow[] perPay = ds.Tables[0].Select("", "payCode");
            // Sorted by payCode: AD 5, RB 30 + 10 = 40, WX 20.
            Assert.Equal(new[] { "AD:5", "RB:40", "WX:20" }, perPay.Select(r => r["payCode"] + ":" + ConvertData.GetDecimalValue(r["payAmt"]).ToString("0")));
            // Two sales were saved under the shift, so the ticket count is 2.
            Assert.Equal(2, ConvertData.GetIntValue(ds.Tables[1].Rows[0]["payTicket"]));

            // FrmHandOver.SubmitHandoverData: business income leaves out stored-value payments (AD)
            open.status = 1; open.endTime = open.postingTime = Utils.CurrentDateTimeToString; open.handoverDate = Utils.CurrentDateToString;
            var details = handoverdetailBLL.GetInstance().GetHandDetailbyHandId(shift.id);
            Assert.Equal(4, details.Count);
            Assert.True(HandoverhBLL.GetInstance().SubmitHandover(open, details).IsSuccess);
            HandoverHMaster done = HandoverhBLL.GetInstance().GetModelByHandoverId(shift.id);
            Assert.Equal(1, done.status);
            // All payments total 65. Leaving out AD's 5 gives 60.
            Assert.Equal(60m, done.ttlBusinessIn);
            Assert.True(HandoverhBLL.GetInstance().GetHandOverStatus("01"));
            // Submitting the same shift again is refused.
            Assert.False(HandoverhBLL.GetInstance().SubmitHandover(open, details).IsSuccess);
        }
    }
}
