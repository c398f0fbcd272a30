/*
 * Toggles whether count-item barcode quantities may carry decimals. The value is stored on the
 * shared hardware config and saved through ParamBLL; on success the pos_compstoreparam table is
 * uploaded in the background.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DrasaRia.API;
using DrasaRia.DataBLL.Sys;
using DrasaRia.DataModel.Sys;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TLog;

namespace ElraVik
{
    /// <summary>
    /// 商品设置:计数商品条码数量带小数(门店参数LinkUsePcsDecimal,pos_compstoreparam)
    /// </summary>
    public class FrmItemSetup : Form
    {
        private Label lblTitle;
        private Label lblUsePcsDecimal;
        private UCLFSelector ucUsePcsDecimal;
        private TButton btnSave;

        public FrmItemSetup()
        {
            InitializeComponent();
            // The initial state comes from UsePcsDecimal, while saving writes LinkUsePcsDecimal.
            ucUsePcsDecimal.Checked = SysConfig.GetInstance().G_hardwareConfig.UsePcsDecimal;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            HardwareSettingMaster hw = SysConfig.GetInstance().G_hardwareConfig;
            string old = hw.LinkUsePcsDecimal;
            // Set before saving because SaveBarCodeMaster takes the whole object; on failure or
            // exception it is restored to the old value below.
            hw.LinkUsePcsDecimal = ucUsePcsDecimal.Checked ? "1" : "0";
            try
            {
                if (ParamBLL.GetInstance().SaveBarCodeMaster(hw).IsSuccess)
                {
                    // The upload runs on a background thread so the message shows at once; its
                    // outcome is not awaited.
                    new Thread(() =>
                    {
                        DataSwap.GetInstance().BatchUploadDataByYun("pos_compstoreparam");
                    }) { IsBackground = true }.Start();
                    DrasaRiaMessageBox.ShowMsg("保存成功.", "商品设置");
                    return;
                }
            }
            catch (Exception ex)
            {
                Log.SaveLogByError("商品设置保存失败！" + ex);
            }
            hw.LinkUsePcsDecimal = old;
            DrasaRiaMessageBox.ShowMsg("保存失败！", "商品设置");
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblUsePcsDecimal = new System.Windows.Forms.Label();
            this.ucUsePcsDecimal = new DrasaRia.TControl.UCLFSelector();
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
            this.lblTitle.Text = "商品设置";
            // 
            // lblUsePcsDecimal
            // 
            this.lblUsePcsDecimal.AutoSize = true;
            this.lblUsePcsDecimal.Location = new System.Drawing.Point(40, 62);
            this.lblUsePcsDecimal.Name = "lblUsePcsDecimal";
            this.lblUsePcsDecimal.TabIndex = 1;
            this.lblUsePcsDecimal.Text = "计数商品条码数量带小数(按条码秤重量位数换算)";
            // 
            // ucUsePcsDecimal
            // 
            this.ucUsePcsDecimal.BackColor = System.Drawing.Color.Transparent;
            this.ucUsePcsDecimal.Location = new System.Drawing.Point(440, 60);
            this.ucUsePcsDecimal.Name = "ucUsePcsDecimal";
            this.ucUsePcsDecimal.SelectType = DrasaRia.TControl.SelectType.RowType;
            this.ucUsePcsDecimal.Size = new System.Drawing.Size(60, 28);
            this.ucUsePcsDecimal.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(200, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(228, 42);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // FrmItemSetup
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblUsePcsDecimal);
            this.Controls.Add(this.ucUsePcsDecimal);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Name = "FrmItemSetup";
            this.Text = "商品设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
