/*
 * Runs a two-phase dialog that first signs a user in to a cloud account and then downloads data
 * for a chosen store. BtnLoginClick does both phases: IsLogin selects the phase, and the first
 * successful sign-in flips it, shows the store picker and disables the account boxes. Each network
 * call runs inside a FrmWaiting callback, and its captured locals are read only after ShowDialog
 * returns. A full sync sets the shared store and config state and returns DialogResult.OK, while
 * any failed step clears the store again and logs the step messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL.Apis;
using DrasaRia.DataModel;
using DrasaRia.Global;
using DrasaRia.Resources;
using DrasaRia.TControl;
using DrasaRia.TData;
using DrasaRia.TLog;
namespace ElraVik
{
    public class FrmAccount : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private WatermarkTextBox txtPwd;
        private Label lblPwd;
        private WatermarkTextBox txtUsername;
        private Label lblName;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private UCkeyboard uCkeyboard1;
        private PictureBox btnKeyboard;
        private Label label5;
        private UCButton BtnLogin;
        private PictureBox PicClose;
        private ComboBox CbbStore;
        private Label label1;
        private Panel PanelStore;
        /// <summary>
        /// False selects the sign-in phase of BtnLoginClick and true selects the sync phase; it is
        /// set to true only once a sign-in returns a non-empty store list.
        /// </summary>
        public bool IsLogin { get; set; } = false;

        /// <summary>
        /// Filled by the sign-in callback, bound to CbbStore, and searched by id when syncing.
        /// </summary>
        public List<StoreMaster> LstStore { get; set; } = new List<StoreMaster>();
        /// <summary>
        /// Tracks which text box most recently raised Enter so Keyboard_Click can move focus back
        /// to it.
        /// </summary>
        private bool UserIdFocus = true;

        public FrmAccount()
        {
            this.InitializeComponent();
            this.uCkeyboard1.keyboard += Keyboard_Click;
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            TextBoxTool.SetWatermark(this.txtUsername, "请输入云端账号");
            TextBoxTool.SetWatermark(this.txtPwd, "请输入密码");
            this.BtnLogin.BtnText = "登录";
        }

        /// <summary>
        /// Pressing Return in the password box runs the same path as the button; the null sender
        /// and args are fine because BtnLoginClick never reads them.
        /// </summary>
        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.BtnLoginClick(null, null);
            }
        }
        private void FrmAccountLoad(object sender, EventArgs e)
        {
            this.pictureBox1.BackgroundImage = EbizResource.AccountLogin;
            this.pictureBox2.BackgroundImage = EbizResource.AccountLogin;
            this.btnKeyboard.BackgroundImage = EbizResource.AccountKeyBoard;
        }

        /// <summary>
        /// Each on-screen keyboard event gives focus back to the username box or the password box,
        /// whichever UserIdFocus names.
        /// </summary>
        private void Keyboard_Click(object sender, UCkeyboard.KeyboardEventHandlears e)
        {
            if (UserIdFocus)
            {
                txtUsername.Focus();
            }
            else
            {
                this.txtPwd.Focus();
            }
        }
        private void txtPwd_Enter(object sender, EventArgs e)
        {
            this.UserIdFocus = false;
        }

        private void txtUsername_Enter(object sender, EventArgs e)
        {
            this.UserIdFocus = true;
        }

        /// <summary>
        /// Both phases stop early with a message on invalid input. Some outcomes end with no
        /// message at all: an empty sign-in result, a non-zero result with no API text, or a
        /// selected id that matches no store.
        /// </summary>
        private void BtnLoginClick(object sender, EventArgs e)
        {
            string strResult = "";
            if (!this.IsLogin)
            {
                string strUserId = this.txtUsername.Text.Trim();
                string strPassword = this.txtPwd.Text.Trim();
                if (string.IsNullOrEmpty(strUserId))
                {
                    DrasaRiaMessageBox.ShowMsg("帐户不允许为空");
                    this.txtUsername.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(strPassword))
                {
                    DrasaRiaMessageBox.ShowMsg("密码不允许为空");
                    this.txtPwd.Focus();
                    return;
                }
                if (!SysConfig.GetInstance().IsNetworkOnline)
                {
                    DrasaRiaMessageBox.ShowMsg("无法连接网络，请稍后登录");
                    this.txtUsername.Focus();
                    return;
                }
                // The trimmed password is replaced by its ToMD5String result, and that value, not
                // the typed text, is sent and saved in APICommonData.userPassword.
                strPassword = strPassword.ToMD5String();
                string strAPIMsg = string.Empty;
                // ShowDialog blocks until the waiting form closes, so strResult, strAPIMsg and
                // LstStore written by this callback are ready when it returns.
                FrmWaiting frm = new FrmWaiting((x, y) =>
                {
                    strResult = HttpPostBLL.GetTokenByAutoLogin(strUserId, strPassword, out strAPIMsg);
                    // A result of "0" means success; only then is LoginToken read and the store
                    // list fetched with the token's company codes.
                    if (!string.IsNullOrEmpty(strResult) && strResult == "0")
                    {
                        TokenMaster token = APICommonData.LoginToken;
                        if (token != null)
                        {
                            APICommonData.HttpLoginYunURL = token.commParam.ebizApiHome;
                            APICommonData.userId = strUserId;
                            APICommonData.userPassword = strPassword;
                            LstStore = DataSwapBLL.GetInstance().GetListStore(token.sysCompany.compCode, token.sysCompany.parentCompCode, "1", "sales");
                        }
                    }
                }, 30, "正在账号认证,请稍后...", true, true);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog(this);

                string message = frm.Message;
                // A non-empty Message from the waiting form counts as a failure and ends the click
                // before the sign-in result is checked.
                if (!string.IsNullOrEmpty(message))
                {
                    DrasaRiaMessageBox.ShowMsg(message);
                    frm._Timer.Stop();
                    frm.Dispose();
                    frm = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    return;
                }
                frm.Dispose();
                frm._Timer.Stop();
                frm = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Thread.Sleep(200);

                // A non-zero result is reported only when the API also returned message text.
                if (!string.IsNullOrEmpty(strResult) && !strResult.Equals("0") && !string.IsNullOrEmpty(strAPIMsg))
                {
                    DrasaRiaMessageBox.ShowMsg(strAPIMsg);
                    return;
                }
                if (!string.IsNullOrEmpty(strResult) && strResult.Equals("0"))
                {
                    if (LstStore != null && LstStore.Count > 0)
                    {
                        this.IsLogin = true;
                        this.BtnLogin.BtnText = "同步数据";
                        this.PanelStore.Visible = true;
                        this.txtUsername.Enabled = false;
                        this.txtPwd.Enabled = false;
                        // DisplayMember and ValueMember are set before DataSource, so
                        // SelectedValue later yields the store id.
                        CbbStore.DisplayMember = "storeName";
                        CbbStore.ValueMember = "id";
                        CbbStore.DataSource = LstStore;
                    }
                    else
                    {
                        DrasaRiaMessageBox.ShowMsg("无任何仓库信息!请先登录云后台创建仓库!");
                        // With no stores, the API home URL saved from the token is opened through
                        // the shell.
                        System.Diagnostics.Process.Start(APICommonData.HttpLoginYunURL);
                    }
                    return;
                }
            }
            else
            {
                #region 同步数据
                if (LstStore != null && LstStore.Count > 0)
                {
                    // Convert.ToString turns a null SelectedValue into an empty string, which the
                    // next check rejects.
                    string storeId = Convert.ToString(this.CbbStore.SelectedValue);
                    if (string.IsNullOrEmpty(storeId))
                    {
                        DrasaRiaMessageBox.ShowMsg("必须选择一个仓库.");
                        return;
                    }
                    StoreMaster sm = LstStore.Find(p => p.id.Equals(storeId));
                    if (sm != null)
                    {
                        // The chosen store is made global before the download and set back to null
                        // below if the sync does not fully succeed.
                        SysConfig.GetInstance().G_StoreInfo = sm;

                        List<DownLoadStep> Steps = new List<DownLoadStep>();
                        FrmWaiting frm = new FrmWaiting((x, y) => { Steps = DataSwap.GetInstance().DownloadAllData(APICommonData.LoginToken.sysCompany.parentCompCode, APICommonData.LoginToken.sysCompany.compCode, "", true); }, 500, "正在同步数据,请稍后...", true, true);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog(this);
                        string message = frm.Message;
                        if (!string.IsNullOrEmpty(message))
                        {
                            DrasaRiaMessageBox.ShowMsg(message);
                            frm._Timer.Stop();
                            frm.Dispose();
                            frm = null;
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            return;
                        }
                        frm.Dispose();
                        frm._Timer.Stop();
                        frm = null;
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        Thread.Sleep(200);
                        // Success needs a non-empty step list in which every step has IsExecute
                        // true. For example, 5 steps with 1 not executed give Fail = 1, so the
                        // error path runs.
                        if (Steps != null && Steps.Count > 0)
                        {
                            //判断有执行失败的STEP
                            int Fail = Steps.FindAll(c => !c.IsExecute).Count;
                            if (Fail == 0)
                            {
                                APICommonData.storeId = sm.id;
                                SysConfig.GetInstance().G_StoreInfo = sm;
                                SysConfig.GetInstance().IsFirstInitPOS = true;
                                INIFile.GetInstance().IniWriteValue("ebiz", INIType.Host_TimeStamp, Utils.CurrentDateTimeToString);
                                DrasaRiaMessageBox.ShowMsg("同步数据成功.");
                                this.DialogResult = DialogResult.OK;
                                return;
                            }
                        }

                        SysConfig.GetInstance().G_StoreInfo = null;

                        // The failure text is this header, then one line per failed step, then a
                        // closing word. An empty list still gets the closing word; a null list
                        // gets the header alone.
                        string strMsg = $"同步:";

                        if (Steps != null)
                        {
                            foreach (var Step in Steps.FindAll(c => !c.IsExecute))
                            {
                                strMsg += Step.Message + "\r\n";
                            }
                            strMsg += $"失败!";
                        }

                        Log.SaveLogByError(strMsg);
                        DrasaRiaMessageBox.ShowMsg($"{strMsg}\r\n请查看详细错误日志.");
                        return;
                    }
                }
                else
                {
                    // Reached when the sync phase finds no stores in LstStore.
                    DrasaRiaMessageBox.ShowMsg("帐户异常,或者网络异常,请关闭后再重新尝试！");
                    return;
                }
            }
            #endregion
        }

        /// <summary>
        /// ExitThread ends this thread's message loop and Exit then closes every application
        /// window.
        /// </summary>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            Application.ExitThread();
            Application.Exit();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires their events; PanelStore starts hidden until sign-in
        /// succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccount));
            this.txtPwd = new DrasaRia.TControl.WatermarkTextBox();
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtUsername = new DrasaRia.TControl.WatermarkTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.uCkeyboard1 = new DrasaRia.TControl.UCkeyboard();
            this.label5 = new System.Windows.Forms.Label();
            this.btnKeyboard = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.BtnLogin = new DrasaRia.TControl.UCButton();
            this.PicClose = new System.Windows.Forms.PictureBox();
            this.CbbStore = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelStore = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btnKeyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicClose)).BeginInit();
            this.PanelStore.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPwd
            // 
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.EmptyTextTip = null;
            this.txtPwd.Font = new System.Drawing.Font("Microsoft JhengHei", 14F);
            this.txtPwd.Location = new System.Drawing.Point(453, 256);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(168, 25);
            this.txtPwd.TabIndex = 2;
            this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            this.lblPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblPwd.Font = new System.Drawing.Font("Microsoft JhengHei", 14F);
            this.lblPwd.Location = new System.Drawing.Point(401, 253);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(48, 24);
            this.lblPwd.TabIndex = 3;
            this.lblPwd.Text = "密码";
            // 
            // txtUsername
            // 
            this.txtUsername.BackColor = System.Drawing.Color.White;
            this.txtUsername.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUsername.EmptyTextTip = null;
            this.txtUsername.Font = new System.Drawing.Font("Microsoft JhengHei", 14F);
            this.txtUsername.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUsername.Location = new System.Drawing.Point(451, 193);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(168, 25);
            this.txtUsername.TabIndex = 1;
            this.txtUsername.Enter += new System.EventHandler(this.txtUsername_Enter);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Microsoft JhengHei", 14F);
            this.lblName.Location = new System.Drawing.Point(401, 191);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 24);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "账号";
            // 
            // uCkeyboard1
            // 
            this.uCkeyboard1.BackColor = System.Drawing.Color.FromArgb(171, 217, 246);
            this.uCkeyboard1.Location = new System.Drawing.Point(0, 443);
            this.uCkeyboard1.Name = "uCkeyboard1";
            this.uCkeyboard1.Size = new System.Drawing.Size(1024, 295);
            this.uCkeyboard1.TabIndex = 99;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft JhengHei", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 163, 245);
            this.label5.Location = new System.Drawing.Point(430, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 34);
            this.label5.TabIndex = 102;
            this.label5.Text = "登录云端账号";
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeyboard.Location = new System.Drawing.Point(6, 666);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(85, 60);
            this.btnKeyboard.TabIndex = 100;
            this.btnKeyboard.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(394, 181);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(245, 44);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(394, 243);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(245, 44);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // BtnLogin
            // 
            this.BtnLogin.BackColor = System.Drawing.Color.White;
            this.BtnLogin.BtnBackColor = System.Drawing.Color.White;
            this.BtnLogin.BtnFont = new System.Drawing.Font("微软雅黑", 16F);
            this.BtnLogin.BtnForeColor = System.Drawing.Color.White;
            this.BtnLogin.BtnText = "登录";
            this.BtnLogin.ConerRadius = 5;
            this.BtnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnLogin.EnabledMouseEffect = false;
            this.BtnLogin.FillColor = System.Drawing.Color.FromArgb(17, 151, 235);
            this.BtnLogin.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnLogin.IsRadius = true;
            this.BtnLogin.IsShowRect = true;
            this.BtnLogin.IsShowTips = false;
            this.BtnLogin.Location = new System.Drawing.Point(394, 360);
            this.BtnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.RectColor = System.Drawing.Color.FromArgb(17, 151, 235);
            this.BtnLogin.RectWidth = 1;
            this.BtnLogin.Size = new System.Drawing.Size(245, 44);
            this.BtnLogin.TabIndex = 103;
            this.BtnLogin.TabStop = false;
            this.BtnLogin.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.BtnLogin.TipsText = "";
            this.BtnLogin.BtnClick += new System.EventHandler(this.BtnLoginClick);
            // 
            // PicClose
            // 
            this.PicClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PicClose.BackColor = System.Drawing.Color.Transparent;
            this.PicClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PicClose.BackgroundImage")));
            this.PicClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicClose.Location = new System.Drawing.Point(973, 12);
            this.PicClose.Name = "PicClose";
            this.PicClose.Size = new System.Drawing.Size(28, 28);
            this.PicClose.TabIndex = 104;
            this.PicClose.TabStop = false;
            this.PicClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // CbbStore
            // 
            this.CbbStore.DropDownHeight = 300;
            this.CbbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbStore.DropDownWidth = 250;
            this.CbbStore.Font = new System.Drawing.Font("Microsoft JhengHei", 14F);
            this.CbbStore.FormattingEnabled = true;
            this.CbbStore.IntegralHeight = false;
            this.CbbStore.Location = new System.Drawing.Point(68, 3);
            this.CbbStore.Name = "CbbStore";
            this.CbbStore.Size = new System.Drawing.Size(186, 32);
            this.CbbStore.TabIndex = 105;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft JhengHei", 14F);
            this.label1.Location = new System.Drawing.Point(16, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 24);
            this.label1.TabIndex = 106;
            this.label1.Text = "仓库";
            // 
            // PanelStore
            // 
            this.PanelStore.BackColor = System.Drawing.Color.White;
            this.PanelStore.Controls.Add(this.CbbStore);
            this.PanelStore.Controls.Add(this.label1);
            this.PanelStore.Location = new System.Drawing.Point(385, 304);
            this.PanelStore.Name = "PanelStore";
            this.PanelStore.Size = new System.Drawing.Size(265, 39);
            this.PanelStore.TabIndex = 107;
            this.PanelStore.Visible = false;
            // 
            // FrmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1024, 738);
            this.Controls.Add(this.PanelStore);
            this.Controls.Add(this.PicClose);
            this.Controls.Add(this.BtnLogin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.uCkeyboard1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAccount";
            this.Text = "爱宝超市云";
            this.Load += new System.EventHandler(this.FrmAccountLoad);
            ((System.ComponentModel.ISupportInitialize)(this.btnKeyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicClose)).EndInit();
            this.PanelStore.ResumeLayout(false);
            this.PanelStore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
