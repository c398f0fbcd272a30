namespace ElraVik.SysForm
{
    partial class FrmHandOver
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.Panel();
            this.btnExit = new DrasaRia.TControl.TButton();
            this.btnExisSys = new DrasaRia.TControl.TButton();
            this.btnCancel = new DrasaRia.TControl.TEscButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblHandOverTime = new System.Windows.Forms.Label();
            this.lblStaffName = new System.Windows.Forms.Label();
            this.lblPOSId = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvAct = new DrasaRia.TControl.TDataGridView();
            this.FunctionKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FunctionKey2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FunctionKey3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTTLInOutAmt = new System.Windows.Forms.Label();
            this.lblInOutBillNum = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.lblTTLTimesConsumeTicket = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTTLTimesConsumeAmt = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.lblTimesTickets = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblItemTimes = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.lblSalesTickets = new System.Windows.Forms.Label();
            this.lblRechargeTickets = new System.Windows.Forms.Label();
            this.lblReturnTickets = new System.Windows.Forms.Label();
            this.lblVoidTickets = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVoidAmt = new System.Windows.Forms.Label();
            this.lblReturnAmt = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAPAmt = new System.Windows.Forms.Label();
            this.lblTTLSalesAmt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblYFKPayInfo = new System.Windows.Forms.LinkLabel();
            this.lblTTLAdvanceAmt = new System.Windows.Forms.Label();
            this.lblTTLAmtName = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTTLTurnoverAmt = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(96, 70, 141);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 48);
            this.panel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Location = new System.Drawing.Point(757, -2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 50);
            this.btnClose.TabIndex = 289;
            this.btnClose.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(374, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 37);
            this.label15.TabIndex = 0;
            this.label15.Text = "交班";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Controls.Add(this.btnExisSys);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 444);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(805, 66);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = global::ElraVik.Properties.Resources.handover_button3;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("微軟正黑體", 13F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.FunctionName = null;
            this.btnExit.KeyCode = System.Windows.Forms.Keys.F2;
            this.btnExit.Location = new System.Drawing.Point(515, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(134, 50);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "直接退出 F2";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnExisSys
            // 
            this.btnExisSys.BackColor = System.Drawing.Color.Transparent;
            this.btnExisSys.BackgroundImage = global::ElraVik.Properties.Resources.handover_button2;
            this.btnExisSys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExisSys.FlatAppearance.BorderSize = 0;
            this.btnExisSys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExisSys.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.btnExisSys.ForeColor = System.Drawing.Color.Black;
            this.btnExisSys.FunctionName = null;
            this.btnExisSys.KeyCode = System.Windows.Forms.Keys.F1;
            this.btnExisSys.Location = new System.Drawing.Point(371, 12);
            this.btnExisSys.Name = "btnExisSys";
            this.btnExisSys.Size = new System.Drawing.Size(134, 50);
            this.btnExisSys.TabIndex = 5;
            this.btnExisSys.Text = "交班并退出 F1";
            this.btnExisSys.UseVisualStyleBackColor = false;
            this.btnExisSys.Click += new System.EventHandler(this.btnExisSys_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::ElraVik.Properties.Resources.button_cancel_default;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微軟正黑體", 13F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.FunctionName = null;
            this.btnCancel.KeyCode = System.Windows.Forms.Keys.Escape;
            this.btnCancel.Location = new System.Drawing.Point(658, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(134, 50);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消 ESC";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.lblHandOverTime);
            this.panel5.Controls.Add(this.lblStaffName);
            this.panel5.Controls.Add(this.lblPOSId);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new System.Drawing.Point(3, 49);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(791, 62);
            this.panel5.TabIndex = 9;
            // 
            // lblHandOverTime
            // 
            this.lblHandOverTime.AutoSize = true;
            this.lblHandOverTime.BackColor = System.Drawing.Color.Transparent;
            this.lblHandOverTime.Font = new System.Drawing.Font("微軟正黑體", 13.25F);
            this.lblHandOverTime.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblHandOverTime.Location = new System.Drawing.Point(91, 5);
            this.lblHandOverTime.Name = "lblHandOverTime";
            this.lblHandOverTime.Size = new System.Drawing.Size(122, 23);
            this.lblHandOverTime.TabIndex = 2;
            this.lblHandOverTime.Text = "本次当班时间:";
            // 
            // lblStaffName
            // 
            this.lblStaffName.AutoSize = true;
            this.lblStaffName.BackColor = System.Drawing.Color.Transparent;
            this.lblStaffName.Font = new System.Drawing.Font("微軟正黑體", 13.25F);
            this.lblStaffName.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblStaffName.Location = new System.Drawing.Point(145, 36);
            this.lblStaffName.Name = "lblStaffName";
            this.lblStaffName.Size = new System.Drawing.Size(68, 23);
            this.lblStaffName.TabIndex = 3;
            this.lblStaffName.Text = "收银员:";
            // 
            // lblPOSId
            // 
            this.lblPOSId.AutoSize = true;
            this.lblPOSId.BackColor = System.Drawing.Color.Transparent;
            this.lblPOSId.Font = new System.Drawing.Font("微軟正黑體", 13.25F);
            this.lblPOSId.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblPOSId.Location = new System.Drawing.Point(497, 34);
            this.lblPOSId.Name = "lblPOSId";
            this.lblPOSId.Size = new System.Drawing.Size(104, 23);
            this.lblPOSId.TabIndex = 4;
            this.lblPOSId.Text = "收银机编号:";
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(2, 71);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(791, 530);
            this.panel6.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Location = new System.Drawing.Point(5, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(797, 511);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.lblTTLInOutAmt);
            this.panel2.Controls.Add(this.lblInOutBillNum);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.pictureBox9);
            this.panel2.Controls.Add(this.lblTTLTimesConsumeTicket);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.lblTTLTimesConsumeAmt);
            this.panel2.Controls.Add(this.pictureBox8);
            this.panel2.Controls.Add(this.lblTimesTickets);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.lblItemTimes);
            this.panel2.Controls.Add(this.pictureBox7);
            this.panel2.Controls.Add(this.lblSalesTickets);
            this.panel2.Controls.Add(this.lblRechargeTickets);
            this.panel2.Controls.Add(this.lblReturnTickets);
            this.panel2.Controls.Add(this.lblVoidTickets);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lblVoidAmt);
            this.panel2.Controls.Add(this.lblReturnAmt);
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblAPAmt);
            this.panel2.Controls.Add(this.lblTTLSalesAmt);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.panel2.Location = new System.Drawing.Point(1, 192);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(796, 243);
            this.panel2.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvAct);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 17.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox1.Location = new System.Drawing.Point(17, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(761, 140);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款信息";
            // 
            // dgvAct
            // 
            this.dgvAct.AllowUserToAddRows = false;
            this.dgvAct.AllowUserToDeleteRows = false;
            this.dgvAct.AllowUserToResizeColumns = false;
            this.dgvAct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvAct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAct.BackgroundColor = System.Drawing.Color.White;
            this.dgvAct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAct.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 17.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvAct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAct.ColumnHeadersHeight = 32;
            this.dgvAct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAct.ColumnHeadersVisible = false;
            this.dgvAct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FunctionKey,
            this.FunctionKey2,
            this.FunctionKey3});
            this.dgvAct.CustomFormats = "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN2";
            this.dgvAct.CustomGridColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 17.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAct.EnableHeadersVisualStyles = false;
            this.dgvAct.GridColor = System.Drawing.Color.White;
            this.dgvAct.Location = new System.Drawing.Point(4, 24);
            this.dgvAct.MultiSelect = false;
            this.dgvAct.Name = "dgvAct";
            this.dgvAct.ReadOnly = true;
            this.dgvAct.RowHeadersVisible = false;
            this.dgvAct.RowHeadersWidth = 45;
            this.dgvAct.RowTemplate.Height = 45;
            this.dgvAct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAct.Size = new System.Drawing.Size(752, 112);
            this.dgvAct.TabIndex = 36;
            // 
            // FunctionKey
            // 
            this.FunctionKey.DataPropertyName = "FunctionKey";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F);
            this.FunctionKey.DefaultCellStyle = dataGridViewCellStyle4;
            this.FunctionKey.HeaderText = "FunctionKey";
            this.FunctionKey.Name = "FunctionKey";
            this.FunctionKey.ReadOnly = true;
            this.FunctionKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FunctionKey.Width = 263;
            // 
            // FunctionKey2
            // 
            this.FunctionKey2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FunctionKey2.DataPropertyName = "FunctionKey2";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F);
            this.FunctionKey2.DefaultCellStyle = dataGridViewCellStyle5;
            this.FunctionKey2.HeaderText = "FunctionKey2";
            this.FunctionKey2.Name = "FunctionKey2";
            this.FunctionKey2.ReadOnly = true;
            // 
            // FunctionKey3
            // 
            this.FunctionKey3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FunctionKey3.DataPropertyName = "FunctionKey3";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 15F);
            this.FunctionKey3.DefaultCellStyle = dataGridViewCellStyle6;
            this.FunctionKey3.HeaderText = "FunctionKey3";
            this.FunctionKey3.Name = "FunctionKey3";
            this.FunctionKey3.ReadOnly = true;
            // 
            // lblTTLInOutAmt
            // 
            this.lblTTLInOutAmt.BackColor = System.Drawing.Color.White;
            this.lblTTLInOutAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.lblTTLInOutAmt.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.lblTTLInOutAmt.Location = new System.Drawing.Point(218, 139);
            this.lblTTLInOutAmt.Name = "lblTTLInOutAmt";
            this.lblTTLInOutAmt.Size = new System.Drawing.Size(163, 20);
            this.lblTTLInOutAmt.TabIndex = 34;
            this.lblTTLInOutAmt.Text = "0";
            this.lblTTLInOutAmt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInOutBillNum
            // 
            this.lblInOutBillNum.BackColor = System.Drawing.Color.White;
            this.lblInOutBillNum.Font = new System.Drawing.Font("宋体", 13F);
            this.lblInOutBillNum.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblInOutBillNum.Location = new System.Drawing.Point(304, 107);
            this.lblInOutBillNum.Name = "lblInOutBillNum";
            this.lblInOutBillNum.Size = new System.Drawing.Size(80, 20);
            this.lblInOutBillNum.TabIndex = 33;
            this.lblInOutBillNum.Text = "0笔";
            this.lblInOutBillNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("宋体", 13F);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label12.Location = new System.Drawing.Point(217, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 18);
            this.label12.TabIndex = 32;
            this.label12.Text = "现金收支";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(211, 99);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(178, 72);
            this.pictureBox9.TabIndex = 31;
            this.pictureBox9.TabStop = false;
            // 
            // lblTTLTimesConsumeTicket
            // 
            this.lblTTLTimesConsumeTicket.BackColor = System.Drawing.Color.White;
            this.lblTTLTimesConsumeTicket.Font = new System.Drawing.Font("宋体", 13F);
            this.lblTTLTimesConsumeTicket.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblTTLTimesConsumeTicket.Location = new System.Drawing.Point(692, 105);
            this.lblTTLTimesConsumeTicket.Name = "lblTTLTimesConsumeTicket";
            this.lblTTLTimesConsumeTicket.Size = new System.Drawing.Size(80, 20);
            this.lblTTLTimesConsumeTicket.TabIndex = 26;
            this.lblTTLTimesConsumeTicket.Text = "0笔";
            this.lblTTLTimesConsumeTicket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("宋体", 13F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label9.Location = new System.Drawing.Point(607, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 18);
            this.label9.TabIndex = 23;
            this.label9.Text = "次卡消费";
            // 
            // lblTTLTimesConsumeAmt
            // 
            this.lblTTLTimesConsumeAmt.BackColor = System.Drawing.Color.White;
            this.lblTTLTimesConsumeAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.lblTTLTimesConsumeAmt.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.lblTTLTimesConsumeAmt.Location = new System.Drawing.Point(607, 139);
            this.lblTTLTimesConsumeAmt.Name = "lblTTLTimesConsumeAmt";
            this.lblTTLTimesConsumeAmt.Size = new System.Drawing.Size(163, 20);
            this.lblTTLTimesConsumeAmt.TabIndex = 24;
            this.lblTTLTimesConsumeAmt.Text = "0";
            this.lblTTLTimesConsumeAmt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(600, 99);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(178, 72);
            this.pictureBox8.TabIndex = 25;
            this.pictureBox8.TabStop = false;
            // 
            // lblTimesTickets
            // 
            this.lblTimesTickets.BackColor = System.Drawing.Color.White;
            this.lblTimesTickets.Font = new System.Drawing.Font("宋体", 13F);
            this.lblTimesTickets.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblTimesTickets.Location = new System.Drawing.Point(494, 105);
            this.lblTimesTickets.Name = "lblTimesTickets";
            this.lblTimesTickets.Size = new System.Drawing.Size(80, 20);
            this.lblTimesTickets.TabIndex = 22;
            this.lblTimesTickets.Text = "0笔";
            this.lblTimesTickets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("宋体", 13F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label8.Location = new System.Drawing.Point(420, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 18);
            this.label8.TabIndex = 19;
            this.label8.Text = "次卡";
            // 
            // lblItemTimes
            // 
            this.lblItemTimes.BackColor = System.Drawing.Color.White;
            this.lblItemTimes.Font = new System.Drawing.Font("宋体", 15F);
            this.lblItemTimes.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.lblItemTimes.Location = new System.Drawing.Point(414, 139);
            this.lblItemTimes.Name = "lblItemTimes";
            this.lblItemTimes.Size = new System.Drawing.Size(163, 20);
            this.lblItemTimes.TabIndex = 20;
            this.lblItemTimes.Text = "0";
            this.lblItemTimes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(405, 99);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(178, 72);
            this.pictureBox7.TabIndex = 21;
            this.pictureBox7.TabStop = false;
            // 
            // lblSalesTickets
            // 
            this.lblSalesTickets.BackColor = System.Drawing.Color.White;
            this.lblSalesTickets.Font = new System.Drawing.Font("宋体", 13F);
            this.lblSalesTickets.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblSalesTickets.Location = new System.Drawing.Point(106, 24);
            this.lblSalesTickets.Name = "lblSalesTickets";
            this.lblSalesTickets.Size = new System.Drawing.Size(80, 20);
            this.lblSalesTickets.TabIndex = 18;
            this.lblSalesTickets.Text = "0笔";
            this.lblSalesTickets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRechargeTickets
            // 
            this.lblRechargeTickets.BackColor = System.Drawing.Color.White;
            this.lblRechargeTickets.Font = new System.Drawing.Font("宋体", 13F);
            this.lblRechargeTickets.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblRechargeTickets.Location = new System.Drawing.Point(107, 106);
            this.lblRechargeTickets.Name = "lblRechargeTickets";
            this.lblRechargeTickets.Size = new System.Drawing.Size(80, 20);
            this.lblRechargeTickets.TabIndex = 16;
            this.lblRechargeTickets.Text = "0笔";
            this.lblRechargeTickets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReturnTickets
            // 
            this.lblReturnTickets.BackColor = System.Drawing.Color.White;
            this.lblReturnTickets.Font = new System.Drawing.Font("宋体", 13F);
            this.lblReturnTickets.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblReturnTickets.Location = new System.Drawing.Point(494, 24);
            this.lblReturnTickets.Name = "lblReturnTickets";
            this.lblReturnTickets.Size = new System.Drawing.Size(80, 20);
            this.lblReturnTickets.TabIndex = 15;
            this.lblReturnTickets.Text = "0笔";
            this.lblReturnTickets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVoidTickets
            // 
            this.lblVoidTickets.BackColor = System.Drawing.Color.White;
            this.lblVoidTickets.Font = new System.Drawing.Font("宋体", 13F);
            this.lblVoidTickets.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblVoidTickets.Location = new System.Drawing.Point(300, 24);
            this.lblVoidTickets.Name = "lblVoidTickets";
            this.lblVoidTickets.Size = new System.Drawing.Size(80, 20);
            this.lblVoidTickets.TabIndex = 14;
            this.lblVoidTickets.Text = "0笔";
            this.lblVoidTickets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("宋体", 13F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label7.Location = new System.Drawing.Point(228, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 18);
            this.label7.TabIndex = 0;
            this.label7.Text = "取消";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("宋体", 13F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label3.Location = new System.Drawing.Point(420, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "退货";
            // 
            // lblVoidAmt
            // 
            this.lblVoidAmt.BackColor = System.Drawing.Color.White;
            this.lblVoidAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.lblVoidAmt.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.lblVoidAmt.Location = new System.Drawing.Point(218, 57);
            this.lblVoidAmt.Name = "lblVoidAmt";
            this.lblVoidAmt.Size = new System.Drawing.Size(163, 20);
            this.lblVoidAmt.TabIndex = 0;
            this.lblVoidAmt.Text = "0";
            this.lblVoidAmt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReturnAmt
            // 
            this.lblReturnAmt.BackColor = System.Drawing.Color.White;
            this.lblReturnAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.lblReturnAmt.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.lblReturnAmt.Location = new System.Drawing.Point(414, 57);
            this.lblReturnAmt.Name = "lblReturnAmt";
            this.lblReturnAmt.Size = new System.Drawing.Size(163, 20);
            this.lblReturnAmt.TabIndex = 0;
            this.lblReturnAmt.Text = "0";
            this.lblReturnAmt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.BackgroundImage = global::ElraVik.Properties.Resources.count_back;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Location = new System.Drawing.Point(405, 17);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(178, 72);
            this.pictureBox5.TabIndex = 7;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.BackgroundImage = global::ElraVik.Properties.Resources.count_back;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Location = new System.Drawing.Point(211, 17);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(178, 72);
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("宋体", 13F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label4.Location = new System.Drawing.Point(34, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "充值";
            // 
            // lblAPAmt
            // 
            this.lblAPAmt.BackColor = System.Drawing.Color.White;
            this.lblAPAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.lblAPAmt.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.lblAPAmt.Location = new System.Drawing.Point(26, 139);
            this.lblAPAmt.Name = "lblAPAmt";
            this.lblAPAmt.Size = new System.Drawing.Size(163, 20);
            this.lblAPAmt.TabIndex = 0;
            this.lblAPAmt.Text = "0";
            this.lblAPAmt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTTLSalesAmt
            // 
            this.lblTTLSalesAmt.BackColor = System.Drawing.Color.White;
            this.lblTTLSalesAmt.Font = new System.Drawing.Font("宋体", 15F);
            this.lblTTLSalesAmt.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.lblTTLSalesAmt.Location = new System.Drawing.Point(25, 57);
            this.lblTTLSalesAmt.Name = "lblTTLSalesAmt";
            this.lblTTLSalesAmt.Size = new System.Drawing.Size(163, 20);
            this.lblTTLSalesAmt.TabIndex = 0;
            this.lblTTLSalesAmt.Text = "0";
            this.lblTTLSalesAmt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("宋体", 13F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label2.Location = new System.Drawing.Point(34, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "销售";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(17, 99);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(178, 72);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImage = global::ElraVik.Properties.Resources.count_back;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(17, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(178, 72);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 11F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.label10.Location = new System.Drawing.Point(505, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 15);
            this.label10.TabIndex = 30;
            this.label10.Text = "(营业额)";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(235, 238, 245);
            this.panel7.Controls.Add(this.lblYFKPayInfo);
            this.panel7.Controls.Add(this.lblTTLAdvanceAmt);
            this.panel7.Controls.Add(this.lblTTLAmtName);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.lblTTLTurnoverAmt);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Location = new System.Drawing.Point(1, 111);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(805, 79);
            this.panel7.TabIndex = 10;
            // 
            // lblYFKPayInfo
            // 
            this.lblYFKPayInfo.ActiveLinkColor = System.Drawing.Color.White;
            this.lblYFKPayInfo.AutoSize = true;
            this.lblYFKPayInfo.Font = new System.Drawing.Font("微軟正黑體", 11F, System.Drawing.FontStyle.Bold);
            this.lblYFKPayInfo.Location = new System.Drawing.Point(621, 136);
            this.lblYFKPayInfo.Name = "lblYFKPayInfo";
            this.lblYFKPayInfo.Size = new System.Drawing.Size(152, 19);
            this.lblYFKPayInfo.TabIndex = 291;
            this.lblYFKPayInfo.TabStop = true;
            this.lblYFKPayInfo.Text = "预付款支付统计(F4)";
            this.lblYFKPayInfo.Visible = false;
            // 
            // lblTTLAdvanceAmt
            // 
            this.lblTTLAdvanceAmt.AutoSize = true;
            this.lblTTLAdvanceAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblTTLAdvanceAmt.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.lblTTLAdvanceAmt.ForeColor = System.Drawing.Color.FromArgb(254, 67, 82);
            this.lblTTLAdvanceAmt.Location = new System.Drawing.Point(418, 103);
            this.lblTTLAdvanceAmt.Name = "lblTTLAdvanceAmt";
            this.lblTTLAdvanceAmt.Size = new System.Drawing.Size(85, 24);
            this.lblTTLAdvanceAmt.TabIndex = 27;
            this.lblTTLAdvanceAmt.Text = "预付款";
            // 
            // lblTTLAmtName
            // 
            this.lblTTLAmtName.AutoSize = true;
            this.lblTTLAmtName.BackColor = System.Drawing.Color.Transparent;
            this.lblTTLAmtName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.lblTTLAmtName.ForeColor = System.Drawing.Color.FromArgb(254, 67, 82);
            this.lblTTLAmtName.Location = new System.Drawing.Point(504, 14);
            this.lblTTLAmtName.Name = "lblTTLAmtName";
            this.lblTTLAmtName.Size = new System.Drawing.Size(60, 24);
            this.lblTTLAmtName.TabIndex = 0;
            this.lblTTLAmtName.Text = "总额";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 11F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.label6.Location = new System.Drawing.Point(32, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = "(销售+订单金额)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(66, 68, 71);
            this.label1.Location = new System.Drawing.Point(420, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 15);
            this.label1.TabIndex = 28;
            this.label1.Text = "(充值金额+次卡购买+预定金)";
            // 
            // lblTTLTurnoverAmt
            // 
            this.lblTTLTurnoverAmt.AutoSize = true;
            this.lblTTLTurnoverAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblTTLTurnoverAmt.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.lblTTLTurnoverAmt.ForeColor = System.Drawing.Color.FromArgb(254, 67, 82);
            this.lblTTLTurnoverAmt.Location = new System.Drawing.Point(31, 14);
            this.lblTTLTurnoverAmt.Name = "lblTTLTurnoverAmt";
            this.lblTTLTurnoverAmt.Size = new System.Drawing.Size(85, 24);
            this.lblTTLTurnoverAmt.TabIndex = 29;
            this.lblTTLTurnoverAmt.Text = "营业额";
            // 
            // FrmHandOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(807, 515);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHandOver";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.Text = "  ";
            this.Shown += new System.EventHandler(this.FrmHandOver_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmHandOver_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHandOver_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.Panel flowLayoutPanel1;
        private DrasaRia.TControl.TButton btnExit;
        private DrasaRia.TControl.TEscButton btnCancel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTTLInOutAmt;
        private System.Windows.Forms.Label lblInOutBillNum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTTLTimesConsumeTicket;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTTLTimesConsumeAmt;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label lblTimesTickets;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblItemTimes;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label lblSalesTickets;
        private System.Windows.Forms.Label lblRechargeTickets;
        private System.Windows.Forms.Label lblReturnTickets;
        private System.Windows.Forms.Label lblVoidTickets;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVoidAmt;
        private System.Windows.Forms.Label lblReturnAmt;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAPAmt;
        private System.Windows.Forms.Label lblTTLSalesAmt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHandOverTime;
        private System.Windows.Forms.Label lblStaffName;
        private System.Windows.Forms.Label lblPOSId;
        private DrasaRia.TControl.TDataGridView dgvAct;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblTTLAmtName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTTLTurnoverAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn FunctionKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn FunctionKey2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FunctionKey3;
        public DrasaRia.TControl.TButton btnExisSys;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel lblYFKPayInfo;
        private System.Windows.Forms.Label lblTTLAdvanceAmt;
        private System.Windows.Forms.Label label1;
    }
}
