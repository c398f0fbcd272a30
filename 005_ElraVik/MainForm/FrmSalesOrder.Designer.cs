namespace ElraVik.MainForm
{
    partial class FrmSalesOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalesOrder));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHome = new System.Windows.Forms.Panel();
            this.tbpHome = new System.Windows.Forms.TableLayoutPanel();
            this.pnl01 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSaoMa = new DrasaRia.TControl.UCCheckBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblQuery = new System.Windows.Forms.Label();
            this.txtOrderNo = new DrasaRia.TControl.WatermarkTextBox();
            this.btnRefund = new DrasaRia.TControl.UCButton();
            this.btnPrinter = new DrasaRia.TControl.UCButton();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnl02 = new System.Windows.Forms.Panel();
            this.dgvSalesH = new System.Windows.Forms.DataGridView();
            this.lineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl03 = new System.Windows.Forms.Panel();
            this.dgvSalesdetail = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl04 = new System.Windows.Forms.Panel();
            this.pagerControl1 = new DrasaRia.TControl.PagerControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblPayName = new System.Windows.Forms.Label();
            this.lblZengSong = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlHome.SuspendLayout();
            this.tbpHome.SuspendLayout();
            this.pnl01.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnl02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesH)).BeginInit();
            this.pnl03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesdetail)).BeginInit();
            this.pnl04.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHome
            // 
            this.pnlHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.pnlHome.Controls.Add(this.tbpHome);
            this.pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHome.Location = new System.Drawing.Point(0, 0);
            this.pnlHome.Margin = new System.Windows.Forms.Padding(10, 10, 10, 18);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Size = new System.Drawing.Size(1366, 708);
            this.pnlHome.TabIndex = 0;
            // 
            // tbpHome
            // 
            this.tbpHome.ColumnCount = 2;
            this.tbpHome.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tbpHome.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tbpHome.Controls.Add(this.pnl01, 0, 1);
            this.tbpHome.Controls.Add(this.pnlTitle, 0, 0);
            this.tbpHome.Controls.Add(this.pnl02, 0, 2);
            this.tbpHome.Controls.Add(this.pnl03, 1, 2);
            this.tbpHome.Controls.Add(this.pnl04, 0, 4);
            this.tbpHome.Controls.Add(this.panel2, 1, 3);
            this.tbpHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpHome.Location = new System.Drawing.Point(0, 0);
            this.tbpHome.Margin = new System.Windows.Forms.Padding(6);
            this.tbpHome.Name = "tbpHome";
            this.tbpHome.RowCount = 5;
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tbpHome.Size = new System.Drawing.Size(1366, 708);
            this.tbpHome.TabIndex = 0;
            // 
            // pnl01
            // 
            this.pnl01.BackColor = System.Drawing.SystemColors.Control;
            this.tbpHome.SetColumnSpan(this.pnl01, 2);
            this.pnl01.Controls.Add(this.label2);
            this.pnl01.Controls.Add(this.chkSaoMa);
            this.pnl01.Controls.Add(this.dtpEndDate);
            this.pnl01.Controls.Add(this.dtpStartDate);
            this.pnl01.Controls.Add(this.panel3);
            this.pnl01.Controls.Add(this.btnRefund);
            this.pnl01.Controls.Add(this.btnPrinter);
            this.pnl01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl01.Location = new System.Drawing.Point(4, 50);
            this.pnl01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pnl01.Name = "pnl01";
            this.pnl01.Size = new System.Drawing.Size(1358, 48);
            this.pnl01.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 13F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label2.Location = new System.Drawing.Point(553, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 18);
            this.label2.TabIndex = 278;
            this.label2.Text = "至";
            // 
            // chkSaoMa
            // 
            this.chkSaoMa.BackColor = System.Drawing.Color.Transparent;
            this.chkSaoMa.Checked = false;
            this.chkSaoMa.Font = new System.Drawing.Font("宋体", 12F);
            this.chkSaoMa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkSaoMa.Location = new System.Drawing.Point(324, 11);
            this.chkSaoMa.Name = "chkSaoMa";
            this.chkSaoMa.Padding = new System.Windows.Forms.Padding(1);
            this.chkSaoMa.Size = new System.Drawing.Size(114, 30);
            this.chkSaoMa.TabIndex = 277;
            this.chkSaoMa.TextValue = "扫码退货F3";
            this.chkSaoMa.CheckedChanged += new System.EventHandler(this.chkSaoMa_CheckedChanged);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Font = new System.Drawing.Font("宋体", 13F);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(580, 13);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(109, 27);
            this.dtpEndDate.TabIndex = 276;
            this.dtpEndDate.Value = new System.DateTime(2018, 1, 31, 0, 0, 0, 0);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Font = new System.Drawing.Font("宋体", 13F);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(442, 13);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(109, 27);
            this.dtpStartDate.TabIndex = 275;
            this.dtpStartDate.Value = new System.DateTime(2018, 1, 31, 0, 0, 0, 0);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.lblQuery);
            this.panel3.Controls.Add(this.txtOrderNo);
            this.panel3.Location = new System.Drawing.Point(6, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(312, 35);
            this.panel3.TabIndex = 2;
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.BackColor = System.Drawing.Color.White;
            this.lblQuery.Font = new System.Drawing.Font("宋体", 14F);
            this.lblQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lblQuery.Location = new System.Drawing.Point(263, 8);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(47, 19);
            this.lblQuery.TabIndex = 4;
            this.lblQuery.Text = "查询";
            this.lblQuery.Click += new System.EventHandler(this.lblQuery_Click);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderNo.EmptyTextTip = null;
            this.txtOrderNo.Font = new System.Drawing.Font("宋体", 16F);
            this.txtOrderNo.ForeColor = System.Drawing.Color.Gray;
            this.txtOrderNo.Location = new System.Drawing.Point(1, 5);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(265, 25);
            this.txtOrderNo.TabIndex = 3;
            // 
            // btnRefund
            // 
            this.btnRefund.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefund.BackColor = System.Drawing.Color.White;
            this.btnRefund.BtnBackColor = System.Drawing.Color.White;
            this.btnRefund.BtnFont = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefund.BtnForeColor = System.Drawing.Color.White;
            this.btnRefund.BtnText = "退此单F2";
            this.btnRefund.ConerRadius = 5;
            this.btnRefund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefund.Enabled = false;
            this.btnRefund.EnabledMouseEffect = false;
            this.btnRefund.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnRefund.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRefund.IsRadius = true;
            this.btnRefund.IsShowRect = true;
            this.btnRefund.IsShowTips = false;
            this.btnRefund.Location = new System.Drawing.Point(1248, 2);
            this.btnRefund.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnRefund.RectWidth = 1;
            this.btnRefund.Size = new System.Drawing.Size(100, 43);
            this.btnRefund.TabIndex = 1;
            this.btnRefund.TabStop = false;
            this.btnRefund.TipsColor = System.Drawing.Color.Empty;
            this.btnRefund.TipsText = "";
            this.btnRefund.BtnClick += new System.EventHandler(this.btnRefund_BtnClick);
            // 
            // btnPrinter
            // 
            this.btnPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrinter.BackColor = System.Drawing.Color.White;
            this.btnPrinter.BtnBackColor = System.Drawing.Color.White;
            this.btnPrinter.BtnFont = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrinter.BtnForeColor = System.Drawing.Color.White;
            this.btnPrinter.BtnText = "重印单据F1";
            this.btnPrinter.ConerRadius = 5;
            this.btnPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrinter.EnabledMouseEffect = false;
            this.btnPrinter.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnPrinter.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnPrinter.IsRadius = true;
            this.btnPrinter.IsShowRect = true;
            this.btnPrinter.IsShowTips = false;
            this.btnPrinter.Location = new System.Drawing.Point(1139, 2);
            this.btnPrinter.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnPrinter.RectWidth = 1;
            this.btnPrinter.Size = new System.Drawing.Size(100, 43);
            this.btnPrinter.TabIndex = 0;
            this.btnPrinter.TabStop = false;
            this.btnPrinter.TipsColor = System.Drawing.Color.Empty;
            this.btnPrinter.TipsText = "";
            this.btnPrinter.BtnClick += new System.EventHandler(this.btnPrinter_BtnClick);
            // 
            // pnlTitle
            // 
            this.tbpHome.SetColumnSpan(this.pnlTitle, 2);
            this.pnlTitle.Controls.Add(this.picClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1366, 50);
            this.pnlTitle.TabIndex = 0;
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picClose.BackgroundImage")));
            this.picClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picClose.Location = new System.Drawing.Point(1326, 11);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(28, 28);
            this.picClose.TabIndex = 4;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 30F);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(603, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(177, 40);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "订单信息";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl02
            // 
            this.pnl02.BackColor = System.Drawing.Color.White;
            this.pnl02.Controls.Add(this.dgvSalesH);
            this.pnl02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl02.Location = new System.Drawing.Point(4, 98);
            this.pnl02.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pnl02.Name = "pnl02";
            this.tbpHome.SetRowSpan(this.pnl02, 2);
            this.pnl02.Size = new System.Drawing.Size(610, 550);
            this.pnl02.TabIndex = 1;
            // 
            // dgvSalesH
            // 
            this.dgvSalesH.AllowUserToAddRows = false;
            this.dgvSalesH.AllowUserToDeleteRows = false;
            this.dgvSalesH.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesH.ColumnHeadersHeight = 35;
            this.dgvSalesH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lineNo,
            this.salesNo,
            this.salesTime,
            this.salesAmt,
            this.salesTypeName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesH.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSalesH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalesH.GridColor = System.Drawing.Color.White;
            this.dgvSalesH.Location = new System.Drawing.Point(0, 0);
            this.dgvSalesH.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSalesH.Name = "dgvSalesH";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesH.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSalesH.RowHeadersVisible = false;
            this.dgvSalesH.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 11F);
            this.dgvSalesH.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSalesH.RowTemplate.Height = 23;
            this.dgvSalesH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesH.Size = new System.Drawing.Size(610, 550);
            this.dgvSalesH.TabIndex = 4;
            this.dgvSalesH.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesH_CellClick);
            this.dgvSalesH.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSalesH_CellPainting);
            // 
            // lineNo
            // 
            this.lineNo.DataPropertyName = "lineNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.lineNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.lineNo.HeaderText = "序号";
            this.lineNo.Name = "lineNo";
            this.lineNo.ReadOnly = true;
            this.lineNo.Width = 60;
            // 
            // salesNo
            // 
            this.salesNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.salesNo.DataPropertyName = "salesNo";
            this.salesNo.HeaderText = "订单号";
            this.salesNo.Name = "salesNo";
            this.salesNo.ReadOnly = true;
            // 
            // salesTime
            // 
            this.salesTime.DataPropertyName = "salesTime";
            this.salesTime.HeaderText = "支付时间";
            this.salesTime.Name = "salesTime";
            this.salesTime.ReadOnly = true;
            this.salesTime.Width = 170;
            // 
            // salesAmt
            // 
            this.salesAmt.DataPropertyName = "salesAmt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.salesAmt.DefaultCellStyle = dataGridViewCellStyle6;
            this.salesAmt.HeaderText = "实收金额";
            this.salesAmt.Name = "salesAmt";
            this.salesAmt.ReadOnly = true;
            this.salesAmt.Width = 110;
            // 
            // salesTypeName
            // 
            this.salesTypeName.DataPropertyName = "salesTypeName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.salesTypeName.DefaultCellStyle = dataGridViewCellStyle7;
            this.salesTypeName.HeaderText = "订单类型";
            this.salesTypeName.Name = "salesTypeName";
            this.salesTypeName.ReadOnly = true;
            this.salesTypeName.Width = 90;
            // 
            // pnl03
            // 
            this.pnl03.BackColor = System.Drawing.Color.White;
            this.pnl03.Controls.Add(this.dgvSalesdetail);
            this.pnl03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl03.Location = new System.Drawing.Point(615, 98);
            this.pnl03.Margin = new System.Windows.Forms.Padding(1, 0, 4, 0);
            this.pnl03.Name = "pnl03";
            this.pnl03.Size = new System.Drawing.Size(747, 540);
            this.pnl03.TabIndex = 2;
            // 
            // dgvSalesdetail
            // 
            this.dgvSalesdetail.AllowUserToAddRows = false;
            this.dgvSalesdetail.AllowUserToDeleteRows = false;
            this.dgvSalesdetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesdetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesdetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSalesdetail.ColumnHeadersHeight = 35;
            this.dgvSalesdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.itemCode,
            this.itemName,
            this.specification,
            this.unitName,
            this.salesPrice,
            this.salesQty,
            this.dataGridViewTextBoxColumn5,
            this.Column1});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesdetail.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSalesdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalesdetail.GridColor = System.Drawing.Color.White;
            this.dgvSalesdetail.Location = new System.Drawing.Point(0, 0);
            this.dgvSalesdetail.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSalesdetail.Name = "dgvSalesdetail";
            this.dgvSalesdetail.RowHeadersVisible = false;
            this.dgvSalesdetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 14F);
            this.dgvSalesdetail.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSalesdetail.RowTemplate.Height = 23;
            this.dgvSalesdetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesdetail.Size = new System.Drawing.Size(747, 540);
            this.dgvSalesdetail.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "lineNo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 55;
            // 
            // itemCode
            // 
            this.itemCode.DataPropertyName = "itemCode";
            this.itemCode.HeaderText = "商品条码";
            this.itemCode.MinimumWidth = 110;
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            this.itemCode.Width = 150;
            // 
            // itemName
            // 
            this.itemName.DataPropertyName = "itemName";
            this.itemName.HeaderText = "商品名称";
            this.itemName.MinimumWidth = 120;
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Width = 180;
            // 
            // specification
            // 
            this.specification.DataPropertyName = "specification";
            this.specification.HeaderText = "规格";
            this.specification.MinimumWidth = 90;
            this.specification.Name = "specification";
            this.specification.ReadOnly = true;
            this.specification.Width = 90;
            // 
            // unitName
            // 
            this.unitName.DataPropertyName = "unitName";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unitName.DefaultCellStyle = dataGridViewCellStyle12;
            this.unitName.HeaderText = "单位";
            this.unitName.MinimumWidth = 55;
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            this.unitName.Width = 55;
            // 
            // salesPrice
            // 
            this.salesPrice.DataPropertyName = "salesPrice";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.salesPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.salesPrice.HeaderText = "售价";
            this.salesPrice.MinimumWidth = 85;
            this.salesPrice.Name = "salesPrice";
            this.salesPrice.ReadOnly = true;
            this.salesPrice.Width = 90;
            // 
            // salesQty
            // 
            this.salesQty.DataPropertyName = "salesQty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.salesQty.DefaultCellStyle = dataGridViewCellStyle14;
            this.salesQty.HeaderText = "数量";
            this.salesQty.MinimumWidth = 85;
            this.salesQty.Name = "salesQty";
            this.salesQty.ReadOnly = true;
            this.salesQty.Width = 90;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "salesAmt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn5.HeaderText = "小计";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            // 
            // pnl04
            // 
            this.pnl04.BackColor = System.Drawing.Color.White;
            this.pnl04.Controls.Add(this.pagerControl1);
            this.pnl04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl04.Location = new System.Drawing.Point(4, 648);
            this.pnl04.Margin = new System.Windows.Forms.Padding(4, 0, 0, 15);
            this.pnl04.Name = "pnl04";
            this.pnl04.Size = new System.Drawing.Size(610, 45);
            this.pnl04.TabIndex = 4;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.White;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerControl1.Font = new System.Drawing.Font("宋体", 9F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 0);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(0);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 20;
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pagerControl1.Size = new System.Drawing.Size(610, 45);
            this.pagerControl1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblQty);
            this.panel2.Controls.Add(this.lblPayName);
            this.panel2.Controls.Add(this.lblZengSong);
            this.panel2.Controls.Add(this.lblRemark);
            this.panel2.Controls.Add(this.lblNumber);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(615, 638);
            this.panel2.Margin = new System.Windows.Forms.Padding(1, 0, 3, 15);
            this.panel2.Name = "panel2";
            this.tbpHome.SetRowSpan(this.panel2, 2);
            this.panel2.Size = new System.Drawing.Size(748, 55);
            this.panel2.TabIndex = 5;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("宋体", 12F);
            this.lblQty.Location = new System.Drawing.Point(159, 5);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(64, 16);
            this.lblQty.TabIndex = 4;
            this.lblQty.Text = "总数量:";
            // 
            // lblPayName
            // 
            this.lblPayName.AutoSize = true;
            this.lblPayName.Font = new System.Drawing.Font("宋体", 12F);
            this.lblPayName.Location = new System.Drawing.Point(480, 5);
            this.lblPayName.Name = "lblPayName";
            this.lblPayName.Size = new System.Drawing.Size(80, 16);
            this.lblPayName.TabIndex = 3;
            this.lblPayName.Text = "支付信息:";
            // 
            // lblZengSong
            // 
            this.lblZengSong.AutoSize = true;
            this.lblZengSong.Font = new System.Drawing.Font("宋体", 12F);
            this.lblZengSong.Location = new System.Drawing.Point(337, 5);
            this.lblZengSong.Name = "lblZengSong";
            this.lblZengSong.Size = new System.Drawing.Size(48, 16);
            this.lblZengSong.TabIndex = 2;
            this.lblZengSong.Text = "赠送:";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.lblRemark.Location = new System.Drawing.Point(4, 34);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(48, 16);
            this.lblRemark.TabIndex = 1;
            this.lblRemark.Text = "备注:";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new System.Drawing.Font("宋体", 12F);
            this.lblNumber.Location = new System.Drawing.Point(4, 5);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(64, 16);
            this.lblNumber.TabIndex = 0;
            this.lblNumber.Text = "总件数:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(233, 39);
            this.panel1.TabIndex = 10;
            // 
            // FrmSalesOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.ClientSize = new System.Drawing.Size(1366, 708);
            this.Controls.Add(this.pnlHome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmSalesOrder";
            this.Text = "订单信息";
            this.Shown += new System.EventHandler(this.FrmSalesOrder_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSalesOrder_KeyDown);
            this.pnlHome.ResumeLayout(false);
            this.tbpHome.ResumeLayout(false);
            this.pnl01.ResumeLayout(false);
            this.pnl01.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnl02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesH)).EndInit();
            this.pnl03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesdetail)).EndInit();
            this.pnl04.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.TableLayoutPanel tbpHome;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnl01;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Panel pnl02;
        private System.Windows.Forms.Panel pnl03;
        private System.Windows.Forms.DataGridView dgvSalesH;
        private System.Windows.Forms.Panel pnl04;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvSalesdetail;
        private System.Windows.Forms.Panel panel2;
        private DrasaRia.TControl.UCButton btnPrinter;
        private DrasaRia.TControl.UCButton btnRefund;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblQuery;
        private DrasaRia.TControl.WatermarkTextBox txtOrderNo;
        private System.Windows.Forms.Label label2;
        private DrasaRia.TControl.UCCheckBox chkSaoMa;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private DrasaRia.TControl.PagerControl pagerControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn innerCode;
        private System.Windows.Forms.Label lblZengSong;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblPayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Label lblQty;
    }
}
