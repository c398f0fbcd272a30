// Shared arrange code: fresh local databases, the cloud stand-in, and Program.Main's first-run chain
// (FrmAccount, FrmCreatePos, Login) with its dialogs answered by a timer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CloudStandIn;
using DrasaRia.API;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.Tests;
using ElraVik;
using Xunit;

namespace Start.Tests
{
    public sealed class FirstStart : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly TestDb db = new TestDb();
        private readonly string cloudDir = Path.Combine(Path.GetTempPath(), "start-cloud-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Each answer pairs a match with an action. Only the head of the queue is tried, so the
        /// answers must be queued in the order the dialogs appear.
        /// </summary>
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> answers = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, including inside ShowDialog's message loop, so
        /// it can answer modal dialogs.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly CloudServer Cloud;
        /// <summary>texts of the message boxes shown</summary>
        public readonly List<string> Messages = new List<string>();

        public FirstStart()
        {
            Cloud = new CloudServer(TestDb.FreePort(), cloudDir, null, TestDb.FreePort());
            Cloud.Start();
            APICommonData.HttpURLYunExchange = Cloud.BaseUrl;
            // These values are static, so they are cleared to keep the login state of an earlier
            // test from carrying over.
            APICommonData.userId = APICommonData.staffCode = null;
            APICommonData.LoginToken = null;
            SysConfig.GetInstance().G_StoreInfo = null;
            timer.Tick += OnTick;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            // Clears the static CommonSales.ExecuteUpDown so the next test does not start with
            // this one's value.
            typeof(CommonSales).GetField("ExecuteUpDown", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // ToList copies the list, because disposing forms changes OpenForms while it is being
            // enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Cloud.Stop();
            db.Dispose();
            // Deleted after Cloud.Stop, once the server no longer uses the folder.
            Directory.Delete(cloudDir, true);
        }

        /// <summary>Program.Main with no store: FrmAccount (account, its only store, sync), then FrmCreatePos (till 01)</summary>
        public void Register()
        {
            Answer<FrmAccount>(f => { Text(f, "txtUsername", "demo"); Text(f, "txtPwd", "123456"); Call(f, "BtnLoginClick"); });
            // The second click is on the same FrmAccount, after the first login has filled in the
            // store.
            Answer<FrmAccount>(f => Call(f, "BtnLoginClick"));
            using (FrmAccount account = new FrmAccount())
                Assert.Equal(DialogResult.OK, account.ShowDialog());
            APICommonData.staffCode = APICommonData.LoginStaff.staffCode;
            Answer<FrmCreatePos>(f => { Text(f, "tbPOSId", "01"); Call(f, "BtnOkClick"); });
            using (FrmCreatePos pos = new FrmCreatePos())
                Assert.Equal(DialogResult.OK, pos.ShowDialog());
        }

        /// <summary>Application.Run(new Login(true)) with the password typed and Enter pressed; true if FrmEbizMain opened with MainSales</summary>
        public bool LogIn(string password)
        {
            bool opened = false;
            Login login = new Login(true);
            // typed once LoginShown has logged in to the cloud (FrmWaiting), as a user would
            Answer<Login>(f => { Text(f, "txtPwd", password); Call(f, "txtPwd_KeyDown", null, new KeyEventArgs(Keys.Enter)); f.Close(); },
                f => f.GetType().GetProperty("LoginWaiting", Any).GetValue(f) != null);
            Answer<FrmEbizMain>(f => { opened = Field(f, "mainSales") is MainSales; f.Close(); });
            Application.Run(login);
            // After a refused login the FrmEbizMain answer is never used; clearing it keeps it
            // from answering the next LogIn.
            answers.Clear();
            return opened;
        }

        private static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        private static void Text(object o, string box, string text) => ((Control)Field(o, box)).Text = text;

        private static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, Any).Invoke(o, args.Length == 0 ? new object[] { null, null } : args);

        /// <summary>the next dialog of type T gets this answer (in order)</summary>
        private void Answer<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            answers.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T && (ready == null || ready((T)f)), f => act((T)f)));
        }

        private void OnTick(object sender, EventArgs e)
        {
            // The last visible modal form, or the Login form, is the one on top.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f.Modal || f is Login));
            // While FrmWaiting is up, nothing is answered; the next tick tries again.
            if (top == null || top is FrmWaiting) return;
            if (answers.Count > 0 && answers.Peek().Item1(top)) {
                // posted, so that this tick ends and the timer answers the dialogs the answer opens
                Action<Form> act = answers.Dequeue().Item2;
                top.BeginInvoke(act, top);
                return;
            }
            // A plain Form with an AcceptButton is taken to be a message box.
            if (top.GetType() == typeof(Form) && top.AcceptButton != null)
            {
                // DrasaRiaMessageBox: note the text, answer OK / Yes
                Messages.Add(top.Controls.OfType<Label>().First().Text);
                // Setting DialogResult closes the modal box with the button's answer.
                top.DialogResult = ((Button)top.AcceptButton).DialogResult;
            }
        }
    }
}
