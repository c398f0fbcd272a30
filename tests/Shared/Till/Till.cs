// The till as the program starts it, for the tests that drive ElraVik's forms: fresh databases, the cloud and pay gateway
// stand-ins, FrmAccount's cloud login and full download, till 01, Login (INI, parameters, staff, item cache, shift), then
// FrmEbizMain with its MainSales; dialogs are answered by a timer. Linked only by the projects that reference the stand-ins.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CloudStandIn;
using Drasaria.DataModel.Sales;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL;
using DrasaRia.DataBLL.Apis;
using DrasaRia.Global;
using DrasaRia.TControl;
using ElraVik;
using PayGatewayStandIn;
using Xunit;

namespace DrasaRia.Tests
{
    public sealed class Till : IDisposable
    {
        /// <summary>a WeChat pay code the gateway stand-in accepts</summary>
        public const string WxCode = "134567890123456789";
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly TestDb Db = new TestDb();
        private readonly string cloudDir = Path.Combine(Path.GetTempPath(), "till-cloud-" + Guid.NewGuid().ToString("N"));
        private readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private Form unanswered;
        private DateTime unansweredSince;
        public readonly CloudServer Cloud;
        public readonly PayGateway Gateway;
        /// <summary>the main window Login opens, with MainSales embedded</summary>
        public readonly FrmEbizMain Main;
        public readonly MainSales Sales;
        /// <summary>texts of the message boxes shown</summary>
        public readonly List<string> Messages = new List<string>();

        /// <param name="shift">Login opens the shift (IsHandover) as btnLogin_Click does</param>
        /// <param name="setup">runs after Login, before FrmEbizMain opens</param>
        public Till(string cashierMode = "S", Action setup = null, bool shift = true)
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "ebiz.ini"));
            Gateway = new PayGateway(TestDb.FreePort());
            Gateway.Start();
            Cloud = new CloudServer(TestDb.FreePort(), cloudDir, null, TestDb.FreePort());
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
            APICommonData.storeId = SysConfig.GetInstance().G_StoreInfo.id;
            DataSwap.GetInstance().DownloadAllData(token.parentCompCode, token.compCode, "", true);
            // FrmCreatePos: till 01; Login: INI, parameters, staff, item cache, its Load's store, then btnLogin_Click's staff and shift
            SysConfig.POSId = "01";
            using (Login login = new Login(false))
            {
                SysConfig.GetInstance().G_StoreInfo = StoreBLL.GetInstance().GetSysStore($" and id='{APICommonData.storeId}' ");
                SysConfig.CashierMode = cashierMode;
                SysConfig.GetInstance().SalesMode = true;
                SysConfig.GetInstance().salesNo = null;
                SysConfig.GetInstance().SysINIData.SalesPrintReport = true;
                SysConfig.GetInstance().G_LoginStaff = login.lstStaff.Single(s => s.staffCode == APICommonData.staffCode);
                SysConfig.GetInstance().HandoverHId = null;
                if (shift) Assert.True(login.IsHandover());
            }
            setup?.Invoke();
            timer.Tick += OnTick;
            timer.Start();
            Main = new FrmEbizMain();
            Main.Show();
            Application.DoEvents();
            Sales = Field<MainSales>(Main, "mainSales");
        }

        public void Dispose()
        {
            timer.Stop();
            typeof(CommonSales).GetField("ExecuteUpDown", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Main.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Cloud.Stop();
            Gateway.Stop();
            Db.Dispose();
            try { Directory.Delete(cloudDir, true); } catch (IOException) { }
        }

        /// <summary>a field or property, private or inherited</summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, Any);
                if (p != null) return (T)p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static object Field(object o, string name) => Field<object>(o, name);

        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        public static void Click(object o, string button) => Field<Button>(o, button).PerformClick();

        /// <summary>a hot key as the form's own key handler receives it</summary>
        public static void Key(object o, string handler, Keys key) => Call(o, handler, null, new KeyEventArgs(key));

        /// <summary>the next dialog of type T gets this answer (answers of one type in order)</summary>
        public void Answer<T>(Action<T> act) where T : Form
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
        }

        private void OnTick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (top == null || top is FrmWaiting) return;
            int i = answers.FindIndex(a => a.Key.IsInstanceOfType(top));
            if (i >= 0)
            {
                Action<Form> act = answers[i].Value;
                answers.RemoveAt(i);
                // Mono fires no Tick while one runs: answer outside it, so the answer's own dialogs get answered too
                top.BeginInvoke(new Action(() => act(top)));
                return;
            }
            if (top.GetType() == typeof(Form) && top.AcceptButton != null)
            {
                // DrasaRiaMessageBox: note the text, answer OK / Yes
                Messages.Add(top.Controls.OfType<Label>().First().Text);
                top.DialogResult = ((Button)top.AcceptButton).DialogResult;
            }
            // a dialog nobody answers (say a payment the gateway refused) is cancelled after 30 s: the test fails instead of hanging
            else if (top != unanswered)
            {
                unanswered = top;
                unansweredSince = DateTime.Now;
            }
            else if (DateTime.Now - unansweredSince > TimeSpan.FromSeconds(30))
                top.DialogResult = DialogResult.Cancel;
        }

        /// <summary>waits (pumping messages) until the condition holds</summary>
        public static void WaitFor(Func<bool> done, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(done());
        }

        /// <summary>first value of a query on the main db</summary>
        public static string Scalar(string sql)
        {
            return Convert.ToString(DrasaRia.TData.SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar(sql));
        }

        /// <summary>a row the cloud stand-in holds</summary>
        public Newtonsoft.Json.Linq.JObject CloudRow(string table, string key, string value)
        {
            return Cloud.Rows(table).FirstOrDefault(r => (string)r[key] == value);
        }

        /// <summary>types a code into MainSales' search box and presses Enter</summary>
        public void Scan(string code)
        {
            TextBox box = Field<TextBox>(Sales, Sales.boolToch ? "txtKeyword1" : "txtKeyword");
            box.Text = code;
            Call(Sales, Sales.boolToch ? "txtKeyword1_KeyPress" : "txtKeyword_KeyPress", box, new KeyPressEventArgs('\r'));
        }

        public List<SalesDetailMaster> Cart => Field<UCSalesRowList>(Sales, "ucSalesRowList1").SalesItemList;

        public string Total => Field<Label>(Sales, "lblPay").Text;
    }
}
