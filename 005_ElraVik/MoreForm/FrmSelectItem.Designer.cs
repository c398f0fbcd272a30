namespace ElraVik.MoreForm
{
    partial class FrmSelectItem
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
            this.pnlHome = new System.Windows.Forms.Panel();
            this.tbpHome = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlFun = new System.Windows.Forms.Panel();
            this.txtKeyword = new DrasaRia.TControl.WatermarkTextBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.pnlFun1 = new System.Windows.Forms.Panel();
            this.btnNo = new DrasaRia.TControl.UCButton();
            this.btnOk = new DrasaRia.TControl.UCButton();
            this.pnlHome.SuspendLayout();
            this.tbpHome.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.pnlFun1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHome
            // 
            this.pnlHome.Controls.Add(this.tbpHome);
            this.pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHome.Location = new System.Drawing.Point(0, 0);
            this.pnlHome.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Padding = new System.Windows.Forms.Padding(1);
            this.pnlHome.Size = new System.Drawing.Size(700, 700);
            this.pnlHome.TabIndex = 0;
            this.pnlHome.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHome_Paint);
            // 
            // tbpHome
            // 
            this.tbpHome.ColumnCount = 1;
            this.tbpHome.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpHome.Controls.Add(this.pnlTitle, 0, 0);
            this.tbpHome.Controls.Add(this.pnlFun, 0, 1);
            this.tbpHome.Controls.Add(this.pnlFun1, 0, 3);
            this.tbpHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpHome.Location = new System.Drawing.Point(1, 1);
            this.tbpHome.Margin = new System.Windows.Forms.Padding(0);
            this.tbpHome.Name = "tbpHome";
            this.tbpHome.RowCount = 4;
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpHome.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbpHome.Size = new System.Drawing.Size(698, 698);
            this.tbpHome.TabIndex = 0;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(96, 70, 141);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(698, 40);
            this.pnlTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 18F);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(2, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(106, 24);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "商品选择";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFun
            // 
            this.pnlFun.Controls.Add(this.txtKeyword);
            this.pnlFun.Controls.Add(this.picSearch);
            this.pnlFun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFun.Location = new System.Drawing.Point(0, 40);
            this.pnlFun.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFun.Name = "pnlFun";
            this.pnlFun.Size = new System.Drawing.Size(698, 40);
            this.pnlFun.TabIndex = 1;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtKeyword.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.txtKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeyword.EmptyTextTip = null;
            this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(29, 10);
            this.txtKeyword.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.txtKeyword.MaxLength = 50;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(502, 23);
            this.txtKeyword.TabIndex = 7;
            this.txtKeyword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyUp);
            // 
            // picSearch
            // 
            this.picSearch.BackColor = System.Drawing.Color.Transparent;
            this.picSearch.BackgroundImage = global::ElraVik.Properties.Resources.searchimg;
            this.picSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSearch.Location = new System.Drawing.Point(6, 11);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(19, 19);
            this.picSearch.TabIndex = 6;
            this.picSearch.TabStop = false;
            // 
            // pnlFun1
            // 
            this.pnlFun1.Controls.Add(this.btnNo);
            this.pnlFun1.Controls.Add(this.btnOk);
            this.pnlFun1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFun1.Location = new System.Drawing.Point(0, 648);
            this.pnlFun1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFun1.Name = "pnlFun1";
            this.pnlFun1.Size = new System.Drawing.Size(698, 50);
            this.pnlFun1.TabIndex = 2;
            // 
            // btnNo
            // 
            this.btnNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNo.BackColor = System.Drawing.Color.White;
            this.btnNo.BtnBackColor = System.Drawing.Color.White;
            this.btnNo.BtnFont = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNo.BtnForeColor = System.Drawing.Color.White;
            this.btnNo.BtnText = "取消";
            this.btnNo.ConerRadius = 5;
            this.btnNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNo.EnabledMouseEffect = false;
            this.btnNo.FillColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btnNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNo.IsRadius = true;
            this.btnNo.IsShowRect = true;
            this.btnNo.IsShowTips = false;
            this.btnNo.Location = new System.Drawing.Point(427, 3);
            this.btnNo.Margin = new System.Windows.Forms.Padding(0);
            this.btnNo.Name = "btnNo";
            this.btnNo.RectColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btnNo.RectWidth = 1;
            this.btnNo.Size = new System.Drawing.Size(100, 45);
            this.btnNo.TabIndex = 3;
            this.btnNo.TabStop = false;
            this.btnNo.TipsColor = System.Drawing.Color.Empty;
            this.btnNo.TipsText = "";
            this.btnNo.BtnClick += new System.EventHandler(this.btnNo_BtnClick);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.BackColor = System.Drawing.Color.White;
            this.btnOk.BtnBackColor = System.Drawing.Color.White;
            this.btnOk.BtnFont = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.BtnForeColor = System.Drawing.Color.White;
            this.btnOk.BtnText = "确定";
            this.btnOk.ConerRadius = 5;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.EnabledMouseEffect = false;
            this.btnOk.FillColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOk.IsRadius = true;
            this.btnOk.IsShowRect = true;
            this.btnOk.IsShowTips = false;
            this.btnOk.Location = new System.Drawing.Point(190, 3);
            this.btnOk.Margin = new System.Windows.Forms.Padding(0);
            this.btnOk.Name = "btnOk";
            this.btnOk.RectColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btnOk.RectWidth = 1;
            this.btnOk.Size = new System.Drawing.Size(100, 45);
            this.btnOk.TabIndex = 2;
            this.btnOk.TabStop = false;
            this.btnOk.TipsColor = System.Drawing.Color.Empty;
            this.btnOk.TipsText = "";
            this.btnOk.BtnClick += new System.EventHandler(this.btnOk_BtnClick);
            // 
            // FrmSelectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 700);
            this.Controls.Add(this.pnlHome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmSelectItem";
            this.Text = "商品查询";
            this.Shown += new System.EventHandler(this.FrmSelectItem_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSelectItem_KeyDown);
            this.pnlHome.ResumeLayout(false);
            this.tbpHome.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlFun.ResumeLayout(false);
            this.pnlFun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.pnlFun1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.TableLayoutPanel tbpHome;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlFun;
        private DrasaRia.TControl.WatermarkTextBox txtKeyword;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.Panel pnlFun1;
        private DrasaRia.TControl.UCButton btnNo;
        private DrasaRia.TControl.UCButton btnOk;
    }
}
