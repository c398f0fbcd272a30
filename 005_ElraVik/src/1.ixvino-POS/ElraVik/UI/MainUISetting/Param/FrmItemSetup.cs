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
        private UCLFSelector ucUsePcsDecimal;
        private TButton btnSave;

        public FrmItemSetup()
        {
            InitializeComponent();
            ucUsePcsDecimal.Checked = SysConfig.GetInstance().G_hardwareConfig.UsePcsDecimal;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            HardwareSettingMaster hw = SysConfig.GetInstance().G_hardwareConfig;
            string old = hw.LinkUsePcsDecimal;
            hw.LinkUsePcsDecimal = ucUsePcsDecimal.Checked ? "1" : "0";
            try
            {
                if (ParamBLL.GetInstance().SaveBarCodeMaster(hw).IsSuccess)
                {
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

        private void InitializeComponent()
        {
            SuspendLayout();
            Font = new Font("微软雅黑", 12F);
            BackColor = Color.White;
            ClientSize = new Size(1000, 620);
            Name = "FrmItemSetup";
            Text = "商品设置";
            Controls.Add(new Label { Text = "商品设置", AutoSize = true, Location = new Point(20, 12), Font = new Font("微软雅黑", 15.75F, FontStyle.Bold) });
            Controls.Add(new Label { Text = "计数商品条码数量带小数(按条码秤重量位数换算)", AutoSize = true, Location = new Point(40, 62) });
            ucUsePcsDecimal = new UCLFSelector { Location = new Point(440, 60), Size = new Size(60, 28), SelectType = SelectType.RowType, BackColor = Color.Transparent };
            Controls.Add(ucUsePcsDecimal);
            btnSave = new TButton { Text = "保存", Location = new Point(200, 130), Size = new Size(228, 42), FlatStyle = FlatStyle.Flat, ForeColor = Color.White, BackColor = Color.FromArgb(96, 70, 141), Font = new Font("黑体", 12F, FontStyle.Bold) };
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.Click += BtnSaveClick;
            Controls.Add(btnSave);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
