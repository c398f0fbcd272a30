/*
 * Shows a lock screen that stays open until the logged-in staff's password is entered again. The
 * typed text is trimmed, hashed with Utils.ToMD5String and compared, ignoring case, to
 * APICommonData.userPassword. A match logs the unlock, sets isUnlock and closes the form. Until
 * then, FormClosing cancels closes started by the user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TLog;

namespace ElraVik.SysForm
{
    /// <summary>
    /// 锁屏：输入当前登录员工的密码解锁
    /// </summary>
    public class FrmLockSys : Form
    {
        private Label lblTitle;
        private Label lblStaff;
        private TextBox txtPwd;
        private UCButton btnUnlock;
        /// <summary>
        /// Set only after a correct password; FormClosing reads it to allow the close.
        /// </summary>
        private bool isUnlock;

        public FrmLockSys()
        {
            InitializeComponent();
            lblStaff.Text = string.Format("当前员工:{0}({1})", SysConfig.GetInstance().G_LoginStaff.staffName, SysConfig.GetInstance().G_LoginStaff.staffCode);
        }

        private void btnUnlock_BtnClick(object sender, EventArgs e)
        {
            //与登录相同：密码MD5后与云端账号密码比较
            if (string.Compare(APICommonData.userPassword, Utils.ToMD5String(txtPwd.Text.Trim()), true) != 0)
            {
                DrasaRiaMessageBox.ShowMsg("密码错误，请重新输入.", "解锁");
                txtPwd.Clear();
                txtPwd.Focus();
                return;
            }
            Log.SaveLogByBusiness(string.Format("解锁:[{0}]", SysConfig.GetInstance().G_LoginStaff.staffCode));
            isUnlock = true;
            Close();
        }

        /// <summary>
        /// Closes for any reason other than UserClosing, such as a Windows shutdown, are not
        /// blocked.
        /// </summary>
        private void FrmLockSys_FormClosing(object sender, FormClosingEventArgs e)
        {
            //未解锁不允许关闭
            e.Cancel = !isUnlock && e.CloseReason == CloseReason.UserClosing;
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnUnlock_BtnClick(null, null);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblStaff = new Label();
            this.txtPwd = new TextBox();
            this.btnUnlock = new UCButton();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(0, 153, 203);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft JhengHei", 14F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Height = 45;
            this.lblTitle.Text = "系统已锁定";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblStaff.Font = new Font("Microsoft JhengHei", 12F);
            this.lblStaff.Location = new Point(20, 60);
            this.lblStaff.Size = new Size(320, 28);
            this.txtPwd.Font = new Font("Microsoft JhengHei", 16F);
            this.txtPwd.Location = new Point(20, 95);
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new Size(320, 36);
            this.txtPwd.KeyDown += new KeyEventHandler(this.txtPwd_KeyDown);
            this.btnUnlock.BtnText = "解锁";
            this.btnUnlock.FillColor = Color.FromArgb(0, 153, 203);
            this.btnUnlock.RectColor = Color.FromArgb(0, 153, 203);
            this.btnUnlock.BtnForeColor = Color.White;
            this.btnUnlock.Location = new Point(20, 145);
            this.btnUnlock.Size = new Size(320, 45);
            this.btnUnlock.BtnClick += new EventHandler(this.btnUnlock_BtnClick);
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 210);
            this.ControlBox = false;
            this.Controls.Add(this.btnUnlock);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lblStaff);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ActiveControl = this.txtPwd;
            this.Name = "FrmLockSys";
            this.ShowInTaskbar = false;
            this.Text = "锁屏";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.FrmLockSys_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
