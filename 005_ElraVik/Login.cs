/*
 * Runs the login screen, where the account comes from APICommonData and the user types only the
 * password. The constructor loads the INI data, the staff list, the system parameters and the item
 * cache into the SysConfig singleton. LoginShown then fetches a login token behind a waiting
 * dialog and may sync master data. btnLogin_Click checks the typed password and stores the staff
 * in SysConfig. IsHandover, with CheckHandover and AutoSaveHandoverData, then settles any open
 * shift handover. Only after that is this form hidden and the main form shown modally.
 */
using DrasaRia.API;
using DrasaRia.API.ManagerOrder;
using DrasaRia.Common;
using DrasaRia.Common.Composite;
using DrasaRia.DataBLL;
using DrasaRia.DataBLL.Items;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataBLL.Sys;
using DrasaRia.DataModel.Pays;
using DrasaRia.DataModel.Sys;
using DrasaRia.Device;
using DrasaRia.Device.TL500LEngine;
using DrasaRia.Global;
using DrasaRia.ResultModel;
using DrasaRia.TControl;
using DrasaRia.TData;
using DrasaRia.TLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ElraVik
{
    /// <summary>
    /// 登录界面
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// Static flag read after each AutoSaveHandoverData call in CheckHandover; when true,
        /// CheckHandover returns false and login stops. It is shared by every Login instance.
        /// </summary>
        private static bool isClose;
        /// <summary>
        /// Created in LoginShown before its dialog opens; NotifyWaitingTipe writes through it, so
        /// that method must not run earlier.
        /// </summary>
        private FrmWaiting LoginWaiting { get; set; }
        /// <summary>
        /// Filled once by AllStaffData in the constructor; btnLogin_Click searches only this list,
        /// so staff rows added later are not seen by this instance.
        /// </summary>
        public List<StaffMaster> lstStaff = new List<StaffMaster>();
        /// <summary>
        /// 初始化
        /// <summary>
        public Login(bool isInit)
        {
            // Controls are built first. The INI data is loaded before InitSysParam because that
            // method passes SysINIData to ParamBLL, and PicCheckClick and btnLogin_Click also read
            // it.
            InitializeComponent();
            SysConfig.GetInstance().SysINIData = INIFile.GetInstance().GetSysINIData();
            //是否初始化POS
            IsInit = isInit;
            //初始化员工信息
            AllStaffData();
            //系统参数
            InitSysParam();
            //初始化分品项
            SysConfig.GetInstance().G_LstItemCache = ItemSkuBLL.GetInstance().GetItemSkuList();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void LoginLoad(object sender, EventArgs e)
        {
            //设置账号密码提示
            palLeft.BackColor = Color.FromArgb(0xF5, 0xF6, 0xFA);
            TextBoxTool.SetWatermark(txtID, "请输入工号");
            TextBoxTool.SetWatermark(txtPwd, "请输入密码");

            // The shown staff code and the disabled txtID both come from APICommonData, so the
            // user types only the password and focus goes straight to txtPwd.
            lblUser.Text = $"当前员工:{APICommonData.staffCode}";
            txtID.Text = APICommonData.userId;
            this.ActiveControl = txtPwd;
            txtPwd.Focus();
            // Store info is looked up by APICommonData.storeId; AutoSaveHandoverData later reads
            // compCode, parentCompCode and id from G_StoreInfo.
            SysConfig.GetInstance().G_StoreInfo = StoreBLL.GetInstance().GetSysStore($" and id='{APICommonData.storeId}' ");
        }
        // <summary>
        /// ESC退出
        /// <summary>
        private void Login_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a text box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// 账号
        /// <summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter))
            {
                // Enter submits only when both fields hold text; otherwise focus moves to the
                // first empty field, ID before password.
                if (!string.IsNullOrEmpty(txtID.Text) && !string.IsNullOrEmpty(txtPwd.Text))
                {
                    btnLogin.PerformClick();
                    return;
                }

                if (string.IsNullOrEmpty(txtID.Text))
                {
                    txtID.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtPwd.Text))
                    txtPwd.Focus();
            }
        }

        /// <summary>
        /// 密码
        /// <summary>
        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter))
            {
                // Enter with a password but no ID jumps back to the ID box; with both filled it
                // submits; with an empty password nothing happens.
                if (!string.IsNullOrEmpty(txtPwd.Text) && string.IsNullOrEmpty(txtID.Text))
                {
                    txtID.Focus();
                    return;
                }

                if (!string.IsNullOrEmpty(txtPwd.Text))
                    btnLogin.PerformClick();
            }
        }
        /// <summary>
        /// 记住账号
        /// <summary>
        private void PicCheckClick(object sender, EventArgs e)
        {
            // The remember flag is flipped in memory and in the ebiz section of the INI file ("1"
            // or "0") together, so the next start reads the same state.
            if (!SysConfig.GetInstance().SysINIData.RememberMe)
            {
                picCheck.BackgroundImage = Properties.Resources.Checked;
                SysConfig.GetInstance().SysINIData.RememberMe = true;
                INIFile.GetInstance().IniWriteValue("ebiz", INIType.RememberMe, "1");
            }
            else
            {
                picCheck.BackgroundImage = Properties.Resources.Unchecked;
                SysConfig.GetInstance().SysINIData.RememberMe = false;
                INIFile.GetInstance().IniWriteValue("ebiz", INIType.RememberMe, "0");
            }
        }

        /// <summary>
        /// 验证登录信息
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Both inputs are trimmed, so a password of only spaces counts as empty and outer
            // spaces never reach the hash.
            string userId = this.txtID.Text.Trim();
            string pwd = this.txtPwd.Text.Trim();
            if (string.IsNullOrEmpty(userId))
            {
                DrasaRiaMessageBox.ShowMsg("用户名不允许为空!");
                txtID.Focus();
                return;
            }

            if (string.IsNullOrEmpty(pwd))
            {
                DrasaRiaMessageBox.ShowMsg("密码不允许为空!");
                txtPwd.Focus();
                return;
            }

            // The staff row is matched on APICommonData.staffCode, ignoring case, not on the typed
            // userId; a miss logs the typed id and stops.
            StaffMaster staff = lstStaff.FirstOrDefault(p => string.Compare(p.staffCode, APICommonData.staffCode, true) == 0);
            if (staff == null)
            {
                //保存登录错误
                Log.SaveLogByBusiness($"登录：[{userId}]登录系统失败.");

                DrasaRiaMessageBox.ShowMsg("用户名不存在,请重新输入.", "登录");
                txtID.Focus();
                return;
            }
            // The trimmed password is hashed with Utils.ToMD5String and compared, ignoring case,
            // with APICommonData.userPassword. Because of this order, a wrong password is reported
            // before a disabled account.
            string s1 = Utils.ToMD5String(pwd);
            if (string.Compare(APICommonData.userPassword, s1, true) != 0)
            {
                DrasaRiaMessageBox.ShowMsg("密码错误，请重新输入.", "登录");
                txtPwd.Clear();
                txtPwd.Focus();
                return;
            }
            // Only a disabled value of exactly "1" blocks login; any other value, null included,
            // passes.
            if (staff.disabled == "1")
            {
                DrasaRiaMessageBox.ShowMsg("帐户已经停用.", "登录");
                txtID.Focus();
                txtID.SelectAll();
                return;
            }

            //管理员和收银员都可以登录系统
            if (string.Compare(staff.staffTypeNo, "A", true) != 0 && string.Compare(staff.staffTypeNo, "C", true) != 0)
            {
                // Staff types A and C, ignoring case, are the only ones let through; every other
                // type, null included, is refused here.
                DrasaRiaMessageBox.ShowMsg("只允许管理员和收银员登录系统.", "登录");
                txtID.Focus();
                txtID.SelectAll();
                return;
            }
            // With remember-me off, an empty string is written, which clears any account saved
            // before, both in the INI file and in memory.
            string remLogin = "";
            //记住密码
            if (SysConfig.GetInstance().SysINIData.RememberMe)
            {
                remLogin = this.txtID.Text;
            }
            //保存到本地
            INIFile.GetInstance().IniWriteValue("ebiz", INIType.LoginAccount, remLogin);
            SysConfig.GetInstance().SysINIData.LoginAccount = remLogin;
            //收银机模式
            SysConfig.CashierMode = INIFile.GetInstance().IniReadValue("ebiz", INIType.CashierMode.ToString());
            //保存登录员工信息
            SysConfig.GetInstance().G_LoginStaff = staff;
            // G_LoginStaff must be set before this call, because the handover checks and
            // AutoSaveHandoverData read the staff's id, code and name from it. A false result
            // leaves this form open for another try.
            if (!this.IsHandover())
            {
                return;
            }
            // Hiding keeps this form alive. ShowDialog blocks, so this handler returns only after
            // the main form closes.
            this.Hide();

            FrmEbizMain eBCMain = new FrmEbizMain();
            eBCMain.StartPosition = FormStartPosition.CenterScreen;

            //保存登录成功
            Log.SaveLogByBusiness("商贸收银端程序开始运行.");

            eBCMain.ShowDialog();
        }

        private bool IsInit { get; set; }

        /// <summary>
        /// 等待提示框
        /// </summary>
        private void WaitingEventNotify(object sender, string e)
        {
            // Empty texts are ignored, so the waiting form keeps its current message.
            if (!string.IsNullOrEmpty(e))
                (sender as FrmWaiting).strWait = e;
        }
        /// <summary>
        /// 等待状态提示
        /// </summary>
        public void NotifyWaitingTipe(string strTipe)
        {
            // Called from the work delegate in LoginShown while LoginWaiting is open, to change
            // its progress text.
            if (!string.IsNullOrEmpty(strTipe))
            {
                LoginWaiting.NotifyWaitingTipe(strTipe);
            }
        }

        /// <summary>
        /// Wired to both the close panel and its picture box, so a click on either one closes the
        /// form.
        /// </summary>
        private void palClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 员工数据
        /// </summary>
        private void AllStaffData()
        {
            // Runs once per Login instance; the list is not reloaded before each login attempt.
            lstStaff =StaffBLL.GetInstance().GetModelListByLogin();

        }
        /// <summary>
        /// 窗口显示之后
        /// </summary>
        private void LoginShown(object sender, EventArgs e)
        {
            // Auto-login runs only when userId is non-null. A null id skips to the final check,
            // which then disables the login button.
            if (APICommonData.userId != null)
            {
                string hr = string.Empty;
                string msg = "";
                // hr and msg are captured locals: the delegate writes them, and they are read
                // after the modal dialog returns. A result of "0" with IsFirstInitPOS false also
                // downloads master data, using the company codes from the new LoginToken.
                LoginWaiting = new FrmWaiting(delegate (object x, EventArgs y)
                {
                    hr = HttpPostBLL.GetTokenByAutoLogin(APICommonData.userId, APICommonData.userPassword, out msg);
                    if (hr == "0" && !SysConfig.GetInstance().IsFirstInitPOS)
                    {
                        NotifyWaitingTipe("正在同步数据,请稍后...");
                        //更新信息
                        DataSwap.GetInstance().DownloadAllData(APICommonData.LoginToken.sysCompany.parentCompCode, APICommonData.LoginToken.sysCompany.compCode); //下载主档
                    }
                }, 120, "正在登录, 请稍后...");
                LoginWaiting.StartPosition = FormStartPosition.CenterScreen;
                LoginWaiting.EventNotify += WaitingEventNotify;
                LoginWaiting.ShowDialog(this);
                // A non-empty result other than "0" that comes with a message is shown, and the
                // method returns before the button check below. An empty result or an empty
                // message falls through to that check.
                if (!string.IsNullOrEmpty(hr) && !hr.Equals("0") && !string.IsNullOrEmpty(msg))
                {
                    DrasaRiaMessageBox.ShowMsg(msg);
                    return;
                }
            }
            //无用户无工号无token 不允许登录
            if (string.IsNullOrEmpty(APICommonData.userId) || string.IsNullOrEmpty(APICommonData.staffCode) || APICommonData.LoginToken == null)
            {
                // Nothing in this class enables the button again, so the user can only close the
                // form.
                btnLogin.Enabled = false;
            }
        }
        /// <summary>

        /// 初始化系统参数
        /// <summary>
        private void InitSysParam()
        {
            // NeedHandover is copied into both SysConfig and CommonParam so the two hold the same
            // rule.
            CommonParamMaster commonParamMaster = ParamBLL.GetInstance().GetModel(SysConfig.GetInstance().SysINIData);
            if (commonParamMaster != null)
            {
                SysConfig.GetInstance().NeedHandover = commonParamMaster.NeedHandover;
                CommonParam.GetInstance().NeedHandover = commonParamMaster.NeedHandover;

                // Each config object replaces the global value only when it is present; a null
                // leaves the value SysConfig already held.
                if (commonParamMaster.hardwareConfig != null)
                {
                    SysConfig.GetInstance().G_hardwareConfig = commonParamMaster.hardwareConfig;
                }
                if (commonParamMaster.baseParamConfig != null)
                {
                    SysConfig.GetInstance().G_BaseParamConfig = commonParamMaster.baseParamConfig;
                }

            }
            else
            {
                // A missing parameter row is shown and logged, but the constructor carries on and
                // NeedHandover keeps its earlier value.
                DrasaRiaMessageBox.ShowMsg("系统参数设置数据异常.", "系统设置");
                Log.SaveLogByError("系统参数设置数据异常.");
                return;
            }
        }
        /// <summary>
        ///是否交班
        /// </summary>
        public bool IsHandover()
        {
            // When handover is required, the answer rests on CheckHandover alone. Otherwise a
            // false GetHandOverStatus for this POS prompts the user, and the handover form opens
            // with isJiaoban set to 1.
            if (SysConfig.GetInstance().NeedHandover)
            {
                if (CheckHandover() == false)
                {
                    return false;
                }
            }
            else
            {
                //其他员工未交班记录处理

                //本地还有交班存储记录，还有未交班的情况
                if (!HandoverhBLL.GetInstance().GetHandOverStatus(SysConfig.POSId))
                {
                    DialogResult msdr = DrasaRiaMessageBox.ShowConfirmMsg($"系统设置未交班功能，必须把员工未交班记录全部交班才允许使用系统。", "温馨提示");
                    if (msdr == DialogResult.No)
                    {
                        return false;
                    }
                    //避免其他员工操作已交班记录
                    if (!string.IsNullOrEmpty(SysConfig.GetInstance().G_LoginStaff.staffCode) && SysConfig.GetInstance().G_LoginStaff.staffCode.Equals("1001"))
                    {
                        // Both branches run the same steps. Cancel stops login; No closes this
                        // form and calls CommonSales.CloseSoft; any other result falls through and
                        // login goes on.
                        using (SysForm.FrmHandOver frmHandOver = new SysForm.FrmHandOver(true))
                        {
                            frmHandOver.StartPosition = FormStartPosition.CenterScreen;
                            frmHandOver.TopMost = true;
                            frmHandOver.isJiaoban = 1;
                            frmHandOver.ShowDialog();          //打开前台操作界面
                            //取消
                            if (frmHandOver.DialogResult == DialogResult.Cancel)
                            {
                                return false;
                            }
                            //交班
                            if (frmHandOver.DialogResult == DialogResult.No)
                            {
                                Close();
                                CommonSales.CloseSoft();
                            }
                        }
                    }
                    else
                    {
                        using (SysForm.FrmHandOver frmHandOver = new SysForm.FrmHandOver(true))
                        {
                            frmHandOver.StartPosition = FormStartPosition.CenterScreen;
                            frmHandOver.TopMost = true;
                            frmHandOver.isJiaoban = 1;
                            frmHandOver.ShowDialog();          //打开前台操作界面
                            //取消
                            if (frmHandOver.DialogResult == DialogResult.Cancel)
                            {
                                return false;
                            }
                            //交班
                            if (frmHandOver.DialogResult == DialogResult.No)
                            {
                                Close();
                                CommonSales.CloseSoft();
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 交班记录
        /// </summary>
        /// <returns></returns>
        private bool CheckHandover()
        {
            // Starts true, so a POS with no open record, or one whose record belongs to the login
            // staff, passes with no prompt.
            bool isHandover = true;
            //还有交班存储记录，上次交班没有成功，重新交班
            if (HandoverhBLL.GetInstance().GetHandOverStatus(SysConfig.POSId))
            {
                // A true status saves a new handover record at once; only isClose can stop login
                // on this path.
                AutoSaveHandoverData();
                if (isClose)
                {
                    return false;
                }
            }
            else
            {
                // The open record for this POS, if there is one, supplies HandoverHId before the
                // owner check.
                HandoverHMaster HModel = HandoverhBLL.GetInstance().GetModelByPOSId(SysConfig.POSId);
                if (HModel != null)
                {
                    SysConfig.GetInstance().HandoverHId = HModel.id;
                }

                //其他员工未交班时需代替交班
                if (HModel != null && string.Compare(HModel.staffId, SysConfig.GetInstance().G_LoginStaff.id, true) != 0)
                {
                    // The record belongs to a different staff id, compared ignoring case.
                    // Declining fails the check; accepting opens the handover form.
                    DialogResult msdr = DrasaRiaMessageBox.ShowConfirmMsg($"用户[{HModel.staffName}]未交班，必须交班才允许使用系统，你是否代替交班继续。", "温馨提示");
                    if (msdr == DialogResult.No)
                    {
                        if (HModel != null)
                        {
                            isHandover = false;
                        }
                    }
                    //避免其他员工操作已交班记录
                    else if (!string.IsNullOrEmpty(SysConfig.GetInstance().G_LoginStaff.staffCode) && SysConfig.GetInstance().G_LoginStaff.staffCode.Equals("1001"))
                    {
                        // The form opens here without isJiaoban. Cancel fails the check, OK saves
                        // a new record for the login staff, and Yes closes this form and calls
                        // CommonSales.CloseSoft. The else branch repeats these steps for every
                        // other staff code.
                        using (SysForm.FrmHandOver frmHandOver = new SysForm.FrmHandOver(true))
                        {
                            frmHandOver.StartPosition = FormStartPosition.CenterScreen;
                            frmHandOver.TopMost = true;
                            frmHandOver.ShowDialog();          //打开前台操作界面
                                                               //取消
                            if (frmHandOver.DialogResult == DialogResult.Cancel)
                            {
                                if (HModel != null)
                                {
                                    isHandover = false;
                                }
                            }
                            //替他交班
                            else if (frmHandOver.DialogResult == DialogResult.OK)
                            {
                                AutoSaveHandoverData();
                                if (isClose)
                                {
                                    return false;
                                }
                            }
                            //交班离开
                            else if (frmHandOver.DialogResult == DialogResult.Yes)
                            {
                                Close();
                                CommonSales.CloseSoft();
                            }
                        }
                    }
                    else
                    {
                        using (SysForm.FrmHandOver frmHandOver = new SysForm.FrmHandOver(true))
                        {
                            frmHandOver.StartPosition = FormStartPosition.CenterScreen;
                            frmHandOver.TopMost = true;
                            frmHandOver.ShowDialog();          //打开前台操作界面
                                                               //取消
                            if (frmHandOver.DialogResult == DialogResult.Cancel)
                            {
                                if (HModel != null)
                                {
                                    isHandover = false;
                                }
                            }
                            //替他交班
                            else if (frmHandOver.DialogResult == DialogResult.OK)
                            {
                                AutoSaveHandoverData();
                                if (isClose)
                                {
                                    return false;
                                }
                            }
                            //交班离开
                            else if (frmHandOver.DialogResult == DialogResult.Yes)
                            {
                                Close();
                                CommonSales.CloseSoft();
                            }
                        }
                    }
                }
                // This runs after any AutoSaveHandoverData call above, so CommonParam ends up
                // holding the open record's id and code, not the new record's. It also runs when
                // the check failed.
                if (HModel != null)
                {
                    //保存交班主单id
                    CommonParam.GetInstance().HandoverHId = HModel.id;
                    CommonParam.GetInstance().HandoverCode = HModel.handoverCode;
                }
            }
            return isHandover;
        }
        /// <summary>

        /// 交班
        /// <summary>
        private bool AutoSaveHandoverData()
        {

            //尾箱金额
            decimal defaultAmt = 0.00m;
            // Builds a new handover header with a GUID-based id, status 0 and petty cash 0. The
            // login staff is both the handing-over and the posting staff.
            HandoverHMaster HModel = new HandoverHMaster();
            HModel.id = Utils.GuidToStringID();

            HModel.createBy = SysConfig.GetInstance().G_LoginStaff.id;
            HModel.createTime = Utils.CurrentDateTimeToString;
            // The code has 15 digits: two each for year, month, day, hour, minute and second, plus
            // three for milliseconds. Two records made in the same millisecond therefore share a
            // code.
            HModel.handoverCode = DateTime.Now.ToString("yyMMddHHmmssfff");
            HModel.startTime = Utils.CurrentDateTime;
            HModel.compCode = SysConfig.GetInstance().G_StoreInfo.compCode;
            HModel.parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode;
            HModel.status = 0;
            HModel.posId = SysConfig.POSId;
            HModel.storeId = SysConfig.GetInstance().G_StoreInfo.id;
            //交班员工信息
            HModel.staffCode = SysConfig.GetInstance().G_LoginStaff.staffCode;
            HModel.staffId = SysConfig.GetInstance().G_LoginStaff.id;
            HModel.staffName = SysConfig.GetInstance().G_LoginStaff.staffName;
            //操作员工信息
            HModel.postingStaffId = SysConfig.GetInstance().G_LoginStaff.id;
            HModel.postingStaffCode = SysConfig.GetInstance().G_LoginStaff.staffCode;
            HModel.postingStaffName = SysConfig.GetInstance().G_LoginStaff.staffName;

            HModel.pettyCash = defaultAmt;

            // The new id and code go into SysConfig and CommonParam before Add runs, so they are
            // set whether the insert succeeds or not.
            if (HModel.id != null)
            {
                SysConfig.GetInstance().HandoverHId = HModel.id;

                CommonParam.GetInstance().HandoverHId = HModel.id;
                CommonParam.GetInstance().HandoverCode = HModel.handoverCode;
            }

            ResultModel<string> result = HandoverhBLL.GetInstance().Add(HModel);

            // The outcome only goes to the business log; false is returned in both cases, and no
            // caller here reads the value.
            if (result.IsSuccess)
            {
                Log.SaveLogByBusiness($"交班：新增交班记录成功:店铺:{HModel.storeName}-{HModel.posId}-{HModel.handoverCode}");
            }
            else
            {
                Log.SaveLogByBusiness($"交班：新增交班记录失败:店铺:{HModel.storeName}-{HModel.posId}-{HModel.handoverCode}\n {result.ErrorMessage}");

            }

            return false;
        }
    }
}
