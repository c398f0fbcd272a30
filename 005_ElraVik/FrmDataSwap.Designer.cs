namespace ElraVik
{
    partial class FrmDataSwap
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataSwap));
            this.BtnUpload = new System.Windows.Forms.Button();
            this.PanelHeader = new System.Windows.Forms.Panel();
            this.PicClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.bsData = new System.Windows.Forms.BindingSource(this.components);
            this.BtnDown = new System.Windows.Forms.Button();
            this.ckbAllCloud = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCheckNet = new System.Windows.Forms.Button();
            this.butLogUpload = new System.Windows.Forms.Button();
            this.dtpUploadDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lstLog = new DrasaRia.TControl.TListBox();
            this.BottomLine = new DrasaRia.TControl.UCSplitHLine();
            this.LeftLine = new DrasaRia.TControl.UCSplitVLine();
            this.RightLine = new DrasaRia.TControl.UCSplitVLine();
            this.PanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsData)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnUpload
            // 
            this.BtnUpload.Font = new System.Drawing.Font("宋体", 10F);
            this.BtnUpload.Location = new System.Drawing.Point(3, 3);
            this.BtnUpload.Name = "BtnUpload";
            this.BtnUpload.Size = new System.Drawing.Size(160, 38);
            this.BtnUpload.TabIndex = 0;
            this.BtnUpload.Text = "上传数据至云端(F1)";
            this.BtnUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnUpload.UseVisualStyleBackColor = true;
            this.BtnUpload.Click += new System.EventHandler(this.BtnUploadClick);
            // 
            // PanelHeader
            // 
            this.PanelHeader.BackColor = System.Drawing.Color.FromArgb(96, 70, 141);
            this.PanelHeader.Controls.Add(this.PicClose);
            this.PanelHeader.Controls.Add(this.lblTitle);
            this.PanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelHeader.Location = new System.Drawing.Point(0, 0);
            this.PanelHeader.Name = "PanelHeader";
            this.PanelHeader.Size = new System.Drawing.Size(660, 50);
            this.PanelHeader.TabIndex = 2;
            // 
            // PicClose
            // 
            this.PicClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PicClose.BackColor = System.Drawing.Color.Transparent;
            this.PicClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PicClose.BackgroundImage")));
            this.PicClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicClose.Location = new System.Drawing.Point(622, 12);
            this.PicClose.Name = "PicClose";
            this.PicClose.Size = new System.Drawing.Size(28, 28);
            this.PicClose.TabIndex = 15;
            this.PicClose.TabStop = false;
            this.PicClose.Click += new System.EventHandler(this.PicCloseClick);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 17.75F);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(660, 50);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "数据传输";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnDown
            // 
            this.BtnDown.Font = new System.Drawing.Font("宋体", 10F);
            this.BtnDown.Location = new System.Drawing.Point(169, 3);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new System.Drawing.Size(160, 38);
            this.BtnDown.TabIndex = 4;
            this.BtnDown.Text = "下载云端数据(F2)";
            this.BtnDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDown.UseVisualStyleBackColor = true;
            this.BtnDown.Click += new System.EventHandler(this.BtnDownClick);
            // 
            // ckbAllCloud
            // 
            this.ckbAllCloud.AutoSize = true;
            this.ckbAllCloud.BackColor = System.Drawing.Color.Transparent;
            this.ckbAllCloud.Font = new System.Drawing.Font("宋体", 12F);
            this.ckbAllCloud.ForeColor = System.Drawing.Color.Red;
            this.ckbAllCloud.Location = new System.Drawing.Point(25, 124);
            this.ckbAllCloud.Name = "ckbAllCloud";
            this.ckbAllCloud.Size = new System.Drawing.Size(171, 20);
            this.ckbAllCloud.TabIndex = 6;
            this.ckbAllCloud.Text = "下载云端的全部数据";
            this.ckbAllCloud.UseVisualStyleBackColor = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.BtnUpload);
            this.flowLayoutPanel1.Controls.Add(this.BtnDown);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(22, 76);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(333, 41);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // btnCheckNet
            // 
            this.btnCheckNet.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCheckNet.Location = new System.Drawing.Point(503, 76);
            this.btnCheckNet.Name = "btnCheckNet";
            this.btnCheckNet.Size = new System.Drawing.Size(145, 38);
            this.btnCheckNet.TabIndex = 4;
            this.btnCheckNet.Text = "网络连接测试(F12)";
            this.btnCheckNet.UseVisualStyleBackColor = true;
            this.btnCheckNet.Click += new System.EventHandler(this.BtnCheckNetClick);
            // 
            // butLogUpload
            // 
            this.butLogUpload.Font = new System.Drawing.Font("宋体", 10F);
            this.butLogUpload.Location = new System.Drawing.Point(387, 76);
            this.butLogUpload.Name = "butLogUpload";
            this.butLogUpload.Size = new System.Drawing.Size(110, 38);
            this.butLogUpload.TabIndex = 9;
            this.butLogUpload.Text = "日志上传(F5)";
            this.butLogUpload.UseVisualStyleBackColor = true;
            this.butLogUpload.Visible = false;
            // 
            // dtpUploadDate
            // 
            this.dtpUploadDate.Location = new System.Drawing.Point(387, 121);
            this.dtpUploadDate.Name = "dtpUploadDate";
            this.dtpUploadDate.Size = new System.Drawing.Size(110, 21);
            this.dtpUploadDate.TabIndex = 10;
            this.dtpUploadDate.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(503, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "上传日志日期";
            this.label1.Visible = false;
            // 
            // lstLog
            // 
            this.lstLog.BackColor = System.Drawing.Color.Transparent;
            this.lstLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstLog.Font = new System.Drawing.Font("宋体", 10F);
            this.lstLog.FormattingEnabled = true;
            this.lstLog.ItemHeight = 16;
            this.lstLog.Location = new System.Drawing.Point(35, 165);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(594, 464);
            this.lstLog.TabIndex = 3;
            // 
            // BottomLine
            // 
            this.BottomLine.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.BottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomLine.Location = new System.Drawing.Point(0, 659);
            this.BottomLine.Name = "BottomLine";
            this.BottomLine.Size = new System.Drawing.Size(660, 1);
            this.BottomLine.TabIndex = 12;
            this.BottomLine.TabStop = false;
            // 
            // LeftLine
            // 
            this.LeftLine.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.LeftLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.LeftLine.Location = new System.Drawing.Point(659, 50);
            this.LeftLine.Name = "LeftLine";
            this.LeftLine.Size = new System.Drawing.Size(1, 609);
            this.LeftLine.TabIndex = 13;
            this.LeftLine.TabStop = false;
            // 
            // RightLine
            // 
            this.RightLine.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.RightLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.RightLine.Location = new System.Drawing.Point(0, 50);
            this.RightLine.Name = "RightLine";
            this.RightLine.Size = new System.Drawing.Size(1, 609);
            this.RightLine.TabIndex = 14;
            this.RightLine.TabStop = false;
            // 
            // FrmDataSwap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(660, 660);
            this.Controls.Add(this.RightLine);
            this.Controls.Add(this.LeftLine);
            this.Controls.Add(this.BottomLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpUploadDate);
            this.Controls.Add(this.butLogUpload);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnCheckNet);
            this.Controls.Add(this.ckbAllCloud);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.PanelHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDataSwap";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据交换";
            this.PanelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsData)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button BtnUpload;
        private System.Windows.Forms.Panel PanelHeader;
        private System.Windows.Forms.BindingSource bsData;
        private System.Windows.Forms.Label lblTitle;
        private DrasaRia.TControl.TListBox lstLog;
        private System.Windows.Forms.Button BtnDown;
        private System.Windows.Forms.CheckBox ckbAllCloud;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCheckNet;
        private System.Windows.Forms.Button butLogUpload;
        private System.Windows.Forms.DateTimePicker dtpUploadDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox PicClose;
        private DrasaRia.TControl.UCSplitHLine BottomLine;
        private DrasaRia.TControl.UCSplitVLine LeftLine;
        private DrasaRia.TControl.UCSplitVLine RightLine;
    }
}
