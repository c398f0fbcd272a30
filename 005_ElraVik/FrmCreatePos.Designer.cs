namespace ElraVik
{
    partial class FrmCreatePos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreatePos));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbPOSName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rBAuto = new System.Windows.Forms.RadioButton();
            this.rBMunual = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPOSId = new DrasaRia.TControl.WatermarkTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ucSplitVLine1 = new DrasaRia.TControl.UCSplitVLine();
            this.ucSplitVLine2 = new DrasaRia.TControl.UCSplitVLine();
            this.ucSplitHLine1 = new DrasaRia.TControl.UCSplitHLine();
            this.ucSplitHLine2 = new DrasaRia.TControl.UCSplitHLine();
            this.BtnOk = new DrasaRia.TControl.UCButton();
            this.BtnCancel = new DrasaRia.TControl.UCButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 162, 245);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 53);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 16F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(413, 53);
            this.label1.TabIndex = 0;
            this.label1.Text = "收银机编号设置";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.Location = new System.Drawing.Point(56, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "当前机器码：";
            // 
            // lbPOSName
            // 
            this.lbPOSName.AutoSize = true;
            this.lbPOSName.Location = new System.Drawing.Point(169, 71);
            this.lbPOSName.Name = "lbPOSName";
            this.lbPOSName.Size = new System.Drawing.Size(23, 12);
            this.lbPOSName.TabIndex = 3;
            this.lbPOSName.Text = "XXX";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(56, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "收银机编号：";
            // 
            // rBAuto
            // 
            this.rBAuto.AutoSize = true;
            this.rBAuto.Font = new System.Drawing.Font("宋体", 11F);
            this.rBAuto.Location = new System.Drawing.Point(169, 144);
            this.rBAuto.Name = "rBAuto";
            this.rBAuto.Size = new System.Drawing.Size(85, 19);
            this.rBAuto.TabIndex = 7;
            this.rBAuto.Text = "自动收银";
            this.rBAuto.UseVisualStyleBackColor = true;
            this.rBAuto.Visible = false;
            // 
            // rBMunual
            // 
            this.rBMunual.AutoSize = true;
            this.rBMunual.Checked = true;
            this.rBMunual.Font = new System.Drawing.Font("宋体", 11F);
            this.rBMunual.Location = new System.Drawing.Point(262, 144);
            this.rBMunual.Name = "rBMunual";
            this.rBMunual.Size = new System.Drawing.Size(85, 19);
            this.rBMunual.TabIndex = 8;
            this.rBMunual.TabStop = true;
            this.rBMunual.Text = "人工收银";
            this.rBMunual.UseVisualStyleBackColor = true;
            this.rBMunual.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F);
            this.label3.Location = new System.Drawing.Point(72, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "收银方式：";
            this.label3.Visible = false;
            // 
            // tbPOSId
            // 
            this.tbPOSId.EmptyTextTip = null;
            this.tbPOSId.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbPOSId.Location = new System.Drawing.Point(169, 101);
            this.tbPOSId.MaxLength = 2;
            this.tbPOSId.Name = "tbPOSId";
            this.tbPOSId.Size = new System.Drawing.Size(100, 26);
            this.tbPOSId.TabIndex = 11;
            this.tbPOSId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPOSIdKeyDown);
            this.tbPOSId.Leave += new System.EventHandler(this.TxtPOSIdLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(276, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "(如:01,02,03...)";
            // 
            // ucSplitVLine1
            // 
            this.ucSplitVLine1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucSplitVLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucSplitVLine1.Location = new System.Drawing.Point(412, 53);
            this.ucSplitVLine1.Name = "ucSplitVLine1";
            this.ucSplitVLine1.Size = new System.Drawing.Size(1, 188);
            this.ucSplitVLine1.TabIndex = 13;
            this.ucSplitVLine1.TabStop = false;
            // 
            // ucSplitVLine2
            // 
            this.ucSplitVLine2.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucSplitVLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucSplitVLine2.Location = new System.Drawing.Point(0, 53);
            this.ucSplitVLine2.Name = "ucSplitVLine2";
            this.ucSplitVLine2.Size = new System.Drawing.Size(1, 188);
            this.ucSplitVLine2.TabIndex = 14;
            this.ucSplitVLine2.TabStop = false;
            // 
            // ucSplitHLine1
            // 
            this.ucSplitHLine1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucSplitHLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucSplitHLine1.Location = new System.Drawing.Point(1, 240);
            this.ucSplitHLine1.Name = "ucSplitHLine1";
            this.ucSplitHLine1.Size = new System.Drawing.Size(411, 1);
            this.ucSplitHLine1.TabIndex = 15;
            this.ucSplitHLine1.TabStop = false;
            // 
            // ucSplitHLine2
            // 
            this.ucSplitHLine2.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucSplitHLine2.Location = new System.Drawing.Point(0, 183);
            this.ucSplitHLine2.Name = "ucSplitHLine2";
            this.ucSplitHLine2.Size = new System.Drawing.Size(413, 1);
            this.ucSplitHLine2.TabIndex = 16;
            this.ucSplitHLine2.TabStop = false;
            // 
            // BtnOk
            // 
            this.BtnOk.BackColor = System.Drawing.Color.White;
            this.BtnOk.BtnBackColor = System.Drawing.Color.White;
            this.BtnOk.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOk.BtnForeColor = System.Drawing.Color.White;
            this.BtnOk.BtnText = "确定";
            this.BtnOk.ConerRadius = 5;
            this.BtnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnOk.EnabledMouseEffect = false;
            this.BtnOk.FillColor = System.Drawing.Color.FromArgb(72, 133, 255);
            this.BtnOk.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnOk.IsRadius = true;
            this.BtnOk.IsShowRect = true;
            this.BtnOk.IsShowTips = false;
            this.BtnOk.Location = new System.Drawing.Point(75, 189);
            this.BtnOk.Margin = new System.Windows.Forms.Padding(0);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.RectColor = System.Drawing.Color.FromArgb(72, 133, 255);
            this.BtnOk.RectWidth = 1;
            this.BtnOk.Size = new System.Drawing.Size(108, 46);
            this.BtnOk.TabIndex = 17;
            this.BtnOk.TabStop = false;
            this.BtnOk.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.BtnOk.TipsText = "";
            this.BtnOk.BtnClick += new System.EventHandler(this.BtnOkClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.White;
            this.BtnCancel.BtnBackColor = System.Drawing.Color.White;
            this.BtnCancel.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.BtnForeColor = System.Drawing.Color.White;
            this.BtnCancel.BtnText = "取消";
            this.BtnCancel.ConerRadius = 5;
            this.BtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCancel.EnabledMouseEffect = false;
            this.BtnCancel.FillColor = System.Drawing.Color.FromArgb(252, 182, 31);
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnCancel.IsRadius = true;
            this.BtnCancel.IsShowRect = true;
            this.BtnCancel.IsShowTips = false;
            this.BtnCancel.Location = new System.Drawing.Point(249, 189);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RectColor = System.Drawing.Color.FromArgb(252, 182, 31);
            this.BtnCancel.RectWidth = 1;
            this.BtnCancel.Size = new System.Drawing.Size(108, 46);
            this.BtnCancel.TabIndex = 18;
            this.BtnCancel.TabStop = false;
            this.BtnCancel.TipsColor = System.Drawing.Color.FromArgb(232, 30, 99);
            this.BtnCancel.TipsText = "";
            this.BtnCancel.BtnClick += new System.EventHandler(this.BtnCancelClick);
            // 
            // FrmCreatePos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 241);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.ucSplitHLine2);
            this.Controls.Add(this.ucSplitHLine1);
            this.Controls.Add(this.ucSplitVLine2);
            this.Controls.Add(this.ucSplitVLine1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbPOSId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rBMunual);
            this.Controls.Add(this.rBAuto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbPOSName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCreatePosId";
            this.Text = "FrmPOSIdEdit";
            this.Shown += new System.EventHandler(this.FrmCreatePosIdShown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbPOSName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rBAuto;
        private System.Windows.Forms.RadioButton rBMunual;
        private System.Windows.Forms.Label label3;
        private DrasaRia.TControl.WatermarkTextBox tbPOSId;
        private System.Windows.Forms.Label label5;
        private DrasaRia.TControl.UCSplitVLine ucSplitVLine1;
        private DrasaRia.TControl.UCSplitVLine ucSplitVLine2;
        private DrasaRia.TControl.UCSplitHLine ucSplitHLine1;
        private DrasaRia.TControl.UCSplitHLine ucSplitHLine2;
        private DrasaRia.TControl.UCButton BtnOk;
        private DrasaRia.TControl.UCButton BtnCancel;
    }
}
