using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DrasaRia.Common;
using DrasaRia.DataBLL.Sys;
using DrasaRia.Device;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.Tests;
using ElraVik;
using Xunit;

namespace Settings.Tests
{
    public static class TillSettings
    {
        /// <summary>FrmParamUI as MainSales' 设置 opens it; the page the button shows gets the answer, then 返回</summary>
        public static void Settings<T>(this Till till, string pageButton, Action<T> act) where T : Form
        {
            // Queued before the click below, because palSetting_Click shows FrmParamUI modally and
            // blocks; Till's timer delivers this answer.
            till.Answer<FrmParamUI>(p =>
            {
                ((Control)Till.Field(p, pageButton)).GetType().GetMethod("PerformClick")?.Invoke(Till.Field(p, pageButton), null);
                // First throws if no page of type T was placed in Panel2 by the button click.
                act(((SplitContainer)Till.Field(p, "splitContainer1")).Panel2.Controls.OfType<T>().First());
                // Setting DialogResult closes the modal dialog, so palSetting_Click returns.
                p.DialogResult = DialogResult.OK;
            });
            Till.Call(till.Sales, "palSetting_Click", till.Sales, EventArgs.Empty);
        }
    }

    public class SettingsTests
    {
        /// <summary>
        /// Reads a private control by name; a wrong type argument fails with an
        /// InvalidCastException.
        /// </summary>
        private static T Get<T>(object form, string name)
        {
            return (T)Till.Field(form, name);
        }

        [Fact]
        public void J23_J29_BasicSettings_SavedUploadedInForceAfterReopen_AndTouchModeChangesTheLayout()
        {
            // shift: false skips opening a shift, which these settings tests do not need.
            using (Till till = new Till(shift: false))
            {
                Assert.False(till.Sales.boolToch);
                till.Settings<FrmBasicSettingUI>("btnBasicSetting", page =>
                {
                    Get<UCCheckBox>(page, "chkDianXuan").Checked = true;
                    Get<ComboBox>(page, "cmbQtyNumber").SelectedValue = "2";
                    Till.Click(page, "btnSaveBase");
                });
                // Single also asserts that saving showed exactly one message box.
                Assert.Contains("保存成功", till.Messages.Single());
                Assert.True(till.Sales.boolToch);
                Assert.Equal("D", INIFile.GetInstance().IniReadValue("ebiz", INIType.CashierMode.ToString()));
                Assert.Equal(2, SysConfig.GetInstance().G_BaseParamConfig.QtyNumber);
                Assert.Equal("2", Till.Scalar("SELECT paramValue FROM pos_compparam WHERE paramKey='LSQtyNumber'"));
                // The cloud row is polled for up to 10 seconds instead of checked once; its id is
                // the key prefixed with the company code.
                Till.WaitFor(() => (string)till.CloudRow("pos_compparam", "id", "DR0001LSQtyNumber")["paramValue"] == "2");

                // A new form reading back through TabPageOneShowData shows the values were stored,
                // not only left on the open page.
                using (FrmBasicSettingUI again = new FrmBasicSettingUI())
                {
                    again.TabPageOneShowData();
                    Assert.Equal("2", Get<ComboBox>(again, "cmbQtyNumber").SelectedValue);
                    Assert.True(Get<UCCheckBox>(again, "chkDianXuan").Checked);
                }
                // 重新登录时(Login.InitSysParam)载入的参数仍是所存的值
                Assert.Equal(2, ParamBLL.GetInstance().GetModel(SysConfig.GetInstance().SysINIData).baseParamConfig.QtyNumber);
            }
        }

        [Fact]
        public void J24_ElecScaleSettings_SavedToElecSettingIni_AndTheScaleIsRead()
        {
            // Next(40, 99) excludes 99, so the path runs from ttyUSB40 to ttyUSB98.
            string port = "/dev/ttyUSB" + new Random().Next(40, 99);
            Process scale = Process.Start(new ProcessStartInfo("bash", Path.Combine(TestRoot(), "stubs/scale/scale.sh") + " 1.5 " + port)
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            try
            {
                // ReadLine blocks until the stub prints its first line, which must be the port
                // path it was given.
                Assert.Equal(port, scale.StandardOutput.ReadLine());
                using (Till till = new Till(shift: false))
                {
                    string weight = null;
                    till.Settings<FrmElecSetting>("btnDZCSetting", page =>
                    {
                        Get<UCLFSelector>(page, "UcHOSelect").Checked = true;
                        Get<ComboBox>(page, "cmdBrand").SelectedValue = "DH";
                        Get<ComboBox>(page, "comElecScalePort").SelectedValue = port;
                        Get<ComboBox>(page, "comElecScaleBaudRate").SelectedValue = "9600";
                        Till.Click(page, "btnSave");
                        // The stub was started with 1.5, and the page shows it with three decimals
                        // as "1.500".
                        Till.WaitFor(() => Get<Label>(page, "lblWeight").Text == "1.500");
                        weight = Get<Label>(page, "lblWeight").Text;
                    });
                    // Also stopped in finally, so a failing assert cannot leave the reading thread
                    // running.
                    WeightUtil.GetInstance().StopReadWeightDataThread();
                    Assert.Equal("1.500", weight);
                    // the path as ConfigDAL builds it (the test domain's BaseDirectory has no trailing '/')
                    string ini = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "Config", "ElecSetting.ini"));
                    Assert.Contains("LinkElecScalePort=" + port, ini);
                    Assert.Contains("LinkElecBrand=DH", ini);
                    Assert.Equal(port, ParamBLL.GetInstance().GetElecSettingModel().LinkElecScalePort);
                    Assert.True(SysConfig.GetInstance().G_hardwareConfig.LinkElecScale);
                }
            }
            finally
            {
                WeightUtil.GetInstance().StopReadWeightDataThread();
                // The stub is killed by process id, given up to 5 seconds to exit, and then the
                // port path is deleted.
                Process.Start("kill", scale.Id.ToString()).WaitForExit();
                scale.WaitForExit(5000);
                File.Delete(port);
            }
        }

        [Fact]
        public void J25_BarcodeScale_SavedAndUploaded_AndDahuaDownloadSendsThePlus()
        {
            string sent = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BarCode", "sent", "127.0.0.1.txt");
            // Both files are removed first, so the assertions below see only what this run writes.
            File.Delete(sent);
            File.Delete(Path.Combine(Application.StartupPath, "BarCode", "DHTM_A_IPelecPLUType.ini"));
            using (Till till = new Till(shift: false))
            {
                // Queued ahead of the Settings call, because FrmBarCcSet opens from btnSet on the
                // page's second tab.
                till.Answer<FrmBarCcSet>(set =>
                {
                    Get<TextBox>(set, "txtIP").Text = "127.0.0.1";
                    Get<ComboBox>(set, "cmbPluType").SelectedValue = "3";
                    Till.Click(set, "btnAdd");
                    Till.Click(set, "btnSave");
                });
                till.Settings<FrmBarCodeSet>("BtnBarCode", page =>
                {
                    Get<TabControl>(page, "tbBarcode").SelectedIndex = 0;
                    Get<TextBox>(page, "txtElecPrefixItem").Text = "22";
                    Till.Click(page, "btnSave");
                    Get<TabControl>(page, "tbBarcode").SelectedIndex = 1;
                    Till.Click(page, "btnSet");
                    Get<CheckBox>(page, "chkAll").Checked = true;
                    Till.Click(page, "btnDown");
                });
                Assert.Equal("22", SysConfig.GetInstance().G_hardwareConfig.LinkElecPrefixItem);
                Assert.Equal("22", Till.Scalar("SELECT paramValue FROM pos_compstoreparam WHERE paramKey='LinkElecPrefixItem'"));
                Till.WaitFor(() => (string)till.CloudRow("pos_compstoreparam", "id", "DR0001S01LinkElecPrefixItem")["paramValue"] == "22");
                Assert.Contains(till.Messages, m => m.Contains("设备:127.0.0.1下发成功"));
                // The first line must carry the PLU type chosen in FrmBarCcSet, and some later
                // line must carry the item.
                string[] plus = File.ReadAllLines(sent, Encoding.UTF8);
                Assert.Contains("PluType=3", plus[0]);
                Assert.Contains(plus, l => l.StartsWith("1P0001A2210001") && l.EndsWith("##散装苹果##散装苹果##"));
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "BarCode", "BarCode.txt")));
            }
        }

        /// <summary>
        /// Walks up from the base directory until it finds stubs/scale/scale.sh. TrimEnd('/') makes
        /// GetDirectoryName step up one level even when the path ends in a slash. If no ancestor
        /// holds the stub, the path calls throw instead of returning.
        /// </summary>
        internal static string TestRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "scale", "scale.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
