namespace ElraVik
{
    partial class FrmBasicSettingUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBasicSettingUI));
            this.tabBodySetting = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.chkDianXuan = new DrasaRia.TControl.UCCheckBox();
            this.chkSaoMa = new DrasaRia.TControl.UCCheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.comUnitPriceDecimalPlaces = new System.Windows.Forms.ComboBox();
            this.ucButton11 = new DrasaRia.TControl.UCButton();
            this.label15 = new System.Windows.Forms.Label();
            this.comboYdPayCode = new System.Windows.Forms.ComboBox();
            this.ucButton6 = new DrasaRia.TControl.UCButton();
            this.label12 = new System.Windows.Forms.Label();
            this.btnSaveBase = new DrasaRia.TControl.TButton();
            this.cmbDefaultPayCode = new System.Windows.Forms.ComboBox();
            this.ucButton5 = new DrasaRia.TControl.UCButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.UsSalesPriceIsLowCostPrice = new DrasaRia.TControl.UCLFSelector();
            this.label9 = new System.Windows.Forms.Label();
            this.UsSingleRoundType = new DrasaRia.TControl.UCLFSelector();
            this.label8 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cbbSingleRoundType = new System.Windows.Forms.ComboBox();
            this.comOIAmtNumber = new System.Windows.Forms.ComboBox();
            this.comPayChange = new System.Windows.Forms.ComboBox();
            this.cmbQtyNumber = new System.Windows.Forms.ComboBox();
            this.ucButton3 = new DrasaRia.TControl.UCButton();
            this.ucButton4 = new DrasaRia.TControl.UCButton();
            this.ucButton2 = new DrasaRia.TControl.UCButton();
            this.ucButton1 = new DrasaRia.TControl.UCButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.UsOpenPettyCash = new DrasaRia.TControl.UCLFSelector();
            this.label3 = new System.Windows.Forms.Label();
            this.UsHOSelect = new DrasaRia.TControl.UCLFSelector();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSaveBase2 = new DrasaRia.TControl.TButton();
            this.cmbSelectSalesman = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CbbCustPayType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ucButton8 = new DrasaRia.TControl.UCButton();
            this.UsBaseCZCashierAsSalesman = new DrasaRia.TControl.UCLFSelector();
            this.UsBaseCashierAsSalesman = new DrasaRia.TControl.UCLFSelector();
            this.ucButton7 = new DrasaRia.TControl.UCButton();
            this.UsNoVNDiscout = new DrasaRia.TControl.UCLFSelector();
            this.UscbUseUnPrice = new DrasaRia.TControl.UCLFSelector();
            this.UsQuePriceFlag = new DrasaRia.TControl.UCLFSelector();
            this.UsCustSMSValid = new DrasaRia.TControl.UCLFSelector();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnSaveBas3 = new DrasaRia.TControl.TButton();
            this.label42 = new System.Windows.Forms.Label();
            this.txtOverstepRemind = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbBaseIsPriceCustom = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.CmbAccurateQueryItem = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.ucButton10 = new DrasaRia.TControl.UCButton();
            this.ucButton9 = new DrasaRia.TControl.UCButton();
            this.UsBaseIsReturnBookkeeping = new DrasaRia.TControl.UCLFSelector();
            this.UsHOAllowSuspend = new DrasaRia.TControl.UCLFSelector();
            this.UsNdisAlChangePrice = new DrasaRia.TControl.UCLFSelector();
            this.UsDelSalesItem = new DrasaRia.TControl.UCLFSelector();
            this.UsChangeSystemTime = new DrasaRia.TControl.UCLFSelector();
            this.UsOpenSalesAmtNoCeiling = new DrasaRia.TControl.UCLFSelector();
            this.UsfreeLogin = new DrasaRia.TControl.UCLFSelector();
            this.PalHead = new System.Windows.Forms.Panel();
            this.BtnTabPage3 = new DrasaRia.TControl.UCButton();
            this.BtnTabPage2 = new DrasaRia.TControl.UCButton();
            this.BtnTabPage1 = new DrasaRia.TControl.UCButton();
            this.tabBodySetting.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.PalHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBodySetting
            // 
            this.tabBodySetting.Controls.Add(this.tabPage1);
            this.tabBodySetting.Controls.Add(this.tabPage2);
            this.tabBodySetting.Controls.Add(this.tabPage3);
            this.tabBodySetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBodySetting.Font = new System.Drawing.Font("宋体", 18F);
            this.tabBodySetting.ItemSize = new System.Drawing.Size(70, 70);
            this.tabBodySetting.Location = new System.Drawing.Point(0, 0);
            this.tabBodySetting.Name = "tabBodySetting";
            this.tabBodySetting.SelectedIndex = 0;
            this.tabBodySetting.Size = new System.Drawing.Size(1254, 653);
            this.tabBodySetting.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.chkDianXuan);
            this.tabPage1.Controls.Add(this.chkSaoMa);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.comUnitPriceDecimalPlaces);
            this.tabPage1.Controls.Add(this.ucButton11);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.comboYdPayCode);
            this.tabPage1.Controls.Add(this.ucButton6);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.btnSaveBase);
            this.tabPage1.Controls.Add(this.cmbDefaultPayCode);
            this.tabPage1.Controls.Add(this.ucButton5);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.UsSalesPriceIsLowCostPrice);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.UsSingleRoundType);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label43);
            this.tabPage1.Controls.Add(this.cbbSingleRoundType);
            this.tabPage1.Controls.Add(this.comOIAmtNumber);
            this.tabPage1.Controls.Add(this.comPayChange);
            this.tabPage1.Controls.Add(this.cmbQtyNumber);
            this.tabPage1.Controls.Add(this.ucButton3);
            this.tabPage1.Controls.Add(this.ucButton4);
            this.tabPage1.Controls.Add(this.ucButton2);
            this.tabPage1.Controls.Add(this.ucButton1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.UsOpenPettyCash);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.UsHOSelect);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage1.Location = new System.Drawing.Point(4, 74);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1246, 575);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = "参数设置1";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label31.Location = new System.Drawing.Point(496, 388);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(138, 21);
            this.label31.TabIndex = 103;
            this.label31.Text = "收银界面占比设置";
            this.label31.Visible = false;
            // 
            // chkDianXuan
            // 
            this.chkDianXuan.BackColor = System.Drawing.Color.Transparent;
            this.chkDianXuan.Checked = false;
            this.chkDianXuan.Location = new System.Drawing.Point(355, 380);
            this.chkDianXuan.Name = "chkDianXuan";
            this.chkDianXuan.Padding = new System.Windows.Forms.Padding(1);
            this.chkDianXuan.Size = new System.Drawing.Size(114, 30);
            this.chkDianXuan.TabIndex = 102;
            this.chkDianXuan.TextValue = "能点能扫";
            this.chkDianXuan.CheckedChanged += new System.EventHandler(this.chkDianXuan_CheckedChanged);
            // 
            // chkSaoMa
            // 
            this.chkSaoMa.BackColor = System.Drawing.Color.Transparent;
            this.chkSaoMa.Checked = true;
            this.chkSaoMa.Location = new System.Drawing.Point(235, 380);
            this.chkSaoMa.Name = "chkSaoMa";
            this.chkSaoMa.Padding = new System.Windows.Forms.Padding(1);
            this.chkSaoMa.Size = new System.Drawing.Size(114, 30);
            this.chkSaoMa.TabIndex = 101;
            this.chkSaoMa.TextValue = "扫码模式";
            this.chkSaoMa.CheckedChanged += new System.EventHandler(this.chkSaoMa_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label18.Location = new System.Drawing.Point(60, 389);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 21);
            this.label18.TabIndex = 100;
            this.label18.Text = "收银模式";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(27, 355);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 21);
            this.label17.TabIndex = 99;
            this.label17.Text = "界面设置";
            // 
            // comUnitPriceDecimalPlaces
            // 
            this.comUnitPriceDecimalPlaces.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comUnitPriceDecimalPlaces.Font = new System.Drawing.Font("宋体", 11F);
            this.comUnitPriceDecimalPlaces.FormattingEnabled = true;
            this.comUnitPriceDecimalPlaces.Location = new System.Drawing.Point(796, 215);
            this.comUnitPriceDecimalPlaces.Name = "comUnitPriceDecimalPlaces";
            this.comUnitPriceDecimalPlaces.Size = new System.Drawing.Size(241, 23);
            this.comUnitPriceDecimalPlaces.TabIndex = 98;
            this.comUnitPriceDecimalPlaces.Visible = false;
            // 
            // ucButton11
            // 
            this.ucButton11.BackColor = System.Drawing.Color.White;
            this.ucButton11.BtnBackColor = System.Drawing.Color.White;
            this.ucButton11.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton11.BtnForeColor = System.Drawing.Color.White;
            this.ucButton11.BtnText = null;
            this.ucButton11.ConerRadius = 5;
            this.ucButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton11.EnabledMouseEffect = false;
            this.ucButton11.FillColor = System.Drawing.Color.Transparent;
            this.ucButton11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton11.IsRadius = true;
            this.ucButton11.IsShowRect = true;
            this.ucButton11.IsShowTips = false;
            this.ucButton11.Location = new System.Drawing.Point(784, 211);
            this.ucButton11.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton11.Name = "ucButton11";
            this.ucButton11.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton11.RectWidth = 1;
            this.ucButton11.Size = new System.Drawing.Size(270, 32);
            this.ucButton11.TabIndex = 97;
            this.ucButton11.TabStop = false;
            this.ucButton11.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton11.TipsText = "";
            this.ucButton11.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label15.Location = new System.Drawing.Point(542, 217);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(138, 21);
            this.label15.TabIndex = 96;
            this.label15.Text = "单价小数位数设置";
            this.label15.Visible = false;
            // 
            // comboYdPayCode
            // 
            this.comboYdPayCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboYdPayCode.Font = new System.Drawing.Font("宋体", 11F);
            this.comboYdPayCode.FormattingEnabled = true;
            this.comboYdPayCode.Location = new System.Drawing.Point(247, 309);
            this.comboYdPayCode.Name = "comboYdPayCode";
            this.comboYdPayCode.Size = new System.Drawing.Size(241, 23);
            this.comboYdPayCode.TabIndex = 95;
            // 
            // ucButton6
            // 
            this.ucButton6.BackColor = System.Drawing.Color.White;
            this.ucButton6.BtnBackColor = System.Drawing.Color.White;
            this.ucButton6.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton6.BtnForeColor = System.Drawing.Color.White;
            this.ucButton6.BtnText = null;
            this.ucButton6.ConerRadius = 5;
            this.ucButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton6.EnabledMouseEffect = false;
            this.ucButton6.FillColor = System.Drawing.Color.Transparent;
            this.ucButton6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton6.IsRadius = true;
            this.ucButton6.IsShowRect = true;
            this.ucButton6.IsShowTips = false;
            this.ucButton6.Location = new System.Drawing.Point(235, 305);
            this.ucButton6.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton6.Name = "ucButton6";
            this.ucButton6.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton6.RectWidth = 1;
            this.ucButton6.Size = new System.Drawing.Size(270, 32);
            this.ucButton6.TabIndex = 94;
            this.ucButton6.TabStop = false;
            this.ucButton6.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton6.TipsText = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label12.Location = new System.Drawing.Point(60, 313);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(138, 21);
            this.label12.TabIndex = 93;
            this.label12.Text = "默认移动支付方式";
            // 
            // btnSaveBase
            // 
            this.btnSaveBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveBase.BackgroundImage")));
            this.btnSaveBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveBase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveBase.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveBase.ForeColor = System.Drawing.Color.White;
            this.btnSaveBase.FunctionName = null;
            this.btnSaveBase.Location = new System.Drawing.Point(513, 524);
            this.btnSaveBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveBase.Name = "btnSaveBase";
            this.btnSaveBase.Size = new System.Drawing.Size(228, 42);
            this.btnSaveBase.TabIndex = 92;
            this.btnSaveBase.Text = "保存";
            this.btnSaveBase.UseVisualStyleBackColor = true;
            this.btnSaveBase.Click += new System.EventHandler(this.btnSaveBase_Click);
            // 
            // cmbDefaultPayCode
            // 
            this.cmbDefaultPayCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDefaultPayCode.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbDefaultPayCode.FormattingEnabled = true;
            this.cmbDefaultPayCode.Location = new System.Drawing.Point(247, 261);
            this.cmbDefaultPayCode.Name = "cmbDefaultPayCode";
            this.cmbDefaultPayCode.Size = new System.Drawing.Size(241, 23);
            this.cmbDefaultPayCode.TabIndex = 91;
            // 
            // ucButton5
            // 
            this.ucButton5.BackColor = System.Drawing.Color.White;
            this.ucButton5.BtnBackColor = System.Drawing.Color.White;
            this.ucButton5.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton5.BtnForeColor = System.Drawing.Color.White;
            this.ucButton5.BtnText = null;
            this.ucButton5.ConerRadius = 5;
            this.ucButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton5.EnabledMouseEffect = false;
            this.ucButton5.FillColor = System.Drawing.Color.Transparent;
            this.ucButton5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton5.IsRadius = true;
            this.ucButton5.IsShowRect = true;
            this.ucButton5.IsShowTips = false;
            this.ucButton5.Location = new System.Drawing.Point(235, 257);
            this.ucButton5.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton5.Name = "ucButton5";
            this.ucButton5.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton5.RectWidth = 1;
            this.ucButton5.Size = new System.Drawing.Size(270, 32);
            this.ucButton5.TabIndex = 90;
            this.ucButton5.TabStop = false;
            this.ucButton5.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton5.TipsText = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(60, 265);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 21);
            this.label11.TabIndex = 89;
            this.label11.Text = "默认支付方式";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(27, 222);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 21);
            this.label10.TabIndex = 88;
            this.label10.Text = "支付方式";
            // 
            // UsSalesPriceIsLowCostPrice
            // 
            this.UsSalesPriceIsLowCostPrice.BackColor = System.Drawing.Color.Transparent;
            this.UsSalesPriceIsLowCostPrice.Checked = false;
            this.UsSalesPriceIsLowCostPrice.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsSalesPriceIsLowCostPrice.FalseTextColr = System.Drawing.Color.White;
            this.UsSalesPriceIsLowCostPrice.Location = new System.Drawing.Point(730, 494);
            this.UsSalesPriceIsLowCostPrice.Name = "UsSalesPriceIsLowCostPrice";
            this.UsSalesPriceIsLowCostPrice.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsSalesPriceIsLowCostPrice.Size = new System.Drawing.Size(60, 28);
            this.UsSalesPriceIsLowCostPrice.TabIndex = 87;
            this.UsSalesPriceIsLowCostPrice.Texts = null;
            this.UsSalesPriceIsLowCostPrice.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsSalesPriceIsLowCostPrice.TrueTextColr = System.Drawing.Color.White;
            this.UsSalesPriceIsLowCostPrice.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label9.Location = new System.Drawing.Point(489, 498);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(186, 21);
            this.label9.TabIndex = 86;
            this.label9.Text = "销售价不允许低于成本价";
            this.label9.Visible = false;
            // 
            // UsSingleRoundType
            // 
            this.UsSingleRoundType.BackColor = System.Drawing.Color.Transparent;
            this.UsSingleRoundType.Checked = false;
            this.UsSingleRoundType.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsSingleRoundType.FalseTextColr = System.Drawing.Color.White;
            this.UsSingleRoundType.Location = new System.Drawing.Point(235, 494);
            this.UsSingleRoundType.Name = "UsSingleRoundType";
            this.UsSingleRoundType.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsSingleRoundType.Size = new System.Drawing.Size(60, 28);
            this.UsSingleRoundType.TabIndex = 85;
            this.UsSingleRoundType.Texts = null;
            this.UsSingleRoundType.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsSingleRoundType.TrueTextColr = System.Drawing.Color.White;
            this.UsSingleRoundType.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(60, 498);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(122, 21);
            this.label8.TabIndex = 84;
            this.label8.Text = "负库存允许销售";
            this.label8.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(27, 458);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(102, 21);
            this.label43.TabIndex = 83;
            this.label43.Text = "成本相关";
            this.label43.Visible = false;
            // 
            // cbbSingleRoundType
            // 
            this.cbbSingleRoundType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbSingleRoundType.Font = new System.Drawing.Font("宋体", 11F);
            this.cbbSingleRoundType.FormattingEnabled = true;
            this.cbbSingleRoundType.Location = new System.Drawing.Point(796, 175);
            this.cbbSingleRoundType.Name = "cbbSingleRoundType";
            this.cbbSingleRoundType.Size = new System.Drawing.Size(241, 23);
            this.cbbSingleRoundType.TabIndex = 82;
            this.cbbSingleRoundType.Visible = false;
            // 
            // comOIAmtNumber
            // 
            this.comOIAmtNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comOIAmtNumber.Font = new System.Drawing.Font("宋体", 11F);
            this.comOIAmtNumber.FormattingEnabled = true;
            this.comOIAmtNumber.Location = new System.Drawing.Point(796, 136);
            this.comOIAmtNumber.Name = "comOIAmtNumber";
            this.comOIAmtNumber.Size = new System.Drawing.Size(241, 23);
            this.comOIAmtNumber.TabIndex = 81;
            this.comOIAmtNumber.Visible = false;
            // 
            // comPayChange
            // 
            this.comPayChange.DropDownWidth = 281;
            this.comPayChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comPayChange.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comPayChange.FormattingEnabled = true;
            this.comPayChange.Location = new System.Drawing.Point(247, 176);
            this.comPayChange.Name = "comPayChange";
            this.comPayChange.Size = new System.Drawing.Size(241, 21);
            this.comPayChange.TabIndex = 80;
            // 
            // cmbQtyNumber
            // 
            this.cmbQtyNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbQtyNumber.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbQtyNumber.FormattingEnabled = true;
            this.cmbQtyNumber.Location = new System.Drawing.Point(247, 136);
            this.cmbQtyNumber.Name = "cmbQtyNumber";
            this.cmbQtyNumber.Size = new System.Drawing.Size(241, 23);
            this.cmbQtyNumber.TabIndex = 79;
            // 
            // ucButton3
            // 
            this.ucButton3.BackColor = System.Drawing.Color.White;
            this.ucButton3.BtnBackColor = System.Drawing.Color.White;
            this.ucButton3.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton3.BtnForeColor = System.Drawing.Color.White;
            this.ucButton3.BtnText = null;
            this.ucButton3.ConerRadius = 5;
            this.ucButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton3.EnabledMouseEffect = false;
            this.ucButton3.FillColor = System.Drawing.Color.Transparent;
            this.ucButton3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton3.IsRadius = true;
            this.ucButton3.IsShowRect = true;
            this.ucButton3.IsShowTips = false;
            this.ucButton3.Location = new System.Drawing.Point(783, 132);
            this.ucButton3.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton3.Name = "ucButton3";
            this.ucButton3.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton3.RectWidth = 1;
            this.ucButton3.Size = new System.Drawing.Size(270, 32);
            this.ucButton3.TabIndex = 78;
            this.ucButton3.TabStop = false;
            this.ucButton3.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton3.TipsText = "";
            this.ucButton3.Visible = false;
            // 
            // ucButton4
            // 
            this.ucButton4.BackColor = System.Drawing.Color.White;
            this.ucButton4.BtnBackColor = System.Drawing.Color.White;
            this.ucButton4.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton4.BtnForeColor = System.Drawing.Color.White;
            this.ucButton4.BtnText = null;
            this.ucButton4.ConerRadius = 5;
            this.ucButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton4.EnabledMouseEffect = false;
            this.ucButton4.FillColor = System.Drawing.Color.Transparent;
            this.ucButton4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton4.IsRadius = true;
            this.ucButton4.IsShowRect = true;
            this.ucButton4.IsShowTips = false;
            this.ucButton4.Location = new System.Drawing.Point(783, 172);
            this.ucButton4.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton4.Name = "ucButton4";
            this.ucButton4.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton4.RectWidth = 1;
            this.ucButton4.Size = new System.Drawing.Size(270, 32);
            this.ucButton4.TabIndex = 78;
            this.ucButton4.TabStop = false;
            this.ucButton4.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton4.TipsText = "";
            this.ucButton4.Visible = false;
            // 
            // ucButton2
            // 
            this.ucButton2.BackColor = System.Drawing.Color.White;
            this.ucButton2.BtnBackColor = System.Drawing.Color.White;
            this.ucButton2.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton2.BtnForeColor = System.Drawing.Color.White;
            this.ucButton2.BtnText = null;
            this.ucButton2.ConerRadius = 5;
            this.ucButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton2.EnabledMouseEffect = false;
            this.ucButton2.FillColor = System.Drawing.Color.Transparent;
            this.ucButton2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton2.IsRadius = true;
            this.ucButton2.IsShowRect = true;
            this.ucButton2.IsShowTips = false;
            this.ucButton2.Location = new System.Drawing.Point(235, 172);
            this.ucButton2.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton2.Name = "ucButton2";
            this.ucButton2.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton2.RectWidth = 1;
            this.ucButton2.Size = new System.Drawing.Size(270, 32);
            this.ucButton2.TabIndex = 78;
            this.ucButton2.TabStop = false;
            this.ucButton2.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton2.TipsText = "";
            // 
            // ucButton1
            // 
            this.ucButton1.BackColor = System.Drawing.Color.White;
            this.ucButton1.BtnBackColor = System.Drawing.Color.White;
            this.ucButton1.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton1.BtnForeColor = System.Drawing.Color.White;
            this.ucButton1.BtnText = null;
            this.ucButton1.ConerRadius = 5;
            this.ucButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton1.EnabledMouseEffect = false;
            this.ucButton1.FillColor = System.Drawing.Color.Transparent;
            this.ucButton1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton1.IsRadius = true;
            this.ucButton1.IsShowRect = true;
            this.ucButton1.IsShowTips = false;
            this.ucButton1.Location = new System.Drawing.Point(235, 132);
            this.ucButton1.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton1.Name = "ucButton1";
            this.ucButton1.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton1.RectWidth = 1;
            this.ucButton1.Size = new System.Drawing.Size(270, 32);
            this.ucButton1.TabIndex = 77;
            this.ucButton1.TabStop = false;
            this.ucButton1.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton1.TipsText = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.Location = new System.Drawing.Point(542, 178);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 21);
            this.label7.TabIndex = 76;
            this.label7.Text = "单品小计四舍五入";
            this.label7.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.Location = new System.Drawing.Point(60, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(154, 21);
            this.label6.TabIndex = 73;
            this.label6.Text = "收银总金额零头处理";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label5.Location = new System.Drawing.Point(542, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 21);
            this.label5.TabIndex = 71;
            this.label5.Text = "出入库金额小数位";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(60, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 21);
            this.label4.TabIndex = 61;
            this.label4.Text = "销售数量小数位";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(27, 99);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(79, 21);
            this.label40.TabIndex = 60;
            this.label40.Text = "小数位";
            // 
            // UsOpenPettyCash
            // 
            this.UsOpenPettyCash.BackColor = System.Drawing.Color.Transparent;
            this.UsOpenPettyCash.Checked = false;
            this.UsOpenPettyCash.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsOpenPettyCash.FalseTextColr = System.Drawing.Color.White;
            this.UsOpenPettyCash.Location = new System.Drawing.Point(783, 62);
            this.UsOpenPettyCash.Name = "UsOpenPettyCash";
            this.UsOpenPettyCash.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsOpenPettyCash.Size = new System.Drawing.Size(60, 28);
            this.UsOpenPettyCash.TabIndex = 9;
            this.UsOpenPettyCash.Texts = null;
            this.UsOpenPettyCash.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsOpenPettyCash.TrueTextColr = System.Drawing.Color.White;
            this.UsOpenPettyCash.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(542, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 8;
            this.label3.Text = "开启备用金";
            this.label3.Visible = false;
            // 
            // UsHOSelect
            // 
            this.UsHOSelect.BackColor = System.Drawing.Color.Transparent;
            this.UsHOSelect.Checked = false;
            this.UsHOSelect.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsHOSelect.FalseTextColr = System.Drawing.Color.White;
            this.UsHOSelect.Location = new System.Drawing.Point(235, 58);
            this.UsHOSelect.Name = "UsHOSelect";
            this.UsHOSelect.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsHOSelect.Size = new System.Drawing.Size(60, 28);
            this.UsHOSelect.TabIndex = 7;
            this.UsHOSelect.Texts = null;
            this.UsHOSelect.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsHOSelect.TrueTextColr = System.Drawing.Color.White;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(60, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 6;
            this.label2.Text = "开启交接班";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(26, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "交接班";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSaveBase2);
            this.tabPage2.Controls.Add(this.cmbSelectSalesman);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.CbbCustPayType);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.ucButton8);
            this.tabPage2.Controls.Add(this.UsBaseCZCashierAsSalesman);
            this.tabPage2.Controls.Add(this.UsBaseCashierAsSalesman);
            this.tabPage2.Controls.Add(this.ucButton7);
            this.tabPage2.Controls.Add(this.UsNoVNDiscout);
            this.tabPage2.Controls.Add(this.UscbUseUnPrice);
            this.tabPage2.Controls.Add(this.UsQuePriceFlag);
            this.tabPage2.Controls.Add(this.UsCustSMSValid);
            this.tabPage2.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage2.Location = new System.Drawing.Point(4, 74);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1246, 575);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "参数设置2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSaveBase2
            // 
            this.btnSaveBase2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveBase2.BackgroundImage")));
            this.btnSaveBase2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveBase2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveBase2.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveBase2.ForeColor = System.Drawing.Color.White;
            this.btnSaveBase2.FunctionName = null;
            this.btnSaveBase2.Location = new System.Drawing.Point(513, 524);
            this.btnSaveBase2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveBase2.Name = "btnSaveBase2";
            this.btnSaveBase2.Size = new System.Drawing.Size(228, 42);
            this.btnSaveBase2.TabIndex = 415;
            this.btnSaveBase2.Text = "保存";
            this.btnSaveBase2.UseVisualStyleBackColor = true;
            this.btnSaveBase2.Click += new System.EventHandler(this.btnSaveBase2_Click);
            // 
            // cmbSelectSalesman
            // 
            this.cmbSelectSalesman.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSelectSalesman.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbSelectSalesman.FormattingEnabled = true;
            this.cmbSelectSalesman.Location = new System.Drawing.Point(335, 434);
            this.cmbSelectSalesman.Name = "cmbSelectSalesman";
            this.cmbSelectSalesman.Size = new System.Drawing.Size(191, 23);
            this.cmbSelectSalesman.TabIndex = 414;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label25.Location = new System.Drawing.Point(51, 432);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(154, 21);
            this.label25.TabIndex = 412;
            this.label25.Text = "收银选择导购员方式";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(53, 411);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(272, 17);
            this.label47.TabIndex = 411;
            this.label47.Text = "(勾选，充值没有选[导购员]，[收银员]当做导购员)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label24.Location = new System.Drawing.Point(51, 386);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(154, 21);
            this.label24.TabIndex = 409;
            this.label24.Text = "充值收银员做导购员";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(53, 360);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(272, 17);
            this.label33.TabIndex = 408;
            this.label33.Text = "(勾选，销售没有选[导购员]，[收银员]当做导购员)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label23.Location = new System.Drawing.Point(51, 337);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(154, 21);
            this.label23.TabIndex = 399;
            this.label23.Text = "销售收银员做导购员";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(17, 293);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 28);
            this.label22.TabIndex = 398;
            this.label22.Text = "员工相关";
            // 
            // CbbCustPayType
            // 
            this.CbbCustPayType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbCustPayType.Font = new System.Drawing.Font("宋体", 11F);
            this.CbbCustPayType.FormattingEnabled = true;
            this.CbbCustPayType.Location = new System.Drawing.Point(335, 257);
            this.CbbCustPayType.Name = "CbbCustPayType";
            this.CbbCustPayType.Size = new System.Drawing.Size(191, 23);
            this.CbbCustPayType.TabIndex = 83;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label21.Location = new System.Drawing.Point(51, 255);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(154, 21);
            this.label21.TabIndex = 81;
            this.label21.Text = "会员储值卡支付方式";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label20.Location = new System.Drawing.Point(51, 210);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(241, 21);
            this.label20.TabIndex = 20;
            this.label20.Text = "会员无余额不享受会员价/批发价";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label19.Location = new System.Drawing.Point(51, 162);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(206, 21);
            this.label19.TabIndex = 18;
            this.label19.Text = "不定价商品,会员使用零售价";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label16.Location = new System.Drawing.Point(51, 111);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(186, 21);
            this.label16.TabIndex = 12;
            this.label16.Text = "查询会员历史最近销售价";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label14.Location = new System.Drawing.Point(51, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(138, 21);
            this.label14.TabIndex = 8;
            this.label14.Text = "会员消费短信认证";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(26, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 28);
            this.label13.TabIndex = 1;
            this.label13.Text = "会员相关";
            // 
            // ucButton8
            // 
            this.ucButton8.BackColor = System.Drawing.Color.White;
            this.ucButton8.BtnBackColor = System.Drawing.Color.White;
            this.ucButton8.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton8.BtnForeColor = System.Drawing.Color.White;
            this.ucButton8.BtnText = null;
            this.ucButton8.ConerRadius = 5;
            this.ucButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton8.EnabledMouseEffect = false;
            this.ucButton8.FillColor = System.Drawing.Color.Transparent;
            this.ucButton8.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton8.IsRadius = true;
            this.ucButton8.IsShowRect = true;
            this.ucButton8.IsShowTips = false;
            this.ucButton8.Location = new System.Drawing.Point(323, 430);
            this.ucButton8.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton8.Name = "ucButton8";
            this.ucButton8.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton8.RectWidth = 1;
            this.ucButton8.Size = new System.Drawing.Size(213, 32);
            this.ucButton8.TabIndex = 413;
            this.ucButton8.TabStop = false;
            this.ucButton8.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton8.TipsText = "";
            // 
            // UsBaseCZCashierAsSalesman
            // 
            this.UsBaseCZCashierAsSalesman.BackColor = System.Drawing.Color.Transparent;
            this.UsBaseCZCashierAsSalesman.Checked = false;
            this.UsBaseCZCashierAsSalesman.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsBaseCZCashierAsSalesman.FalseTextColr = System.Drawing.Color.White;
            this.UsBaseCZCashierAsSalesman.Location = new System.Drawing.Point(323, 382);
            this.UsBaseCZCashierAsSalesman.Name = "UsBaseCZCashierAsSalesman";
            this.UsBaseCZCashierAsSalesman.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsBaseCZCashierAsSalesman.Size = new System.Drawing.Size(60, 28);
            this.UsBaseCZCashierAsSalesman.TabIndex = 410;
            this.UsBaseCZCashierAsSalesman.Texts = null;
            this.UsBaseCZCashierAsSalesman.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsBaseCZCashierAsSalesman.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsBaseCashierAsSalesman
            // 
            this.UsBaseCashierAsSalesman.BackColor = System.Drawing.Color.Transparent;
            this.UsBaseCashierAsSalesman.Checked = false;
            this.UsBaseCashierAsSalesman.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsBaseCashierAsSalesman.FalseTextColr = System.Drawing.Color.White;
            this.UsBaseCashierAsSalesman.Location = new System.Drawing.Point(323, 333);
            this.UsBaseCashierAsSalesman.Name = "UsBaseCashierAsSalesman";
            this.UsBaseCashierAsSalesman.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsBaseCashierAsSalesman.Size = new System.Drawing.Size(60, 28);
            this.UsBaseCashierAsSalesman.TabIndex = 400;
            this.UsBaseCashierAsSalesman.Texts = null;
            this.UsBaseCashierAsSalesman.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsBaseCashierAsSalesman.TrueTextColr = System.Drawing.Color.White;
            // 
            // ucButton7
            // 
            this.ucButton7.BackColor = System.Drawing.Color.White;
            this.ucButton7.BtnBackColor = System.Drawing.Color.White;
            this.ucButton7.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton7.BtnForeColor = System.Drawing.Color.White;
            this.ucButton7.BtnText = null;
            this.ucButton7.ConerRadius = 5;
            this.ucButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton7.EnabledMouseEffect = false;
            this.ucButton7.FillColor = System.Drawing.Color.Transparent;
            this.ucButton7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton7.IsRadius = true;
            this.ucButton7.IsShowRect = true;
            this.ucButton7.IsShowTips = false;
            this.ucButton7.Location = new System.Drawing.Point(323, 253);
            this.ucButton7.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton7.Name = "ucButton7";
            this.ucButton7.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton7.RectWidth = 1;
            this.ucButton7.Size = new System.Drawing.Size(213, 32);
            this.ucButton7.TabIndex = 82;
            this.ucButton7.TabStop = false;
            this.ucButton7.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton7.TipsText = "";
            // 
            // UsNoVNDiscout
            // 
            this.UsNoVNDiscout.BackColor = System.Drawing.Color.Transparent;
            this.UsNoVNDiscout.Checked = false;
            this.UsNoVNDiscout.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsNoVNDiscout.FalseTextColr = System.Drawing.Color.White;
            this.UsNoVNDiscout.Location = new System.Drawing.Point(323, 206);
            this.UsNoVNDiscout.Name = "UsNoVNDiscout";
            this.UsNoVNDiscout.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsNoVNDiscout.Size = new System.Drawing.Size(60, 28);
            this.UsNoVNDiscout.TabIndex = 21;
            this.UsNoVNDiscout.Texts = null;
            this.UsNoVNDiscout.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsNoVNDiscout.TrueTextColr = System.Drawing.Color.White;
            // 
            // UscbUseUnPrice
            // 
            this.UscbUseUnPrice.BackColor = System.Drawing.Color.Transparent;
            this.UscbUseUnPrice.Checked = false;
            this.UscbUseUnPrice.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UscbUseUnPrice.FalseTextColr = System.Drawing.Color.White;
            this.UscbUseUnPrice.Location = new System.Drawing.Point(323, 158);
            this.UscbUseUnPrice.Name = "UscbUseUnPrice";
            this.UscbUseUnPrice.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UscbUseUnPrice.Size = new System.Drawing.Size(60, 28);
            this.UscbUseUnPrice.TabIndex = 19;
            this.UscbUseUnPrice.Texts = null;
            this.UscbUseUnPrice.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UscbUseUnPrice.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsQuePriceFlag
            // 
            this.UsQuePriceFlag.BackColor = System.Drawing.Color.Transparent;
            this.UsQuePriceFlag.Checked = false;
            this.UsQuePriceFlag.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsQuePriceFlag.FalseTextColr = System.Drawing.Color.White;
            this.UsQuePriceFlag.Location = new System.Drawing.Point(323, 107);
            this.UsQuePriceFlag.Name = "UsQuePriceFlag";
            this.UsQuePriceFlag.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsQuePriceFlag.Size = new System.Drawing.Size(60, 28);
            this.UsQuePriceFlag.TabIndex = 13;
            this.UsQuePriceFlag.Texts = null;
            this.UsQuePriceFlag.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsQuePriceFlag.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsCustSMSValid
            // 
            this.UsCustSMSValid.BackColor = System.Drawing.Color.Transparent;
            this.UsCustSMSValid.Checked = false;
            this.UsCustSMSValid.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsCustSMSValid.FalseTextColr = System.Drawing.Color.White;
            this.UsCustSMSValid.Location = new System.Drawing.Point(323, 57);
            this.UsCustSMSValid.Name = "UsCustSMSValid";
            this.UsCustSMSValid.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsCustSMSValid.Size = new System.Drawing.Size(60, 28);
            this.UsCustSMSValid.TabIndex = 9;
            this.UsCustSMSValid.Texts = null;
            this.UsCustSMSValid.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsCustSMSValid.TrueTextColr = System.Drawing.Color.White;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnSaveBas3);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.txtOverstepRemind);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label75);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.cmbBaseIsPriceCustom);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.CmbAccurateQueryItem);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.ucButton10);
            this.tabPage3.Controls.Add(this.ucButton9);
            this.tabPage3.Controls.Add(this.UsBaseIsReturnBookkeeping);
            this.tabPage3.Controls.Add(this.UsHOAllowSuspend);
            this.tabPage3.Controls.Add(this.UsNdisAlChangePrice);
            this.tabPage3.Controls.Add(this.UsDelSalesItem);
            this.tabPage3.Controls.Add(this.UsChangeSystemTime);
            this.tabPage3.Controls.Add(this.UsOpenSalesAmtNoCeiling);
            this.tabPage3.Controls.Add(this.UsfreeLogin);
            this.tabPage3.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage3.Location = new System.Drawing.Point(4, 74);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1246, 575);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "3";
            this.tabPage3.Text = "参数设置3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnSaveBas3
            // 
            this.btnSaveBas3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveBas3.BackgroundImage")));
            this.btnSaveBas3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveBas3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveBas3.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveBas3.ForeColor = System.Drawing.Color.White;
            this.btnSaveBas3.FunctionName = null;
            this.btnSaveBas3.Location = new System.Drawing.Point(513, 524);
            this.btnSaveBas3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveBas3.Name = "btnSaveBas3";
            this.btnSaveBas3.Size = new System.Drawing.Size(228, 42);
            this.btnSaveBas3.TabIndex = 445;
            this.btnSaveBas3.Text = "保存";
            this.btnSaveBas3.UseVisualStyleBackColor = true;
            this.btnSaveBas3.Click += new System.EventHandler(this.btnSaveBas3_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label42.Location = new System.Drawing.Point(51, 242);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(106, 21);
            this.label42.TabIndex = 444;
            this.label42.Text = "找零金额提示";
            // 
            // txtOverstepRemind
            // 
            this.txtOverstepRemind.Font = new System.Drawing.Font("宋体", 12F);
            this.txtOverstepRemind.Location = new System.Drawing.Point(281, 238);
            this.txtOverstepRemind.Name = "txtOverstepRemind";
            this.txtOverstepRemind.Size = new System.Drawing.Size(75, 26);
            this.txtOverstepRemind.TabIndex = 443;
            this.txtOverstepRemind.Text = " 100";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("黑体", 9F);
            this.label39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(5)))), ((int)(((byte)(22)))), ((int)(((byte)(21)))));
            this.label39.Location = new System.Drawing.Point(362, 248);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(227, 12);
            this.label39.TabIndex = 442;
            this.label39.Text = "元时提示(超过文本内容时提示，0不提示)";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label75.ForeColor = System.Drawing.Color.Red;
            this.label75.Location = new System.Drawing.Point(54, 314);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(284, 17);
            this.label75.TabIndex = 424;
            this.label75.Text = "(销售价格自定义：1.按零售价销售  2.按会员价销售)";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(52, 366);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(115, 17);
            this.label38.TabIndex = 415;
            this.label38.Text = "(根据条码,货号搜索)";
            // 
            // cmbBaseIsPriceCustom
            // 
            this.cmbBaseIsPriceCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBaseIsPriceCustom.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbBaseIsPriceCustom.FormattingEnabled = true;
            this.cmbBaseIsPriceCustom.Location = new System.Drawing.Point(293, 286);
            this.cmbBaseIsPriceCustom.Name = "cmbBaseIsPriceCustom";
            this.cmbBaseIsPriceCustom.Size = new System.Drawing.Size(191, 23);
            this.cmbBaseIsPriceCustom.TabIndex = 89;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label37.Location = new System.Drawing.Point(51, 287);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(122, 21);
            this.label37.TabIndex = 87;
            this.label37.Text = "销售价格自定义";
            // 
            // CmbAccurateQueryItem
            // 
            this.CmbAccurateQueryItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbAccurateQueryItem.Font = new System.Drawing.Font("宋体", 11F);
            this.CmbAccurateQueryItem.FormattingEnabled = true;
            this.CmbAccurateQueryItem.Location = new System.Drawing.Point(293, 340);
            this.CmbAccurateQueryItem.Name = "CmbAccurateQueryItem";
            this.CmbAccurateQueryItem.Size = new System.Drawing.Size(191, 23);
            this.CmbAccurateQueryItem.TabIndex = 86;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label36.Location = new System.Drawing.Point(51, 345);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(170, 21);
            this.label36.TabIndex = 84;
            this.label36.Text = "前台扫描商品精准查询";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label35.Location = new System.Drawing.Point(53, 152);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 21);
            this.label35.TabIndex = 24;
            this.label35.Text = "退货记账模式";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label34.Location = new System.Drawing.Point(51, 196);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(122, 21);
            this.label34.TabIndex = 22;
            this.label34.Text = "有挂单允许交班";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label32.Location = new System.Drawing.Point(534, 152);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(154, 21);
            this.label32.TabIndex = 20;
            this.label32.Text = "非打折商品允许改价";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label30.Location = new System.Drawing.Point(534, 110);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(154, 21);
            this.label30.TabIndex = 16;
            this.label30.Text = "删除购物车列表提示";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label29.Location = new System.Drawing.Point(51, 110);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(138, 21);
            this.label29.TabIndex = 14;
            this.label29.Text = "开启同步网络时间";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label28.Location = new System.Drawing.Point(534, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(122, 21);
            this.label28.TabIndex = 12;
            this.label28.Text = "销售金额无上限";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label27.Location = new System.Drawing.Point(51, 66);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(122, 21);
            this.label27.TabIndex = 10;
            this.label27.Text = "开启无密码登录";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(26, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 28);
            this.label26.TabIndex = 2;
            this.label26.Text = "其他";
            // 
            // ucButton10
            // 
            this.ucButton10.BackColor = System.Drawing.Color.White;
            this.ucButton10.BtnBackColor = System.Drawing.Color.White;
            this.ucButton10.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton10.BtnForeColor = System.Drawing.Color.White;
            this.ucButton10.BtnText = null;
            this.ucButton10.ConerRadius = 5;
            this.ucButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton10.EnabledMouseEffect = false;
            this.ucButton10.FillColor = System.Drawing.Color.Transparent;
            this.ucButton10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton10.IsRadius = true;
            this.ucButton10.IsShowRect = true;
            this.ucButton10.IsShowTips = false;
            this.ucButton10.Location = new System.Drawing.Point(281, 282);
            this.ucButton10.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton10.Name = "ucButton10";
            this.ucButton10.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton10.RectWidth = 1;
            this.ucButton10.Size = new System.Drawing.Size(213, 32);
            this.ucButton10.TabIndex = 88;
            this.ucButton10.TabStop = false;
            this.ucButton10.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton10.TipsText = "";
            // 
            // ucButton9
            // 
            this.ucButton9.BackColor = System.Drawing.Color.White;
            this.ucButton9.BtnBackColor = System.Drawing.Color.White;
            this.ucButton9.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton9.BtnForeColor = System.Drawing.Color.White;
            this.ucButton9.BtnText = null;
            this.ucButton9.ConerRadius = 5;
            this.ucButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton9.EnabledMouseEffect = false;
            this.ucButton9.FillColor = System.Drawing.Color.Transparent;
            this.ucButton9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton9.IsRadius = true;
            this.ucButton9.IsShowRect = true;
            this.ucButton9.IsShowTips = false;
            this.ucButton9.Location = new System.Drawing.Point(281, 336);
            this.ucButton9.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton9.Name = "ucButton9";
            this.ucButton9.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton9.RectWidth = 1;
            this.ucButton9.Size = new System.Drawing.Size(213, 32);
            this.ucButton9.TabIndex = 85;
            this.ucButton9.TabStop = false;
            this.ucButton9.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton9.TipsText = "";
            // 
            // UsBaseIsReturnBookkeeping
            // 
            this.UsBaseIsReturnBookkeeping.BackColor = System.Drawing.Color.Transparent;
            this.UsBaseIsReturnBookkeeping.Checked = false;
            this.UsBaseIsReturnBookkeeping.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsBaseIsReturnBookkeeping.FalseTextColr = System.Drawing.Color.White;
            this.UsBaseIsReturnBookkeeping.Location = new System.Drawing.Point(278, 150);
            this.UsBaseIsReturnBookkeeping.Name = "UsBaseIsReturnBookkeeping";
            this.UsBaseIsReturnBookkeeping.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsBaseIsReturnBookkeeping.Size = new System.Drawing.Size(60, 28);
            this.UsBaseIsReturnBookkeeping.TabIndex = 25;
            this.UsBaseIsReturnBookkeeping.Texts = null;
            this.UsBaseIsReturnBookkeeping.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsBaseIsReturnBookkeeping.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsHOAllowSuspend
            // 
            this.UsHOAllowSuspend.BackColor = System.Drawing.Color.Transparent;
            this.UsHOAllowSuspend.Checked = false;
            this.UsHOAllowSuspend.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsHOAllowSuspend.FalseTextColr = System.Drawing.Color.White;
            this.UsHOAllowSuspend.Location = new System.Drawing.Point(278, 192);
            this.UsHOAllowSuspend.Name = "UsHOAllowSuspend";
            this.UsHOAllowSuspend.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsHOAllowSuspend.Size = new System.Drawing.Size(60, 28);
            this.UsHOAllowSuspend.TabIndex = 23;
            this.UsHOAllowSuspend.Texts = null;
            this.UsHOAllowSuspend.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsHOAllowSuspend.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsNdisAlChangePrice
            // 
            this.UsNdisAlChangePrice.BackColor = System.Drawing.Color.Transparent;
            this.UsNdisAlChangePrice.Checked = false;
            this.UsNdisAlChangePrice.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsNdisAlChangePrice.FalseTextColr = System.Drawing.Color.White;
            this.UsNdisAlChangePrice.Location = new System.Drawing.Point(795, 148);
            this.UsNdisAlChangePrice.Name = "UsNdisAlChangePrice";
            this.UsNdisAlChangePrice.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsNdisAlChangePrice.Size = new System.Drawing.Size(60, 28);
            this.UsNdisAlChangePrice.TabIndex = 21;
            this.UsNdisAlChangePrice.Texts = null;
            this.UsNdisAlChangePrice.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsNdisAlChangePrice.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsDelSalesItem
            // 
            this.UsDelSalesItem.BackColor = System.Drawing.Color.Transparent;
            this.UsDelSalesItem.Checked = false;
            this.UsDelSalesItem.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsDelSalesItem.FalseTextColr = System.Drawing.Color.White;
            this.UsDelSalesItem.Location = new System.Drawing.Point(795, 106);
            this.UsDelSalesItem.Name = "UsDelSalesItem";
            this.UsDelSalesItem.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsDelSalesItem.Size = new System.Drawing.Size(60, 28);
            this.UsDelSalesItem.TabIndex = 17;
            this.UsDelSalesItem.Texts = null;
            this.UsDelSalesItem.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsDelSalesItem.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsChangeSystemTime
            // 
            this.UsChangeSystemTime.BackColor = System.Drawing.Color.Transparent;
            this.UsChangeSystemTime.Checked = false;
            this.UsChangeSystemTime.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsChangeSystemTime.FalseTextColr = System.Drawing.Color.White;
            this.UsChangeSystemTime.Location = new System.Drawing.Point(278, 106);
            this.UsChangeSystemTime.Name = "UsChangeSystemTime";
            this.UsChangeSystemTime.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsChangeSystemTime.Size = new System.Drawing.Size(60, 28);
            this.UsChangeSystemTime.TabIndex = 15;
            this.UsChangeSystemTime.Texts = null;
            this.UsChangeSystemTime.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsChangeSystemTime.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsOpenSalesAmtNoCeiling
            // 
            this.UsOpenSalesAmtNoCeiling.BackColor = System.Drawing.Color.Transparent;
            this.UsOpenSalesAmtNoCeiling.Checked = false;
            this.UsOpenSalesAmtNoCeiling.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsOpenSalesAmtNoCeiling.FalseTextColr = System.Drawing.Color.White;
            this.UsOpenSalesAmtNoCeiling.Location = new System.Drawing.Point(795, 62);
            this.UsOpenSalesAmtNoCeiling.Name = "UsOpenSalesAmtNoCeiling";
            this.UsOpenSalesAmtNoCeiling.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsOpenSalesAmtNoCeiling.Size = new System.Drawing.Size(60, 28);
            this.UsOpenSalesAmtNoCeiling.TabIndex = 13;
            this.UsOpenSalesAmtNoCeiling.Texts = null;
            this.UsOpenSalesAmtNoCeiling.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsOpenSalesAmtNoCeiling.TrueTextColr = System.Drawing.Color.White;
            // 
            // UsfreeLogin
            // 
            this.UsfreeLogin.BackColor = System.Drawing.Color.Transparent;
            this.UsfreeLogin.Checked = false;
            this.UsfreeLogin.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.UsfreeLogin.FalseTextColr = System.Drawing.Color.White;
            this.UsfreeLogin.Location = new System.Drawing.Point(278, 62);
            this.UsfreeLogin.Name = "UsfreeLogin";
            this.UsfreeLogin.SelectType = DrasaRia.TControl.SelectType.Ellipse;
            this.UsfreeLogin.Size = new System.Drawing.Size(60, 28);
            this.UsfreeLogin.TabIndex = 11;
            this.UsfreeLogin.Texts = null;
            this.UsfreeLogin.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UsfreeLogin.TrueTextColr = System.Drawing.Color.White;
            // 
            // PalHead
            // 
            this.PalHead.BackColor = System.Drawing.Color.White;
            this.PalHead.Controls.Add(this.BtnTabPage3);
            this.PalHead.Controls.Add(this.BtnTabPage2);
            this.PalHead.Controls.Add(this.BtnTabPage1);
            this.PalHead.Location = new System.Drawing.Point(372, 0);
            this.PalHead.Name = "PalHead";
            this.PalHead.Size = new System.Drawing.Size(879, 73);
            this.PalHead.TabIndex = 1;
            // 
            // BtnTabPage3
            // 
            this.BtnTabPage3.BackColor = System.Drawing.Color.White;
            this.BtnTabPage3.BtnBackColor = System.Drawing.Color.White;
            this.BtnTabPage3.BtnFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTabPage3.BtnForeColor = System.Drawing.Color.Black;
            this.BtnTabPage3.BtnText = "参数设置3";
            this.BtnTabPage3.ConerRadius = 5;
            this.BtnTabPage3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnTabPage3.EnabledMouseEffect = false;
            this.BtnTabPage3.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.BtnTabPage3.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTabPage3.IsRadius = true;
            this.BtnTabPage3.IsShowRect = true;
            this.BtnTabPage3.IsShowTips = false;
            this.BtnTabPage3.Location = new System.Drawing.Point(320, 11);
            this.BtnTabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.BtnTabPage3.Name = "BtnTabPage3";
            this.BtnTabPage3.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(222)))), ((int)(((byte)(251)))));
            this.BtnTabPage3.RectWidth = 1;
            this.BtnTabPage3.Size = new System.Drawing.Size(139, 51);
            this.BtnTabPage3.TabIndex = 5;
            this.BtnTabPage3.TabStop = false;
            this.BtnTabPage3.TipsColor = System.Drawing.Color.Transparent;
            this.BtnTabPage3.TipsText = "";
            this.BtnTabPage3.Visible = false;
            this.BtnTabPage3.BtnClick += new System.EventHandler(this.BtnTabPage3_BtnClick);
            // 
            // BtnTabPage2
            // 
            this.BtnTabPage2.BackColor = System.Drawing.Color.White;
            this.BtnTabPage2.BtnBackColor = System.Drawing.Color.White;
            this.BtnTabPage2.BtnFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTabPage2.BtnForeColor = System.Drawing.Color.Black;
            this.BtnTabPage2.BtnText = "参数设置2";
            this.BtnTabPage2.ConerRadius = 5;
            this.BtnTabPage2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnTabPage2.EnabledMouseEffect = false;
            this.BtnTabPage2.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.BtnTabPage2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTabPage2.IsRadius = true;
            this.BtnTabPage2.IsShowRect = true;
            this.BtnTabPage2.IsShowTips = false;
            this.BtnTabPage2.Location = new System.Drawing.Point(168, 11);
            this.BtnTabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.BtnTabPage2.Name = "BtnTabPage2";
            this.BtnTabPage2.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(222)))), ((int)(((byte)(251)))));
            this.BtnTabPage2.RectWidth = 1;
            this.BtnTabPage2.Size = new System.Drawing.Size(139, 51);
            this.BtnTabPage2.TabIndex = 4;
            this.BtnTabPage2.TabStop = false;
            this.BtnTabPage2.TipsColor = System.Drawing.Color.Transparent;
            this.BtnTabPage2.TipsText = "";
            this.BtnTabPage2.Visible = false;
            this.BtnTabPage2.BtnClick += new System.EventHandler(this.BtnTabPage2_BtnClick);
            // 
            // BtnTabPage1
            // 
            this.BtnTabPage1.BackColor = System.Drawing.Color.White;
            this.BtnTabPage1.BtnBackColor = System.Drawing.Color.White;
            this.BtnTabPage1.BtnFont = new System.Drawing.Font("微软雅黑", 15.75F);
            this.BtnTabPage1.BtnForeColor = System.Drawing.Color.Black;
            this.BtnTabPage1.BtnText = "参数设置1";
            this.BtnTabPage1.ConerRadius = 5;
            this.BtnTabPage1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnTabPage1.EnabledMouseEffect = false;
            this.BtnTabPage1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.BtnTabPage1.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.BtnTabPage1.IsRadius = true;
            this.BtnTabPage1.IsShowRect = true;
            this.BtnTabPage1.IsShowTips = false;
            this.BtnTabPage1.Location = new System.Drawing.Point(16, 11);
            this.BtnTabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.BtnTabPage1.Name = "BtnTabPage1";
            this.BtnTabPage1.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(222)))), ((int)(((byte)(251)))));
            this.BtnTabPage1.RectWidth = 1;
            this.BtnTabPage1.Size = new System.Drawing.Size(139, 51);
            this.BtnTabPage1.TabIndex = 3;
            this.BtnTabPage1.TabStop = false;
            this.BtnTabPage1.TipsColor = System.Drawing.Color.Transparent;
            this.BtnTabPage1.TipsText = "";
            this.BtnTabPage1.BtnClick += new System.EventHandler(this.BtnTabPage1_BtnClick);
            // 
            // FrmBasicSettingUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 653);
            this.Controls.Add(this.PalHead);
            this.Controls.Add(this.tabBodySetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmBasicSettingUI";
            this.Text = "FrmBasicSettingUI";
            this.Load += new System.EventHandler(this.FrmBasicSettingUI_Load);
            this.tabBodySetting.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.PalHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabBodySetting;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PalHead;
        private System.Windows.Forms.Label label2;
        private DrasaRia.TControl.UCLFSelector UsHOSelect;
        private DrasaRia.TControl.UCLFSelector UsOpenPettyCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comPayChange;
        private System.Windows.Forms.ComboBox cmbQtyNumber;
        private DrasaRia.TControl.UCButton ucButton3;
        private DrasaRia.TControl.UCButton ucButton4;
        private DrasaRia.TControl.UCButton ucButton2;
        private DrasaRia.TControl.UCButton ucButton1;
        private DrasaRia.TControl.UCLFSelector UsSalesPriceIsLowCostPrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cbbSingleRoundType;
        private System.Windows.Forms.ComboBox comOIAmtNumber;
        private DrasaRia.TControl.TButton btnSaveBase;
        private System.Windows.Forms.ComboBox cmbDefaultPayCode;
        private DrasaRia.TControl.UCButton ucButton5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboYdPayCode;
        private DrasaRia.TControl.UCButton ucButton6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbSelectSalesman;
        private DrasaRia.TControl.UCButton ucButton8;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label47;
        private DrasaRia.TControl.UCLFSelector UsBaseCZCashierAsSalesman;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label33;
        private DrasaRia.TControl.UCLFSelector UsBaseCashierAsSalesman;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox CbbCustPayType;
        private DrasaRia.TControl.UCButton ucButton7;
        private System.Windows.Forms.Label label21;
        private DrasaRia.TControl.UCLFSelector UsNoVNDiscout;
        private System.Windows.Forms.Label label20;
        private DrasaRia.TControl.UCLFSelector UscbUseUnPrice;
        private System.Windows.Forms.Label label19;
        private DrasaRia.TControl.UCLFSelector UsQuePriceFlag;
        private System.Windows.Forms.Label label16;
        private DrasaRia.TControl.UCLFSelector UsCustSMSValid;
        private System.Windows.Forms.Label label14;
        private DrasaRia.TControl.TButton btnSaveBase2;
        private System.Windows.Forms.Label label26;
        private DrasaRia.TControl.UCLFSelector UsfreeLogin;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtOverstepRemind;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbBaseIsPriceCustom;
        private DrasaRia.TControl.UCButton ucButton10;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox CmbAccurateQueryItem;
        private DrasaRia.TControl.UCButton ucButton9;
        private System.Windows.Forms.Label label36;
        private DrasaRia.TControl.UCLFSelector UsBaseIsReturnBookkeeping;
        private System.Windows.Forms.Label label35;
        private DrasaRia.TControl.UCLFSelector UsHOAllowSuspend;
        private System.Windows.Forms.Label label34;
        private DrasaRia.TControl.UCLFSelector UsNdisAlChangePrice;
        private System.Windows.Forms.Label label32;
        private DrasaRia.TControl.UCLFSelector UsDelSalesItem;
        private System.Windows.Forms.Label label30;
        private DrasaRia.TControl.UCLFSelector UsChangeSystemTime;
        private System.Windows.Forms.Label label29;
        private DrasaRia.TControl.UCLFSelector UsOpenSalesAmtNoCeiling;
        private System.Windows.Forms.Label label28;
        private DrasaRia.TControl.TButton btnSaveBas3;
        private DrasaRia.TControl.UCButton BtnTabPage3;
        private DrasaRia.TControl.UCButton BtnTabPage2;
        private DrasaRia.TControl.UCButton BtnTabPage1;
        private System.Windows.Forms.ComboBox comUnitPriceDecimalPlaces;
        private DrasaRia.TControl.UCButton ucButton11;
        private System.Windows.Forms.Label label15;
        private DrasaRia.TControl.UCLFSelector UsSingleRoundType;
        private DrasaRia.TControl.UCCheckBox chkSaoMa;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private DrasaRia.TControl.UCCheckBox chkDianXuan;
        private System.Windows.Forms.Label label31;
    }
}
