using System;
using System.Linq;
using DrasaRia.Common;
using DrasaRia.DataBLL;
using DrasaRia.Global;
using DrasaRia.TData;
using Xunit;

namespace Start.Tests
{
    // J1-J5: the first run against the cloud stand-in, then logging in as Program.Main's Login does.
    public class StartTests
    {
        /// <summary>
        /// Counts rows in the main database; table and condition are pasted into the SQL as given.
        /// </summary>
        private static int Count(string table, string where) =>
            Convert.ToInt32(SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar($"SELECT count(*) FROM {table} WHERE {where}"));

        [Fact]
        public void FirstRun_RegistersAccountStoreAndTill_AndTheNextStartFindsThem()
        {
            using (FirstStart start = new FirstStart())
            {
                start.Register();
                Assert.Equal(1, Count("POS_Store", "id='DR0001S01'"));
                // The stored password is the MD5 text of what was typed, made by ToMD5String.
                Assert.Equal(1, Count("pos_user", $"userName='demo' AND storeId='DR0001S01' AND staffCode='1001' AND passWord='{"123456".ToMD5String()}'"));
                // The till id is the store id followed by the posId: "DR0001S01" plus "01" gives
                // "DR0001S0101".
                Assert.Equal(1, Count("pos_posclient", $"id='DR0001S0101' AND posId='01' AND posMac='{Utils.GetMacAddress()}'"));
                Assert.Contains(start.Cloud.Rows("pos_posclient"), r => (string)r["id"] == "DR0001S0101");
                // next start (Program.Main): the store and this till are found, so Login comes straight up
                Assert.NotNull(StoreBLL.GetInstance().GetSysStore(" and id='DR0001S01' "));
                Assert.Equal("01", POSClientBLL.GetInstance().GetModelListByMac(Utils.GetMacAddress()).Single().posId);
            }
        }

        [Fact]
        public void Login_RefusesAWrongPassword_ThenOpensTheShiftAndMainSales()
        {
            using (FirstStart start = new FirstStart())
            {
                start.Register();
                // False because FrmEbizMain never opened; the error box's text is captured by
                // FirstStart's timer.
                Assert.False(start.LogIn("654321"));
                Assert.Contains("密码错误，请重新输入.", start.Messages);
                Assert.Equal(0, Count("pos_handoverh", "1=1"));

                // The same FirstStart is reused; LogIn cleared its pending answers after the first
                // attempt.
                Assert.True(start.LogIn("123456"));
                Assert.Equal(1, Count("pos_handoverh", "status=0 AND staffCode='1001' AND posId='01'"));
                Assert.Equal("1001", SysConfig.GetInstance().G_LoginStaff.staffCode);
            }
        }

        [Fact]
        public void Login_RefusesStaffWhoIsNeitherAdminNorCashier()
        {
            using (FirstStart start = new FirstStart())
            {
                // Changed before Register, so the first download brings staff 1001 with staff type
                // "B".
                start.Cloud.Change("POS_Staff", "staffCode", "1001", r => r["staffTypeNo"] = "B");
                start.Register();
                Assert.False(start.LogIn("123456"));
                Assert.Contains("只允许管理员和收银员登录系统.", start.Messages);
                Assert.Equal(0, Count("pos_handoverh", "1=1"));
            }
        }
    }
}
