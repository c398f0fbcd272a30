/*
 * Checks the cloud-account switch from two sides. It seeds AppData with the main and sales
 * database files and calls FrmStoreSet's private BackupDB through reflection. It then expects
 * exactly one new POSBack*.db holding the sales file's text, and the PosClear flag in the INI set
 * to "1". Next it starts ResetEbiz from the test's base directory and waits until both database
 * files are gone and the flag reads "0".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DrasaRia.Common;
using DrasaRia.Tests;
using ElraVik;
using Xunit;

namespace Settings.Tests
{
    public class ResetEbizTests
    {
        [Fact]
        public void J27_SwitchAccount_BacksUpTheSalesDb_AndResetEbizWipesBothDatabases()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory, appData = Path.Combine(bin, "AppData");
            string backups = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "abposbackup");
            Directory.CreateDirectory(appData);
            File.WriteAllText(Path.Combine(appData, "ebiz.db"), "main");
            File.WriteAllText(Path.Combine(appData, "ebiz_sales.db"), "sales");
            // Noted before creating the folder, so the finally block removes the folder only if
            // this test made it.
            bool madeBackups = !Directory.Exists(backups);
            Directory.CreateDirectory(backups);
            // Snapshot of the existing files: the backup is found by set difference, and Single
            // fails if none or more than one appears.
            var before = Directory.GetFiles(backups);

            // FrmStoreSet 退出云账号 after its two confirms: backup + flag, then Process.Start("ResetEbiz") from the program's folder
            try
            {
                using (FrmStoreSet set = new FrmStoreSet())
                    Assert.True((bool)Till.Call(set, "BackupDB"));
                Assert.Equal("1", INIFile.GetInstance().IniReadValue("ebiz", INIType.PosClear.ToString()));
                string backup = Directory.GetFiles(backups, "POSBack*.db").Except(before).Single();
                Assert.Equal("sales", File.ReadAllText(backup));
            }
            finally
            {
                foreach (string made in Directory.GetFiles(backups).Except(before)) File.Delete(made);
                if (madeBackups) Directory.Delete(backups);
            }
            // Process.Start("ResetEbiz") is resolved against this directory.
            Environment.CurrentDirectory = bin;
            using (Process reset = Process.Start("ResetEbiz"))
            {
                // Polls for up to 20 seconds while pumping messages; both files being deleted is
                // the proof that the reset ran.
                Till.WaitFor(() => !File.Exists(Path.Combine(appData, "ebiz.db")) && !File.Exists(Path.Combine(appData, "ebiz_sales.db")), 20);
                // Process.Start returns null when it starts no new process, so then only the file
                // check above counts.
                Assert.True(reset == null || reset.WaitForExit(10000));
            }
            Assert.Equal("0", INIFile.GetInstance().IniReadValue("ebiz", INIType.PosClear.ToString()));
        }
    }
}
