/*
 * Tests the client's cloud exchange against a local CloudServer started per test on free ports,
 * with its own temporary data directory and a TestDb. They cover login, the first full download
 * into the local database, incremental download, upload of waiting sales and till registration.
 * Most tests begin with FirstSync, which logs in, picks the single store and downloads everything.
 * Server rows are then changed through server.Change and read back through server.Rows, so both
 * sides of each exchange can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CloudStandIn;
using Drasaria.DataModel.Sales;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL;
using DrasaRia.DataBLL.Apis;
using DrasaRia.DataBLL.Items;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataBLL.Sys;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Items;
using DrasaRia.DataModel.Pays;
using DrasaRia.Global;
using DrasaRia.Tests;
using Xunit;

namespace Cloud.Tests
{
    public class CloudTests : IDisposable
    {
        private readonly TestDb db = new TestDb();
        /// <summary>
        /// A unique temp directory per test instance, deleted with its contents in Dispose.
        /// </summary>
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "cloud-test-" + Guid.NewGuid().ToString("N"));
        private readonly CloudServer server;

        public CloudTests()
        {
            // Two free ports, so tests do not collide with each other or with a leftover server.
            server = new CloudServer(TestDb.FreePort(), dataDir, null, TestDb.FreePort());
            server.Start();
            // Points the client's exchange URL at this server. It also clears the token and
            // authorization left in these static fields, so each test starts logged out.
            APICommonData.HttpURLYunExchange = server.BaseUrl;
            APICommonData.LoginToken = null;
            APICommonData.ReqestAuthorization = null;
        }

        public void Dispose()
        {
            // Stops the server before deleting its data directory, then removes the directory
            // recursively.
            server.Stop();
            db.Dispose();
            Directory.Delete(dataDir, true);
        }

        /// <summary>FrmAccount: login, list the stores, pick one, first sync with isInit</summary>
        private List<DownLoadStep> FirstSync()
        {
            // "0" means the login succeeded and filled APICommonData.
            Assert.Equal("0", HttpPostBLL.GetTokenByAutoLogin("demo", "123456".ToMD5String(), out _));
            // Stores the account in the session fields as the login screen would.
            APICommonData.userId = "demo";
            APICommonData.userPassword = "123456".ToMD5String();
            TokenMaster token = APICommonData.LoginToken;
            // Single throws unless the server lists exactly one sales store for this company.
            SysConfig.GetInstance().G_StoreInfo = DataSwapBLL.GetInstance().GetListStore(token.sysCompany.compCode, token.sysCompany.parentCompCode, "1", "sales").Single();
            // The final true is the isInit flag for a full first download. An empty string is
            // passed as the third argument.
            return DataSwap.GetInstance().DownloadAllData(token.sysCompany.parentCompCode, token.sysCompany.compCode, "", true);
        }

        [Fact]
        public void LoginFillsSessionOrReturnsServerMessage()
        {
            // A wrong password returns code 1001 with the server's message and leaves the token
            // unset.
            Assert.Equal("1001", HttpPostBLL.GetTokenByAutoLogin("demo", "654321".ToMD5String(), out string msg));
            Assert.Equal("账号或密码错误", msg);
            Assert.Null(APICommonData.LoginToken);

            Assert.Equal("0", HttpPostBLL.GetTokenByAutoLogin("demo", "123456".ToMD5String(), out msg));
            Assert.Equal("DR0001", APICommonData.CompCode);
            Assert.Equal("1001", APICommonData.LoginStaff.staffCode);
            Assert.StartsWith("ws://127.0.0.1:", APICommonData.HttpLoginYunWSURL);
            // The token from the second login is accepted by a following authorized call.
            Assert.Equal("0", HttpPostBLL.GetInvokInfo().Data.code);
        }

        [Fact]
        public void FirstSyncFillsStoreUserAndMasterData()
        {
            // Every download step must report IsExecute. Its Message is shown when one does not.
            Assert.All(FirstSync(), s => Assert.True(s.IsExecute, s.Message));

            Assert.Equal("1001", StoreBLL.GetInstance().GetLstPosUser().staffCode);
            Assert.Equal("示范一店", StoreBLL.GetInstance().GetSysStore(" and id='DR0001S01' ").storeName);
            Assert.Equal(3.5m, ItemSkuBLL.GetInstance().GetItemSkuList().Single(p => p.itemCode == "6901234567892").retailPrice);
            Assert.Equal(new[] { "A", "C" }, StaffBLL.GetInstance().GetModelListByLogin().Select(p => p.staffTypeNo).OrderBy(p => p));
            Assert.Equal(new[] { "000000", "SB" }, PaymentBLL.GetInstance().GetModelListEnable().Select(p => p.payCode).OrderBy(p => p));
            Assert.Equal("000000", ParamBLL.GetInstance().GetBaseParamList().Single(p => p.ParamKey == "LSDefaultPayCode").ParamValue);
        }

        [Fact]
        public void IncrementBringsOnlyNewerRowsAndDropsDeleted()
        {
            FirstSync();
            // The local rename must survive the increment: the server only changes the price row
            // and deletes SKU03.
            TestDb.Exec("UPDATE pos_itemsku SET itemName='本地改名' WHERE id='SKU01'");
            server.Change("pos_item_price", "itemId", "SKU01", r => r["retailPrice"] = 4.2);
            server.Change("pos_itemsku", "id", "SKU03", r => r["isDelete"] = 1);

            List<DownLoadStep> steps = DataSwap.GetInstance().DownIncrementData(APICommonData.ParentCompCode, APICommonData.CompCode, "");

            Assert.All(steps, s => Assert.True(s.IsExecute, s.Message));
            List<ItemSkuMaster> items = ItemSkuBLL.GetInstance().GetItemSkuList();
            // SKU03, deleted on the server, is gone locally. SKU01 and SKU02 remain.
            Assert.Equal(new[] { "SKU01", "SKU02" }, items.Select(p => p.id).OrderBy(p => p));
            Assert.Equal("本地改名", items.Single(p => p.id == "SKU01").itemName);
            // The newer server price reaches the local item, while its local name is kept.
            Assert.Equal(4.2m, items.Single(p => p.id == "SKU01").retailPrice);
        }

        [Fact]
        public void UploadSendsWaitingSalesAndMarksThemUploaded()
        {
            FirstSync();
            // A cash sale of two items at 3.5, amount 7, saved locally so the upload has something
            // waiting.
            SalesHMaster h = new SalesHMaster { id = "H1", salesNo = "S0001", salesType = "S", posId = "01", compCode = "DR0001", parentCompCode = "DR0001",
                salesDate = Utils.CurrentDateToString, salesTime = Utils.CurrentDateTimeToString, createTime = Utils.CurrentDateTimeToString, salesQty = 2, salesAmt = 7, payAmt = 7 };
            SalesDetailMaster d = new SalesDetailMaster { id = "D1", salesId = "H1", salesNo = "S0001", itemId = "SKU01", itemCode = "6901234567892", itemName = "可口可乐330ml",
                salesQty = 2, salesPrice = 3.5m, OrSalesPriceExend = 3.5m, salesAmt = 7, isStock = 1, itemType = "N", minPack = 1, posId = "01" };
            SalesPayMaster p = new SalesPayMaster { id = "P1", salesId = "H1", salesNo = "S0001", payCode = "000000", payName = "现金", payAmt = 7, salesType = "S", posId = "01",
                payDate = h.salesDate, createTime = h.createTime, compCode = "DR0001", parentCompCode = "DR0001" };
            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(new SalesCommonMaster { storeId = "DR0001S01", objSalesH = h,
                lstSalesDetail = new List<SalesDetailMaster> { d }, lstSalesPay = new List<SalesPayMaster> { p } }).IsSuccess);
            int waiting = DataSwapBLL.GetWaitingAllDataCount();
            // At least header, detail and pay rows are waiting.
            Assert.True(waiting >= 4);

            // a rejected token: nothing is marked, nothing is held
            APICommonData.ReqestAuthorization = "expired";
            // With an expired authorization the upload reports 上传失败. The waiting count stays the
            // same and the server holds no sales header.
            Assert.Contains(DataSwap.GetInstance().AutoUploadloadData(true), s => s.Contains("上传失败"));
            Assert.Equal(waiting, DataSwapBLL.GetWaitingAllDataCount());
            Assert.Empty(server.Rows("pos_salesh"));

            // Restoring the real token lets the same upload send every waiting row and clear the
            // count to 0.
            APICommonData.ReqestAuthorization = APICommonData.LoginToken.access_token;
            DataSwap.GetInstance().AutoUploadloadData(true);
            Assert.Equal(0, DataSwapBLL.GetWaitingAllDataCount());
            Assert.Equal("S0001", (string)server.Rows("pos_salesh").Single()["salesNo"]);
            Assert.Equal(7m, (decimal)server.Rows("pos_salespay").Single()["payAmt"]);
            Assert.Equal("D1", (string)server.Rows("pos_salesdetail").Single()["id"]);
        }

        [Fact]
        public void TillRegistrationReturnsSavedTill()
        {
            FirstSync();
            // FrmCreatePos.BtnOkClick
            POSClientMaster till = new POSClientMaster { id = "DR0001S0101", storeId = "DR0001S01", compCode = "DR0001", parentCompCode = "DR0001",
                posId = "01", posType = "M", posMac = "AA-BB-CC-DD-EE-FF", createTime = Utils.CurrentDateTimeToString };
            // Registers the till on the server, then saves the returned JSON locally so it can be
            // found by its MAC address.
            var result = HttpPostBLL.EditOrAddClient(till);
            Assert.Equal("0", result.Data.code);
            Assert.True(POSClientBLL.GetInstance().Add(new JsonFile<POSClientMaster>().GetInstanceByStr(result.Data.data)));
            Assert.Equal("01", POSClientBLL.GetInstance().GetModelListByMac("AA-BB-CC-DD-EE-FF").Single().posId);
            Assert.Equal("AA-BB-CC-DD-EE-FF", (string)server.Rows("pos_posclient").Single()["posMac"]);
        }
    }
}
