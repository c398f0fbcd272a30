/*
 * Hosts the cashier's full-screen main window: a 60-pixel header strip above a panel that embeds
 * the sales screen as a child form. The constructor always picks retail mode, embeds the sales
 * screen and creates a hidden download window. It also caches payment channel settings for the
 * current store. Load fills the clock labels and enables a one-minute timer, which keeps them
 * current from a worker thread. Header icons lock the screen, minimize the window, open the
 * download window or log out, and logout is refused while the sales screen holds a positive sales
 * total.
 */
using DrasaRia.Common;
using DrasaRia.Common.Enum;
using DrasaRia.Global;
using DrasaRia.Resources;
using DrasaRia.TControl.Util;
using ElraVik.SysForm;
using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.TControl;
using DrasaRia.Pay.WxCertificate;
using System.Threading;
using ElraVik.MainForm;
using DrasaRia.TData;
using DrasaRia.DataModel;
using System.Timers;
using DrasaRia.TData.Methods;
using DrasaRia.DataModel.SysModels;
using DrasaRia.DataBLL.SysBLL;
using DrasaRia.DataBLL.Setting;
using ElraVik.Properties;

namespace ElraVik {
    public class FrmEbizMain : Form {
        //零售界面
        MainSales mainSales;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel picSheZhi;
        private PictureBox picClose;
        private Label lblStoreName;
        private Label lblTime;
        private Label lblWeek;
        private Label lblData;
        private Label label3;
        private PictureBox pictureBox2;
        private Label label2;
        private PictureBox picPiFa;
        private Panel palMain;
        private PictureBox picLock;
        private PictureBox PicDown;
        private PictureBox picMin;

        /// <summary>
        /// 下载窗口
        /// </summary>
        private FrmDataSwap FrmDataswap { get; set; }
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread; it stays
        /// disabled until Load sets Enabled.
        /// </summary>
        private System.Timers.Timer SysTimer = new System.Timers.Timer();
        /// <summary>
        /// 系统定时刷新时间间隔
        /// </summary>
        private int SysTimeInterval { get; set; } = 60 * 1000;

        /// <summary>
        /// SkipForm runs right after InitializeComponent because it adds child forms to palMain and
        /// needs the header icons to exist.
        /// </summary>
        public FrmEbizMain() {
            InitializeComponent();
            SysTimer.Elapsed += new ElapsedEventHandler(SysTimerShow);
            SysTimer.Interval = SysTimeInterval;
            //界面跳转
            SkipForm("ls");
            //将支付渠道参数保存缓存
            DrasaRia.DataBLL.Pays.PayConfiguration.PayParmerConfigurationExtend(SysConfig.GetInstance().G_StoreInfo.id, string.Empty, false);

        }


        #region 界面跳转
        /// <summary>
        /// 界面跳转
        /// </summary>
        /// <param name="type">ls: 零售模式,其他: 触屏模式</param>
        private void SkipForm(string type) {
            // One balloon ToolTip serves every header icon; retail mode also adds a tip for the
            // download icon.
            ToolTip tr = new ToolTip();
            tr.SetToolTip(picLock, "锁屏");
            tr.SetToolTip(picClose, "关闭");
            tr.IsBalloon = true;
            //默认零售模式
            if (type == "ls") {
                tr.SetToolTip(PicDown, "数据下载");
                PicDown.BackgroundImage = EbizResource.MainSwapDown;
                PicDown.Visible = true;
                mainSales = new MainSales();
                // TopLevel must be false before a Form can be added to another control's Controls
                // collection.
                mainSales.TopLevel = false;
                mainSales.Dock = DockStyle.Fill;
                palMain.Controls.Add(mainSales);
                this.Shown += (s, e) => mainSales.Show();//Mono 的模态循环会禁用此前已创建句柄的窗体(含内嵌窗体)，故在 Shown 时显示
                // Passing true creates the download window but keeps it hidden, so later clicks
                // reuse the same instance.
                ShowDataSwap(true);
            } else {
                //触屏收银
                MainForm.MainTouch mainTouch = new MainTouch();
                mainTouch.TopLevel = false;
                mainTouch.Dock = DockStyle.Fill;
                palMain.Controls.Add(mainTouch);
                mainTouch.Show();
            }
        }



        /// <summary>
        /// 系统刷新时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysTimerShow(object sender, ElapsedEventArgs e) {
            // BeginInvoke needs a window handle, so ticks that come before the handle exists are
            // skipped.
            if (this.IsHandleCreated) {
                try {
                    // Label updates are marshalled to the UI thread. The catch discards failures,
                    // such as the form being disposed between the handle check and this call.
                    this.BeginInvoke(new Action(() => {
                        lblData.Text = DateTime.Now.ToString("yyyy-MM-dd");
                        lblTime.Text = DateTime.Now.ToString("HH:mm");
                        lblWeek.Text = GetWeek();
                    }));
                }
                catch { }
            }
        }
        #endregion


        #region 时间显示
        /// <summary>
        /// 大写星期转换
        /// </summary>
        /// <returns>返回大写星期的字串</returns>
        private string GetWeek() {
            string weekDay = string.Empty;
            DateTime dateTime = DateTime.Now;
            // Six days are listed explicitly, so the default branch can only be Saturday.
            switch (dateTime.DayOfWeek) {
                case DayOfWeek.Sunday:
                    weekDay = "星期日";
                    break;
                case DayOfWeek.Monday:
                    weekDay = "星期一";
                    break;
                case DayOfWeek.Tuesday:
                    weekDay = "星期二";
                    break;
                case DayOfWeek.Wednesday:
                    weekDay = "星期三";
                    break;
                case DayOfWeek.Thursday:
                    weekDay = "星期四";
                    break;
                case DayOfWeek.Friday:
                    weekDay = "星期五";
                    break;
                default:
                    weekDay = "星期六";
                    break;
            }
            return weekDay;
        }

        #endregion

        private void FrmEbizMain_Load(object sender, EventArgs e) {
            // The first timer tick comes 60 seconds after it starts, so the labels are filled here
            // first. Because ticks are a minute apart, the HH:mm text can lag the real time by up
            // to a minute.
            lblData.Text = DateTime.Now.ToString("yyyy-MM-dd");
            lblTime.Text = DateTime.Now.ToString("HH:mm");
            lblWeek.Text = GetWeek();
            SysTimer.Enabled = true;
            // BackgroundColor is read as comma-separated R,G,B. For example, "96,70,141" gives
            // Color.FromArgb(96, 70, 141). At least three parts are needed for the indexing below.
            string[] bc = SysConfig.GetInstance().BackgroundColor.Split(',');
            Color color = Color.FromArgb(bc[0].GetInt(), bc[1].GetInt(), bc[2].GetInt());
            this.BackColor = color;


            palSalse_Click(null, null);

            string storeName = SysConfig.GetInstance().G_StoreInfo.storeName;
            // Names longer than 12 characters are cut to their first 12, so a 15-character name
            // shows only 12.
            lblStoreName.Text = storeName.Length > 12 ? storeName.Substring(0, 12) : storeName;
        }


        /// <summary>
        /// 关闭按钮事件处理方法--关闭按钮
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void picClose_Click(object sender, EventArgs e) {
            // Logging out is blocked while the sales screen reports a sales total above zero.
            if (mainSales.ShopTTLSalesAmt > 0) {
                DrasaRiaMessageBox.ShowMsg("不允许在有商品销售状态下登出系统.", "登出系统提示");
                return;
            }
            // When a handover is required, the POS session is closed and the form closed only if
            // the handover dialog returns Yes. Any other result leaves the window open.
            if (SysConfig.GetInstance().NeedHandover) {
                using (FrmHandOver frm = new FrmHandOver()) {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Yes) {
                        CommonSales.CloseStartPos();
                        Close();
                    }
                }
            } else {
                CommonSales.CloseStartPos();
                Close();
            }
        }

        /// <summary>
        /// 零售点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void palSalse_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// 改变按钮状态
        /// </summary>
        /// <param name="cn"></param>
        private void UpdateBtnSelectState(ChildTabEnum cn) {

        }

        private void PicDownClick(object sender, EventArgs e) {
            ShowDataSwap(false);
        }

        /// <summary>
        /// 数据同步窗口
        /// </summary>
        private void ShowDataSwap(bool isInit) {
            // The download window is created once, then reused for every later call.
            if (FrmDataswap == null) {
                FrmDataswap = new FrmDataSwap();
            }
            FrmDataswap.StartPosition = FormStartPosition.CenterScreen;
            FrmDataswap.TopMost = true;
            // isInit true keeps the window hidden, which is used at startup. False shows it, which
            // is used by the download icon.
            if (isInit) FrmDataswap.Hide();
            else FrmDataswap.Show();
        }

        private void PicLockClick(object sender, EventArgs e) {
            // The main window is disabled while the modal lock dialog runs and re-enabled only
            // after ShowDialog returns.
            this.Enabled = false;
            new FrmLockSys() { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
            this.Enabled = true;
        }

        private void PicMinClick(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has one column and two rows: row 0 is a fixed 60-pixel header holding the
        /// icons and labels, and row 1 is palMain, which takes the remaining height. The window is
        /// borderless and maximized.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEbizMain));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.picSheZhi = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lblTime = new Label();
            this.lblWeek = new Label();
            this.lblData = new Label();
            this.lblStoreName = new Label();
            this.palMain = new Panel();
            this.picMin = new PictureBox();
            this.PicDown = new PictureBox();
            this.picLock = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.picPiFa = new PictureBox();
            this.picClose = new PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.picSheZhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPiFa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.picSheZhi, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.palMain, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1366, 768);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // picSheZhi
            // 
            this.picSheZhi.BackColor = Color.FromArgb(96, 70, 141);
            this.picSheZhi.Controls.Add(this.picMin);
            this.picSheZhi.Controls.Add(this.PicDown);
            this.picSheZhi.Controls.Add(this.picLock);
            this.picSheZhi.Controls.Add(this.label3);
            this.picSheZhi.Controls.Add(this.pictureBox2);
            this.picSheZhi.Controls.Add(this.label2);
            this.picSheZhi.Controls.Add(this.picPiFa);
            this.picSheZhi.Controls.Add(this.lblTime);
            this.picSheZhi.Controls.Add(this.lblWeek);
            this.picSheZhi.Controls.Add(this.lblData);
            this.picSheZhi.Controls.Add(this.lblStoreName);
            this.picSheZhi.Controls.Add(this.picClose);
            this.picSheZhi.Dock = DockStyle.Fill;
            this.picSheZhi.Location = new Point(0, 0);
            this.picSheZhi.Margin = new Padding(0);
            this.picSheZhi.Name = "picSheZhi";
            this.picSheZhi.Size = new Size(1366, 60);
            this.picSheZhi.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(442, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 22);
            this.label3.TabIndex = 22;
            this.label3.Text = "零售模式";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(278, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 21);
            this.label2.TabIndex = 20;
            this.label2.Text = "批发模式";
            this.label2.Visible = false;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new Font("Impact", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = Color.White;
            this.lblTime.Location = new Point(1004, 12);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(80, 39);
            this.lblTime.TabIndex = 18;
            this.lblTime.Text = "14:51";
            // 
            // lblWeek
            // 
            this.lblWeek.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblWeek.AutoSize = true;
            this.lblWeek.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblWeek.ForeColor = Color.White;
            this.lblWeek.Location = new Point(1097, 31);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new Size(44, 17);
            this.lblWeek.TabIndex = 17;
            this.lblWeek.Text = "星期二";
            // 
            // lblData
            // 
            this.lblData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblData.AutoSize = true;
            this.lblData.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblData.ForeColor = Color.White;
            this.lblData.Location = new Point(1097, 13);
            this.lblData.Name = "lblData";
            this.lblData.Size = new Size(74, 17);
            this.lblData.TabIndex = 16;
            this.lblData.Text = "2022/05/05";
            // 
            // lblStoreName
            // 
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreName.ForeColor = Color.White;
            this.lblStoreName.Location = new Point(3, 14);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new Size(138, 28);
            this.lblStoreName.TabIndex = 15;
            this.lblStoreName.Text = "示例门店";
            // 
            // palMain
            // 
            this.palMain.Dock = DockStyle.Fill;
            this.palMain.Location = new Point(0, 60);
            this.palMain.Margin = new Padding(0);
            this.palMain.Name = "palMain";
            this.palMain.Size = new Size(1366, 708);
            this.palMain.TabIndex = 2;
            // 
            // picMin
            // 
            this.picMin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picMin.BackgroundImage = global::ElraVik.Properties.Resources.MainMin;
            this.picMin.BackgroundImageLayout = ImageLayout.Stretch;
            this.picMin.Location = new Point(1280, 16);
            this.picMin.Margin = new Padding(0, 2, 3, 2);
            this.picMin.Name = "picMin";
            this.picMin.Size = new Size(28, 28);
            this.picMin.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picMin.TabIndex = 27;
            this.picMin.TabStop = false;
            this.picMin.Click += new EventHandler(this.PicMinClick);
            // 
            // PicDown
            // 
            this.PicDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.PicDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.PicDown.Location = new Point(1189, 12);
            this.PicDown.Name = "PicDown";
            this.PicDown.Size = new Size(35, 35);
            this.PicDown.TabIndex = 26;
            this.PicDown.TabStop = false;
            this.PicDown.Visible = false;
            this.PicDown.Click += new EventHandler(this.PicDownClick);
            // 
            // picLock
            // 
            this.picLock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picLock.BackColor = Color.Transparent;
            this.picLock.BackgroundImage = ((Image)(resources.GetObject("picLock.BackgroundImage")));
            this.picLock.BackgroundImageLayout = ImageLayout.Stretch;
            this.picLock.Location = new Point(1240, 16);
            this.picLock.Name = "picLock";
            this.picLock.Size = new Size(24, 26);
            this.picLock.TabIndex = 25;
            this.picLock.TabStop = false;
            this.picLock.Click += new EventHandler(this.PicLockClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Location = new Point(423, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(18, 18);
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // picPiFa
            // 
            this.picPiFa.BackgroundImage = ((Image)(resources.GetObject("picPiFa.BackgroundImage")));
            this.picPiFa.BackgroundImageLayout = ImageLayout.Stretch;
            this.picPiFa.Location = new Point(259, 23);
            this.picPiFa.Name = "picPiFa";
            this.picPiFa.Size = new Size(18, 18);
            this.picPiFa.TabIndex = 19;
            this.picPiFa.TabStop = false;
            this.picPiFa.Visible = false;
            // 
            // picClose
            // 
            this.picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picClose.BackColor = Color.Transparent;
            this.picClose.BackgroundImage = ((Image)(resources.GetObject("picClose.BackgroundImage")));
            this.picClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.picClose.Location = new Point(1322, 16);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(28, 28);
            this.picClose.TabIndex = 14;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            // 
            // FrmEbizMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1366, 768);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmEbizMain";
            this.Text = "FrmEbizMain";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmEbizMain_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.picSheZhi.ResumeLayout(false);
            this.picSheZhi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPiFa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
