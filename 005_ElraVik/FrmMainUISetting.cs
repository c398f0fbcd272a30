/*
 * Lets the user choose the main window background colour and stores it in the shared SysConfig
 * instance as an "R, G, B" string. The constructor parses the stored string into the swatch panel.
 * The colour dialog and default button only change the swatch, and nothing is stored until Save.
 * Save also repaints any open FrmEbizMain windows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.Global;
using DrasaRia.TData;
using DrasaRia.TControl;

namespace ElraVik
{
    /// <summary>
    /// 界面设置:主界面背景颜色(SysConfig.BackgroundColor,RGB值"r, g, b")
    /// </summary>
    public class FrmMainUISetting : Form
    {
        /// <summary>
        /// 默认背景颜色
        /// </summary>
        private static readonly Color DefaultColor = Color.FromArgb(96, 70, 141);

        private Label lblTitle;
        private Label lblColor;
        private Panel palColor;
        private TButton btnColor;
        private TButton btnDefault;
        private TButton btnSave;

        public FrmMainUISetting()
        {
            InitializeComponent();
            // Needs at least three comma-separated parts. For example, "96, 70, 141" gives 96, 70
            // and 141, while fewer parts make bc[1] or bc[2] throw IndexOutOfRangeException.
            string[] bc = SysConfig.GetInstance().BackgroundColor.Split(',');
            palColor.BackColor = Color.FromArgb(bc[0].GetInt(), bc[1].GetInt(), bc[2].GetInt());
        }

        private void BtnColorClick(object sender, EventArgs e)
        {
            // The dialog opens on the current swatch colour, and FullOpen shows the custom-colour
            // area. Cancel leaves the swatch unchanged.
            using (ColorDialog dialog = new ColorDialog { Color = palColor.BackColor, FullOpen = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    palColor.BackColor = dialog.Color;
                }
            }
        }

        private void BtnDefaultClick(object sender, EventArgs e)
        {
            palColor.BackColor = DefaultColor;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            Color color = palColor.BackColor;
            // Writes the same layout the constructor parses, so R=96, G=70, B=141 is stored as
            // "96, 70, 141"; alpha is not kept.
            SysConfig.GetInstance().BackgroundColor = color.R + ", " + color.G + ", " + color.B;
            // Open main windows take the new colour at once instead of waiting to be reopened.
            foreach (Form form in Application.OpenForms)
            {
                if (form is FrmEbizMain)
                {
                    form.BackColor = color;
                }
            }
            DrasaRiaMessageBox.ShowMsg("保存成功.", "界面设置");
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.palColor = new System.Windows.Forms.Panel();
            this.btnColor = new DrasaRia.TControl.TButton();
            this.btnDefault = new DrasaRia.TControl.TButton();
            this.btnSave = new DrasaRia.TControl.TButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(20, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "界面设置";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(40, 72);
            this.lblColor.Name = "lblColor";
            this.lblColor.TabIndex = 1;
            this.lblColor.Text = "主界面背景颜色";
            // 
            // palColor
            // 
            this.palColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.palColor.Location = new System.Drawing.Point(200, 60);
            this.palColor.Name = "palColor";
            this.palColor.Size = new System.Drawing.Size(120, 48);
            this.palColor.TabIndex = 2;
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.btnColor.FlatAppearance.BorderSize = 0;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.btnColor.ForeColor = System.Drawing.Color.White;
            this.btnColor.Location = new System.Drawing.Point(340, 63);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(160, 42);
            this.btnColor.TabIndex = 3;
            this.btnColor.Text = "选择颜色";
            this.btnColor.Click += new System.EventHandler(this.BtnColorClick);
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.btnDefault.FlatAppearance.BorderSize = 0;
            this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefault.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.btnDefault.ForeColor = System.Drawing.Color.White;
            this.btnDefault.Location = new System.Drawing.Point(520, 63);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(160, 42);
            this.btnDefault.TabIndex = 4;
            this.btnDefault.Text = "恢复默认";
            this.btnDefault.Click += new System.EventHandler(this.BtnDefaultClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(200, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 42);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // FrmMainUISetting
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.palColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Name = "FrmMainUISetting";
            this.Text = "界面设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
