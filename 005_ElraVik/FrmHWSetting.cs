/*
 * Edits the cash box, customer display and print options held in the shared SysINI settings. The
 * controls are filled on Shown from SysConfig's SysINI rather than in the constructor. Saving
 * checks the display fields and writes each value to the ini file through INIFile, using the POS
 * section for devices and ebiz for printing. It then copies the same value into SysINI and, for
 * devices, into the hardware config object, so running code sees the change without rereading the
 * file.
 */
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
        private Label lblCashBoxTitle;
        private Label lblCashBox;
        private UCLFSelector ucCashBox;
        private Label lblCashBoxInst;
        private ComboBox cmbCashBoxInst;
        private Label lblCashBoxType;
        private ComboBox cmbCashBoxType;
        private Label lblCustScreenTitle;
        private Label lblCustScreen;
        private UCLFSelector ucCustScreen;
        private Label lblCustScreenPort;
        private ComboBox cmbCustScreenPort;
        private Label lblCustScreenBaudRate;
        private ComboBox cmbCustScreenBaudRate;
        private Label lblPrintTitle;
        private Label lblSalesPrint;
        private UCLFSelector ucSalesPrint;
        private Label lblHandOverPrint;
        private UCLFSelector ucHandOverPrint;
        private TButton btnSave;

        public FrmHWSetting()
        {
            InitializeComponent();
            // Shown fires once, on first display, so the lists are filled a single time.
            Shown += FrmHWSettingShown;
        }

        private void FrmHWSettingShown(object sender, EventArgs e)
        {
            SysINI ini = SysConfig.GetInstance().SysINIData;
            List<string> ports = new List<string>(SerialPort.GetPortNames());
            // A saved display port missing from this machine is appended, e.g. saved COM5 with
            // only COM1 present gives COM1, COM5, so the drop-down list can still show and keep
            // it.
            if (!string.IsNullOrEmpty(ini.LinkCustScreenPort) && !ports.Contains(ini.LinkCustScreenPort)) ports.Add(ini.LinkCustScreenPort);
            //钱箱打开方式
            var insts = new List<DictionaryEntry>();
            // The keys 1 and 2 are what LinkCashBoxInst stores.
            insts.Add(new DictionaryEntry("1", "小票机"));
            insts.Add(new DictionaryEntry("2", "USB"));
            cmbCashBoxInst.DataSource = insts;
            cmbCashBoxInst.DisplayMember = "value";
            cmbCashBoxInst.ValueMember = "key";
            // This combo is editable, so a port outside LPT1 and the detected serial ports can be
            // typed.
            cmbCashBoxType.Items.Add("LPT1");
            ports.ForEach(p => cmbCashBoxType.Items.Add(p));
            //客显端口/波特率
            cmbCustScreenPort.Items.Add("");
            ports.ForEach(p => cmbCustScreenPort.Items.Add(p));
            cmbCustScreenBaudRate.Items.AddRange(new object[] { "2400", "4800", "9600" });

            ucCashBox.Checked = ini.IsLinkCashBox;
            // Empty saved values fall back to 1 (receipt printer) here and to 2400 baud below.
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
            // Only an enabled display is checked: it needs a port and a numeric baud rate; the
            // cash box fields are saved unchecked.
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
                // Each section writes the file before memory, so an exception part way leaves the
                // earlier keys written and that section's memory values unchanged.
                file.IniWriteValue("POS", INIType.LinkCashBox, ucCashBox.Checked ? "1" : "0");
                file.IniWriteValue("POS", INIType.LinkCashBoxInst, cmbCashBoxInst.SelectedValue + "");
                file.IniWriteValue("POS", INIType.LinkCashBoxType, cmbCashBoxType.Text.Trim());
                // The chained assignment gives SysINI and the hardware config the same value.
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
                // The hardware config keeps the baud rate as an integer, while SysINI keeps the
                // text.
                hw.LinkCustScreenBaudRate = ConvertData.GetIntValue(ini.LinkCustScreenBaudRate);
                #endregion

                #region 打印
                // Print flags go to the ebiz section and only to SysINI, not to the hardware
                // config.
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
                // Logs the whole exception, while the user only sees a generic failure.
                Log.SaveLogByError("硬件设置保存失败！" + ex);
                DrasaRiaMessageBox.ShowMsg("保存失败！", "硬件设置");
            }
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblCashBoxTitle = new System.Windows.Forms.Label();
            this.lblCashBox = new System.Windows.Forms.Label();
            this.ucCashBox = new DrasaRia.TControl.UCLFSelector();
            this.lblCashBoxInst = new System.Windows.Forms.Label();
            this.cmbCashBoxInst = new System.Windows.Forms.ComboBox();
            this.lblCashBoxType = new System.Windows.Forms.Label();
            this.cmbCashBoxType = new System.Windows.Forms.ComboBox();
            this.lblCustScreenTitle = new System.Windows.Forms.Label();
            this.lblCustScreen = new System.Windows.Forms.Label();
            this.ucCustScreen = new DrasaRia.TControl.UCLFSelector();
            this.lblCustScreenPort = new System.Windows.Forms.Label();
            this.cmbCustScreenPort = new System.Windows.Forms.ComboBox();
            this.lblCustScreenBaudRate = new System.Windows.Forms.Label();
            this.cmbCustScreenBaudRate = new System.Windows.Forms.ComboBox();
            this.lblPrintTitle = new System.Windows.Forms.Label();
            this.lblSalesPrint = new System.Windows.Forms.Label();
            this.ucSalesPrint = new DrasaRia.TControl.UCLFSelector();
            this.lblHandOverPrint = new System.Windows.Forms.Label();
            this.ucHandOverPrint = new DrasaRia.TControl.UCLFSelector();
            this.btnSave = new DrasaRia.TControl.TButton();
            this.SuspendLayout();
            // 
            // lblCashBoxTitle
            // 
            this.lblCashBoxTitle.AutoSize = true;
            this.lblCashBoxTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblCashBoxTitle.Location = new System.Drawing.Point(20, 12);
            this.lblCashBoxTitle.Name = "lblCashBoxTitle";
            this.lblCashBoxTitle.TabIndex = 0;
            this.lblCashBoxTitle.Text = "钱箱";
            // 
            // lblCashBox
            // 
            this.lblCashBox.AutoSize = true;
            this.lblCashBox.Location = new System.Drawing.Point(40, 62);
            this.lblCashBox.Name = "lblCashBox";
            this.lblCashBox.TabIndex = 1;
            this.lblCashBox.Text = "启用钱箱";
            // 
            // ucCashBox
            // 
            this.ucCashBox.BackColor = System.Drawing.Color.Transparent;
            this.ucCashBox.Location = new System.Drawing.Point(200, 58);
            this.ucCashBox.Name = "ucCashBox";
            this.ucCashBox.SelectType = DrasaRia.TControl.SelectType.RowType;
            this.ucCashBox.Size = new System.Drawing.Size(60, 28);
            this.ucCashBox.TabIndex = 2;
            // 
            // lblCashBoxInst
            // 
            this.lblCashBoxInst.AutoSize = true;
            this.lblCashBoxInst.Location = new System.Drawing.Point(40, 107);
            this.lblCashBoxInst.Name = "lblCashBoxInst";
            this.lblCashBoxInst.TabIndex = 3;
            this.lblCashBoxInst.Text = "钱箱打开方式";
            // 
            // cmbCashBoxInst
            // 
            this.cmbCashBoxInst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCashBoxInst.Location = new System.Drawing.Point(200, 103);
            this.cmbCashBoxInst.Name = "cmbCashBoxInst";
            this.cmbCashBoxInst.Size = new System.Drawing.Size(200, 29);
            this.cmbCashBoxInst.TabIndex = 4;
            // 
            // lblCashBoxType
            // 
            this.lblCashBoxType.AutoSize = true;
            this.lblCashBoxType.Location = new System.Drawing.Point(40, 152);
            this.lblCashBoxType.Name = "lblCashBoxType";
            this.lblCashBoxType.TabIndex = 5;
            this.lblCashBoxType.Text = "钱箱端口";
            // 
            // cmbCashBoxType
            // 
            this.cmbCashBoxType.Location = new System.Drawing.Point(200, 148);
            this.cmbCashBoxType.Name = "cmbCashBoxType";
            this.cmbCashBoxType.Size = new System.Drawing.Size(200, 29);
            this.cmbCashBoxType.TabIndex = 6;
            // 
            // lblCustScreenTitle
            // 
            this.lblCustScreenTitle.AutoSize = true;
            this.lblCustScreenTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblCustScreenTitle.Location = new System.Drawing.Point(20, 202);
            this.lblCustScreenTitle.Name = "lblCustScreenTitle";
            this.lblCustScreenTitle.TabIndex = 7;
            this.lblCustScreenTitle.Text = "客显";
            // 
            // lblCustScreen
            // 
            this.lblCustScreen.AutoSize = true;
            this.lblCustScreen.Location = new System.Drawing.Point(40, 252);
            this.lblCustScreen.Name = "lblCustScreen";
            this.lblCustScreen.TabIndex = 8;
            this.lblCustScreen.Text = "启用客显";
            // 
            // ucCustScreen
            // 
            this.ucCustScreen.BackColor = System.Drawing.Color.Transparent;
            this.ucCustScreen.Location = new System.Drawing.Point(200, 248);
            this.ucCustScreen.Name = "ucCustScreen";
            this.ucCustScreen.SelectType = DrasaRia.TControl.SelectType.RowType;
            this.ucCustScreen.Size = new System.Drawing.Size(60, 28);
            this.ucCustScreen.TabIndex = 9;
            // 
            // lblCustScreenPort
            // 
            this.lblCustScreenPort.AutoSize = true;
            this.lblCustScreenPort.Location = new System.Drawing.Point(40, 297);
            this.lblCustScreenPort.Name = "lblCustScreenPort";
            this.lblCustScreenPort.TabIndex = 10;
            this.lblCustScreenPort.Text = "客显端口";
            // 
            // cmbCustScreenPort
            // 
            this.cmbCustScreenPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustScreenPort.Location = new System.Drawing.Point(200, 293);
            this.cmbCustScreenPort.Name = "cmbCustScreenPort";
            this.cmbCustScreenPort.Size = new System.Drawing.Size(200, 29);
            this.cmbCustScreenPort.TabIndex = 11;
            // 
            // lblCustScreenBaudRate
            // 
            this.lblCustScreenBaudRate.AutoSize = true;
            this.lblCustScreenBaudRate.Location = new System.Drawing.Point(40, 342);
            this.lblCustScreenBaudRate.Name = "lblCustScreenBaudRate";
            this.lblCustScreenBaudRate.TabIndex = 12;
            this.lblCustScreenBaudRate.Text = "客显波特率";
            // 
            // cmbCustScreenBaudRate
            // 
            this.cmbCustScreenBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustScreenBaudRate.Location = new System.Drawing.Point(200, 338);
            this.cmbCustScreenBaudRate.Name = "cmbCustScreenBaudRate";
            this.cmbCustScreenBaudRate.Size = new System.Drawing.Size(200, 29);
            this.cmbCustScreenBaudRate.TabIndex = 13;
            // 
            // lblPrintTitle
            // 
            this.lblPrintTitle.AutoSize = true;
            this.lblPrintTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblPrintTitle.Location = new System.Drawing.Point(20, 392);
            this.lblPrintTitle.Name = "lblPrintTitle";
            this.lblPrintTitle.TabIndex = 14;
            this.lblPrintTitle.Text = "打印";
            // 
            // lblSalesPrint
            // 
            this.lblSalesPrint.AutoSize = true;
            this.lblSalesPrint.Location = new System.Drawing.Point(40, 442);
            this.lblSalesPrint.Name = "lblSalesPrint";
            this.lblSalesPrint.TabIndex = 15;
            this.lblSalesPrint.Text = "结账打印小票";
            // 
            // ucSalesPrint
            // 
            this.ucSalesPrint.BackColor = System.Drawing.Color.Transparent;
            this.ucSalesPrint.Location = new System.Drawing.Point(200, 438);
            this.ucSalesPrint.Name = "ucSalesPrint";
            this.ucSalesPrint.SelectType = DrasaRia.TControl.SelectType.RowType;
            this.ucSalesPrint.Size = new System.Drawing.Size(60, 28);
            this.ucSalesPrint.TabIndex = 16;
            // 
            // lblHandOverPrint
            // 
            this.lblHandOverPrint.AutoSize = true;
            this.lblHandOverPrint.Location = new System.Drawing.Point(40, 487);
            this.lblHandOverPrint.Name = "lblHandOverPrint";
            this.lblHandOverPrint.TabIndex = 17;
            this.lblHandOverPrint.Text = "交班打印交班单";
            // 
            // ucHandOverPrint
            // 
            this.ucHandOverPrint.BackColor = System.Drawing.Color.Transparent;
            this.ucHandOverPrint.Location = new System.Drawing.Point(200, 483);
            this.ucHandOverPrint.Name = "ucHandOverPrint";
            this.ucHandOverPrint.SelectType = DrasaRia.TControl.SelectType.RowType;
            this.ucHandOverPrint.Size = new System.Drawing.Size(60, 28);
            this.ucHandOverPrint.TabIndex = 18;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(70)))), ((int)(((byte)(141)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(200, 545);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(228, 42);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // FrmHWSetting
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.lblCashBoxTitle);
            this.Controls.Add(this.lblCashBox);
            this.Controls.Add(this.ucCashBox);
            this.Controls.Add(this.lblCashBoxInst);
            this.Controls.Add(this.cmbCashBoxInst);
            this.Controls.Add(this.lblCashBoxType);
            this.Controls.Add(this.cmbCashBoxType);
            this.Controls.Add(this.lblCustScreenTitle);
            this.Controls.Add(this.lblCustScreen);
            this.Controls.Add(this.ucCustScreen);
            this.Controls.Add(this.lblCustScreenPort);
            this.Controls.Add(this.cmbCustScreenPort);
            this.Controls.Add(this.lblCustScreenBaudRate);
            this.Controls.Add(this.cmbCustScreenBaudRate);
            this.Controls.Add(this.lblPrintTitle);
            this.Controls.Add(this.lblSalesPrint);
            this.Controls.Add(this.ucSalesPrint);
            this.Controls.Add(this.lblHandOverPrint);
            this.Controls.Add(this.ucHandOverPrint);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Name = "FrmHWSetting";
            this.Text = "硬件设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
