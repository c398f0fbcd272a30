namespace ElraVik
{
    partial class FrmPay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTTLSalesAmt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPayableAmt = new System.Windows.Forms.Label();
            this.lblYinShou = new System.Windows.Forms.Label();
            this.lblHavePay = new System.Windows.Forms.Label();
            this.lblYiShou = new System.Windows.Forms.Label();
            this.lblWaitPay = new System.Windows.Forms.Label();
            this.lblWaitPayName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOther = new DrasaRia.TControl.TButton();
            this.txtPayValue = new System.Windows.Forms.TextBox();
            this.lblShowPayName = new System.Windows.Forms.Label();
            this.lblFormTitle = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.btnSetup = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDiscountsAmt = new System.Windows.Forms.Label();
            this.PanelPayAmt = new System.Windows.Forms.Panel();
            this.lblCtDisAmt = new System.Windows.Forms.Label();
            this.lblCtDisAmtTitle = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSingleDisCountAmt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTTLDiscount = new System.Windows.Forms.Label();
            this.lblRoundAmtTitle = new System.Windows.Forms.Label();
            this.lblRoundAmt = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelRemark = new System.Windows.Forms.Panel();
            this.btnRemerkOK = new DrasaRia.TControl.TButton();
            this.lblRemark = new System.Windows.Forms.Label();
            this.ucSplitVLine1 = new DrasaRia.TControl.UCSplitVLine();
            this.ucSplitHLine1 = new DrasaRia.TControl.UCSplitHLine();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnNum20 = new DrasaRia.TControl.TButton();
            this.btnNum50 = new DrasaRia.TControl.TButton();
            this.btnNum100 = new DrasaRia.TControl.TButton();
            this.btnNum10 = new DrasaRia.TControl.TButton();
            this.btnNumDot = new DrasaRia.TControl.TButton();
            this.btnNum1 = new DrasaRia.TControl.TButton();
            this.btnNum4 = new DrasaRia.TControl.TButton();
            this.btnNum7 = new DrasaRia.TControl.TButton();
            this.btnOK = new DrasaRia.TControl.TButton();
            this.btnDel = new DrasaRia.TControl.TButton();
            this.btnNum0 = new DrasaRia.TControl.TButton();
            this.btnNum2 = new DrasaRia.TControl.TButton();
            this.btnNum5 = new DrasaRia.TControl.TButton();
            this.btnNum8 = new DrasaRia.TControl.TButton();
            this.btnNum00 = new DrasaRia.TControl.TButton();
            this.btnNum3 = new DrasaRia.TControl.TButton();
            this.btnNum6 = new DrasaRia.TControl.TButton();
            this.btnNum9 = new DrasaRia.TControl.TButton();
            this.btnRemark = new DrasaRia.TControl.TButton();
            this.btnDiscount = new DrasaRia.TControl.TButton();
            this.btnCustomer = new DrasaRia.TControl.TButton();
            this.btnClose = new DrasaRia.TControl.TButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetup)).BeginInit();
            this.panel3.SuspendLayout();
            this.PanelPayAmt.SuspendLayout();
            this.panel4.SuspendLayout();

            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelRemark.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTTLSalesAmt
            // 
            this.lblTTLSalesAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblTTLSalesAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblTTLSalesAmt.Location = new System.Drawing.Point(129, 62);
            this.lblTTLSalesAmt.Name = "lblTTLSalesAmt";
            this.lblTTLSalesAmt.Size = new System.Drawing.Size(179, 25);
            this.lblTTLSalesAmt.TabIndex = 1;
            this.lblTTLSalesAmt.Text = "0.00";
            this.lblTTLSalesAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.Location = new System.Drawing.Point(10, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "总金额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayableAmt
            // 
            this.lblPayableAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblPayableAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPayableAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.lblPayableAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblPayableAmt.Location = new System.Drawing.Point(0, 0);
            this.lblPayableAmt.Name = "lblPayableAmt";
            this.lblPayableAmt.Size = new System.Drawing.Size(194, 43);
            this.lblPayableAmt.TabIndex = 0;
            this.lblPayableAmt.Text = "0";
            this.lblPayableAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYinShou
            // 
            this.lblYinShou.AutoSize = true;
            this.lblYinShou.BackColor = System.Drawing.Color.Transparent;
            this.lblYinShou.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYinShou.ForeColor = System.Drawing.Color.Black;
            this.lblYinShou.Location = new System.Drawing.Point(7, 7);
            this.lblYinShou.Name = "lblYinShou";
            this.lblYinShou.Size = new System.Drawing.Size(103, 37);
            this.lblYinShou.TabIndex = 0;
            this.lblYinShou.Text = "应收 :";
            // 
            // lblHavePay
            // 
            this.lblHavePay.BackColor = System.Drawing.Color.Transparent;
            this.lblHavePay.Dock = System.Windows.Forms.DockStyle.None;
            this.lblHavePay.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.lblHavePay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblHavePay.Location = new System.Drawing.Point(172, 17);
            this.lblHavePay.Name = "lblHavePay";
            this.lblHavePay.Size = new System.Drawing.Size(143, 40);
            this.lblHavePay.TabIndex = 0;
            this.lblHavePay.Text = "0.00";
            this.lblHavePay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYiShou
            // 
            this.lblYiShou.AutoSize = true;
            this.lblYiShou.BackColor = System.Drawing.Color.Transparent;
            this.lblYiShou.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYiShou.ForeColor = System.Drawing.Color.Black;
            this.lblYiShou.Location = new System.Drawing.Point(7, 20);
            this.lblYiShou.Name = "lblYiShou";
            this.lblYiShou.Size = new System.Drawing.Size(103, 37);
            this.lblYiShou.TabIndex = 0;
            this.lblYiShou.Text = "已收 :";
            // 
            // lblWaitPay
            // 
            this.lblWaitPay.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.lblWaitPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblWaitPay.Location = new System.Drawing.Point(145, 16);
            this.lblWaitPay.Name = "lblWaitPay";
            this.lblWaitPay.Size = new System.Drawing.Size(170, 42);
            this.lblWaitPay.TabIndex = 0;
            this.lblWaitPay.Text = "0.00";
            this.lblWaitPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWaitPayName
            // 
            this.lblWaitPayName.AutoSize = true;
            this.lblWaitPayName.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitPayName.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitPayName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(1)))), ((int)(((byte)(1)))));
            this.lblWaitPayName.Location = new System.Drawing.Point(7, 22);
            this.lblWaitPayName.Name = "lblWaitPayName";
            this.lblWaitPayName.Size = new System.Drawing.Size(103, 37);
            this.lblWaitPayName.TabIndex = 0;
            this.lblWaitPayName.Text = "待收 :";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));

            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));

            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.Controls.Add(this.btnOther, 4, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(340, 72);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 108);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnOther
            // 
            this.btnOther.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOther.FlatAppearance.BorderSize = 0;
            this.btnOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.btnOther.FunctionName = null;
            this.btnOther.KeyCode = System.Windows.Forms.Keys.F5;
            this.btnOther.Location = new System.Drawing.Point(495, 0);
            this.btnOther.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOther.Name = "btnOther";
            this.btnOther.Size = new System.Drawing.Size(53, 108);
            this.btnOther.TabIndex = 8;
            this.btnOther.Tag = "";
            this.btnOther.Text = "更多支付";
            this.btnOther.UseVisualStyleBackColor = true;
            this.btnOther.Click += new System.EventHandler(this.btnOther_Click);
            // 
            // txtPayValue
            // 
            this.txtPayValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F);
            this.txtPayValue.ForeColor = System.Drawing.Color.Red;
            this.txtPayValue.Location = new System.Drawing.Point(159, 7);
            this.txtPayValue.MaxLength = 12;
            this.txtPayValue.Name = "txtPayValue";
            this.txtPayValue.Size = new System.Drawing.Size(385, 43);
            this.txtPayValue.TabIndex = 3;
            this.txtPayValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayValue.TextChanged += new System.EventHandler(this.txtPayValue_TextChanged);
            this.txtPayValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayValue_KeyDown);
            // 
            // lblShowPayName
            // 
            this.lblShowPayName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(245)))));
            this.lblShowPayName.Font = new System.Drawing.Font("微軟正黑體", 16F);
            this.lblShowPayName.ForeColor = System.Drawing.Color.Black;
            this.lblShowPayName.Location = new System.Drawing.Point(1, 1);
            this.lblShowPayName.Name = "lblShowPayName";
            this.lblShowPayName.Size = new System.Drawing.Size(119, 56);
            this.lblShowPayName.TabIndex = 0;
            this.lblShowPayName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.AutoSize = true;
            this.lblFormTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFormTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.lblFormTitle.ForeColor = System.Drawing.Color.White;
            this.lblFormTitle.Location = new System.Drawing.Point(409, 12);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(81, 37);
            this.lblFormTitle.TabIndex = 6;
            this.lblFormTitle.Text = "收款";
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.panelTitle.Controls.Add(this.btnSetup);
            this.panelTitle.Controls.Add(this.lblFormTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.ForeColor = System.Drawing.Color.Black;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(900, 60);
            this.panelTitle.TabIndex = 21;
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnSetup.BackgroundImage = global::ElraVik.Properties.Resources.pay_close;
            this.btnSetup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSetup.Location = new System.Drawing.Point(867, 20);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(15, 15);
            this.btnSetup.TabIndex = 331;
            this.btnSetup.TabStop = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.lblDiscountsAmt);
            this.panel3.Controls.Add(this.PanelPayAmt);
            this.panel3.Controls.Add(this.lblYinShou);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lblTTLSalesAmt);
            this.panel3.Location = new System.Drawing.Point(10, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(320, 354);
            this.panel3.TabIndex = 22;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(10, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 25);
            this.label1.TabIndex = 31;
            this.label1.Text = "整单优惠";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscountsAmt
            // 
            this.lblDiscountsAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscountsAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDiscountsAmt.Location = new System.Drawing.Point(129, 97);
            this.lblDiscountsAmt.Name = "lblDiscountsAmt";
            this.lblDiscountsAmt.Size = new System.Drawing.Size(179, 25);
            this.lblDiscountsAmt.TabIndex = 32;
            this.lblDiscountsAmt.Text = "0.00";
            this.lblDiscountsAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelPayAmt
            // 
            this.PanelPayAmt.Controls.Add(this.lblPayableAmt);
            this.PanelPayAmt.Location = new System.Drawing.Point(121, 7);
            this.PanelPayAmt.Name = "PanelPayAmt";
            this.PanelPayAmt.Size = new System.Drawing.Size(194, 43);
            this.PanelPayAmt.TabIndex = 30;
            // 
            // lblCtDisAmt
            // 
            this.lblCtDisAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCtDisAmt.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCtDisAmt.Location = new System.Drawing.Point(159, 123);
            this.lblCtDisAmt.Name = "lblCtDisAmt";
            this.lblCtDisAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCtDisAmt.Size = new System.Drawing.Size(139, 25);
            this.lblCtDisAmt.TabIndex = 18;
            this.lblCtDisAmt.Text = "0.00";
            this.lblCtDisAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCtDisAmtTitle
            // 
            this.lblCtDisAmtTitle.AutoSize = true;
            this.lblCtDisAmtTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCtDisAmtTitle.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.lblCtDisAmtTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCtDisAmtTitle.Location = new System.Drawing.Point(13, 125);
            this.lblCtDisAmtTitle.Name = "lblCtDisAmtTitle";
            this.lblCtDisAmtTitle.Size = new System.Drawing.Size(73, 20);
            this.lblCtDisAmtTitle.TabIndex = 17;
            this.lblCtDisAmtTitle.Text = "次卡抵扣";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(12, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "单品优惠";
            // 
            // lblSingleDisCountAmt
            // 
            this.lblSingleDisCountAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblSingleDisCountAmt.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSingleDisCountAmt.Location = new System.Drawing.Point(119, 34);
            this.lblSingleDisCountAmt.Name = "lblSingleDisCountAmt";
            this.lblSingleDisCountAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSingleDisCountAmt.Size = new System.Drawing.Size(179, 25);
            this.lblSingleDisCountAmt.TabIndex = 15;
            this.lblSingleDisCountAmt.Text = "0.00";
            this.lblSingleDisCountAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(13, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 25);
            this.label3.TabIndex = 1;
            this.label3.Text = "全场优惠";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTTLDiscount
            // 
            this.lblTTLDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblTTLDiscount.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTTLDiscount.Location = new System.Drawing.Point(119, 64);
            this.lblTTLDiscount.Name = "lblTTLDiscount";
            this.lblTTLDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTTLDiscount.Size = new System.Drawing.Size(179, 25);
            this.lblTTLDiscount.TabIndex = 1;
            this.lblTTLDiscount.Text = "0.00";
            this.lblTTLDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRoundAmtTitle
            // 
            this.lblRoundAmtTitle.AutoSize = true;
            this.lblRoundAmtTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblRoundAmtTitle.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.lblRoundAmtTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRoundAmtTitle.Location = new System.Drawing.Point(13, 97);
            this.lblRoundAmtTitle.Name = "lblRoundAmtTitle";
            this.lblRoundAmtTitle.Size = new System.Drawing.Size(73, 20);
            this.lblRoundAmtTitle.TabIndex = 8;
            this.lblRoundAmtTitle.Text = "抹零金额";
            // 
            // lblRoundAmt
            // 
            this.lblRoundAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblRoundAmt.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRoundAmt.Location = new System.Drawing.Point(119, 95);
            this.lblRoundAmt.Name = "lblRoundAmt";
            this.lblRoundAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRoundAmt.Size = new System.Drawing.Size(179, 25);
            this.lblRoundAmt.TabIndex = 1;
            this.lblRoundAmt.Text = "0.00";
            this.lblRoundAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel4.Controls.Add(this.lblYiShou);
            this.panel4.Controls.Add(this.lblHavePay);
            this.panel4.Location = new System.Drawing.Point(10, 436);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(320, 80);
            this.panel4.TabIndex = 23;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel5.Controls.Add(this.lblWaitPay);
            this.panel5.Controls.Add(this.lblWaitPayName);
            this.panel5.Location = new System.Drawing.Point(10, 526);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(320, 80);
            this.panel5.TabIndex = 24;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.txtPayValue);
            this.panel6.Controls.Add(this.lblShowPayName);
            this.panel6.Location = new System.Drawing.Point(340, 209);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(551, 58);
            this.panel6.TabIndex = 25;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // panelRemark
            // 
            this.panelRemark.Controls.Add(this.btnRemerkOK);
            this.panelRemark.Controls.Add(this.lblRemark);
            this.panelRemark.Controls.Add(this.ucSplitVLine1);
            this.panelRemark.Controls.Add(this.ucSplitHLine1);
            this.panelRemark.Controls.Add(this.txtRemark);
            this.panelRemark.Location = new System.Drawing.Point(10, 607);
            this.panelRemark.Name = "panelRemark";
            this.panelRemark.Size = new System.Drawing.Size(320, 84);
            this.panelRemark.TabIndex = 45;
            this.panelRemark.Visible = false;
            this.panelRemark.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRemark_Paint);
            // 
            // btnRemerkOK
            // 
            this.btnRemerkOK.BackColor = System.Drawing.Color.Transparent;
            this.btnRemerkOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemerkOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnRemerkOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemerkOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemerkOK.FunctionName = null;
            this.btnRemerkOK.KeyCode = System.Windows.Forms.Keys.F8;
            this.btnRemerkOK.Location = new System.Drawing.Point(248, 1);
            this.btnRemerkOK.Name = "btnRemerkOK";
            this.btnRemerkOK.Size = new System.Drawing.Size(70, 28);
            this.btnRemerkOK.TabIndex = 33;
            this.btnRemerkOK.Text = "确认";
            this.btnRemerkOK.UseVisualStyleBackColor = false;
            this.btnRemerkOK.Click += new System.EventHandler(this.btnRemerkOK_Click);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblRemark.Location = new System.Drawing.Point(4, 5);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(40, 17);
            this.lblRemark.TabIndex = 2;
            this.lblRemark.Text = "备注:";
            // 
            // ucSplitVLine1
            // 
            this.ucSplitVLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucSplitVLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucSplitVLine1.Location = new System.Drawing.Point(319, 1);
            this.ucSplitVLine1.Name = "ucSplitVLine1";
            this.ucSplitVLine1.Size = new System.Drawing.Size(1, 30);
            this.ucSplitVLine1.TabIndex = 4;
            this.ucSplitVLine1.TabStop = false;
            // 
            // ucSplitHLine1
            // 
            this.ucSplitHLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucSplitHLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSplitHLine1.Location = new System.Drawing.Point(0, 0);
            this.ucSplitHLine1.Name = "ucSplitHLine1";
            this.ucSplitHLine1.Size = new System.Drawing.Size(320, 1);
            this.ucSplitHLine1.TabIndex = 3;
            this.ucSplitHLine1.TabStop = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtRemark.Location = new System.Drawing.Point(0, 31);
            this.txtRemark.MaxLength = 45;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(320, 53);
            this.txtRemark.TabIndex = 0;
            // 
            // btnNum20
            // 
            this.btnNum20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(245)))));
            this.btnNum20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum20.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum20.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum20.FunctionName = null;
            this.btnNum20.Location = new System.Drawing.Point(477, 295);
            this.btnNum20.Name = "btnNum20";
            this.btnNum20.Size = new System.Drawing.Size(138, 80);
            this.btnNum20.TabIndex = 32;
            this.btnNum20.Tag = "20";
            this.btnNum20.Text = "20";
            this.btnNum20.UseVisualStyleBackColor = false;
            // 
            // btnNum50
            // 
            this.btnNum50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(245)))));
            this.btnNum50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum50.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum50.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum50.FunctionName = null;
            this.btnNum50.Location = new System.Drawing.Point(614, 295);
            this.btnNum50.Name = "btnNum50";
            this.btnNum50.Size = new System.Drawing.Size(138, 80);
            this.btnNum50.TabIndex = 46;
            this.btnNum50.Tag = "50";
            this.btnNum50.Text = "50";
            this.btnNum50.UseVisualStyleBackColor = false;
            // 
            // btnNum100
            // 
            this.btnNum100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(245)))));
            this.btnNum100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum100.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum100.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum100.FunctionName = null;
            this.btnNum100.Location = new System.Drawing.Point(751, 295);
            this.btnNum100.Name = "btnNum100";
            this.btnNum100.Size = new System.Drawing.Size(138, 80);
            this.btnNum100.TabIndex = 45;
            this.btnNum100.Tag = "100";
            this.btnNum100.Text = "100";
            this.btnNum100.UseVisualStyleBackColor = false;
            // 
            // btnNum10
            // 
            this.btnNum10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(245)))));
            this.btnNum10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum10.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum10.FunctionName = null;
            this.btnNum10.Location = new System.Drawing.Point(340, 295);
            this.btnNum10.Name = "btnNum10";
            this.btnNum10.Size = new System.Drawing.Size(138, 80);
            this.btnNum10.TabIndex = 49;
            this.btnNum10.Tag = "10";
            this.btnNum10.Text = "10";
            this.btnNum10.UseVisualStyleBackColor = false;
            // 
            // btnNumDot
            // 
            this.btnNumDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNumDot.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNumDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNumDot.FunctionName = null;
            this.btnNumDot.Location = new System.Drawing.Point(614, 611);
            this.btnNumDot.Name = "btnNumDot";
            this.btnNumDot.Size = new System.Drawing.Size(138, 80);
            this.btnNumDot.TabIndex = 44;
            this.btnNumDot.Tag = ".";
            this.btnNumDot.Text = ".";
            this.btnNumDot.UseVisualStyleBackColor = true;
            // 
            // btnNum1
            // 
            this.btnNum1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum1.FunctionName = null;
            this.btnNum1.Location = new System.Drawing.Point(340, 532);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.Size = new System.Drawing.Size(138, 80);
            this.btnNum1.TabIndex = 43;
            this.btnNum1.Tag = "1";
            this.btnNum1.Text = "1";
            this.btnNum1.UseVisualStyleBackColor = true;
            // 
            // btnNum4
            // 
            this.btnNum4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum4.FunctionName = null;
            this.btnNum4.Location = new System.Drawing.Point(340, 453);
            this.btnNum4.Name = "btnNum4";
            this.btnNum4.Size = new System.Drawing.Size(138, 80);
            this.btnNum4.TabIndex = 42;
            this.btnNum4.Tag = "4";
            this.btnNum4.Text = "4";
            this.btnNum4.UseVisualStyleBackColor = true;
            // 
            // btnNum7
            // 
            this.btnNum7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum7.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum7.FunctionName = null;
            this.btnNum7.Location = new System.Drawing.Point(340, 374);
            this.btnNum7.Name = "btnNum7";
            this.btnNum7.Size = new System.Drawing.Size(138, 80);
            this.btnNum7.TabIndex = 41;
            this.btnNum7.Tag = "7";
            this.btnNum7.Text = "7";
            this.btnNum7.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(116)))), ((int)(((byte)(29)))));

            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.FunctionName = null;
            this.btnOK.Location = new System.Drawing.Point(751, 453);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(138, 238);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "确认\r\nEnter";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(132)))), ((int)(((byte)(154)))));
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnDel.ForeColor = System.Drawing.Color.White;
            this.btnDel.FunctionName = null;
            this.btnDel.Location = new System.Drawing.Point(751, 374);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(138, 80);
            this.btnDel.TabIndex = 39;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = false;
            // 
            // btnNum0
            // 
            this.btnNum0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum0.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum0.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum0.FunctionName = null;
            this.btnNum0.Location = new System.Drawing.Point(340, 611);
            this.btnNum0.Name = "btnNum0";
            this.btnNum0.Size = new System.Drawing.Size(138, 80);
            this.btnNum0.TabIndex = 38;
            this.btnNum0.Tag = "0";
            this.btnNum0.Text = "0";
            this.btnNum0.UseVisualStyleBackColor = true;
            // 
            // btnNum2
            // 
            this.btnNum2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum2.FunctionName = null;
            this.btnNum2.Location = new System.Drawing.Point(477, 532);
            this.btnNum2.Name = "btnNum2";
            this.btnNum2.Size = new System.Drawing.Size(138, 80);
            this.btnNum2.TabIndex = 37;
            this.btnNum2.Tag = "2";
            this.btnNum2.Text = "2";
            this.btnNum2.UseVisualStyleBackColor = true;
            // 
            // btnNum5
            // 
            this.btnNum5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum5.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum5.FunctionName = null;
            this.btnNum5.Location = new System.Drawing.Point(477, 453);
            this.btnNum5.Name = "btnNum5";
            this.btnNum5.Size = new System.Drawing.Size(138, 80);
            this.btnNum5.TabIndex = 36;
            this.btnNum5.Tag = "5";
            this.btnNum5.Text = "5";
            this.btnNum5.UseVisualStyleBackColor = true;
            // 
            // btnNum8
            // 
            this.btnNum8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum8.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum8.FunctionName = null;
            this.btnNum8.Location = new System.Drawing.Point(477, 374);
            this.btnNum8.Name = "btnNum8";
            this.btnNum8.Size = new System.Drawing.Size(138, 80);
            this.btnNum8.TabIndex = 35;
            this.btnNum8.Tag = "8";
            this.btnNum8.Text = "8";
            this.btnNum8.UseVisualStyleBackColor = true;
            // 
            // btnNum00
            // 
            this.btnNum00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum00.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum00.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum00.FunctionName = null;
            this.btnNum00.Location = new System.Drawing.Point(477, 611);
            this.btnNum00.Name = "btnNum00";
            this.btnNum00.Size = new System.Drawing.Size(138, 80);
            this.btnNum00.TabIndex = 34;
            this.btnNum00.Tag = "00";
            this.btnNum00.Text = "00";
            this.btnNum00.UseVisualStyleBackColor = true;
            // 
            // btnNum3
            // 
            this.btnNum3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum3.FunctionName = null;
            this.btnNum3.Location = new System.Drawing.Point(614, 532);
            this.btnNum3.Name = "btnNum3";
            this.btnNum3.Size = new System.Drawing.Size(138, 80);
            this.btnNum3.TabIndex = 33;
            this.btnNum3.Tag = "3";
            this.btnNum3.Text = "3";
            this.btnNum3.UseVisualStyleBackColor = true;
            // 
            // btnNum6
            // 
            this.btnNum6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum6.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum6.FunctionName = null;
            this.btnNum6.Location = new System.Drawing.Point(614, 453);
            this.btnNum6.Name = "btnNum6";
            this.btnNum6.Size = new System.Drawing.Size(138, 80);
            this.btnNum6.TabIndex = 47;
            this.btnNum6.Tag = "6";
            this.btnNum6.Text = "6";
            this.btnNum6.UseVisualStyleBackColor = true;
            // 
            // btnNum9
            // 
            this.btnNum9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNum9.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnNum9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum9.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnNum9.FunctionName = null;
            this.btnNum9.Location = new System.Drawing.Point(614, 374);
            this.btnNum9.Name = "btnNum9";
            this.btnNum9.Size = new System.Drawing.Size(138, 80);
            this.btnNum9.TabIndex = 48;
            this.btnNum9.Tag = "9";
            this.btnNum9.Text = "9";
            this.btnNum9.UseVisualStyleBackColor = true;
            // 
            // btnRemark
            // 
            this.btnRemark.BackColor = System.Drawing.Color.Transparent;
            this.btnRemark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemark.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnRemark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnRemark.FunctionName = null;
            this.btnRemark.KeyCode = System.Windows.Forms.Keys.F8;
            this.btnRemark.Location = new System.Drawing.Point(257, 617);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(73, 74);
            this.btnRemark.TabIndex = 31;
            this.btnRemark.Text = "备注\r\nF8";
            this.btnRemark.UseVisualStyleBackColor = false;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.BackColor = System.Drawing.Color.Transparent;
            this.btnDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscount.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDiscount.FunctionName = null;
            this.btnDiscount.KeyCode = System.Windows.Forms.Keys.F9;
            this.btnDiscount.Location = new System.Drawing.Point(175, 617);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(73, 74);
            this.btnDiscount.TabIndex = 29;
            this.btnDiscount.Text = "整单改价\r\nF9";
            this.btnDiscount.UseVisualStyleBackColor = false;
            this.btnDiscount.Visible = false;
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnCustomer.ForeColor = System.Drawing.Color.Black;
            this.btnCustomer.FunctionName = null;
            this.btnCustomer.KeyCode = System.Windows.Forms.Keys.F10;
            this.btnCustomer.Location = new System.Drawing.Point(93, 617);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(73, 74);
            this.btnCustomer.TabIndex = 30;
            this.btnCustomer.Text = "客户\r\nF10";
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(219)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.FunctionName = null;
            this.btnClose.KeyCode = System.Windows.Forms.Keys.F7;
            this.btnClose.Location = new System.Drawing.Point(11, 617);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(73, 74);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "返回\r\nESC";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnCoupon_Click);
            // 
            // FrmPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.panelRemark);
            this.Controls.Add(this.btnNum20);
            this.Controls.Add(this.btnNum50);
            this.Controls.Add(this.btnNum100);
            this.Controls.Add(this.btnNum10);
            this.Controls.Add(this.btnNumDot);
            this.Controls.Add(this.btnNum1);
            this.Controls.Add(this.btnNum4);
            this.Controls.Add(this.btnNum7);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnNum0);
            this.Controls.Add(this.btnNum2);
            this.Controls.Add(this.btnNum5);
            this.Controls.Add(this.btnNum8);
            this.Controls.Add(this.btnNum00);
            this.Controls.Add(this.btnNum3);
            this.Controls.Add(this.btnNum6);
            this.Controls.Add(this.btnNum9);
            this.Controls.Add(this.btnRemark);
            this.Controls.Add(this.btnDiscount);
            this.Controls.Add(this.btnCustomer);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPay";
            this.ShowInTaskbar = false;
            this.Text = "支付界面";
            this.Load += new System.EventHandler(this.FrmPay_Load);
            this.Shown += new System.EventHandler(this.FrmPay_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmPay_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPay_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetup)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PanelPayAmt.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelRemark.ResumeLayout(false);
            this.panelRemark.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblYinShou;

        private System.Windows.Forms.Label lblPayableAmt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTTLDiscount;
        private System.Windows.Forms.Label lblTTLSalesAmt;
        private System.Windows.Forms.Label lblHavePay;
        private System.Windows.Forms.Label lblYiShou;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtPayValue;
        private DrasaRia.TControl.TButton btnClose;
        private System.Windows.Forms.Label lblWaitPay;
        private DrasaRia.TControl.TButton btnRemark;
        private DrasaRia.TControl.TButton btnDiscount;
        private DrasaRia.TControl.TButton btnCustomer;
        private System.Windows.Forms.Label lblWaitPayName;
        private System.Windows.Forms.Label lblShowPayName;
        private System.Windows.Forms.Label lblFormTitle;
        private DrasaRia.TControl.TButton btnNum20;
        private DrasaRia.TControl.TButton btnNum50;
        private DrasaRia.TControl.TButton btnNum100;
        private DrasaRia.TControl.TButton btnNum10;
        private DrasaRia.TControl.TButton btnNumDot;
        private DrasaRia.TControl.TButton btnNum1;
        private DrasaRia.TControl.TButton btnNum4;
        private DrasaRia.TControl.TButton btnNum7;
        private DrasaRia.TControl.TButton btnOK;
        private DrasaRia.TControl.TButton btnDel;
        private DrasaRia.TControl.TButton btnNum0;
        private DrasaRia.TControl.TButton btnNum2;
        private DrasaRia.TControl.TButton btnNum5;
        private DrasaRia.TControl.TButton btnNum8;
        private DrasaRia.TControl.TButton btnNum00;
        private DrasaRia.TControl.TButton btnNum3;
        private DrasaRia.TControl.TButton btnNum6;
        private DrasaRia.TControl.TButton btnNum9;
        private System.Windows.Forms.Label lblRoundAmtTitle;
        private System.Windows.Forms.Label lblRoundAmt;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSingleDisCountAmt;
        private DrasaRia.TControl.TButton btnOther;
        private System.Windows.Forms.Panel panelRemark;
        private System.Windows.Forms.Label lblRemark;
        private DrasaRia.TControl.UCSplitVLine ucSplitVLine1;
        private DrasaRia.TControl.UCSplitHLine ucSplitHLine1;
        private System.Windows.Forms.TextBox txtRemark;
        private DrasaRia.TControl.TButton btnRemerkOK;
        private System.Windows.Forms.PictureBox btnSetup;
        private System.Windows.Forms.Label lblCtDisAmt;
        private System.Windows.Forms.Label lblCtDisAmtTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDiscountsAmt;
        private System.Windows.Forms.Panel PanelPayAmt;
    }
}
