// Shared arrange code: a till that has been through FrmAccount (download from the cloud stand-in), Program (till 01)
// and Login (staff 1001 logged in, shift opened), plus a driver that answers the program's dialogs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CloudStandIn;
using Drasaria.DataModel.Sales;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL.Items;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Items;
using DrasaRia.DataModel.Pays;
using DrasaRia.Global;
using DrasaRia.Pay.CommBLL;
using DrasaRia.TControl;
using DrasaRia.Tests;
using ElraVik;
using PayGatewayStandIn;
using Xunit;

namespace BackOffice.Tests
{
    public sealed class Session : IDisposable
    {
        public readonly TestDb Db = new TestDb();
        public readonly CloudServer Cloud;
        public readonly PayGateway Gateway;
        private readonly string cloudData = Path.Combine(Path.GetTempPath(), "bo-cloud-" + Guid.NewGuid().ToString("N"));
        /// <summary>texts of the message boxes the driver answered</summary>
        public readonly List<string> Messages = new List<string>();

        public Session()
        {
            Gateway = new PayGateway(FreePort());
            Gateway.Start();
            Cloud = new CloudServer(FreePort(), cloudData, null, FreePort());
            Cloud.Start();
            Cloud.Change("wp_compcode_store_payconfig", "id", "DR0001S01SB", r => r["remark2"] = "http://127.0.0.1:" + Gateway.Port + "/");
            APICommonData.HttpURLYunExchange = Cloud.BaseUrl;
            // FrmAccount: cloud login, store, first full download
            Assert.Equal("0", HttpPostBLL.GetTokenByAutoLogin("demo", "123456".ToMD5String(), out _));
            TokenMaster token = APICommonData.LoginToken;
            SysConfig.GetInstance().G_StoreInfo = DrasaRia.DataBLL.Apis.DataSwapBLL.GetInstance().GetListStore(token.sysCompany.compCode, token.sysCompany.parentCompCode, "1", "sales").Single();
            DataSwap.GetInstance().DownloadAllData(token.sysCompany.parentCompCode, token.sysCompany.compCode, "", true);
            // Program.Main: user and store from the downloaded rows, till 01
            UserMaster user = DrasaRia.DataBLL.StoreBLL.GetInstance().GetLstPosUser();
            APICommonData.userId = user.userName;
            APICommonData.userPassword = user.passWord;
            APICommonData.storeId = user.storeId;
            APICommonData.staffCode = user.staffCode;
            SysConfig.POSId = "01";
            // Login: staff, parameters (hand-over on), item cache; IsHandover opens the shift
            using (Login login = new Login(false))
            {
                SysConfig.GetInstance().G_StoreInfo = DrasaRia.DataBLL.StoreBLL.GetInstance().GetSysStore($" and id='{APICommonData.storeId}' ");
                SysConfig.GetInstance().G_LoginStaff = login.lstStaff.Single(p => p.staffCode == APICommonData.staffCode);
                SysConfig.GetInstance().HandoverHId = null;
                Assert.True(login.IsHandover());
            }
            Main = new FrmEbizMain();
            Main.Show();
        }

        /// <summary>the main window Login opens, with MainSales embedded</summary>
        public readonly FrmEbizMain Main;
        public MainSales Sales { get { return Field<MainSales>(Main, "mainSales"); } }

        public void Dispose()
        {
            Main.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Cloud.Stop();
            Gateway.Stop();
            Db.Dispose();
            try { Directory.Delete(cloudData, true); } catch (IOException) { }
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>a cart as FrmPay hands it on: qty of each item code, paid in full by payCode (cash 000000, online SB)</summary>
        public static SalesCommonMaster Cart(string payCode, params object[] codeQty)
        {
            SalesHMaster h = new SalesHMaster { id = Utils.GuidToStringID(), salesType = "S", bizType = "LS", posId = SysConfig.POSId,
                handoverId = SysConfig.GetInstance().HandoverHId, salesDate = Utils.CurrentDateToString, salesTime = Utils.CurrentDateTimeToString,
                createTime = Utils.CurrentDateTimeToString, compCode = "DR0001", parentCompCode = "DR0001", outStoreId = SysConfig.GetInstance().G_StoreInfo.id,
                cashierId = SysConfig.GetInstance().G_LoginStaff.id, cashierCode = SysConfig.GetInstance().G_LoginStaff.staffCode };
            h.salesNo = "S" + SalesHBLL.GetInstance().GetMaxSalesNo(SysConfig.POSId, false, true);
            List<SalesDetailMaster> lines = new List<SalesDetailMaster>();
            for (int i = 0; i < codeQty.Length; i += 2)
            {
                ItemSkuMaster sku = SysConfig.GetInstance().G_LstItemCache.First(p => p.itemCode == (string)codeQty[i]);
                decimal qty = Convert.ToDecimal(codeQty[i + 1]), price = sku.retailPrice ?? 0m;
                lines.Add(new SalesDetailMaster { id = Utils.GuidToStringID(), salesId = h.id, salesNo = h.salesNo, lineNo = lines.Count + 1, itemId = sku.id,
                    itemCode = sku.itemCode, itemName = sku.itemName, salesQty = qty, salesPrice = price, OrSalesPriceExend = price, salesAmt = qty * price,
                    isStock = 1, itemType = "S", minPack = 1, posId = h.posId, handoverId = h.handoverId, bizType = "LS", salesTime = h.salesTime });
            }
            h.salesQty = lines.Sum(p => p.salesQty);
            h.retailAmt = h.salesAmt = h.payAmt = lines.Sum(p => p.salesAmt);
            PaymentMaster payment = PaymentBLL.GetInstance().GetModelListEnable("status=1").Single(p => p.payCode == payCode);
            SalesPayMaster pay = new SalesPayMaster { id = Utils.GuidToStringID(), salesId = h.id, salesNo = h.salesNo, lineNo = 1, payId = payment.id,
                payCode = payCode, payName = payment.payName, payAmt = h.payAmt, salesType = "S", posId = h.posId, handoverId = h.handoverId,
                payDate = h.salesDate, payTime = h.salesTime, createTime = h.createTime, compCode = h.compCode, parentCompCode = h.parentCompCode };
            return new SalesCommonMaster { storeId = h.outStoreId, storeName = "示范一店", objSalesH = h, lstSalesDetail = lines, lstSalesPay = new List<SalesPayMaster> { pay } };
        }

        /// <summary>the cart paid (online: at the gateway) and saved as FrmPay.SaveSalesData saves it</summary>
        public SalesCommonMaster Sale(string payCode, params object[] codeQty)
        {
            SalesCommonMaster sale = Cart(payCode, codeQty);
            SalesPayMaster pay = sale.lstSalesPay[0];
            if (payCode != "000000")
            {
                pay.payTransId = new CommPayBLL().CommPay(new PayApplyMaster { PayOrder = "01" + Guid.NewGuid().ToString("N"), PayWay = payCode,
                    AuthCode = "134567890123456789", PayAmt = pay.payAmt.ToString("0.00"), StoreName = "示范一店" }).ThreeOrderID;
                Assert.False(string.IsNullOrEmpty(pay.payTransId));
            }
            Assert.True(SalesCommonBLL.GetInstance().SaveSalesNo(sale).IsSuccess);
            return sale;
        }

        /// <summary>
        /// Runs a call that opens modal forms. Every message box is answered (Yes/OK unless <paramref name="answer"/> says otherwise,
        /// its text kept in Messages); each other form of a type in <paramref name="scripts"/> gets its script once, when it is shown and idle.
        /// </summary>
        public void Drive(Action call, Dictionary<Type, Action<Form>> scripts, Func<string, DialogResult> answer = null)
        {
            HashSet<Form> seen = new HashSet<Form>(), done = new HashSet<Form>();
            List<Timer> timers = new List<Timer>();
            Func<Timer> start = null;
            start = () =>
            {
                Timer timer = new Timer { Interval = 100 };
                timers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    List<Form> open = Application.OpenForms.Cast<Form>().ToList();
                    if (open.Any(f => f is FrmWaiting)) return;
                    foreach (Form f in open.Where(f => f.Visible && f.GetType() == typeof(Form) && !done.Contains(f)))
                    {
                        done.Add(f);
                        string text = f.Controls.OfType<Label>().First().Text;
                        Messages.Add(text);
                        DialogResult want = answer != null ? answer(text) : DialogResult.Yes;
                        List<Button> buttons = f.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().ToList();
                        (buttons.FirstOrDefault(b => b.DialogResult == want) ?? buttons[0]).PerformClick();
                        return;
                    }
                    foreach (Form f in open.Where(f => f.Visible && scripts.ContainsKey(f.GetType()) && !done.Contains(f)))
                    {
                        if (seen.Add(f)) return; // one more tick: let its Shown run first
                        done.Add(f);
                        // Mono does not re-enter a busy timer: another one answers the dialogs the script opens
                        timer.Stop();
                        Timer inner = start();
                        scripts[f.GetType()](f);
                        inner.Stop();
                        timer.Start();
                        return;
                    }
                };
                timer.Start();
                return timer;
            };
            start();
            try { call(); }
            finally { timers.ForEach(t => t.Dispose()); }
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (p != null) return (T)p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>a hot key as the form's own key handler receives it</summary>
        public static void Key(object o, string handler, Keys key)
        {
            Call(o, handler, null, new KeyEventArgs(key));
        }
    }
}
