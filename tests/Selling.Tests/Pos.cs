// The till as the program starts it: FrmAccount's cloud login and full download from the cloud stand-in, till 01,
// Login (parameters, staff, item cache, shift), then FrmEbizMain with its MainSales; dialogs are answered by a timer.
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
using DrasaRia.DataBLL.Apis;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.Tests;
using ElraVik;
using PayGatewayStandIn;
using Xunit;

namespace Selling.Tests
{
    public sealed class Pos : IDisposable
    {
        public const string WxCode = "134567890123456789";
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly TestDb db = new TestDb();
        private readonly string cloudDir = Path.Combine(Path.GetTempPath(), "selling-cloud-" + Guid.NewGuid().ToString("N"));
        private readonly Queue<KeyValuePair<Type, Action<Form>>> answers = new Queue<KeyValuePair<Type, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly CloudServer Cloud;
        public readonly PayGateway Gateway;
        public readonly FrmEbizMain Main;
        public readonly MainSales Sales;
        /// <summary>texts of the message boxes shown</summary>
        public readonly List<string> Messages = new List<string>();

        public Pos(string cashierMode = "S", Action setup = null)
        {
            Gateway = new PayGateway(FreePort());
            Gateway.Start();
            Cloud = new CloudServer(FreePort(), cloudDir, null, FreePort());
            Cloud.Change("wp_compcode_store_payconfig", "payType", "SB", r => r["remark2"] = "http://127.0.0.1:" + Gateway.Port + "/");
            Cloud.Start();
            APICommonData.HttpURLYunExchange = Cloud.BaseUrl;
            // FrmAccount: cloud account, its store, the first full download
            Assert.Equal("0", HttpPostBLL.GetTokenByAutoLogin("demo", "123456".ToMD5String(), out _));
            APICommonData.userId = "demo";
            APICommonData.userPassword = "123456".ToMD5String();
            APICommonData.staffCode = APICommonData.LoginStaff.staffCode;
            var token = APICommonData.LoginToken.sysCompany;
            SysConfig.GetInstance().G_StoreInfo = DataSwapBLL.GetInstance().GetListStore(token.compCode, token.parentCompCode, "1", "sales").Single();
            DataSwap.GetInstance().DownloadAllData(token.parentCompCode, token.compCode, "", true);
            // FrmCreatePos: till 01; Login: parameters, staff, items, then btnLogin_Click's staff and shift
            SysConfig.POSId = "01";
            Login login = new Login(false);
            SysConfig.CashierMode = cashierMode;
            SysConfig.GetInstance().SalesMode = true;
            SysConfig.GetInstance().salesNo = null;
            SysConfig.GetInstance().SysINIData.SalesPrintReport = true;
            SysConfig.GetInstance().G_LoginStaff = login.lstStaff.Single(s => s.staffCode == APICommonData.staffCode);
            Assert.True(login.IsHandover());
            setup?.Invoke();
            timer.Tick += OnTick;
            timer.Start();
            Main = new FrmEbizMain();
            Main.Show();
            Application.DoEvents();
            Sales = (MainSales)Field(Main, "mainSales");
        }

        public void Dispose()
        {
            timer.Stop();
            typeof(CommonSales).GetField("ExecuteUpDown", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Main.Dispose();
            Cloud.Stop();
            Gateway.Stop();
            db.Dispose();
            Directory.Delete(cloudDir, true);
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        public static void Click(object o, string button)
        {
            ((Button)Field(o, button)).PerformClick();
        }

        /// <summary>the next dialog of type T gets this answer (in order)</summary>
        public void Answer<T>(Action<T> act) where T : Form
        {
            answers.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
        }

        private void OnTick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (top == null || top is FrmWaiting) return;
            if (answers.Count > 0 && answers.Peek().Key.IsInstanceOfType(top))
            {
                // run outside the tick, so that the dialogs it opens are answered too
                Action<Form> act = answers.Dequeue().Value;
                Main.BeginInvoke(new Action(() => act(top)));
                return;
            }
            if (top.GetType() == typeof(Form) && top.AcceptButton != null)
            {
                // DrasaRiaMessageBox: note the text, answer OK / Yes
                Messages.Add(top.Controls.OfType<Label>().First().Text);
                top.DialogResult = ((Button)top.AcceptButton).DialogResult;
            }
        }

        /// <summary>types a code into the search box and presses Enter</summary>
        public void Scan(string code)
        {
            TextBox box = (TextBox)Field(Sales, Sales.boolToch ? "txtKeyword1" : "txtKeyword");
            box.Text = code;
            Call(Sales, Sales.boolToch ? "txtKeyword1_KeyPress" : "txtKeyword_KeyPress", box, new KeyPressEventArgs('\r'));
        }

        public List<SalesDetailMaster> Cart => ((UCSalesRowList)Field(Sales, "ucSalesRowList1")).SalesItemList;

        public string Total => ((Label)Field(Sales, "lblPay")).Text;

        /// <summary>FrmPay's amount box and its Enter</summary>
        public static void Pay(FrmPay pay, string amount)
        {
            ((TextBox)Field(pay, "txtPayValue")).Text = amount;
            Click(pay, "btnOK");
        }
    }
}
