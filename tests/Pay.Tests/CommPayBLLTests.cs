using System;
using System.Net;
using System.Net.Sockets;
using DrasaRia.DataModel;
using DrasaRia.Pay.CommBLL;
using Drasaria.DataModel.Pays;
using PayGatewayStandIn;
using Xunit;

namespace Pay.Tests
{
    public class GatewayFixture : IDisposable
    {
        public readonly PayGateway Gateway;

        public GatewayFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Gateway = new PayGateway(port);
            Gateway.Start();
            payConfigData.SBConfig = new wp_store_payconfigMaster { payType = "SB", mchId = "SB10001", payStoreNo = "T0001", signKey = "k", status = "1", remark2 = "http://127.0.0.1:" + port + "/" };
        }

        public void Dispose() { Gateway.Stop(); }
    }

    public class CommPayBLLTests : IClassFixture<GatewayFixture>
    {
        private readonly CommPayBLL bll = new CommPayBLL();

        public CommPayBLLTests(GatewayFixture fixture) { }

        private PayReturnMaster Pay(string order, string amt)
        {
            var paid = bll.CommPay(new PayApplyMaster { PayOrder = order, PayWay = "SB", AuthCode = "134567890123456789", PayAmt = amt, StoreName = "店" });
            Assert.Equal(PayCode.PaySUCCESS, paid.result_code);
            return paid;
        }

        [Fact]
        public void RefundOfPaidOrderSucceedsOnceUpToPaidAmount()
        {
            var paid = Pay("P" + Guid.NewGuid().ToString("N"), "12.50");
            var first = bll.CommRefund(new RefundApplyMaster { RefundAmt = "12.5", PayWay = "SB", ThirdOrderID = paid.ThreeOrderID, RefundOrderID = "R1", OrderAmt = "12.5" });
            Assert.Equal("SUCCESS", first.return_code);
            Assert.Equal("SUCCESS", first.result_code);

            var second = bll.CommRefund(new RefundApplyMaster { RefundAmt = "0.01", PayWay = "SB", ThirdOrderID = paid.ThreeOrderID, RefundOrderID = "R2", OrderAmt = "12.5" });
            Assert.Equal("FAIL", second.result_code);
            Assert.Contains("超过可退金额", second.err_code_des);
        }

        [Fact]
        public void QueryAnswersPaidOrderWithThirdPartyNumberAndUnknownOrderNotPaid()
        {
            string order = "P" + Guid.NewGuid().ToString("N");
            var paid = Pay(order, "3.00");
            var query = bll.CommQueryPay(new QueryPayMaster { PayOrder = order, QueryOrder = order, PayWay = "SB", PayChannel = "WXPAY", PayTime = DateTime.Now.ToString("yyyyMMdd") });
            Assert.Equal(PayCode.PaySUCCESS, query.return_code);
            Assert.Equal(PayCode.PaySUCCESS, query.result_code);
            Assert.Equal(paid.ThreeOrderID, query.ThreeOrderID);

            var unknown = bll.CommQueryPay(new QueryPayMaster { PayOrder = "NOSUCH", QueryOrder = "NOSUCH", PayWay = "SB", PayChannel = "WXPAY" });
            Assert.NotEqual(PayCode.PaySUCCESS, unknown.result_code);
        }
    }
}
