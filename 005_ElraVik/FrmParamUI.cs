/*
 * Hosts the parameter-settings shell: a fixed left column of buttons, with the right half of the
 * split container showing the page for the chosen button. Each button click first calls
 * ShowBtnBackColor to move the "selected" image to that button, then builds a new settings form
 * and embeds it as a child control of Panel2. The ControlAdded handler set up in the constructor
 * docks every embedded page and brings it to the front, so the newest page covers older ones. The
 * Shown event opens the basic-settings page. The FrmStoreSet part handles logging out of the cloud
 * account: it asks twice for confirmation, backs up the sales database, sets a clear flag and
 * hands off to another process.
 */
using DrasaRia.Common;
using DrasaRia.TControl;
using System;
using System.Windows.Forms;

namespace ElraVik
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public partial class FrmParamUI : Form
    {
        /// <summary>
        /// The selected-state image. ShowBtnBackColor tests each button's BackgroundImage against
        /// this field by reference, so a button is seen as selected only if it holds this exact
        /// object.
        /// </summary>
        System.Drawing.Image imgLeftMenu;
        public FrmParamUI()
        {
            InitializeComponent();
            // The title becomes "参数设置-" followed by the returned version string, replacing the
            // designer text.
            string posVersion = Utils.GetPOSVersion();
            lblTitle.Text = "参数设置-" + posVersion;
            this.IsMdiContainer = true;
            //设置页嵌入右侧Panel2并置于最前(Mono不允许MDI子窗体加入其他容器)
            splitContainer1.Panel2.ControlAdded += (s, e) => { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); };
            //无窗口管理器时(Mono/Xvfb)最大化不生效,按屏幕工作区铺满,否则设置页下部(保存按钮)被截掉
            Load += (s, e) => { if (WindowState == FormWindowState.Maximized) Bounds = Screen.PrimaryScreen.WorkingArea; };
            // Must run after InitializeComponent, because InitForm sets properties on the
            // designer-created buttons and picture box.
            InitForm();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {


            // Each of the seven menu buttons starts with the same unselected purple image and no
            // flat border. The look of a selected button comes only from imgLeftMenu, which is
            // assigned below.
            btnBasicSetting.BackgroundImageLayout = ImageLayout.Stretch;
            btnBasicSetting.FlatAppearance.BorderSize = 0;
            btnBasicSetting.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
           

            //电子秤设置
            btnDZCSetting.BackgroundImageLayout = ImageLayout.Stretch;
            btnDZCSetting.FlatAppearance.BorderSize = 0;
            btnDZCSetting.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;

            //硬件设置
            btnHW.BackgroundImageLayout = ImageLayout.Stretch;
            btnHW.FlatAppearance.BorderSize = 0;
            btnHW.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;

            //界面设置
            btnSYUI.BackgroundImageLayout = ImageLayout.Stretch;
            btnSYUI.FlatAppearance.BorderSize = 0;
            btnSYUI.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;

            btnItemSetup.BackgroundImageLayout = ImageLayout.Stretch;
            btnItemSetup.FlatAppearance.BorderSize = 0;
            btnItemSetup.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;



            BtnExchangeStore.BackgroundImageLayout = ImageLayout.Stretch;
            BtnExchangeStore.FlatAppearance.BorderSize = 0;
            BtnExchangeStore.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
            
            BtnBarCode.BackgroundImageLayout = ImageLayout.Stretch;
            BtnBarCode.FlatAppearance.BorderSize = 0;
            BtnBarCode.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;


            


            // Loaded once here and never reassigned, which keeps the reference comparisons in
            // ShowBtnBackColor consistent.
            imgLeftMenu = DrasaRia.Resources.EbizResource.Param_Left_purple;

            // The close picture box gets its image here rather than in the designer.
            picClose.BackgroundImageLayout = ImageLayout.Stretch;
            picClose.BackgroundImage = DrasaRia.Resources.EbizResource.POSReturn;
        }

        /// <summary>
        /// 显示按钮背景颜色
        /// </summary>
        /// <param name="btn"></param>
        private void ShowBtnBackColor(TButton btn)
        {

            // Clears the old selection. Any button whose image is the selected image goes back to
            // the purple image with black text, and all other buttons are left as they are. If btn
            // is itself the current selection, it is reset and then marked again, so the result is
            // the same.
            if (btnBasicSetting.BackgroundImage == imgLeftMenu)
            {
                btnBasicSetting.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
                btnBasicSetting.ForeColor = System.Drawing.Color.Black;
            }

            if (btnHW.BackgroundImage == imgLeftMenu)
            {
                btnHW.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
                btnHW.ForeColor = System.Drawing.Color.Black;
            }
            if (btnDZCSetting.BackgroundImage == imgLeftMenu)
            {
                btnDZCSetting.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
                btnDZCSetting.ForeColor = System.Drawing.Color.Black;
            }
            if (btnSYUI.BackgroundImage == imgLeftMenu)
            {
                btnSYUI.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
                btnSYUI.ForeColor = System.Drawing.Color.Black;
            }

            if (btnItemSetup.BackgroundImage == imgLeftMenu)
            {
                btnItemSetup.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
                btnItemSetup.ForeColor = System.Drawing.Color.Black;
            }

            if (BtnExchangeStore.BackgroundImage == imgLeftMenu)
            {
                BtnExchangeStore.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
                BtnExchangeStore.ForeColor = System.Drawing.Color.Black;
            }

            if (BtnBarCode.BackgroundImage == imgLeftMenu)
            {
                BtnBarCode.BackgroundImage = DrasaRia.Resources.EbizResource.main_button_purple;
                BtnBarCode.ForeColor = System.Drawing.Color.Black;
            }
            // Marks the requested button last, so exactly one of the checked buttons ends up
            // showing the selected image.
            btn.BackgroundImage = imgLeftMenu;
            btn.ForeColor = System.Drawing.Color.White;
        }

        //基本设置
        private void btnBasicSetting_Click(object sender, EventArgs e)
        {
            ShowBtnBackColor(btnBasicSetting);
            // Every click creates a new page instance. Pages embedded earlier are not closed here;
            // they stay in Panel2 underneath the newest one.
            FrmBasicSettingUI objFrmBasicSettingUI = new FrmBasicSettingUI();
            // TopLevel must be false before Parent is set, because WinForms rejects a top-level
            // form added to a container control.
            objFrmBasicSettingUI.TopLevel = false;
            // Setting Parent adds the page to Panel2, which fires the ControlAdded handler that
            // applies Dock.Fill and BringToFront.
            objFrmBasicSettingUI.Parent = splitContainer1.Panel2;
            objFrmBasicSettingUI.FormBorderStyle = FormBorderStyle.None;
            // Maximized inside the panel. The constructor's Load handler replaces the bounds with
            // the screen working area when the window state is Maximized.
            objFrmBasicSettingUI.WindowState = FormWindowState.Maximized;
            objFrmBasicSettingUI.Show();
        }
       
        private void picClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK before closing gives a caller that used ShowDialog the
            // result OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        //商品设置
        private void btnItemSetup_Click(object sender, EventArgs e)
        {
            ShowBtnBackColor(btnItemSetup);
            FrmItemSetup objFrmItemSetup = new FrmItemSetup();
            objFrmItemSetup.TopLevel = false;
            objFrmItemSetup.Parent = splitContainer1.Panel2;
            objFrmItemSetup.FormBorderStyle = FormBorderStyle.None;
            objFrmItemSetup.WindowState = FormWindowState.Maximized;
            objFrmItemSetup.Show();
        }
        
        //硬件设置
        private void btnHW_Click(object sender, EventArgs e)
        {
            ShowBtnBackColor(btnHW);
            FrmHWSetting objFrmHWSetting = new FrmHWSetting();
            objFrmHWSetting.TopLevel = false;
            objFrmHWSetting.Parent = splitContainer1.Panel2;
            objFrmHWSetting.FormBorderStyle = FormBorderStyle.None;
            objFrmHWSetting.WindowState = FormWindowState.Maximized;
            objFrmHWSetting.Show();
        }

        /// <summary>
        /// 电子称的设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDZCSetting_Click(object sender,EventArgs e)
        {
            ShowBtnBackColor(btnDZCSetting);
            FrmElecSetting objFrmElecSetting = new FrmElecSetting();
            objFrmElecSetting.TopLevel = false;
            objFrmElecSetting.Parent = splitContainer1.Panel2;
            objFrmElecSetting.FormBorderStyle = FormBorderStyle.None;
            objFrmElecSetting.WindowState = FormWindowState.Maximized;
            objFrmElecSetting.Show();
        }

        //界面设置
        private void btnSYUI_Click(object sender, EventArgs e)
        {
            ShowBtnBackColor(btnSYUI);
            FrmMainUISetting objFrmMainUISetting = new FrmMainUISetting();
            objFrmMainUISetting.TopLevel = false;
            objFrmMainUISetting.Parent = splitContainer1.Panel2;
            objFrmMainUISetting.FormBorderStyle = FormBorderStyle.None;
            objFrmMainUISetting.WindowState = FormWindowState.Maximized;
            objFrmMainUISetting.Show();
        }

        private void FrmParamUI_Shown(object sender, EventArgs e)
        {
            // Simulates a click so the basic-settings page is selected and shown as soon as the
            // form appears, instead of leaving the right pane empty.
            btnBasicSetting.PerformClick();

        }


        /// <summary>
        /// 切换账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExchangeStoreClick(object sender, EventArgs e)
        {
            // Follows the same embed pattern as the other menu buttons, using the account page.
            ShowBtnBackColor(BtnExchangeStore);
            FrmStoreSet objFrmSetMain = new FrmStoreSet();
            objFrmSetMain.TopLevel = false;
            objFrmSetMain.Parent = splitContainer1.Panel2;
            objFrmSetMain.FormBorderStyle = FormBorderStyle.None;
            objFrmSetMain.WindowState = FormWindowState.Maximized;
            objFrmSetMain.Show();
        }


        //条码秤设置界面
        private void BtnBarCodeClick(object sender, EventArgs e)
        {
            // Follows the same embed pattern, using the barcode-scale page.
            ShowBtnBackColor(BtnBarCode);
            FrmBarCodeSet objFrmSetMain = new FrmBarCodeSet();
            objFrmSetMain.TopLevel = false;
            objFrmSetMain.Parent = splitContainer1.Panel2;
            objFrmSetMain.FormBorderStyle = FormBorderStyle.None;
            objFrmSetMain.WindowState = FormWindowState.Maximized;
            objFrmSetMain.Show();
        }
    }

    public partial class FrmStoreSet : Form
    {
        public FrmStoreSet()
        {
            InitializeComponent();
            // Shows the current user id from the shared API data when the page is constructed. The
            // value is not refreshed afterwards.
            lblUserId.Text = $"当前帐户：{DrasaRia.API.APICommonData.userId}";
        }

        /// <summary>
        /// 退出账号
        /// </summary>
        private void btnCancelClick(object sender, EventArgs e)
        {
            // The first confirmation only reminds the user to upload data first. Only a No answer
            // aborts; any other result moves on to the second prompt.
            if (DrasaRiaMessageBox.ShowConfirmMsg("切换账号之前，请确保已经上传数据到云端", "退出账号") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // The second confirmation warns that local data cannot be restored. Again, only No
            // stops the logout.
            if (DrasaRiaMessageBox.ShowConfirmMsg("切换账号后，本地数据无法恢复." + Environment.NewLine + "您确认要切换当前账号吗？", "退出账号") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // The reset process is started only after a successful backup. A failed backup returns
            // with no message to the user.
            if (!BackupDB())
            {
                return;
            }
            // Starts the reset program by name and then shuts this application down.
            System.Diagnostics.Process.Start("ResetEbiz");
            DrasaRia.Common.Utils.CloseApp();
        }

        private bool BackupDB()
        {
            try
            {
                // Path.Combine with a single argument returns it unchanged, so on Windows the
                // result is "D:\abposbackup".
                string strPath = System.IO.Path.Combine("D:\\" + "abposbackup");
                //Mono下"D:\"不是可用的路径(目录建成相对路径"D:\abposbackup",复制时却找"D:/abposbackup/"),备份到用户主目录
                if (Environment.OSVersion.Platform != PlatformID.Win32NT) strPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "abposbackup");
                // Creates the backup folder on first use. If the folder already exists, nothing
                // changes.
                if (!System.IO.Directory.Exists(strPath))
                {
                    System.IO.Directory.CreateDirectory(strPath);
                }

                // An empty or null database path returns false, so no copy is made and no flag is
                // written.
                string strDbFilePath = Utils.GetSalesDbFilePath();
                if (!string.IsNullOrEmpty(strDbFilePath))
                {
                    Utils.CheckDiskSpace(1024);

                    // The file name is built as "POSBack" + timestamp + ".db" inside the backup
                    // folder, so each backup taken at a different stamp gets its own file.
                    string destFilePath = strPath + "\\" + "POSBack" + Utils.CurrentDateTimeSStampToString + ".db";
                    // Overwrite is true, so a backup with an identical stamp replaces the earlier
                    // file instead of throwing.
                    System.IO.File.Copy(strDbFilePath, destFilePath, true);

                    // The PosClear flag is written as "1" only after the copy succeeds, so no flag
                    // is set when there is no backup.
                    INIFile.GetInstance().IniWriteValue("ebiz", DrasaRia.Common.INIType.PosClear, "1");
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
