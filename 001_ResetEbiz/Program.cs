/*
 * Starts the program on an STA thread: enables visual styles, turns off GDI+ compatible text
 * rendering, then runs the ResetEbiz form.
 */
using System;
using System.Windows.Forms;

namespace ResetEbiz
{
    static class Program
    {
        /// <summary>
        /// 切换账号后重置本地数据库
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ResetEbiz());
        }
    }
}
