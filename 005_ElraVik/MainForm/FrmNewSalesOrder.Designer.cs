namespace ElraVik.MainForm
{
    partial class FrmNewSalesOrder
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewSalesOrder));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbpHome = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlHome = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbpFun = new System.Windows.Forms.TableLayoutPanel();
            this.pnl03 = new System.Windows.Forms.Panel();
            this.pagerControl1 = new DrasaRia.TControl.PagerControl();
            this.pnl02 = new System.Windows.Forms.Panel();
            this.dgvSalesH = new System.Windows.Forms.DataGridView();
            this.lineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl04 = new System.Windows.Forms.Panel();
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
            this.pnl05 = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblPayName = new System.Windows.Forms.Label();
            this.lblZengSong = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.pnl01 = new System.Windows.Forms.Panel();
            this.pnl06 = new System.Windows.Forms.Panel();
            this.btnRefund = new DrasaRia.TControl.UCButton();
            this.btnPrinter = new DrasaRia.TControl.UCButton();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSaoMa = new DrasaRia.TControl.UCCheckBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblQuery = new System.Windows.Forms.Label();
            this.txtOrderNo = new DrasaRia.TControl.WatermarkTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbpHome1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.dgvAbnormalH = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvAbnormalDeils = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblCountAmt = new System.Windows.Forms.Label();
            this.lblPayCode = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblnumber1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnBuOrder = new DrasaRia.TControl.UCButton();
            this.btnDelete = new DrasaRia.TControl.UCButton();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpHome.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlHome.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tbpFun.SuspendLayout();
            this.pnl03.SuspendLayout();
            this.pnl02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesH)).BeginInit();
            this.pnl04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesdetail)).BeginInit();
            this.pnl05.SuspendLayout();
            this.pnl06.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tbpHome1.SuspendLayout();
            this.pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAbnormalH)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAbnormalDeils)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbpHome
            // 
            this.tbpHome.ColumnCount = 1;
            this.tbpHome.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpHome.Controls.Add(this.pnlTitle, 0, 0);
            this.tbpHome.Controls.Add(this.pnlHome, 0, 1);
            this.tbpHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpHome.Location = new System.Drawing.Point(0, 0);
            this.tbpHome.Margin = new System.Windows.Forms.Padding(6);
            this.tbpHome.Name = "tbpHome";
            this.tbpHome.RowCount = 2;
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpHome.Size = new System.Drawing.Size(1366, 708);
            this.tbpHome.TabIndex = 0;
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
            this.pnlTitle.TabIndex = 1;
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
            // pnlHome
            // 
            this.pnlHome.Controls.Add(this.tabControl1);
            this.pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHome.Location = new System.Drawing.Point(6, 50);
            this.pnlHome.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Size = new System.Drawing.Size(1354, 652);
            this.pnlHome.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 12F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1354, 652);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.tbpFun);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1346, 622);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = "销售单";
            // 
            // tbpFun
            // 
            this.tbpFun.ColumnCount = 3;
            this.tbpFun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tbpFun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tbpFun.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tbpFun.Controls.Add(this.pnl03, 0, 2);
            this.tbpFun.Controls.Add(this.pnl02, 0, 1);
            this.tbpFun.Controls.Add(this.pnl04, 2, 1);
            this.tbpFun.Controls.Add(this.pnl05, 2, 2);
            this.tbpFun.Controls.Add(this.pnl01, 1, 1);
            this.tbpFun.Controls.Add(this.pnl06, 0, 0);
            this.tbpFun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpFun.Location = new System.Drawing.Point(0, 0);
            this.tbpFun.Margin = new System.Windows.Forms.Padding(0);
            this.tbpFun.Name = "tbpFun";
            this.tbpFun.RowCount = 3;
            this.tbpFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tbpFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpFun.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tbpFun.Size = new System.Drawing.Size(1346, 622);
            this.tbpFun.TabIndex = 0;
            // 
            // pnl03
            // 
            this.pnl03.Controls.Add(this.pagerControl1);
            this.pnl03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl03.Location = new System.Drawing.Point(0, 574);
            this.pnl03.Margin = new System.Windows.Forms.Padding(0);
            this.pnl03.Name = "pnl03";
            this.pnl03.Size = new System.Drawing.Size(564, 48);
            this.pnl03.TabIndex = 3;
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
            this.pagerControl1.Size = new System.Drawing.Size(564, 48);
            this.pagerControl1.TabIndex = 1;
            // 
            // pnl02
            // 
            this.pnl02.Controls.Add(this.dgvSalesH);
            this.pnl02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl02.Location = new System.Drawing.Point(0, 48);
            this.pnl02.Margin = new System.Windows.Forms.Padding(0);
            this.pnl02.Name = "pnl02";
            this.pnl02.Size = new System.Drawing.Size(564, 526);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F);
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
            this.dgvSalesH.RowHeadersVisible = false;
            this.dgvSalesH.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F);
            this.dgvSalesH.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSalesH.RowTemplate.Height = 23;
            this.dgvSalesH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesH.Size = new System.Drawing.Size(564, 526);
            this.dgvSalesH.TabIndex = 5;
            this.dgvSalesH.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesH_CellClick);
            this.dgvSalesH.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvSalesH_CellPainting);
            // 
            // lineNo
            // 
            this.lineNo.DataPropertyName = "lineNo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.lineNo.DefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.salesAmt.DefaultCellStyle = dataGridViewCellStyle5;
            this.salesAmt.HeaderText = "实收金额";
            this.salesAmt.Name = "salesAmt";
            this.salesAmt.ReadOnly = true;
            this.salesAmt.Width = 110;
            // 
            // salesTypeName
            // 
            this.salesTypeName.DataPropertyName = "salesTypeName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.salesTypeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.salesTypeName.HeaderText = "订单类型";
            this.salesTypeName.Name = "salesTypeName";
            this.salesTypeName.ReadOnly = true;
            this.salesTypeName.Width = 90;
            // 
            // pnl04
            // 
            this.pnl04.Controls.Add(this.dgvSalesdetail);
            this.pnl04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl04.Location = new System.Drawing.Point(567, 48);
            this.pnl04.Margin = new System.Windows.Forms.Padding(0);
            this.pnl04.Name = "pnl04";
            this.pnl04.Size = new System.Drawing.Size(779, 526);
            this.pnl04.TabIndex = 2;
            // 
            // dgvSalesdetail
            // 
            this.dgvSalesdetail.AllowUserToAddRows = false;
            this.dgvSalesdetail.AllowUserToDeleteRows = false;
            this.dgvSalesdetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesdetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesdetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesdetail.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSalesdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalesdetail.GridColor = System.Drawing.Color.White;
            this.dgvSalesdetail.Location = new System.Drawing.Point(0, 0);
            this.dgvSalesdetail.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSalesdetail.Name = "dgvSalesdetail";
            this.dgvSalesdetail.RowHeadersVisible = false;
            this.dgvSalesdetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 14F);
            this.dgvSalesdetail.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSalesdetail.RowTemplate.Height = 23;
            this.dgvSalesdetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesdetail.Size = new System.Drawing.Size(779, 526);
            this.dgvSalesdetail.TabIndex = 6;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "lineNo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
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
            // 
            // unitName
            // 
            this.unitName.DataPropertyName = "unitName";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unitName.DefaultCellStyle = dataGridViewCellStyle11;
            this.unitName.HeaderText = "单位";
            this.unitName.MinimumWidth = 55;
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            this.unitName.Width = 55;
            // 
            // salesPrice
            // 
            this.salesPrice.DataPropertyName = "salesPrice";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.salesPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.salesPrice.HeaderText = "售价";
            this.salesPrice.MinimumWidth = 85;
            this.salesPrice.Name = "salesPrice";
            this.salesPrice.ReadOnly = true;
            this.salesPrice.Width = 90;
            // 
            // salesQty
            // 
            this.salesQty.DataPropertyName = "salesQty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.salesQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.salesQty.HeaderText = "数量";
            this.salesQty.MinimumWidth = 85;
            this.salesQty.Name = "salesQty";
            this.salesQty.ReadOnly = true;
            this.salesQty.Width = 90;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "salesAmt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle14;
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
            // pnl05
            // 
            this.pnl05.Controls.Add(this.lblQty);
            this.pnl05.Controls.Add(this.lblPayName);
            this.pnl05.Controls.Add(this.lblZengSong);
            this.pnl05.Controls.Add(this.lblRemark);
            this.pnl05.Controls.Add(this.lblNumber);
            this.pnl05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl05.Location = new System.Drawing.Point(567, 574);
            this.pnl05.Margin = new System.Windows.Forms.Padding(0);
            this.pnl05.Name = "pnl05";
            this.pnl05.Size = new System.Drawing.Size(779, 48);
            this.pnl05.TabIndex = 4;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("宋体", 12F);
            this.lblQty.Location = new System.Drawing.Point(158, 4);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(64, 16);
            this.lblQty.TabIndex = 9;
            this.lblQty.Text = "总数量:";
            // 
            // lblPayName
            // 
            this.lblPayName.AutoSize = true;
            this.lblPayName.Font = new System.Drawing.Font("宋体", 12F);
            this.lblPayName.Location = new System.Drawing.Point(479, 4);
            this.lblPayName.Name = "lblPayName";
            this.lblPayName.Size = new System.Drawing.Size(80, 16);
            this.lblPayName.TabIndex = 8;
            this.lblPayName.Text = "支付信息:";
            // 
            // lblZengSong
            // 
            this.lblZengSong.AutoSize = true;
            this.lblZengSong.Font = new System.Drawing.Font("宋体", 12F);
            this.lblZengSong.Location = new System.Drawing.Point(336, 4);
            this.lblZengSong.Name = "lblZengSong";
            this.lblZengSong.Size = new System.Drawing.Size(48, 16);
            this.lblZengSong.TabIndex = 7;
            this.lblZengSong.Text = "赠送:";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.lblRemark.Location = new System.Drawing.Point(5, 28);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(48, 16);
            this.lblRemark.TabIndex = 6;
            this.lblRemark.Text = "备注:";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new System.Drawing.Font("宋体", 12F);
            this.lblNumber.Location = new System.Drawing.Point(4, 4);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(64, 16);
            this.lblNumber.TabIndex = 5;
            this.lblNumber.Text = "总件数:";
            // 
            // pnl01
            // 
            this.pnl01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.pnl01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl01.Location = new System.Drawing.Point(567, 51);
            this.pnl01.Name = "pnl01";
            this.tbpFun.SetRowSpan(this.pnl01, 2);
            this.pnl01.Size = new System.Drawing.Size(1, 568);
            this.pnl01.TabIndex = 0;
            // 
            // pnl06
            // 
            this.tbpFun.SetColumnSpan(this.pnl06, 3);
            this.pnl06.Controls.Add(this.btnRefund);
            this.pnl06.Controls.Add(this.btnPrinter);
            this.pnl06.Controls.Add(this.label2);
            this.pnl06.Controls.Add(this.chkSaoMa);
            this.pnl06.Controls.Add(this.dtpEndDate);
            this.pnl06.Controls.Add(this.dtpStartDate);
            this.pnl06.Controls.Add(this.panel3);
            this.pnl06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl06.Location = new System.Drawing.Point(0, 0);
            this.pnl06.Margin = new System.Windows.Forms.Padding(0);
            this.pnl06.Name = "pnl06";
            this.pnl06.Size = new System.Drawing.Size(1346, 48);
            this.pnl06.TabIndex = 5;
            // 
            // btnRefund
            // 
            this.btnRefund.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnRefund.Location = new System.Drawing.Point(1240, 2);
            this.btnRefund.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnRefund.RectWidth = 1;
            this.btnRefund.Size = new System.Drawing.Size(100, 43);
            this.btnRefund.TabIndex = 285;
            this.btnRefund.TabStop = false;
            this.btnRefund.TipsColor = System.Drawing.Color.Empty;
            this.btnRefund.TipsText = "";
            this.btnRefund.BtnClick += new System.EventHandler(this.btnRefund_BtnClick);
            // 
            // btnPrinter
            // 
            this.btnPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnPrinter.Location = new System.Drawing.Point(1131, 2);
            this.btnPrinter.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnPrinter.RectWidth = 1;
            this.btnPrinter.Size = new System.Drawing.Size(100, 43);
            this.btnPrinter.TabIndex = 284;
            this.btnPrinter.TabStop = false;
            this.btnPrinter.TipsColor = System.Drawing.Color.Empty;
            this.btnPrinter.TipsText = "";
            this.btnPrinter.BtnClick += new System.EventHandler(this.btnPrinter_BtnClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 13F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label2.Location = new System.Drawing.Point(555, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 18);
            this.label2.TabIndex = 283;
            this.label2.Text = "至";
            // 
            // chkSaoMa
            // 
            this.chkSaoMa.BackColor = System.Drawing.Color.Transparent;
            this.chkSaoMa.Checked = false;
            this.chkSaoMa.Font = new System.Drawing.Font("宋体", 12F);
            this.chkSaoMa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkSaoMa.Location = new System.Drawing.Point(326, 10);
            this.chkSaoMa.Name = "chkSaoMa";
            this.chkSaoMa.Padding = new System.Windows.Forms.Padding(1);
            this.chkSaoMa.Size = new System.Drawing.Size(114, 30);
            this.chkSaoMa.TabIndex = 282;
            this.chkSaoMa.TextValue = "扫码退货F3";
            this.chkSaoMa.CheckedChanged += new System.EventHandler(this.chkSaoMa_CheckedChanged);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Font = new System.Drawing.Font("宋体", 13F);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(582, 12);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(109, 27);
            this.dtpEndDate.TabIndex = 281;
            this.dtpEndDate.Value = new System.DateTime(2018, 1, 31, 0, 0, 0, 0);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Font = new System.Drawing.Font("宋体", 13F);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(444, 12);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(109, 27);
            this.dtpStartDate.TabIndex = 280;
            this.dtpStartDate.Value = new System.DateTime(2018, 1, 31, 0, 0, 0, 0);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.lblQuery);
            this.panel3.Controls.Add(this.txtOrderNo);
            this.panel3.Location = new System.Drawing.Point(8, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(312, 35);
            this.panel3.TabIndex = 279;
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
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbpHome1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1346, 622);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "支付异常单";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbpHome1
            // 
            this.tbpHome1.ColumnCount = 3;
            this.tbpHome1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tbpHome1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tbpHome1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpHome1.Controls.Add(this.pnl1, 0, 1);
            this.tbpHome1.Controls.Add(this.panel4, 2, 1);
            this.tbpHome1.Controls.Add(this.panel5, 2, 2);
            this.tbpHome1.Controls.Add(this.panel6, 1, 1);
            this.tbpHome1.Controls.Add(this.panel7, 0, 0);
            this.tbpHome1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpHome1.Location = new System.Drawing.Point(0, 0);
            this.tbpHome1.Margin = new System.Windows.Forms.Padding(0);
            this.tbpHome1.Name = "tbpHome1";
            this.tbpHome1.RowCount = 3;
            this.tbpHome1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tbpHome1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpHome1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tbpHome1.Size = new System.Drawing.Size(1346, 622);
            this.tbpHome1.TabIndex = 1;
            // 
            // pnl1
            // 
            this.pnl1.Controls.Add(this.dgvAbnormalH);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl1.Location = new System.Drawing.Point(0, 48);
            this.pnl1.Margin = new System.Windows.Forms.Padding(0);
            this.pnl1.Name = "pnl1";
            this.tbpHome1.SetRowSpan(this.pnl1, 2);
            this.pnl1.Size = new System.Drawing.Size(240, 574);
            this.pnl1.TabIndex = 1;
            // 
            // dgvAbnormalH
            // 
            this.dgvAbnormalH.AllowUserToAddRows = false;
            this.dgvAbnormalH.AllowUserToDeleteRows = false;
            this.dgvAbnormalH.BackgroundColor = System.Drawing.Color.White;
            this.dgvAbnormalH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAbnormalH.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvAbnormalH.ColumnHeadersHeight = 35;
            this.dgvAbnormalH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.FileName,
            this.dataGridViewTextBoxColumn6});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAbnormalH.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvAbnormalH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAbnormalH.GridColor = System.Drawing.Color.White;
            this.dgvAbnormalH.Location = new System.Drawing.Point(0, 0);
            this.dgvAbnormalH.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAbnormalH.Name = "dgvAbnormalH";
            this.dgvAbnormalH.RowHeadersVisible = false;
            this.dgvAbnormalH.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 11F);
            this.dgvAbnormalH.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvAbnormalH.RowTemplate.Height = 23;
            this.dgvAbnormalH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAbnormalH.Size = new System.Drawing.Size(240, 574);
            this.dgvAbnormalH.TabIndex = 5;
            this.dgvAbnormalH.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAbnormalH_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvAbnormalDeils);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(243, 48);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1103, 526);
            this.panel4.TabIndex = 2;
            // 
            // dgvAbnormalDeils
            // 
            this.dgvAbnormalDeils.AllowUserToAddRows = false;
            this.dgvAbnormalDeils.AllowUserToDeleteRows = false;
            this.dgvAbnormalDeils.BackgroundColor = System.Drawing.Color.White;
            this.dgvAbnormalDeils.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAbnormalDeils.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvAbnormalDeils.ColumnHeadersHeight = 35;
            this.dgvAbnormalDeils.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.Column2});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(192)))), ((int)(((byte)(94)))));
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAbnormalDeils.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvAbnormalDeils.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAbnormalDeils.GridColor = System.Drawing.Color.White;
            this.dgvAbnormalDeils.Location = new System.Drawing.Point(0, 0);
            this.dgvAbnormalDeils.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAbnormalDeils.Name = "dgvAbnormalDeils";
            this.dgvAbnormalDeils.RowHeadersVisible = false;
            this.dgvAbnormalDeils.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 14F);
            this.dgvAbnormalDeils.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvAbnormalDeils.RowTemplate.Height = 23;
            this.dgvAbnormalDeils.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAbnormalDeils.Size = new System.Drawing.Size(1103, 526);
            this.dgvAbnormalDeils.TabIndex = 6;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblCountAmt);
            this.panel5.Controls.Add(this.lblPayCode);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.lblnumber1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(243, 574);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1103, 48);
            this.panel5.TabIndex = 4;
            // 
            // lblCountAmt
            // 
            this.lblCountAmt.AutoSize = true;
            this.lblCountAmt.Font = new System.Drawing.Font("宋体", 12F);
            this.lblCountAmt.Location = new System.Drawing.Point(158, 18);
            this.lblCountAmt.Name = "lblCountAmt";
            this.lblCountAmt.Size = new System.Drawing.Size(64, 16);
            this.lblCountAmt.TabIndex = 9;
            this.lblCountAmt.Text = "总数量:";
            // 
            // lblPayCode
            // 
            this.lblPayCode.AutoSize = true;
            this.lblPayCode.Font = new System.Drawing.Font("宋体", 12F);
            this.lblPayCode.Location = new System.Drawing.Point(336, 18);
            this.lblPayCode.Name = "lblPayCode";
            this.lblPayCode.Size = new System.Drawing.Size(80, 16);
            this.lblPayCode.TabIndex = 8;
            this.lblPayCode.Text = "支付信息:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(336, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 16);
            this.label4.TabIndex = 7;
            // 
            // lblnumber1
            // 
            this.lblnumber1.AutoSize = true;
            this.lblnumber1.Font = new System.Drawing.Font("宋体", 12F);
            this.lblnumber1.Location = new System.Drawing.Point(4, 19);
            this.lblnumber1.Name = "lblnumber1";
            this.lblnumber1.Size = new System.Drawing.Size(64, 16);
            this.lblnumber1.TabIndex = 5;
            this.lblnumber1.Text = "总件数:";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(243, 51);
            this.panel6.Name = "panel6";
            this.tbpHome1.SetRowSpan(this.panel6, 2);
            this.panel6.Size = new System.Drawing.Size(1, 568);
            this.panel6.TabIndex = 0;
            // 
            // panel7
            // 
            this.tbpHome1.SetColumnSpan(this.panel7, 3);
            this.panel7.Controls.Add(this.btnBuOrder);
            this.panel7.Controls.Add(this.btnDelete);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.dateTimePicker1);
            this.panel7.Controls.Add(this.dateTimePicker2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1346, 48);
            this.panel7.TabIndex = 5;
            // 
            // btnBuOrder
            // 
            this.btnBuOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuOrder.BackColor = System.Drawing.Color.White;
            this.btnBuOrder.BtnBackColor = System.Drawing.Color.White;
            this.btnBuOrder.BtnFont = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBuOrder.BtnForeColor = System.Drawing.Color.White;
            this.btnBuOrder.BtnText = "补单F4";
            this.btnBuOrder.ConerRadius = 5;
            this.btnBuOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuOrder.EnabledMouseEffect = false;
            this.btnBuOrder.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnBuOrder.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBuOrder.IsRadius = true;
            this.btnBuOrder.IsShowRect = true;
            this.btnBuOrder.IsShowTips = false;
            this.btnBuOrder.Location = new System.Drawing.Point(1240, 2);
            this.btnBuOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuOrder.Name = "btnBuOrder";
            this.btnBuOrder.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnBuOrder.RectWidth = 1;
            this.btnBuOrder.Size = new System.Drawing.Size(100, 43);
            this.btnBuOrder.TabIndex = 285;
            this.btnBuOrder.TabStop = false;
            this.btnBuOrder.TipsColor = System.Drawing.Color.Empty;
            this.btnBuOrder.TipsText = "";
            this.btnBuOrder.BtnClick += new System.EventHandler(this.btnBuOrder_BtnClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.BtnBackColor = System.Drawing.Color.White;
            this.btnDelete.BtnFont = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.BtnForeColor = System.Drawing.Color.White;
            this.btnDelete.BtnText = "删除F5";
            this.btnDelete.ConerRadius = 5;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.EnabledMouseEffect = false;
            this.btnDelete.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDelete.IsRadius = true;
            this.btnDelete.IsShowRect = true;
            this.btnDelete.IsShowTips = false;
            this.btnDelete.Location = new System.Drawing.Point(1131, 2);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.btnDelete.RectWidth = 1;
            this.btnDelete.Size = new System.Drawing.Size(100, 43);
            this.btnDelete.TabIndex = 284;
            this.btnDelete.TabStop = false;
            this.btnDelete.TipsColor = System.Drawing.Color.Empty;
            this.btnDelete.TipsText = "";
            this.btnDelete.BtnClick += new System.EventHandler(this.btnDelete_BtnClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 13F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label7.Location = new System.Drawing.Point(117, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 18);
            this.label7.TabIndex = 283;
            this.label7.Text = "至";
            this.label7.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Font = new System.Drawing.Font("宋体", 13F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(144, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(109, 27);
            this.dateTimePicker1.TabIndex = 281;
            this.dateTimePicker1.Value = new System.DateTime(2018, 1, 31, 0, 0, 0, 0);
            this.dateTimePicker1.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Font = new System.Drawing.Font("宋体", 13F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(6, 12);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(109, 27);
            this.dateTimePicker2.TabIndex = 280;
            this.dateTimePicker2.Value = new System.DateTime(2018, 1, 31, 0, 0, 0, 0);
            this.dateTimePicker2.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "lineNo";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn2.HeaderText = "序号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CreatedTime";
            this.dataGridViewTextBoxColumn4.HeaderText = "时间";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // FileName
            // 
            this.FileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "订单号";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Id";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn6.HeaderText = "Id";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 110;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn16.HeaderText = "id";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "LineNo";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn8.HeaderText = "序号";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 60;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "itemCode";
            this.dataGridViewTextBoxColumn9.HeaderText = "商品条码";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 160;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "itemName";
            this.dataGridViewTextBoxColumn10.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 180;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "unitName";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn12.HeaderText = "单位";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 70;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "specification";
            this.dataGridViewTextBoxColumn11.HeaderText = "规格";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 120;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "salesPrice";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn13.HeaderText = "售价";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "salesQty";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn14.HeaderText = "数量";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "salesAmt";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn15.HeaderText = "小计";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            // 
            // FrmNewSalesOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.ClientSize = new System.Drawing.Size(1366, 708);
            this.Controls.Add(this.tbpHome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmNewSalesOrder";
            this.Text = "订单信息";
            this.Shown += new System.EventHandler(this.FrmNewSalesOrder_Shown);
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNewSalesOrder_KeyDown);
            this.tbpHome.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlHome.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tbpFun.ResumeLayout(false);
            this.pnl03.ResumeLayout(false);
            this.pnl02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesH)).EndInit();
            this.pnl04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesdetail)).EndInit();
            this.pnl05.ResumeLayout(false);
            this.pnl05.PerformLayout();
            this.pnl06.ResumeLayout(false);
            this.pnl06.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tbpHome1.ResumeLayout(false);
            this.pnl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAbnormalH)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAbnormalDeils)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tbpHome;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tbpFun;
        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.Panel pnl01;
        private System.Windows.Forms.Panel pnl02;
        private System.Windows.Forms.Panel pnl03;
        private System.Windows.Forms.Panel pnl04;
        private System.Windows.Forms.Panel pnl05;
        private System.Windows.Forms.Panel pnl06;
        private System.Windows.Forms.Label label2;
        private DrasaRia.TControl.UCCheckBox chkSaoMa;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblQuery;
        private DrasaRia.TControl.WatermarkTextBox txtOrderNo;
        private DrasaRia.TControl.UCButton btnRefund;
        private DrasaRia.TControl.UCButton btnPrinter;
        private System.Windows.Forms.DataGridView dgvSalesH;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesTypeName;
        private System.Windows.Forms.DataGridView dgvSalesdetail;
        private DrasaRia.TControl.PagerControl pagerControl1;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblPayName;
        private System.Windows.Forms.Label lblZengSong;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.TableLayoutPanel tbpHome1;
        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.DataGridView dgvAbnormalH;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dgvAbnormalDeils;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblCountAmt;
        private System.Windows.Forms.Label lblPayCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblnumber1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private DrasaRia.TControl.UCButton btnBuOrder;
        private DrasaRia.TControl.UCButton btnDelete;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
