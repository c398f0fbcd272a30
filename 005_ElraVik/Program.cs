/*
 * Starts the Windows Forms client and decides which first form the user sees. It hooks exception
 * logging, warns about low disk space, and makes sure the main, sales and log database files
 * exist, copying each from an init template when missing and setting its connection string. It
 * then loads the saved POS user and the store record, and shows an account form when no store is
 * found. A named mutex stops a second copy, the terminal's record is found by MAC address or
 * created through a form, and the Login form runs with a flag saying whether the terminal was just
 * created.
 */
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL;
using DrasaRia.DataModel;
using DrasaRia.Global;
using DrasaRia.TData;
using DrasaRia.TLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ElraVik
{
    static class Program
    {
        #region 互斥量
        /// <summary>
        /// 互斥量
        /// </summary>
        static Mutex mutex;
        #endregion

        #region 程序启动
        /// <summary>
        /// 程序启动
        /// </summary>
        [STAThread]
        static void Main()
        {
            //启用可视样式
            Application.EnableVisualStyles();
            //设置兼容的文本使用
            Application.SetCompatibleTextRenderingDefault(false);

            #region 程序异常の事件
            //添加线程抛出の异常
            Application.ThreadException +=
                new ThreadExceptionEventHandler(Application_ThreadException);

            //程序非线程异常处理
            AppDomain.CurrentDomain.UnhandledException +=
                new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            #endregion

            #region 程序启动前进行磁盘空间检查
            // The threshold is in megabytes, as the warning text shows.
            double diskSpace = 500;//设置低于XXXM提示清理数据.
            // A false result triggers the warning. Answering Yes exits so the user can free space;
            // No carries on with startup.
            if (!Utils.CheckDiskSpace(diskSpace))
            {
                if (MessageBox.Show(string.Format("安装程序磁盘空间低于{0}M,可能会影响程序使用,.您是否现在清理磁盘空间.", diskSpace),
                    "磁盘空间", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // No message loop is running yet, so the return is what actually ends Main.
                    Application.Exit();
                    return;
                }
            }
            #endregion

            #region 初始数据库路径Global.Init
            // On failure InitDBInfo has already shown its own message, so Main only returns.
            if (!InitDBInfo())
            {
                return;
            }
            #endregion

            // An empty filter means GetSysStore is called without a store condition when no saved
            // POS user exists.
            string strWhere = "";

            UserMaster userInfo = StoreBLL.GetInstance().GetLstPosUser();
            if (userInfo != null)
            {
                //用户信息
                APICommonData.userId = userInfo.userName;
                APICommonData.userPassword = userInfo.passWord;
                APICommonData.storeId = userInfo.storeId;
                APICommonData.staffCode = userInfo.staffCode;
                // For example, a storeId of S01 gives the fragment " and id='S01' ", which is
                // appended to the store query.
                strWhere = string.Format(" and id='{0}' ", APICommonData.storeId);
            }

            #region 1.不存在门店资料显示账户窗体
            //判断是否存在门店
            StoreMaster storeMaster = StoreBLL.GetInstance().GetSysStore(strWhere);
            // With no store record, the account form must end with OK. Any other result returns
            // before the mutex is created, so the program closes.
            if (storeMaster == null)
            {
                FrmAccount frmAccount = new FrmAccount();
                frmAccount.StartPosition = FormStartPosition.CenterParent;
                frmAccount.ShowDialog();
                if (frmAccount.DialogResult == DialogResult.OK)
                {
                    storeMaster = SysConfig.GetInstance().G_StoreInfo;

                    //设置员工编号.
                    APICommonData.staffCode = APICommonData.LoginStaff.staffCode;
                }
                else
                {
                    return;//关闭账户窗体(BtnCloseClick)即退出程序
                }
            }
            #endregion

            //强制一个互斥
            mutex = new Mutex(true, "ElraVik");
            // The mutex is created with initial ownership. If another process already holds the
            // name, this thread does not own it, and WaitOne with a zero timeout returns false at
            // once instead of blocking. The static field keeps the mutex alive for the whole run.
            if (!mutex.WaitOne(0, false))
            {
                MessageBox.Show("商贸客户端已经启动,如果没有找到请按Ctrl+Alt+Delete键," +
                    Environment.NewLine + "进入Windows任务管理器，在[进程]中找到ElraVik.exe并且结束进程.", "温馨提示",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
                return;
            }

            // This becomes true only when the terminal-creation form was just confirmed. Login
            // receives it as its argument.
            bool isFrmPos = false;
            // storeMaster can still be null here if G_StoreInfo was null after the account form.
            // In that case no terminal lookup is done and isFrmPos stays false.
            if (storeMaster != null)
            {
                //获取机器码
                string strMac = Utils.GetMacAddress();
                List<POSClientMaster> lstPosInfo = POSClientBLL.GetInstance().GetModelListByMac(strMac);
                if (lstPosInfo != null && lstPosInfo.Count > 0)
                {
                    // When several records share the MAC, the first one wins. Its posId is saved
                    // to the INI file and cached in SysConfig together with the record id.
                    string strPosId = lstPosInfo[0].posId;
                    INIFile.GetInstance().IniWriteValue("ebiz", INIType.POSID, strPosId);//更新POSID;
                    SysConfig.POSId = strPosId;
                    SysConfig.POSClientId = lstPosInfo[0].id;
                }
                else
                {
                    // No terminal is registered for this machine, so the user must create one.
                    // Cancelling the form exits.
                    FrmCreatePos frpos = new FrmCreatePos();
                    frpos.StartPosition = FormStartPosition.CenterScreen;
                    if (frpos.ShowDialog() != DialogResult.OK)
                    {
                        Application.ExitThread();
                        Application.Exit();
                        return;
                    }
                    isFrmPos = true;
                }
            }

            // Starts the message loop. The application's lifetime now follows the Login form.
            Application.Run(new Login(isFrmPos));
        }
        #endregion

        #region 主程序捕获の线程异常错误
        /// <summary>
        /// 主程序捕获の线程异常错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Registering this handler means UI-thread exceptions are logged here rather than
            // ending the process. The empty catch keeps a failure in the DNS lookup or in logging
            // from throwing out of the handler.
            try
            {
                System.Net.IPHostEntry ipHostInfo = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                string IP = string.Join(";",
                    (from p in ipHostInfo.AddressList
                     select p.ToString()).ToArray());

                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("机器名:{0}", System.Environment.MachineName);
                sb.AppendLine();
                sb.AppendFormat("IP:{0} ", IP);
                sb.AppendLine();
                sb.AppendFormat("Windows User Name:{0}", System.Environment.UserName);
                sb.AppendLine();
                sb.AppendFormat("Startup Location:{0}", System.Windows.Forms.Application.StartupPath);
                sb.AppendLine();
                sb.Append(e.Exception.Message);
                sb.AppendLine();
                sb.Append(e.Exception.StackTrace);

                // Only one level of inner exception is reported; deeper inner exceptions are not
                // written.
                if (e.Exception.InnerException != null)
                {
                    sb.Append(e.Exception.InnerException.Message);
                    sb.AppendLine();
                    sb.Append(e.Exception.InnerException.StackTrace);
                }

                Log.SaveLogByError(sb.ToString());
            }
            catch { }
        }
        #endregion

        #region CurrentDomainの异常错误
        /// <summary>
        /// CurrentDomainの异常错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CurrentDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject's ToString includes the type, message and stack trace. Failures
                // while logging are swallowed.
                Log.SaveLogByError(e.ExceptionObject.ToString());
            }
            catch { }
        }
        #endregion

        #region 设置初始化Db路径
        /// <summary>
        /// 设置初始化Db路径
        /// </summary>
        /// <returns></returns>
        private static bool InitDBInfo()
        {
            // Stays true unless a required database file is missing and has no template. In that
            // case the function shows a message and returns false straight away.
            bool blForm = true;
            string strFolderPath = System.Windows.Forms.Application.StartupPath;

            #region 数据库文件初始化
            // All three paths sit under StartupPath\AppData. Each live file is copied from its
            // init template only when it does not already exist, so existing data is never
            // overwritten.
            string dbPath = strFolderPath + "\\AppData\\ebiz.db";
            string dbInitPath = strFolderPath + "\\AppData\\ebiz_init.db";
            string dbSalesPath = strFolderPath + "\\AppData\\ebiz_sales_Init.db";
            //检查数据库文件是否存在
            if (!File.Exists(dbPath))
            {
                if (File.Exists(dbInitPath))//不存在则从初始化复制
                    File.Copy(dbInitPath, dbPath, true);
                else if (!File.Exists(dbPath))
                {
                    blForm = false;
                    MessageBox.Show(@"数据库文件ebiz不存在,不能启动程序.", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                    return blForm;
                }
            }
            // Every later query through SQLHelper uses this string, so it must be set before
            // Main's store and user lookups.
            SQLHelper.ConnectionString = string.Format("Data Source={0};Pooling=true;password=YOUR_DB_PASSWORD;Integrated Security=True;Cache Size=6000;",
                dbPath);
            #endregion

            #region 销售数据库文件初始化
            bool isSales = false;
            // The sales file location comes from Utils and may lie outside AppData. Its template
            // still comes from AppData.
            string dbSalesFilePath = Utils.GetSalesDbFilePath();
            if (!File.Exists(dbSalesFilePath))
            {
                if (File.Exists(dbSalesPath))//不存在则从初始化复制
                {
                    File.Copy(dbSalesPath, dbSalesFilePath, true);
                    isSales = true;
                }
                else if (!File.Exists(dbSalesFilePath))
                {
                    blForm = false;
                    MessageBox.Show(@"销售ebiz不存在,不能启动程序.", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                    return blForm;
                }
            }
            else
            {
                // An existing sales file is used as it is.
                isSales = true;
            }

            //设置销售数据库路径
            if (isSales)
            {
                // Both sales strings point to the same file.
                SalesHelper.ConnectionString = string.Format("Data Source={0};Pooling=true;password=YOUR_DB_PASSWORD;Integrated Security=True;Cache Size=6000;",
                    dbSalesFilePath);
                SalesHelper.ConnectionSalesString = string.Format("Data Source={0};Pooling=true;password=YOUR_DB_PASSWORD;Integrated Security=True;Cache Size=6000;",
                    dbSalesFilePath);
                Log.SaveLogOnlinePay(dbSalesFilePath);
            }

            #endregion

            #region 日志数据库初始化
            //不能提前初始化,提前写日志会导致数据库文件占用。
            string dbLogPath = string.Empty;
            // The log database follows the same copy-from-template pattern as the main and sales
            // files.
            string dbLogFilePath = strFolderPath + "\\AppData\\ebiz_Log.db";
            string dbInitLogFilePath = strFolderPath + "\\AppData\\ebiz_Init_Log.db";
            if (!File.Exists(dbLogFilePath))
            {
                if (File.Exists(dbInitLogFilePath))//不存在则从初始化复制
                    File.Copy(dbInitLogFilePath, dbLogFilePath, true);
                else if (!File.Exists(dbLogFilePath))
                {
                    blForm = false;
                    MessageBox.Show(@"数据库日志文件ebiz_Log不存在,不能启动程序.", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                    return blForm;
                }
            }
            // Unlike the other two connection strings, the log connection string carries no
            // password segment.
            dbLogPath = dbLogFilePath;
            //设置LogHelper
            LogHelper.LogConnectionString = string.Format("Data Source={0};Pooling=true;Integrated Security=True;Cache Size=6000;",
                dbLogPath);
            #endregion

            // Reaching this line means all three database files exist.
            return blForm;
        }
        #endregion
    }
}
