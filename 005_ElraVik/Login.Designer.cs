namespace ElraVik
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.palLoginMian = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.palLeft = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.palRight = new System.Windows.Forms.Panel();
            this.lblUser = new System.Windows.Forms.Label();
            this.palClose = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picCheck = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLogin = new DrasaRia.TControl.TButton();
            this.txtPwd = new DrasaRia.TControl.WatermarkTextBox();
            this.txtID = new DrasaRia.TControl.WatermarkTextBox();
            this.palLoginMian.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.palLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.palRight.SuspendLayout();
            this.palClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // palLoginMian
            // 
            this.palLoginMian.BackColor = System.Drawing.Color.Transparent;
            this.palLoginMian.BackgroundImage = global::ElraVik.Properties.Resources.ebizLogin1;
            this.palLoginMian.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.palLoginMian.Controls.Add(this.tableLayoutPanel1);
            this.palLoginMian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palLoginMian.Location = new System.Drawing.Point(0, 0);
            this.palLoginMian.Name = "palLoginMian";
            this.palLoginMian.Size = new System.Drawing.Size(1350, 729);
            this.palLoginMian.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.palLeft, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.palRight, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(275, 117);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // palLeft
            // 
            this.palLeft.BackColor = System.Drawing.SystemColors.MenuBar;
            this.palLeft.Controls.Add(this.pictureBox1);
            this.palLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palLeft.Location = new System.Drawing.Point(0, 0);
            this.palLeft.Margin = new System.Windows.Forms.Padding(0);
            this.palLeft.Name = "palLeft";
            this.palLeft.Size = new System.Drawing.Size(400, 500);
            this.palLeft.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::ElraVik.Properties.Resources.loginleft;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(63, 68);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(292, 365);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // palRight
            // 
            this.palRight.BackColor = System.Drawing.Color.White;
            this.palRight.Controls.Add(this.lblUser);
            this.palRight.Controls.Add(this.palClose);
            this.palRight.Controls.Add(this.btnLogin);
            this.palRight.Controls.Add(this.picCheck);
            this.palRight.Controls.Add(this.label6);
            this.palRight.Controls.Add(this.txtPwd);
            this.palRight.Controls.Add(this.label4);
            this.palRight.Controls.Add(this.label5);
            this.palRight.Controls.Add(this.txtID);
            this.palRight.Controls.Add(this.label3);
            this.palRight.Controls.Add(this.label2);
            this.palRight.Controls.Add(this.label1);
            this.palRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palRight.Location = new System.Drawing.Point(400, 0);
            this.palRight.Margin = new System.Windows.Forms.Padding(0);
            this.palRight.Name = "palRight";
            this.palRight.Size = new System.Drawing.Size(400, 500);
            this.palRight.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblUser.ForeColor = System.Drawing.Color.Red;
            this.lblUser.Location = new System.Drawing.Point(52, 134);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(37, 20);
            this.lblUser.TabIndex = 12;
            this.lblUser.Text = "工号";
            // 
            // palClose
            // 
            this.palClose.Controls.Add(this.picClose);
            this.palClose.Location = new System.Drawing.Point(360, 3);
            this.palClose.Name = "palClose";
            this.palClose.Size = new System.Drawing.Size(37, 33);
            this.palClose.TabIndex = 11;
            this.palClose.Click += new System.EventHandler(this.palClose_Click);
            // 
            // picClose
            // 
            this.picClose.BackgroundImage = global::ElraVik.Properties.Resources.btnClose;
            this.picClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picClose.Location = new System.Drawing.Point(12, 9);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(15, 15);
            this.picClose.TabIndex = 0;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.palClose_Click);
            // 
            // picCheck
            // 
            this.picCheck.BackgroundImage = global::ElraVik.Properties.Resources.Unchecked;
            this.picCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCheck.Location = new System.Drawing.Point(58, 467);
            this.picCheck.Name = "picCheck";
            this.picCheck.Size = new System.Drawing.Size(21, 21);
            this.picCheck.TabIndex = 9;
            this.picCheck.TabStop = false;
            this.picCheck.Visible = false;
            this.picCheck.Click += new System.EventHandler(this.PicCheckClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label6.Location = new System.Drawing.Point(88, 467);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "记住密码";
            this.label6.Visible = false;
            this.label6.Click += new System.EventHandler(this.PicCheckClick);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gainsboro;
            this.label4.Location = new System.Drawing.Point(56, 353);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(283, 1);
            this.label4.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.Location = new System.Drawing.Point(52, 281);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "密码";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gainsboro;
            this.label3.Location = new System.Drawing.Point(56, 252);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(283, 1);
            this.label3.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.Location = new System.Drawing.Point(52, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "账号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(47, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 44);
            this.label1.TabIndex = 0;
            this.label1.Text = "星云商贸收银";
            // 
            // btnLogin
            // 
            this.btnLogin.BackgroundImage = global::ElraVik.Properties.Resources.LoginBtn;
            this.btnLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.ForeColor = System.Drawing.Color.Transparent;
            this.btnLogin.FunctionName = null;
            this.btnLogin.Location = new System.Drawing.Point(55, 382);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(284, 61);
            this.btnLogin.TabIndex = 10;
            this.btnLogin.Text = "登陆";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.EmptyTextTip = null;
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.Location = new System.Drawing.Point(56, 313);
            this.txtPwd.MaxLength = 20;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(283, 28);
            this.txtPwd.TabIndex = 7;
            this.txtPwd.UseSystemPasswordChar = true;
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // txtID
            // 
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtID.EmptyTextTip = null;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtID.Location = new System.Drawing.Point(56, 212);
            this.txtID.MaxLength = 11;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(283, 28);
            this.txtID.TabIndex = 4;
            this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.palLoginMian);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.LoginLoad);
            this.Shown += new System.EventHandler(this.LoginShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
            this.palLoginMian.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.palLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.palRight.ResumeLayout(false);
            this.palRight.PerformLayout();
            this.palClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel palLoginMian;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel palLeft;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel palRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private DrasaRia.TControl.WatermarkTextBox txtPwd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DrasaRia.TControl.WatermarkTextBox txtID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DrasaRia.TControl.TButton btnLogin;
        private System.Windows.Forms.PictureBox picCheck;
        private System.Windows.Forms.Panel palClose;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblUser;
    }
}
