using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DrasaRia.Common;
using DrasaRia.DataModel.Sys;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TLog;

namespace ElraVik
{
    /// <summary>
    /// 硬件设置:钱箱、客显、结账小票/交班单打印(保存到ebiz.ini)
    /// </summary>
    public class FrmHWSetting : Form
    {
        private UCLFSelector ucCashBox;
        private ComboBox cmbCashBoxInst;
        private ComboBox cmbCashBoxType;
        private UCLFSelector ucCustScreen;
        private ComboBox cmbCustScreenPort;
        private ComboBox cmbCustScreenBaudRate;
        private UCLFSelector ucSalesPrint;
        private UCLFSelector ucHandOverPrint;
        private TButton btnSave;

        public FrmHWSetting()
        {
            InitializeComponent();
            Shown += FrmHWSettingShown;
        }

        private void FrmHWSettingShown(object sender, EventArgs e)
        {
            SysINI ini = SysConfig.GetInstance().SysINIData;
            List<string> ports = new List<string>(SerialPort.GetPortNames());
            if (!string.IsNullOrEmpty(ini.LinkCustScreenPort) && !ports.Contains(ini.LinkCustScreenPort)) ports.Add(ini.LinkCustScreenPort);
            //钱箱打开方式
            var insts = new List<DictionaryEntry>();
            insts.Add(new DictionaryEntry("1", "小票机"));
            insts.Add(new DictionaryEntry("2", "USB"));
            cmbCashBoxInst.DataSource = insts;
            cmbCashBoxInst.DisplayMember = "value";
            cmbCashBoxInst.ValueMember = "key";
            cmbCashBoxType.Items.Add("LPT1");
            ports.ForEach(p => cmbCashBoxType.Items.Add(p));
            //客显端口/波特率
            cmbCustScreenPort.Items.Add("");
            ports.ForEach(p => cmbCustScreenPort.Items.Add(p));
            cmbCustScreenBaudRate.Items.AddRange(new object[] { "2400", "4800", "9600" });

            ucCashBox.Checked = ini.IsLinkCashBox;
            cmbCashBoxInst.SelectedValue = string.IsNullOrEmpty(ini.LinkCashBoxInst) ? "1" : ini.LinkCashBoxInst;
            cmbCashBoxType.Text = ini.LinkCashBoxType ?? "";
            ucCustScreen.Checked = ini.IsLinkCustScreen;
            cmbCustScreenPort.Text = ini.LinkCustScreenPort ?? "";
            cmbCustScreenBaudRate.Text = string.IsNullOrEmpty(ini.LinkCustScreenBaudRate) ? "2400" : ini.LinkCustScreenBaudRate;
            ucSalesPrint.Checked = ini.SalesPrintReport;
            ucHandOverPrint.Checked = ini.HandOverPrintReport;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            int baudRate;
            if (ucCustScreen.Checked && (string.IsNullOrEmpty(cmbCustScreenPort.Text) || !int.TryParse(cmbCustScreenBaudRate.Text, out baudRate)))
            {
                DrasaRiaMessageBox.ShowMsg("请选择客显端口和波特率.", "硬件设置");
                return;
            }
            try
            {
                INIFile file = INIFile.GetInstance();
                SysINI ini = SysConfig.GetInstance().SysINIData;
                HardwareSettingMaster hw = SysConfig.GetInstance().G_hardwareConfig;
                #region 钱箱
                file.IniWriteValue("POS", INIType.LinkCashBox, ucCashBox.Checked ? "1" : "0");
                file.IniWriteValue("POS", INIType.LinkCashBoxInst, cmbCashBoxInst.SelectedValue + "");
                file.IniWriteValue("POS", INIType.LinkCashBoxType, cmbCashBoxType.Text.Trim());
                hw.LinkCashBox = ini.IsLinkCashBox = ucCashBox.Checked;
                hw.LinkCashBoxInst = ini.LinkCashBoxInst = cmbCashBoxInst.SelectedValue + "";
                hw.LinkCashBoxType = ini.LinkCashBoxType = cmbCashBoxType.Text.Trim();
                #endregion

                #region 客显
                file.IniWriteValue("POS", INIType.LinkCustScreen, ucCustScreen.Checked ? "1" : "0");
                file.IniWriteValue("POS", INIType.LinkCustScreenPort, cmbCustScreenPort.Text.Trim());
                file.IniWriteValue("POS", INIType.LinkCustScreenBaudRate, cmbCustScreenBaudRate.Text.Trim());
                hw.LinkCustScreen = ini.IsLinkCustScreen = ucCustScreen.Checked;
                hw.LinkCustScreenPort = ini.LinkCustScreenPort = cmbCustScreenPort.Text.Trim();
                ini.LinkCustScreenBaudRate = cmbCustScreenBaudRate.Text.Trim();
                hw.LinkCustScreenBaudRate = ConvertData.GetIntValue(ini.LinkCustScreenBaudRate);
                #endregion

                #region 打印
                file.IniWriteValue("ebiz", INIType.SalesPrintReport, ucSalesPrint.Checked ? "1" : "0");
                file.IniWriteValue("ebiz", INIType.HandOverPrintReport, ucHandOverPrint.Checked ? "1" : "0");
                ini.SalesPrintReport = ucSalesPrint.Checked;
                ini.HandOverPrintReport = ucHandOverPrint.Checked;
                #endregion
                Log.SaveLogByBusiness($"硬件设置 钱箱:{ini.IsLinkCashBox},{ini.LinkCashBoxInst},{ini.LinkCashBoxType} 客显:{ini.IsLinkCustScreen},{ini.LinkCustScreenPort},{ini.LinkCustScreenBaudRate} 打印小票:{ini.SalesPrintReport} 打印交班单:{ini.HandOverPrintReport}");
                DrasaRiaMessageBox.ShowMsg("保存成功.", "硬件设置");
            }
            catch (Exception ex)
            {
                Log.SaveLogByError("硬件设置保存失败！" + ex);
                DrasaRiaMessageBox.ShowMsg("保存失败！", "硬件设置");
            }
        }

        private void InitializeComponent()
        {
            Font font = new Font("微软雅黑", 12F);
            Label Lbl(string text, int x, int y, bool title = false)
            {
                var lbl = new Label { Text = text, AutoSize = true, Location = new Point(x, y + 2) };
                if (title) lbl.Font = new Font("微软雅黑", 15.75F, FontStyle.Bold);
                Controls.Add(lbl);
                return lbl;
            }
            UCLFSelector Sel(int x, int y)
            {
                var sel = new UCLFSelector { Location = new Point(x, y), Size = new Size(60, 28), SelectType = SelectType.RowType, BackColor = Color.Transparent };
                Controls.Add(sel);
                return sel;
            }
            ComboBox Cmb(int x, int y, ComboBoxStyle style)
            {
                var cmb = new ComboBox { Location = new Point(x, y), Size = new Size(200, 29), DropDownStyle = style };
                Controls.Add(cmb);
                return cmb;
            }

            SuspendLayout();
            Font = font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 620);
            Name = "FrmHWSetting";
            Text = "硬件设置";

            Lbl("钱箱", 20, 10, true);
            Lbl("启用钱箱", 40, 60);
            ucCashBox = Sel(200, 58);
            Lbl("钱箱打开方式", 40, 105);
            cmbCashBoxInst = Cmb(200, 103, ComboBoxStyle.DropDownList);
            Lbl("钱箱端口", 40, 150);
            cmbCashBoxType = Cmb(200, 148, ComboBoxStyle.DropDown);

            Lbl("客显", 20, 200, true);
            Lbl("启用客显", 40, 250);
            ucCustScreen = Sel(200, 248);
            Lbl("客显端口", 40, 295);
            cmbCustScreenPort = Cmb(200, 293, ComboBoxStyle.DropDownList);
            Lbl("客显波特率", 40, 340);
            cmbCustScreenBaudRate = Cmb(200, 338, ComboBoxStyle.DropDownList);

            Lbl("打印", 20, 390, true);
            Lbl("结账打印小票", 40, 440);
            ucSalesPrint = Sel(200, 438);
            Lbl("交班打印交班单", 40, 485);
            ucHandOverPrint = Sel(200, 483);

            btnSave = new TButton { Text = "保存", Location = new Point(200, 545), Size = new Size(228, 42), FlatStyle = FlatStyle.Flat, ForeColor = Color.White, BackColor = Color.FromArgb(96, 70, 141), Font = new Font("黑体", 12F, FontStyle.Bold) };
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.Click += BtnSaveClick;
            Controls.Add(btnSave);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
