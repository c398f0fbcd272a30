using DrasaRia.TControl;
using System.Drawing;
using System.Windows.Forms;

namespace ElraVik
{
    /// <summary>
    /// 参数设置
    /// </summary>
    partial class FrmParamUI : Form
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
            this.btnBasicSetting = new DrasaRia.TControl.TButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnItemSetup = new DrasaRia.TControl.TButton();
            this.BtnExchangeStore = new DrasaRia.TControl.TButton();
            this.btnHW = new DrasaRia.TControl.TButton();
            this.btnSYUI = new DrasaRia.TControl.TButton();
            this.btnDZCSetting = new DrasaRia.TControl.TButton();
            this.tabPalBody = new System.Windows.Forms.TableLayoutPanel();
            this.BtnBarCode = new DrasaRia.TControl.TButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabPalBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBasicSetting
            // 
            this.btnBasicSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBasicSetting.Font = new System.Drawing.Font("宋体", 12F);
            this.btnBasicSetting.FunctionName = null;
            this.btnBasicSetting.Location = new System.Drawing.Point(8, 11);
            this.btnBasicSetting.Name = "btnBasicSetting";
            this.btnBasicSetting.Size = new System.Drawing.Size(139, 53);
            this.btnBasicSetting.TabIndex = 0;
            this.btnBasicSetting.Text = "基本设置";
            this.btnBasicSetting.UseVisualStyleBackColor = true;
            this.btnBasicSetting.Click += new System.EventHandler(this.btnBasicSetting_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.panel1.Controls.Add(this.picClose);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1238, 54);
            this.panel1.TabIndex = 2;
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Location = new System.Drawing.Point(1179, 9);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(36, 36);
            this.picClose.TabIndex = 10;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1238, 54);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "参数设置";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 54);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnItemSetup);
            this.splitContainer1.Panel1.Controls.Add(this.BtnExchangeStore);
            this.splitContainer1.Panel1.Controls.Add(this.btnHW);
            this.splitContainer1.Panel1.Controls.Add(this.BtnBarCode);
            this.splitContainer1.Panel1.Controls.Add(this.btnSYUI);
            this.splitContainer1.Panel1.Controls.Add(this.btnDZCSetting);
            this.splitContainer1.Panel1.Controls.Add(this.btnBasicSetting);
            this.splitContainer1.Size = new System.Drawing.Size(1238, 560);
            this.splitContainer1.SplitterDistance = 155;
            this.splitContainer1.TabIndex = 3;
            // 
            // btnItemSetup
            // 
            this.btnItemSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItemSetup.Font = new System.Drawing.Font("宋体", 12F);
            this.btnItemSetup.FunctionName = null;
            this.btnItemSetup.Location = new System.Drawing.Point(11, 369);
            this.btnItemSetup.Name = "btnItemSetup";
            this.btnItemSetup.Size = new System.Drawing.Size(119, 42);
            this.btnItemSetup.TabIndex = 10;
            this.btnItemSetup.Text = "商品设置";
            this.btnItemSetup.UseVisualStyleBackColor = true;
            this.btnItemSetup.Visible = false;
            this.btnItemSetup.Click += new System.EventHandler(this.btnItemSetup_Click);
            // 
            // BtnExchangeStore
            // 
            this.BtnExchangeStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExchangeStore.Font = new System.Drawing.Font("宋体", 12F);
            this.BtnExchangeStore.FunctionName = null;
            this.BtnExchangeStore.Location = new System.Drawing.Point(8, 129);
            this.BtnExchangeStore.Name = "BtnExchangeStore";
            this.BtnExchangeStore.Size = new System.Drawing.Size(139, 53);
            this.BtnExchangeStore.TabIndex = 3;
            this.BtnExchangeStore.Text = "切换仓库";
            this.BtnExchangeStore.UseVisualStyleBackColor = true;
            this.BtnExchangeStore.Click += new System.EventHandler(this.BtnExchangeStoreClick);
            // 
            // btnHW
            // 
            this.btnHW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHW.Font = new System.Drawing.Font("宋体", 12F);
            this.btnHW.FunctionName = null;
            this.btnHW.Location = new System.Drawing.Point(8, 70);
            this.btnHW.Name = "btnHW";
            this.btnHW.Size = new System.Drawing.Size(139, 53);
            this.btnHW.TabIndex = 3;
            this.btnHW.Text = "硬件设置";
            this.btnHW.UseVisualStyleBackColor = true;
            this.btnHW.Click += new System.EventHandler(this.btnHW_Click);
            // 
            // btnSYUI
            // 
            this.btnSYUI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSYUI.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSYUI.FunctionName = null;
            this.btnSYUI.Location = new System.Drawing.Point(11, 321);
            this.btnSYUI.Name = "btnSYUI";
            this.btnSYUI.Size = new System.Drawing.Size(119, 42);
            this.btnSYUI.TabIndex = 7;
            this.btnSYUI.Text = "界面设置";
            this.btnSYUI.UseVisualStyleBackColor = true;
            this.btnSYUI.Visible = false;
            this.btnSYUI.Click += new System.EventHandler(this.btnSYUI_Click);
            // 
            // btnDZCSetting
            // 
            this.btnDZCSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDZCSetting.Font = new System.Drawing.Font("宋体", 12F);
            this.btnDZCSetting.FunctionName = null;
            this.btnDZCSetting.Location = new System.Drawing.Point(8, 188);
            this.btnDZCSetting.Name = "btnDZCSetting";
            this.btnDZCSetting.Size = new System.Drawing.Size(139, 53);
            this.btnDZCSetting.TabIndex = 5;
            this.btnDZCSetting.Text = "电子秤设置";
            this.btnDZCSetting.UseVisualStyleBackColor = true;
            this.btnDZCSetting.Click += new System.EventHandler(this.btnDZCSetting_Click);
            // 
            // tabPalBody
            // 
            this.tabPalBody.ColumnCount = 1;
            this.tabPalBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPalBody.Controls.Add(this.splitContainer1, 0, 1);
            this.tabPalBody.Controls.Add(this.panel1, 0, 0);
            this.tabPalBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPalBody.Location = new System.Drawing.Point(0, 0);
            this.tabPalBody.Margin = new System.Windows.Forms.Padding(0);
            this.tabPalBody.Name = "tabPalBody";
            this.tabPalBody.RowCount = 2;
            this.tabPalBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tabPalBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPalBody.Size = new System.Drawing.Size(1238, 614);
            this.tabPalBody.TabIndex = 5;
            // 
            // BtnBarCode
            // 
            this.BtnBarCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBarCode.Font = new System.Drawing.Font("宋体", 12F);
            this.BtnBarCode.FunctionName = null;
            this.BtnBarCode.Location = new System.Drawing.Point(8, 247);
            this.BtnBarCode.Name = "BtnBarCode";
            this.BtnBarCode.Size = new System.Drawing.Size(139, 53);
            this.BtnBarCode.TabIndex = 7;
            this.BtnBarCode.Text = "条码秤设置";
            this.BtnBarCode.UseVisualStyleBackColor = true;
            this.BtnBarCode.Click += new System.EventHandler(this.BtnBarCodeClick);
            // 
            // FrmParamUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 614);
            this.Controls.Add(this.tabPalBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmParamUI";
            this.Shown += new System.EventHandler(this.FrmParamUI_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPalBody.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DrasaRia.TControl.TButton btnBasicSetting;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TButton btnItemSetup;
        private TButton btnHW;
        private TButton btnSYUI;
        private TButton btnDZCSetting;
        private System.Windows.Forms.TableLayoutPanel tabPalBody;
        private TButton BtnExchangeStore;
        private TButton BtnBarCode;
    }
}
