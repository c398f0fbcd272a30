/*
 * Opens the data swap form from the main window of a Till built without a shift, then drives its
 * buttons and calls its timer handlers directly. It covers download from the cloud into the item
 * table and item cache, upload of waiting sales rows, and a network check with a websocket
 * heartbeat. Results are read from the form's log list box, the local tables, the item cache and
 * the cloud rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.Global;
using DrasaRia.Tests;
using ElraVik;
using Xunit;

namespace Settings.Tests
{
    public class DataSwapTests
    {
        private static FrmDataSwap OpenDataSwap(Till till)
        {
            Till.Call(till.Main, "PicDownClick", till.Main, EventArgs.Empty);
            // After PicDownClick, the form is read from the main window's non-public FrmDataswap
            // property by reflection.
            return (FrmDataSwap)till.Main.GetType().GetProperty("FrmDataswap", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(till.Main);
        }

        private static string Log(FrmDataSwap swap)
        {
            // Log entries are joined with no separator, so checks look for substrings.
            return string.Join("", ((ListBox)Till.Field(swap, "lstLog")).Items.Cast<object>());
        }

        private static string CachedName(string code)
        {
            // Single throws unless exactly one cached item has this code.
            return SysConfig.GetInstance().G_LstItemCache.Single(p => p.itemCode == code).itemName;
        }

        [Fact]
        public void J18_Download_ByButtonAndByTimer_BringsCloudChangesToTableAndItemCache()
        {
            using (Till till = new Till(shift: false))
            {
                FrmDataSwap swap = OpenDataSwap(till);
                till.Cloud.Change("pos_itemsku", "id", "SKU01", r => r["itemName"] = "可口可乐500ml");
                Till.Click(swap, "BtnDown");
                Assert.Equal("可口可乐500ml", Till.Scalar("SELECT itemName FROM pos_itemsku WHERE id='SKU01'"));
                Assert.Equal("可口可乐500ml", CachedName("6901234567892"));
                Assert.Contains("同步数据成功", Log(swap));
                // A successful download records the last sync time under the ebiz section of the
                // INI file.
                Assert.NotEmpty(INIFile.GetInstance().IniReadValue("ebiz", INIType.StoreLastSyncDateTime.ToString()));

                // the 5-minute timer: increment download
                till.Cloud.Change("pos_itemsku", "id", "SKU01", r => r["itemName"] = "可口可乐1L");
                // The timer handler is called directly rather than waiting for the timer to fire.
                Till.Call(swap, "IncrementTimerElapsed", null, null);
                Assert.Equal("可口可乐1L", CachedName("6901234567892"));
            }
        }

        [Fact]
        public void J19_Upload_SendsWaitingRows_AndShowsTheCountLeftWhenTheCloudIsDown()
        {
            using (Till till = new Till(shift: false))
            {
                FrmDataSwap swap = OpenDataSwap(till);
                SalesHelperExec("INSERT INTO pos_salesh(id,salesNo,compCode,salesAmt,isUpload) VALUES('SH1','S0101','DR0001',7,0)");
                string url = APICommonData.HttpURLYunExchange;
                APICommonData.HttpURLYunExchange = "http://127.0.0.1:1";
                Till.Click(swap, "BtnUpload");
                Assert.Contains("1条记录未上传", Log(swap));

                // With the URL restored, the same row goes up and is then marked uploaded, leaving
                // no isUpload=0 rows.
                APICommonData.HttpURLYunExchange = url;
                Till.Click(swap, "BtnUpload");
                Assert.Contains("pos_salesh:上传1条成功", Log(swap));
                Assert.Equal(7, (decimal)till.CloudRow("pos_salesh", "id", "SH1")["salesAmt"]);
                Assert.Equal(0, TestDb.SalesCount("pos_salesh", "isUpload=0"));
            }
        }

        [Fact]
        public void J20_NetworkTest_AndHeartbeat_ReachTheCloud()
        {
            using (Till till = new Till(shift: false))
            {
                FrmDataSwap swap = OpenDataSwap(till);
                Till.Click(swap, "btnCheckNet");
                Assert.Contains("云端访问正常", Log(swap));
                Till.Call(swap, "TimersWebsocketElapsed", null, null);
                // WaitFor polls until the heartbeat has created WSocket and it is alive.
                Till.WaitFor(() => swap.WSocket != null && swap.WSocket.IsAlive);
            }
        }

        private static void SalesHelperExec(string sql)
        {
            DrasaRia.TData.SalesHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(sql);
        }
    }
}
