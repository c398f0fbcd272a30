/*
 * Checks shared helpers. Settings written to Config/ebiz.ini are read back at login. A theory
 * decides which scanned codes count as mobile pay codes. Amounts are parsed leniently and rounded.
 * Logging writes to the log database and falls back to a dated error file when that database
 * cannot be opened. The ini test deletes the file first so only its own writes are read.
 */
using System;
using System.IO;
using DrasaRia.Common;
using DrasaRia.TData;
using DrasaRia.TLog;
using Xunit;

namespace DrasaRia.Tests
{
    public class CommonTests
    {
        private static readonly string IniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "ebiz.ini");

        [Fact]
        public void SettingsSavedToIniAreReadAtLogin()
        {
            File.Delete(IniPath);
            INIFile ini = INIFile.GetInstance();
            // FrmBasicSettingUI / Login / FrmBarCodeSet writes
            ini.IniWriteValue("ebiz", INIType.OpenSalesAmtNoCeiling, "1");
            ini.IniWriteValue("ebiz", INIType.NdisAlChangePrice, "1");
            ini.IniWriteValue("ebiz", INIType.QueryPriceFlag, "0");
            ini.IniWriteValue("ebiz", INIType.RememberMe, "1");
            ini.IniWriteValue("POS", INIType.IsAllElecIp, "true");
            // RememberMe is written twice, so the later "0" wins and reads back as false.
            ini.IniWriteValue("ebiz", INIType.RememberMe, "0");

            SysINI data = ini.GetSysINIData();
            Assert.Equal("1", data.OpenSalesAmtNoCeiling);
            Assert.True(data.IsNdisAlChangePrice);
            Assert.False(data.QueryPriceFlag);
            Assert.False(data.RememberMe);
            Assert.True(data.IsAllElecIp);
            // A key written under section ebiz is not found under section POS and reads back as
            // "".
            Assert.Equal("", ini.IniReadValue("POS", INIType.RememberMe.ToString()));
        }

        [Theory]
        [InlineData("134567890123456789", true)]   // 微信 18位 10-15开头
        [InlineData("281234567890123456", true)]   // 支付宝 25-30开头
        [InlineData("2812345678901234567890", true)]
        [InlineData("164567890123456789", false)]
        [InlineData("6901234567892", false)]        // 商品条码
        [InlineData("13456789012345678a", false)]
        public void MobilePayCodeRule(string code, bool expected)
        {
            Assert.Equal(expected, Utils.checkIsMobilePayCode(code));
        }

        [Fact]
        public void AmountsParseTolerantlyAndRoundHalfUp()
        {
            // 2.345 rounded to 2 places gives 2.35, so a midpoint rounds up rather than to the
            // even digit, which would give 2.34.
            Assert.Equal(2.35m, DataParse.GetDecimal("2.345", 2));
            // An empty string or non-numeric text yields 0 instead of throwing.
            Assert.Equal(0m, DataParse.GetDecimal(""));
            Assert.Equal(0, "abc".GetInt());
        }

        [Fact]
        public void LogGoesToLogDbAndNeverThrows()
        {
            using (new TestDb())
            {
                Log.SaveLogByBusiness("登录：[1001]登录系统失败.");
                Assert.Equal("Business", LogHelper.GetInstance().GetSQLHelper().ExecuteScalar("SELECT logType FROM POS_Log WHERE content LIKE '%1001%'"));
            }
            // An unusable log database path: the error log must land in Log/Error_yyyyMMdd.log for
            // today and must not throw.
            LogHelper.LogConnectionString = "Data Source=/nonexistent/dir/x.db";
            Log.SaveLogByError("写库失败时写文件");
            Assert.Contains("写库失败时写文件", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Error_" + DateTime.Now.ToString("yyyyMMdd") + ".log")));
            // Resets the static connection string so later tests log to the default again.
            LogHelper.LogConnectionString = null;
        }
    }
}
