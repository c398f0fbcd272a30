// The till as the program starts it: FrmAccount's cloud login and full download from the cloud stand-in, till 01,
// Login (INI, parameters, staff, item cache), then FrmEbizMain with its MainSales and hidden FrmDataSwap; dialogs are
// answered by a timer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CloudStandIn;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL.Apis;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.Tests;
using ElraVik;
using Xunit;

namespace Settings.Tests
{
    public sealed class Till : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly TestDb db = new TestDb();
        private readonly string cloudDir = Path.Combine(Path.GetTempPath(), "settings-cloud-" + Guid.NewGuid().ToString("N"));
        private readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly CloudServer Cloud;
        public readonly FrmEbizMain Main;
        public readonly MainSales Sales;
        /// <summary>texts of the message boxes shown</summary>
        public readonly List<string> Messages = new List<string>();

        public Till()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "ebiz.ini"));
            Cloud = new CloudServer(FreePort(), cloudDir, null, FreePort());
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
            // FrmCreatePos: till 01; Login: INI, parameters, staff, item cache
            SysConfig.POSId = "01";
            new Login(false).Dispose();
            SysConfig.GetInstance().G_LoginStaff = APICommonData.LoginStaff;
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

        /// <summary>the next dialog of type T gets this answer</summary>
        public void Answer<T>(Action<T> act) where T : Form
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
        }

        /// <summary>FrmParamUI as MainSales' 设置 opens it; the page the button shows gets the answer, then 返回</summary>
        public void Settings<T>(string pageButton, Action<T> act) where T : Form
        {
            Answer<FrmParamUI>(p =>
            {
                ((Control)Field(p, pageButton)).GetType().GetMethod("PerformClick")?.Invoke(Field(p, pageButton), null);
                act(((SplitContainer)Field(p, "splitContainer1")).Panel2.Controls.OfType<T>().First());
                p.DialogResult = DialogResult.OK;
            });
            Call(Sales, "palSetting_Click", Sales, EventArgs.Empty);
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
    }
}
