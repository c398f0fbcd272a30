/*
 * Loads the electronic-scale hardware settings, lets the user edit and test them against a live
 * weight feed, and saves them. On Shown, FrmElecSettingShown binds each combo box to a key/display
 * list and selects the values from objHWMaster, which ParamBLL supplies. Test and Save both check
 * input through CheckPropertySeting and AutoConfirmTime. Test hands a temporary
 * HardwareSettingMaster to the WeightUtil singleton. Save writes objHWMaster, persists it, copies
 * it into SysConfig's global hardware config and restarts reading. Readings come back through
 * TakeWeight, which shows the scaled weight and a stable/unstable flag built from the last three
 * raw readings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DrasaRia.Common;
using DrasaRia.DataBLL.Sys;
using DrasaRia.DataModel.Sys;
using DrasaRia.Device;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TLog;

namespace ElraVik
{
    public class FrmElecSetting : Form
    {
        /// <summary>
        /// Set at load from whether the stored LinkElecAccum is "Y". It decides whether cmbAccum is
        /// enabled and which caption btnAccum shows.
        /// </summary>
        private bool bAccumFlag;
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label1;
        private UCLFSelector UcHOSelect;
        private Label label2;
        private GroupBox gbBox;
        private Label lblTs;
        private Label lblWeight;
        private ComboBox cmdBrand;
        private UCButton ucButton1;
        private Label label10;
        private ComboBox cmbAutoConfirm;
        private UCButton ucButton10;
        private Label label12;
        private ComboBox cmbOpenWin;
        private UCButton ucButton8;
        private Label label9;
        private ComboBox cbbElecXS;
        private UCButton ucButton7;
        private Label label8;
        private ComboBox comElecScaleBaudRate;
        private UCButton ucButton5;
        private Label label6;
        private ComboBox cmbScaleTransType;
        private UCButton ucButton4;
        private Label label5;
        private ComboBox comElecScalePort;
        private UCButton ucButton3;
        private Label label4;
        private ComboBox cmbAccum;
        private UCButton ucButton2;
        private Label label3;
        private UCLFSelector uclfSelector1;
        private Label label15;
        private Panel panelInterval;
        private Label label14;
        private Label label13;
        private TextBox txtTimeInterval;
        private UCLFSelector uclfSelector8;
        private Label label22;
        private UCLFSelector uclfSelector7;
        private Label label21;
        private UCLFSelector uclfSelector6;
        private Label label20;
        private UCLFSelector uclfSelector5;
        private Label label19;
        private UCLFSelector uclfSelector4;
        private Label label18;
        private UCLFSelector uclfSelector3;
        private Label label17;
        private UCLFSelector uclfSelector2;
        private Label label16;
        private TButton btnSave;
        private TButton btnTest;
        private TButton btnAccum;
        private GroupBox groupBox6;
        private Label label24;
        private Label label25;
        private GroupBox groupBox2;
        private Label label23;
        private TextBox txtElecXS;

        /// <summary>
        /// Loaded once on Shown and null when ParamBLL returns no model, in which case Save
        /// refuses. CheckPropertySeting also writes port and baud rate into it during a Test,
        /// before anything is validated or saved.
        /// </summary>
        private HardwareSettingMaster objHWMaster
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as "1" and is set to "2" only when brand "AB" is selected. It then stays "2" for
        /// this form instance and flows into LinkChannel on Test and Save.
        /// </summary>
        private string strChannel { get; set; } = "1";

        /// <summary>
        /// Auto-confirm interval in milliseconds. Only AutoConfirmTime changes it, always to a
        /// value from 100 to 3000.
        /// </summary>
        private int TimeInterval { get; set; } = 100;

        /// <summary>
        /// Combo contents and stored values are filled on the Shown event rather than here.
        /// </summary>
        public FrmElecSetting()
        {
            this.InitializeComponent();
            this.Shown += this.FrmElecSettingShown;
        }

        /// <summary>
        /// Each list pairs a stored key with a display text, bound through ValueMember "key" and
        /// DisplayMember "value". The stored values are applied only after every list is bound,
        /// because setting SelectedValue needs a bound list to match against.
        /// </summary>
        private void FrmElecSettingShown(object sender, EventArgs e)
        {
            // The empty key is the "none" choice. Later code treats an empty baud value as missing
            // and falls back to 9600.
            List<DictionaryEntry> list = new List<DictionaryEntry>();
            list.Add(new DictionaryEntry("", "无"));
            list.Add(new DictionaryEntry("9600", "9600"));
            list.Add(new DictionaryEntry("115200", "115200"));
            this.comElecScaleBaudRate.DataSource = list;
            this.comElecScaleBaudRate.DisplayMember = "value";
            this.comElecScaleBaudRate.ValueMember = "key";
            List<DictionaryEntry> list2 = new List<DictionaryEntry>();
            list2.Add(new DictionaryEntry("", "无"));
            // Ports are listed as they exist right now. A saved port that is no longer present
            // finds no match and is caught by the empty check further down.
            string[] portNames = SerialPort.GetPortNames();
            foreach (string text in portNames)
            {
                list2.Add(new DictionaryEntry(text, text));
            }
            this.comElecScalePort.DataSource = list2;
            this.comElecScalePort.DisplayMember = "value";
            this.comElecScalePort.ValueMember = "key";
            List<DictionaryEntry> list3 = new List<DictionaryEntry>();
            list3.Add(new DictionaryEntry("N", "否"));
            list3.Add(new DictionaryEntry("Y", "是"));
            this.cmbAccum.DataSource = list3;
            this.cmbAccum.DisplayMember = "value";
            this.cmbAccum.ValueMember = "key";
            this.cmbAccum.SelectedIndex = 0;
            List<DictionaryEntry> list4 = new List<DictionaryEntry>();
            list4.Add(new DictionaryEntry("Y", "是"));
            list4.Add(new DictionaryEntry("N", "否"));
            this.cmbOpenWin.DataSource = list4;
            this.cmbOpenWin.DisplayMember = "value";
            this.cmbOpenWin.ValueMember = "key";
            this.cmbOpenWin.SelectedIndex = 0;
            List<DictionaryEntry> list5 = new List<DictionaryEntry>();
            list5.Add(new DictionaryEntry("AUTO", "自动上传"));
            list5.Add(new DictionaryEntry("ASK", "应答上传"));
            this.cmbScaleTransType.DataSource = list5;
            this.cmbScaleTransType.DisplayMember = "value";
            this.cmbScaleTransType.ValueMember = "key";
            this.cmbScaleTransType.SelectedIndex = 0;
            List<DictionaryEntry> list6 = new List<DictionaryEntry>();
            list6.Add(new DictionaryEntry("", "无"));
            list6.Add(new DictionaryEntry("AB", "爱宝6818/爱宝200"));
            list6.Add(new DictionaryEntry("DH", "大华30A"));
            list6.Add(new DictionaryEntry("DJ", "顶尖OS2X"));
            list6.Add(new DictionaryEntry("YT", "映拓"));
            list6.Add(new DictionaryEntry("YZH", "友中衡台秤"));
            list6.Add(new DictionaryEntry("DHTCS", "大华TCS-AB台秤"));
            list6.Add(new DictionaryEntry("TLD", "托利多373"));
            list6.Add(new DictionaryEntry("TLD1", "托利多ACS-SY(VIVA)3211"));
            list6.Add(new DictionaryEntry("TLD2", "托利多FreshWay"));
            list6.Add(new DictionaryEntry("TLD3", "托利多IND231"));
            list6.Add(new DictionaryEntry("ZKYT", "中科英泰373,343,50"));
            list6.Add(new DictionaryEntry("YS", "友声台秤xK3100-A3"));
            list6.Add(new DictionaryEntry("LF", "龙飞"));
            list6.Add(new DictionaryEntry("DJPS1", "顶尖PS1"));
            this.cmdBrand.DataSource = list6;
            this.cmdBrand.DisplayMember = "value";
            this.cmdBrand.ValueMember = "key";
            List<DictionaryEntry> list7 = new List<DictionaryEntry>();
            list7.Add(new DictionaryEntry("N", "否"));
            list7.Add(new DictionaryEntry("Y", "是"));
            // Detached while binding and loading, so neither the binding nor the stored value
            // triggers the handler. That handler would reset the interval text to 0.20 and
            // overwrite the loaded interval. It is re-attached at the end even when no settings
            // were loaded.
            this.cmbAutoConfirm.SelectedValueChanged -= this.cmbAutoConfirmSelectedValueChanged;
            this.cmbAutoConfirm.DataSource = list7;
            this.cmbAutoConfirm.DisplayMember = "value";
            this.cmbAutoConfirm.ValueMember = "key";
            this.cmbAutoConfirm.SelectedIndex = 0;
            List<DictionaryEntry> list8 = new List<DictionaryEntry>();
            // Keys are decimal multipliers that TakeWeight applies to the raw reading. With key 2,
            // a raw reading of 1.5 displays as 3.000.
            list8.Add(new DictionaryEntry(1m, "千克"));
            list8.Add(new DictionaryEntry(2m, "斤"));
            list8.Add(new DictionaryEntry(1.750m, "液化气(1.750)"));
            this.cbbElecXS.DataSource = list8;
            this.cbbElecXS.DisplayMember = "value";
            this.cbbElecXS.ValueMember = "key";
            this.cbbElecXS.SelectedIndex = 0;
            this.objHWMaster = ParamBLL.GetInstance().GetElecSettingModel();
            if (this.objHWMaster != null)
            {
                // Stored coefficients outside 0 to 2 inclusive are forced to 1. The 1.750 entry
                // lies inside the range and is kept.
                if (this.objHWMaster.LinkElecScaleXS < 0m || this.objHWMaster.LinkElecScaleXS > 2m)
                {
                    this.objHWMaster.LinkElecScaleXS = 1m;
                }
                this.cbbElecXS.SelectedValue = this.objHWMaster.LinkElecScaleXS;
                this.UcHOSelect.Checked = this.objHWMaster.LinkElecScale;
                ComboBox comboBox = this.comElecScaleBaudRate;
                int linkElecScaleBaudRate = this.objHWMaster.LinkElecScaleBaudRate;
                // The baud rate is stored as an int but the list keys are strings, so 9600 becomes
                // "9600" to match.
                comboBox.SelectedValue = linkElecScaleBaudRate.ToString();
                this.comElecScalePort.SelectedValue = this.objHWMaster.LinkElecScalePort;
                // Concatenating with "" turns a null SelectedValue into an empty string. An
                // unmatched or empty stored port therefore falls back to the first entry, whose
                // key is empty.
                if (string.IsNullOrEmpty(this.comElecScalePort.SelectedValue + ""))
                {
                    this.comElecScalePort.SelectedIndex = 0;
                }
                // Selecting the brand raises cmdBrandSelectedIndexChanged, which can force the
                // transmission mode, change the baud rate ("LF" sets 115200), copy a driver or
                // show a message box. Because the baud rate was set earlier, the brand's override
                // wins for it. The stored transmission mode is applied afterwards and replaces the
                // forced one.
                this.cmdBrand.SelectedValue = this.objHWMaster.LinkElecBrand;
                this.cmbOpenWin.SelectedValue = this.objHWMaster.LinkElecOpenWin;
                this.cmbAccum.SelectedValue = this.objHWMaster.LinkElecAccum;
                this.bAccumFlag = this.objHWMaster.LinkElecAccum.Equals("Y");
                this.cmbAccum.Enabled = this.bAccumFlag;
                this.btnAccum.Text = (this.bAccumFlag ? "关闭累计称重" : "开启累计称重");
                this.cmbScaleTransType.SelectedValue = this.objHWMaster.LinkElecScaleTransType;
                this.cmbAutoConfirm.SelectedValue = this.objHWMaster.LinkElecAutoConfirm;
                // The interval panel is shown only when auto-confirm is stored as "Y".
                this.panelInterval.Visible = this.objHWMaster.LinkElecAutoConfirm.Equals("Y");
                // TextChanged is detached so loading the text does not run the validator. The
                // stored milliseconds are divided by 1000 to show seconds, so 200 becomes "0.2".
                this.txtTimeInterval.TextChanged -= this.txtTimeInterval_TextChanged;
                TextBox textBox = this.txtTimeInterval;
                int linkElecTimeInterval = this.objHWMaster.LinkElecTimeInterval;
                textBox.Text = (decimal.Parse(linkElecTimeInterval.ToString()) / 1000).ToString();
                this.txtTimeInterval.TextChanged += this.txtTimeInterval_TextChanged;
            }
            this.cmbAutoConfirm.SelectedValueChanged += this.cmbAutoConfirmSelectedValueChanged;
        }

        /// <summary>
        /// When the scale is switched off, the parameter group is disabled and Test is hidden,
        /// which leaves Save as the only action.
        /// </summary>
        private void UcHOSelectCheckedChanged(object sender, EventArgs e)
        {
            if (!this.UcHOSelect.Checked)
            {
                this.gbBox.Enabled = false;
                this.btnTest.Visible = false;
            }
            else
            {
                this.gbBox.Enabled = true;
                this.btnTest.Visible = true;
            }
        }

        /// <summary>
        /// Every change of the auto-confirm choice resets the interval text to 0.20. The interval
        /// panel is hidden only for "N".
        /// </summary>
        private void cmbAutoConfirmSelectedValueChanged(object sender, EventArgs e)
        {
            this.txtTimeInterval.Text = "0.20";
            if (this.cmbAutoConfirm.SelectedValue.ToString().Equals("N"))
            {
                this.panelInterval.Visible = false;
            }
            else
            {
                this.panelInterval.Visible = true;
            }
        }

        /// <summary>
        /// Any text that does not parse as a decimal, including an empty box, is replaced with
        /// "0.20". That assignment raises this handler again, but "0.20" parses, so it stops there.
        /// Range is not checked here; AutoConfirmTime checks it on Test and Save.
        /// </summary>
        private void txtTimeInterval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal.Parse(this.txtTimeInterval.Text.Trim());
            }
            catch
            {
                this.txtTimeInterval.Text = "0.20";
            }
        }

        /// <summary>
        /// Port and baud rate are re-enabled first, so leaving "TLD2" restores them. The branches
        /// are tested in order. "TLD2" must be checked before the generic Contains("TLD") branch,
        /// because "TLD2" also contains "TLD". "DJPS1" misses the first branch, which uses
        /// Equals("DJ"). An empty brand reaches the final branch and unlocks the transmission mode.
        /// </summary>
        private void cmdBrandSelectedIndexChanged(object sender, EventArgs e)
        {
            string text = this.cmdBrand.SelectedValue + "";
            this.comElecScaleBaudRate.Enabled = true;
            this.comElecScalePort.Enabled = true;
            if (text.Equals("DJ") || text.Equals("AB") || text.Equals("YZH") || text.Equals("LF") || text.Equals("TLD3"))
            {
                this.cmbScaleTransType.SelectedValue = "AUTO";
                this.cmbScaleTransType.Enabled = false;
                if (text.Equals("AB"))
                {
                    this.strChannel = "2";
                }
                if (text.Equals("LF"))
                {
                    this.comElecScaleBaudRate.SelectedValue = "115200";
                    // The driver copy runs as soon as "LF" is selected, which includes when the
                    // stored brand is applied on load.
                    ScaleCategory.GetInstance().CopyElecDll(ComEnumType.ElecBrandType.NEWCENTECH);
                }
            }
            else if (text.Contains("TLD2"))
            {
                // This brand works without a serial port or baud rate, so both are cleared and
                // locked. Test and Save skip CheckPropertySeting for it.
                this.comElecScalePort.SelectedValue = "";
                this.comElecScalePort.Enabled = false;
                this.comElecScaleBaudRate.SelectedValue = "";
                this.comElecScaleBaudRate.Enabled = false;
                this.cmbScaleTransType.SelectedValue = "AUTO";
                this.cmbScaleTransType.Enabled = false;
            }
            else if (text.Contains("YT") || text.Equals("DJPS1"))
            {
                this.cmbScaleTransType.SelectedValue = "AUTO";
                this.cmbScaleTransType.Enabled = false;
            }
            else if (text.Contains("TLD") || text.Equals("ZKYT"))
            {
                this.cmbScaleTransType.SelectedValue = "ASK";
                this.cmbScaleTransType.Enabled = false;
                if (text.Equals("ZKYT"))
                {
                    ScaleCategory.GetInstance().CopyElecDll(ComEnumType.ElecBrandType.ZKINGTECH);
                    DrasaRiaMessageBox.ShowMsg("中科英泰计价秤只支持COM6端口\r\n请确保端口的正确性！", new int[0]);
                }
            }
            else
            {
                this.cmbScaleTransType.Enabled = true;
            }
        }

        /// <summary>
        /// Tests the values currently on screen, not the saved ones. The brand bypass runs first,
        /// then the general validation, then the interval check when auto-confirm is "Y". Any
        /// failure stops before reading starts.
        /// </summary>
        private void BtnTestClick(object sender, EventArgs e)
        {
            if (!this.UcHOSelect.Checked)
            {
                DrasaRiaMessageBox.ShowMsg("没有启用电子秤！", new int[0]);
            }
            else
            {
                decimal num = 1m;
                if (this.cmdBrand.SelectedValue.ToString().Contains("TLD2") || this.CheckPropertySeting(this.cbbElecXS.SelectedValue + "", num))
                {
                    if (this.cmbAutoConfirm.SelectedValue.ToString().Equals("Y") && !this.AutoConfirmTime())
                    {
                        return;
                    }
                    this.BeginTakeWeight();
                }
            }
        }

        /// <summary>
        /// First stops any reading that is running under the global config. It then builds a
        /// throw-away settings object from the combos: an empty baud rate becomes 9600 and an empty
        /// unit becomes 1. The interval is 100 ms when the stored auto-confirm value is "N",
        /// otherwise the validated TimeInterval. That object is handed to WeightUtil, and nothing
        /// is persisted.
        /// </summary>
        private void BeginTakeWeight()
        {
            WeightUtil.GetInstance().HardConfig = SysConfig.GetInstance().G_hardwareConfig;
            WeightUtil.GetInstance().TakeWeight -= this.TakeWeight;
            WeightUtil.GetInstance().StopReadWeightDataThread();
            HardwareSettingMaster hs = new HardwareSettingMaster
            {
                LinkElecScale = this.UcHOSelect.Checked,
                LinkElecBrand = this.cmdBrand.SelectedValue + "",
                LinkElecScalePort = this.comElecScalePort.SelectedValue + "",
                LinkElecScaleBaudRate = (string.IsNullOrEmpty(this.comElecScaleBaudRate.SelectedValue + "") ? 9600 : int.Parse(this.comElecScaleBaudRate.SelectedValue.ToString())),
                LinkElecScaleXS = (string.IsNullOrEmpty(this.cbbElecXS.SelectedValue + "") ? 1m : decimal.Parse(this.cbbElecXS.SelectedValue + "")),
                LinkElecAccum = this.cmbAccum.SelectedValue + "",
                LinkElecOpenWin = this.cmbOpenWin.SelectedValue + "",
                LinkElecAutoConfirm = this.cmbAutoConfirm.SelectedValue + "",
                LinkElecScaleTransType = this.cmbScaleTransType.SelectedValue + "",
                LinkElecTimeInterval = (this.objHWMaster.LinkElecAutoConfirm.Equals("N") ? 100 : this.TimeInterval),
                LinkStableWeight = "N",
                LinkChannel = (this.strChannel ?? "")
            };
            WeightUtil.GetInstance().HardConfig = hs;
            // Detaching before attaching keeps TakeWeight subscribed exactly once, however many
            // times Test is clicked.
            WeightUtil.GetInstance().TakeWeight -= this.TakeWeight;
            WeightUtil.GetInstance().StopReadWeightDataThread();
            WeightUtil.GetInstance().TakeWeight += this.TakeWeight;
            WeightUtil.GetInstance().GetWeightData(hs);
        }

        /// <summary>
        /// Validation runs only when the scale is enabled, so a disabled scale is saved with
        /// whatever the combos hold. After a successful save the global config is updated and
        /// reading is restarted. After a failed save neither happens.
        /// </summary>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            if (this.objHWMaster == null)
            {
                DrasaRiaMessageBox.ShowMsg("数据为空，不允许保存", new int[0]);
            }
            else
            {
                decimal num = 1m;
                if (this.UcHOSelect.Checked)
                {
                    if (!(this.cmdBrand.SelectedValue + "").Contains("TLD2") && !this.CheckPropertySeting(this.cbbElecXS.SelectedValue + "", num))
                    {
                        return;
                    }
                    if (this.cmbAutoConfirm.SelectedValue.ToString().Equals("Y") && !this.AutoConfirmTime())
                    {
                        return;
                    }
                }
                this.objHWMaster.LinkElecScale = this.UcHOSelect.Checked;
                this.objHWMaster.LinkElecBrand = (this.cmdBrand.SelectedValue + "");
                this.objHWMaster.LinkElecScalePort = (this.comElecScalePort.SelectedValue + "");
                // Uses the same empty-value defaults as BeginTakeWeight, 9600 baud and coefficient
                // 1.
                this.objHWMaster.LinkElecScaleBaudRate = (string.IsNullOrEmpty(this.comElecScaleBaudRate.SelectedValue + "") ? 9600 : int.Parse(this.comElecScaleBaudRate.SelectedValue.ToString()));
                this.objHWMaster.LinkElecScaleXS = (string.IsNullOrEmpty(this.cbbElecXS.SelectedValue + "") ? 1m : decimal.Parse(this.cbbElecXS.SelectedValue + ""));
                this.objHWMaster.LinkElecAccum = (this.cmbAccum.SelectedValue + "");
                this.objHWMaster.LinkElecOpenWin = (this.cmbOpenWin.SelectedValue + "");
                this.objHWMaster.LinkElecAutoConfirm = (this.cmbAutoConfirm.SelectedValue + "");
                this.objHWMaster.LinkElecScaleTransType = (this.cmbScaleTransType.SelectedValue + "");
                // Reads the auto-confirm value assigned just above, so here it reflects the combo.
                // With "Y" the interval is the TimeInterval left by the last AutoConfirmTime call.
                this.objHWMaster.LinkElecTimeInterval = (this.objHWMaster.LinkElecAutoConfirm.Equals("N") ? 100 : this.TimeInterval);
                this.objHWMaster.LinkStableWeight = "N";
                this.objHWMaster.LinkChannel = (this.strChannel ?? "");
                bool flag = ParamBLL.GetInstance().SaveElecSetting(this.objHWMaster);
                if (flag)
                {
                    // Errors from the driver copy or the port close are swallowed, so the global
                    // update and the restart still happen.
                    if (this.objHWMaster.BrandType == ComEnumType.ElecBrandType.ZKINGTECH)
                    {
                        try
                        {
                            ScaleCategory.GetInstance().CopyElecDll(ComEnumType.ElecBrandType.ZKINGTECH);
                            WeightUtil.CloseADCom();
                        }
                        catch
                        {
                        }
                    }
                    // Each setting is copied into the shared global hardware config, which
                    // WeightUtil receives below.
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecScale = this.objHWMaster.LinkElecScale;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecScalePort = this.objHWMaster.LinkElecScalePort;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecScaleBaudRate = this.objHWMaster.LinkElecScaleBaudRate;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecScaleXS = this.objHWMaster.LinkElecScaleXS;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecAccum = this.objHWMaster.LinkElecAccum;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecOpenWin = this.objHWMaster.LinkElecOpenWin;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecAutoConfirm = this.objHWMaster.LinkElecAutoConfirm;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecScaleTransType = this.objHWMaster.LinkElecScaleTransType;
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecTimeInterval = this.objHWMaster.LinkElecTimeInterval;
                    SysConfig.GetInstance().G_hardwareConfig.LinkStableWeight = this.objHWMaster.LinkStableWeight;
                    // A saved brand of "AB" goes into the global config as "DJ", while the
                    // persisted record keeps "AB".
                    SysConfig.GetInstance().G_hardwareConfig.LinkElecBrand = (this.objHWMaster.LinkElecBrand.Equals("AB") ? "DJ" : this.objHWMaster.LinkElecBrand);
                    SysConfig.GetInstance().G_hardwareConfig.LinkChannel = this.objHWMaster.LinkChannel;
                    Log.SaveLogByBusiness($"电子称设置 开启电子称:{this.objHWMaster.LinkElecScale},电子称端口:{this.objHWMaster.LinkElecScalePort},波特率:{this.objHWMaster.LinkElecScaleBaudRate},重量系数:{this.objHWMaster.LinkElecScaleXS.ToString()},品牌秤类型:{this.objHWMaster.LinkElecBrand},是否弹出窗:{this.objHWMaster.LinkElecOpenWin},是否累计称重:{this.objHWMaster.LinkElecAccum},应答模式:{this.objHWMaster.LinkElecScaleTransType},自动确认时间:{this.TimeInterval}.");
                    // Reading is stopped twice with a 250 ms pause after each stop. The handler is
                    // then attached once and reading restarts with the global config, so this form
                    // keeps receiving weights after the save.
                    WeightUtil.GetInstance().HardConfig = SysConfig.GetInstance().G_hardwareConfig;
                    WeightUtil.GetInstance().TakeWeight -= this.TakeWeight;
                    WeightUtil.GetInstance().StopReadWeightDataThread();
                    Thread.Sleep(250);
                    WeightUtil.GetInstance().TakeWeight -= this.TakeWeight;
                    WeightUtil.GetInstance().StopReadWeightDataThread();
                    Thread.Sleep(250);
                    WeightUtil.GetInstance().TakeWeight += this.TakeWeight;
                    WeightUtil.GetInstance().GetWeightData(SysConfig.GetInstance().G_hardwareConfig);
                    DrasaRiaMessageBox.ShowMsg("保存成功.", "电子称设置", new int[0]);
                }
                else
                {
                    DrasaRiaMessageBox.ShowMsg("保存失败", "电子称设置", new int[0]);
                    // flag is always false on this path, so the log entry ends with "False".
                    Log.SaveLogByError("电子称设置 " + flag);
                }
            }
        }

        /// <summary>
        /// The callback is marshalled onto the UI thread with Invoke. Exceptions are swallowed,
        /// which includes the case where the form is already gone, and empty readings are ignored.
        /// An unparsable reading counts as 0. The displayed value is truncated, not rounded, to
        /// three decimals: with coefficient 1, "1.2345" gives 1234.5, then 1234, and displays as
        /// 1.234.
        /// </summary>
        private void TakeWeight(string obj, string dValue)
        {
            if (!string.IsNullOrEmpty(obj))
            {
                try
                {
                    this.Invoke(new Action(delegate
                    {
                        decimal d = new decimal(0);
                        decimal.TryParse(obj, out d);
                        decimal num = string.IsNullOrEmpty(this.cbbElecXS.SelectedValue + "") ? 1m : decimal.Parse(this.cbbElecXS.SelectedValue + "");
                        this.lblWeight.Text = decimal.Round(Math.Truncate(num * d * 1000m) * 0.001m, 3).ToString();
                        // Keeps at most three raw readings in WeightUtil's shared list. Once it
                        // holds three, the oldest is dropped before the new one is added.
                        if (WeightUtil.GetInstance().LstWeight != null && WeightUtil.GetInstance().LstWeight.Count > 2)
                        {
                            WeightUtil.GetInstance().LstWeight.RemoveAt(0);
                        }
                        WeightUtil.GetInstance().LstWeight.Add(obj);
                        this.TextColorCallBack();
                    }));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Compares the buffered raw strings. The reading is stable only when all of them are
        /// identical, so "1.20" and "1.2" count as different. An empty or null list leaves the
        /// label unchanged.
        /// </summary>
        private void TextColorCallBack()
        {
            List<string> lstWeight = WeightUtil.GetInstance().LstWeight;
            if (lstWeight != null && lstWeight.Count > 0)
            {
                if (lstWeight.Distinct<string>().Count<string>() > 1)
                {
                    this.lblTs.ForeColor = Color.Red;
                    this.lblTs.Text = "不稳定";
                }
                else
                {
                    this.lblTs.ForeColor = Color.Black;
                    this.lblTs.Text = "稳定";
                }
            }
        }

        /// <summary>
        /// Writes the selected port, and a non-empty baud rate, into objHWMaster before checking
        /// anything, and those writes remain even when a check fails. The port check reads
        /// objHWMaster, so a null selection falls back to the previously stored port. The baud
        /// check reads the selection only. The unit must parse to a value above zero. mXS serves
        /// only as the parse target; its incoming value is never used. The first failing check
        /// shows its message and returns false.
        /// </summary>
        private bool CheckPropertySeting(string strXS, decimal mXS)
        {
            string text = string.Empty;
            string text2 = string.Empty;
            if (this.comElecScalePort.SelectedValue != null)
            {
                text2 = this.comElecScalePort.SelectedValue.ToString();
                this.objHWMaster.LinkElecScalePort = text2;
            }
            if (this.comElecScaleBaudRate.SelectedValue != null)
            {
                text = this.comElecScaleBaudRate.SelectedValue.ToString();
                if (!string.IsNullOrEmpty(text))
                {
                    this.objHWMaster.LinkElecScaleBaudRate = ConvertData.GetIntValue(text);
                }
            }
            if (string.IsNullOrEmpty(this.objHWMaster.LinkElecScalePort))
            {
                DrasaRiaMessageBox.ShowMsg("电子称端口不允许为空.", new int[0]);
                return false;
            }
            if (string.IsNullOrEmpty(text))
            {
                DrasaRiaMessageBox.ShowMsg("电子称波特率不允许为空.", new int[0]);
                return false;
            }
            if (string.IsNullOrEmpty(strXS))
            {
                DrasaRiaMessageBox.ShowMsg("重量单位不允许为空.", new int[0]);
                return false;
            }
            if (decimal.TryParse(strXS, out mXS))
            {
                if (mXS <= 0m)
                {
                    DrasaRiaMessageBox.ShowMsg("重量单位无效.", new int[0]);
                    return false;
                }
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("重量单位无效.", new int[0]);
                return false;
            }
            if (string.IsNullOrEmpty(this.cmdBrand.SelectedValue + ""))
            {
                DrasaRiaMessageBox.ShowMsg("品牌秤类型不能为空！", new int[0]);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts seconds to whole milliseconds using decimal.Round's default to-even rounding.
        /// "0.25" becomes 250 and is accepted. "0.05" becomes 50: the text is reset to "0.10",
        /// TimeInterval to 100, and false is returned. A parse failure also sets 100 and returns
        /// false, without showing a message.
        /// </summary>
        private bool AutoConfirmTime()
        {
            try
            {
                int num = int.Parse(decimal.Round(decimal.Parse(this.txtTimeInterval.Text.Trim()) * 1000).ToString());
                if (num < 100 || num > 3000)
                {
                    DrasaRiaMessageBox.ShowMsg("自动确认时间为：0.10秒到3秒之间", new int[0]);
                    this.txtTimeInterval.Text = "0.10";
                    this.TimeInterval = 100;
                    return false;
                }
                this.TimeInterval = num;
                return true;
            }
            catch
            {
                this.TimeInterval = 100;
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Save, Test, the brand combo and the scale switch get event handlers here. The extra
        /// selectors, their labels, btnAccum and txtElecXS are created hidden. txtTimeInterval
        /// accepts at most four characters, enough for a value such as "0.20".
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSave = new DrasaRia.TControl.TButton();
            this.btnTest = new DrasaRia.TControl.TButton();
            this.btnAccum = new DrasaRia.TControl.TButton();
            this.uclfSelector8 = new DrasaRia.TControl.UCLFSelector();
            this.label22 = new System.Windows.Forms.Label();
            this.uclfSelector7 = new DrasaRia.TControl.UCLFSelector();
            this.label21 = new System.Windows.Forms.Label();
            this.uclfSelector6 = new DrasaRia.TControl.UCLFSelector();
            this.label20 = new System.Windows.Forms.Label();
            this.uclfSelector5 = new DrasaRia.TControl.UCLFSelector();
            this.label19 = new System.Windows.Forms.Label();
            this.uclfSelector4 = new DrasaRia.TControl.UCLFSelector();
            this.label18 = new System.Windows.Forms.Label();
            this.uclfSelector3 = new DrasaRia.TControl.UCLFSelector();
            this.label17 = new System.Windows.Forms.Label();
            this.uclfSelector2 = new DrasaRia.TControl.UCLFSelector();
            this.label16 = new System.Windows.Forms.Label();
            this.uclfSelector1 = new DrasaRia.TControl.UCLFSelector();
            this.label15 = new System.Windows.Forms.Label();
            this.gbBox = new System.Windows.Forms.GroupBox();
            this.panelInterval = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTimeInterval = new System.Windows.Forms.TextBox();
            this.cmbAutoConfirm = new System.Windows.Forms.ComboBox();
            this.ucButton10 = new DrasaRia.TControl.UCButton();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbOpenWin = new System.Windows.Forms.ComboBox();
            this.ucButton8 = new DrasaRia.TControl.UCButton();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbElecXS = new System.Windows.Forms.ComboBox();
            this.ucButton7 = new DrasaRia.TControl.UCButton();
            this.label8 = new System.Windows.Forms.Label();
            this.comElecScaleBaudRate = new System.Windows.Forms.ComboBox();
            this.ucButton5 = new DrasaRia.TControl.UCButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbScaleTransType = new System.Windows.Forms.ComboBox();
            this.ucButton4 = new DrasaRia.TControl.UCButton();
            this.label5 = new System.Windows.Forms.Label();
            this.comElecScalePort = new System.Windows.Forms.ComboBox();
            this.ucButton3 = new DrasaRia.TControl.UCButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAccum = new System.Windows.Forms.ComboBox();
            this.ucButton2 = new DrasaRia.TControl.UCButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdBrand = new System.Windows.Forms.ComboBox();
            this.lblTs = new System.Windows.Forms.Label();
            this.ucButton1 = new DrasaRia.TControl.UCButton();
            this.lblWeight = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.UcHOSelect = new DrasaRia.TControl.UCLFSelector();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtElecXS = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbBox.SuspendLayout();
            this.panelInterval.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ItemSize = new Size(60, 40);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1238, 731);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.btnTest);
            this.tabPage1.Controls.Add(this.btnAccum);
            this.tabPage1.Controls.Add(this.uclfSelector8);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.uclfSelector7);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.uclfSelector6);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.uclfSelector5);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.uclfSelector4);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.uclfSelector3);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.uclfSelector2);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.uclfSelector1);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.gbBox);
            this.tabPage1.Controls.Add(this.UcHOSelect);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1230, 683);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "1";
            this.tabPage1.Text = "参数设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::ElraVik.Properties.Resources.LoginBtn;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("黑体", 12f, FontStyle.Bold);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.FunctionName = null;
            this.btnSave.Location = new Point(589, 524);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(228, 42);
            this.btnSave.TabIndex = 351;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += this.BtnSaveClick;
            // 
            // btnTest
            // 
            this.btnTest.BackgroundImage = global::ElraVik.Properties.Resources.LoginBtn;
            this.btnTest.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnTest.FlatAppearance.BorderSize = 0;
            this.btnTest.FlatStyle = FlatStyle.Flat;
            this.btnTest.Font = new Font("黑体", 12f, FontStyle.Bold);
            this.btnTest.ForeColor = Color.White;
            this.btnTest.FunctionName = null;
            this.btnTest.Location = new Point(345, 524);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(228, 42);
            this.btnTest.TabIndex = 350;
            this.btnTest.Text = "测试";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += this.BtnTestClick;
            // 
            // btnAccum
            // 
            this.btnAccum.FlatStyle = FlatStyle.Flat;
            this.btnAccum.Font = new Font("黑体", 10f);
            this.btnAccum.ForeColor = Color.FromArgb(0, 5, 22, 21);
            this.btnAccum.FunctionName = null;
            this.btnAccum.Location = new Point(55, 524);
            this.btnAccum.Name = "btnAccum";
            this.btnAccum.Size = new Size(126, 33);
            this.btnAccum.TabIndex = 349;
            this.btnAccum.Text = "开启累计称重";
            this.btnAccum.UseVisualStyleBackColor = true;
            this.btnAccum.Visible = false;
            // 
            // uclfSelector8
            // 
            this.uclfSelector8.BackColor = Color.Transparent;
            this.uclfSelector8.Checked = false;
            this.uclfSelector8.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector8.FalseTextColr = Color.White;
            this.uclfSelector8.Location = new Point(757, 417);
            this.uclfSelector8.Name = "uclfSelector8";
            this.uclfSelector8.SelectType = SelectType.RowType;
            this.uclfSelector8.Size = new Size(60, 28);
            this.uclfSelector8.TabIndex = 34;
            this.uclfSelector8.Texts = null;
            this.uclfSelector8.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector8.TrueTextColr = Color.White;
            this.uclfSelector8.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label22.ForeColor = SystemColors.ControlDarkDark;
            this.label22.Location = new Point(437, 424);
            this.label22.Name = "label22";
            this.label22.Size = new Size(218, 21);
            this.label22.TabIndex = 33;
            this.label22.Text = "未启用电子秤不允许手动取重";
            this.label22.Visible = false;
            // 
            // uclfSelector7
            // 
            this.uclfSelector7.BackColor = Color.Transparent;
            this.uclfSelector7.Checked = false;
            this.uclfSelector7.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector7.FalseTextColr = Color.White;
            this.uclfSelector7.Location = new Point(326, 388);
            this.uclfSelector7.Name = "uclfSelector7";
            this.uclfSelector7.SelectType = SelectType.RowType;
            this.uclfSelector7.Size = new Size(60, 28);
            this.uclfSelector7.TabIndex = 32;
            this.uclfSelector7.Texts = null;
            this.uclfSelector7.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector7.TrueTextColr = Color.White;
            this.uclfSelector7.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label21.ForeColor = SystemColors.ControlDarkDark;
            this.label21.Location = new Point(51, 388);
            this.label21.Name = "label21";
            this.label21.Size = new Size(122, 21);
            this.label21.TabIndex = 31;
            this.label21.Text = "预包装打印市斤";
            this.label21.Visible = false;
            // 
            // uclfSelector6
            // 
            this.uclfSelector6.BackColor = Color.Transparent;
            this.uclfSelector6.Checked = false;
            this.uclfSelector6.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector6.FalseTextColr = Color.White;
            this.uclfSelector6.Location = new Point(757, 383);
            this.uclfSelector6.Name = "uclfSelector6";
            this.uclfSelector6.SelectType = SelectType.RowType;
            this.uclfSelector6.Size = new Size(60, 28);
            this.uclfSelector6.TabIndex = 30;
            this.uclfSelector6.Texts = null;
            this.uclfSelector6.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector6.TrueTextColr = Color.White;
            this.uclfSelector6.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label20.ForeColor = SystemColors.ControlDarkDark;
            this.label20.Location = new Point(437, 387);
            this.label20.Name = "label20";
            this.label20.Size = new Size(234, 21);
            this.label20.TabIndex = 29;
            this.label20.Text = "称重商品加入购物车打印预包装";
            this.label20.Visible = false;
            // 
            // uclfSelector5
            // 
            this.uclfSelector5.BackColor = Color.Transparent;
            this.uclfSelector5.Checked = false;
            this.uclfSelector5.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector5.FalseTextColr = Color.White;
            this.uclfSelector5.Location = new Point(326, 348);
            this.uclfSelector5.Name = "uclfSelector5";
            this.uclfSelector5.SelectType = SelectType.RowType;
            this.uclfSelector5.Size = new Size(60, 28);
            this.uclfSelector5.TabIndex = 28;
            this.uclfSelector5.Texts = null;
            this.uclfSelector5.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector5.TrueTextColr = Color.White;
            this.uclfSelector5.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label19.ForeColor = SystemColors.ControlDarkDark;
            this.label19.Location = new Point(51, 348);
            this.label19.Name = "label19";
            this.label19.Size = new Size(154, 21);
            this.label19.TabIndex = 27;
            this.label19.Text = "销售完成打印预包装";
            this.label19.Visible = false;
            // 
            // uclfSelector4
            // 
            this.uclfSelector4.BackColor = Color.Transparent;
            this.uclfSelector4.Checked = false;
            this.uclfSelector4.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector4.FalseTextColr = Color.White;
            this.uclfSelector4.Location = new Point(757, 348);
            this.uclfSelector4.Name = "uclfSelector4";
            this.uclfSelector4.SelectType = SelectType.RowType;
            this.uclfSelector4.Size = new Size(60, 28);
            this.uclfSelector4.TabIndex = 26;
            this.uclfSelector4.Texts = null;
            this.uclfSelector4.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector4.TrueTextColr = Color.White;
            this.uclfSelector4.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label18.ForeColor = SystemColors.ControlDarkDark;
            this.label18.Location = new Point(437, 348);
            this.label18.Name = "label18";
            this.label18.Size = new Size(218, 21);
            this.label18.TabIndex = 25;
            this.label18.Text = "打印预包装后，是否关闭窗体";
            this.label18.Visible = false;
            // 
            // uclfSelector3
            // 
            this.uclfSelector3.BackColor = Color.Transparent;
            this.uclfSelector3.Checked = false;
            this.uclfSelector3.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector3.FalseTextColr = Color.White;
            this.uclfSelector3.Location = new Point(326, 425);
            this.uclfSelector3.Name = "uclfSelector3";
            this.uclfSelector3.SelectType = SelectType.RowType;
            this.uclfSelector3.Size = new Size(60, 28);
            this.uclfSelector3.TabIndex = 24;
            this.uclfSelector3.Texts = null;
            this.uclfSelector3.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector3.TrueTextColr = Color.White;
            this.uclfSelector3.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label17.ForeColor = SystemColors.ControlDarkDark;
            this.label17.Location = new Point(51, 425);
            this.label17.Name = "label17";
            this.label17.Size = new Size(270, 21);
            this.label17.TabIndex = 23;
            this.label17.Text = "无计价称时,计重商品不允许更改重量";
            this.label17.Visible = false;
            // 
            // uclfSelector2
            // 
            this.uclfSelector2.BackColor = Color.Transparent;
            this.uclfSelector2.Checked = false;
            this.uclfSelector2.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector2.FalseTextColr = Color.White;
            this.uclfSelector2.Location = new Point(757, 310);
            this.uclfSelector2.Name = "uclfSelector2";
            this.uclfSelector2.SelectType = SelectType.RowType;
            this.uclfSelector2.Size = new Size(60, 28);
            this.uclfSelector2.TabIndex = 22;
            this.uclfSelector2.Texts = null;
            this.uclfSelector2.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector2.TrueTextColr = Color.White;
            this.uclfSelector2.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label16.ForeColor = SystemColors.ControlDarkDark;
            this.label16.Location = new Point(437, 310);
            this.label16.Name = "label16";
            this.label16.Size = new Size(298, 21);
            this.label16.TabIndex = 21;
            this.label16.Text = "连续取重时，清空称体商品是否重新取重";
            this.label16.Visible = false;
            // 
            // uclfSelector1
            // 
            this.uclfSelector1.BackColor = Color.Transparent;
            this.uclfSelector1.Checked = false;
            this.uclfSelector1.FalseColor = Color.FromArgb(189, 189, 189);
            this.uclfSelector1.FalseTextColr = Color.White;
            this.uclfSelector1.Location = new Point(326, 310);
            this.uclfSelector1.Name = "uclfSelector1";
            this.uclfSelector1.SelectType = SelectType.RowType;
            this.uclfSelector1.Size = new Size(60, 28);
            this.uclfSelector1.TabIndex = 20;
            this.uclfSelector1.Texts = null;
            this.uclfSelector1.TrueColor = Color.FromArgb(255, 77, 59);
            this.uclfSelector1.TrueTextColr = Color.White;
            this.uclfSelector1.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label15.ForeColor = SystemColors.ControlDarkDark;
            this.label15.Location = new Point(51, 310);
            this.label15.Name = "label15";
            this.label15.Size = new Size(154, 21);
            this.label15.TabIndex = 19;
            this.label15.Text = "电子秤允许手动取重";
            this.label15.Visible = false;
            // 
            // gbBox
            // 
            this.gbBox.Controls.Add(this.panelInterval);
            this.gbBox.Controls.Add(this.cmbAutoConfirm);
            this.gbBox.Controls.Add(this.ucButton10);
            this.gbBox.Controls.Add(this.label12);
            this.gbBox.Controls.Add(this.cmbOpenWin);
            this.gbBox.Controls.Add(this.ucButton8);
            this.gbBox.Controls.Add(this.label9);
            this.gbBox.Controls.Add(this.cbbElecXS);
            this.gbBox.Controls.Add(this.ucButton7);
            this.gbBox.Controls.Add(this.label8);
            this.gbBox.Controls.Add(this.comElecScaleBaudRate);
            this.gbBox.Controls.Add(this.ucButton5);
            this.gbBox.Controls.Add(this.label6);
            this.gbBox.Controls.Add(this.cmbScaleTransType);
            this.gbBox.Controls.Add(this.ucButton4);
            this.gbBox.Controls.Add(this.label5);
            this.gbBox.Controls.Add(this.comElecScalePort);
            this.gbBox.Controls.Add(this.ucButton3);
            this.gbBox.Controls.Add(this.label4);
            this.gbBox.Controls.Add(this.cmbAccum);
            this.gbBox.Controls.Add(this.ucButton2);
            this.gbBox.Controls.Add(this.label3);
            this.gbBox.Controls.Add(this.cmdBrand);
            this.gbBox.Controls.Add(this.lblTs);
            this.gbBox.Controls.Add(this.ucButton1);
            this.gbBox.Controls.Add(this.lblWeight);
            this.gbBox.Controls.Add(this.label10);
            this.gbBox.Location = new Point(55, 75);
            this.gbBox.Margin = new Padding(4);
            this.gbBox.Name = "gbBox";
            this.gbBox.Padding = new Padding(4);
            this.gbBox.Size = new Size(762, 225);
            this.gbBox.TabIndex = 18;
            this.gbBox.TabStop = false;
            // 
            // panelInterval
            // 
            this.panelInterval.Controls.Add(this.label14);
            this.panelInterval.Controls.Add(this.label13);
            this.panelInterval.Controls.Add(this.txtTimeInterval);
            this.panelInterval.Font = new Font("黑体", 10f);
            this.panelInterval.Location = new Point(547, 180);
            this.panelInterval.Name = "panelInterval";
            this.panelInterval.Size = new Size(138, 32);
            this.panelInterval.TabIndex = 110;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(116, 9);
            this.label14.Name = "label14";
            this.label14.Size = new Size(21, 14);
            this.label14.TabIndex = 32;
            this.label14.Text = "秒";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(3, 9);
            this.label13.Name = "label13";
            this.label13.Size = new Size(70, 14);
            this.label13.TabIndex = 31;
            this.label13.Text = "取重时间:";
            // 
            // txtTimeInterval
            // 
            this.txtTimeInterval.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtTimeInterval.Location = new Point(77, 5);
            this.txtTimeInterval.MaxLength = 4;
            this.txtTimeInterval.Name = "txtTimeInterval";
            this.txtTimeInterval.Size = new Size(36, 23);
            this.txtTimeInterval.TabIndex = 30;
            this.txtTimeInterval.Text = "0.20";
            this.txtTimeInterval.TextAlign = HorizontalAlignment.Right;
            // 
            // cmbAutoConfirm
            // 
            this.cmbAutoConfirm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAutoConfirm.FlatStyle = FlatStyle.Flat;
            this.cmbAutoConfirm.Font = new Font("宋体", 11f);
            this.cmbAutoConfirm.FormattingEnabled = true;
            this.cmbAutoConfirm.Location = new Point(483, 185);
            this.cmbAutoConfirm.Name = "cmbAutoConfirm";
            this.cmbAutoConfirm.Size = new Size(53, 23);
            this.cmbAutoConfirm.TabIndex = 109;
            // 
            // ucButton10
            // 
            this.ucButton10.BackColor = Color.White;
            this.ucButton10.BtnBackColor = Color.White;
            this.ucButton10.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton10.BtnForeColor = Color.White;
            this.ucButton10.BtnText = null;
            this.ucButton10.ConerRadius = 5;
            this.ucButton10.Cursor = Cursors.Hand;
            this.ucButton10.EnabledMouseEffect = false;
            this.ucButton10.FillColor = Color.Transparent;
            this.ucButton10.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton10.IsRadius = true;
            this.ucButton10.IsShowRect = true;
            this.ucButton10.IsShowTips = false;
            this.ucButton10.Location = new Point(471, 180);
            this.ucButton10.Margin = new Padding(0);
            this.ucButton10.Name = "ucButton10";
            this.ucButton10.RectColor = Color.DarkGray;
            this.ucButton10.RectWidth = 1;
            this.ucButton10.Size = new Size(72, 32);
            this.ucButton10.TabIndex = 108;
            this.ucButton10.TabStop = false;
            this.ucButton10.TipsColor = Color.Transparent;
            this.ucButton10.TipsText = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label12.ForeColor = SystemColors.ControlDarkDark;
            this.label12.Location = new Point(382, 186);
            this.label12.Name = "label12";
            this.label12.Size = new Size(74, 21);
            this.label12.TabIndex = 107;
            this.label12.Text = "自动确认";
            // 
            // cmbOpenWin
            // 
            this.cmbOpenWin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOpenWin.FlatStyle = FlatStyle.Flat;
            this.cmbOpenWin.Font = new Font("宋体", 11f);
            this.cmbOpenWin.FormattingEnabled = true;
            this.cmbOpenWin.Location = new Point(483, 148);
            this.cmbOpenWin.Name = "cmbOpenWin";
            this.cmbOpenWin.Size = new Size(191, 23);
            this.cmbOpenWin.TabIndex = 103;
            // 
            // ucButton8
            // 
            this.ucButton8.BackColor = Color.White;
            this.ucButton8.BtnBackColor = Color.White;
            this.ucButton8.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton8.BtnForeColor = Color.White;
            this.ucButton8.BtnText = null;
            this.ucButton8.ConerRadius = 5;
            this.ucButton8.Cursor = Cursors.Hand;
            this.ucButton8.EnabledMouseEffect = false;
            this.ucButton8.FillColor = Color.Transparent;
            this.ucButton8.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton8.IsRadius = true;
            this.ucButton8.IsShowRect = true;
            this.ucButton8.IsShowTips = false;
            this.ucButton8.Location = new Point(471, 143);
            this.ucButton8.Margin = new Padding(0);
            this.ucButton8.Name = "ucButton8";
            this.ucButton8.RectColor = Color.DarkGray;
            this.ucButton8.RectWidth = 1;
            this.ucButton8.Size = new Size(213, 32);
            this.ucButton8.TabIndex = 102;
            this.ucButton8.TabStop = false;
            this.ucButton8.TipsColor = Color.Transparent;
            this.ucButton8.TipsText = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label9.ForeColor = SystemColors.ControlDarkDark;
            this.label9.Location = new Point(382, 149);
            this.label9.Name = "label9";
            this.label9.Size = new Size(74, 21);
            this.label9.TabIndex = 101;
            this.label9.Text = "弹窗取重";
            // 
            // cbbElecXS
            // 
            this.cbbElecXS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbElecXS.FlatStyle = FlatStyle.Flat;
            this.cbbElecXS.Font = new Font("宋体", 11f);
            this.cbbElecXS.FormattingEnabled = true;
            this.cbbElecXS.Location = new Point(130, 186);
            this.cbbElecXS.Name = "cbbElecXS";
            this.cbbElecXS.Size = new Size(191, 23);
            this.cbbElecXS.TabIndex = 100;
            // 
            // ucButton7
            // 
            this.ucButton7.BackColor = Color.White;
            this.ucButton7.BtnBackColor = Color.White;
            this.ucButton7.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton7.BtnForeColor = Color.White;
            this.ucButton7.BtnText = null;
            this.ucButton7.ConerRadius = 5;
            this.ucButton7.Cursor = Cursors.Hand;
            this.ucButton7.EnabledMouseEffect = false;
            this.ucButton7.FillColor = Color.Transparent;
            this.ucButton7.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton7.IsRadius = true;
            this.ucButton7.IsShowRect = true;
            this.ucButton7.IsShowTips = false;
            this.ucButton7.Location = new Point(118, 181);
            this.ucButton7.Margin = new Padding(0);
            this.ucButton7.Name = "ucButton7";
            this.ucButton7.RectColor = Color.DarkGray;
            this.ucButton7.RectWidth = 1;
            this.ucButton7.Size = new Size(213, 32);
            this.ucButton7.TabIndex = 99;
            this.ucButton7.TabStop = false;
            this.ucButton7.TipsColor = Color.Transparent;
            this.ucButton7.TipsText = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label8.ForeColor = SystemColors.ControlDarkDark;
            this.label8.Location = new Point(64, 187);
            this.label8.Name = "label8";
            this.label8.Size = new Size(42, 21);
            this.label8.TabIndex = 98;
            this.label8.Text = "单位";
            // 
            // comElecScaleBaudRate
            // 
            this.comElecScaleBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comElecScaleBaudRate.FlatStyle = FlatStyle.Flat;
            this.comElecScaleBaudRate.Font = new Font("宋体", 11f);
            this.comElecScaleBaudRate.FormattingEnabled = true;
            this.comElecScaleBaudRate.Location = new Point(130, 149);
            this.comElecScaleBaudRate.Name = "comElecScaleBaudRate";
            this.comElecScaleBaudRate.Size = new Size(191, 23);
            this.comElecScaleBaudRate.TabIndex = 94;
            // 
            // ucButton5
            // 
            this.ucButton5.BackColor = Color.White;
            this.ucButton5.BtnBackColor = Color.White;
            this.ucButton5.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton5.BtnForeColor = Color.White;
            this.ucButton5.BtnText = null;
            this.ucButton5.ConerRadius = 5;
            this.ucButton5.Cursor = Cursors.Hand;
            this.ucButton5.EnabledMouseEffect = false;
            this.ucButton5.FillColor = Color.Transparent;
            this.ucButton5.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton5.IsRadius = true;
            this.ucButton5.IsShowRect = true;
            this.ucButton5.IsShowTips = false;
            this.ucButton5.Location = new Point(118, 144);
            this.ucButton5.Margin = new Padding(0);
            this.ucButton5.Name = "ucButton5";
            this.ucButton5.RectColor = Color.DarkGray;
            this.ucButton5.RectWidth = 1;
            this.ucButton5.Size = new Size(213, 32);
            this.ucButton5.TabIndex = 93;
            this.ucButton5.TabStop = false;
            this.ucButton5.TipsColor = Color.Transparent;
            this.ucButton5.TipsText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label6.ForeColor = SystemColors.ControlDarkDark;
            this.label6.Location = new Point(48, 150);
            this.label6.Name = "label6";
            this.label6.Size = new Size(58, 21);
            this.label6.TabIndex = 92;
            this.label6.Text = "波特率";
            // 
            // cmbScaleTransType
            // 
            this.cmbScaleTransType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScaleTransType.FlatStyle = FlatStyle.Flat;
            this.cmbScaleTransType.Font = new Font("宋体", 11f);
            this.cmbScaleTransType.FormattingEnabled = true;
            this.cmbScaleTransType.Location = new Point(483, 112);
            this.cmbScaleTransType.Name = "cmbScaleTransType";
            this.cmbScaleTransType.Size = new Size(191, 23);
            this.cmbScaleTransType.TabIndex = 91;
            // 
            // ucButton4
            // 
            this.ucButton4.BackColor = Color.White;
            this.ucButton4.BtnBackColor = Color.White;
            this.ucButton4.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton4.BtnForeColor = Color.White;
            this.ucButton4.BtnText = null;
            this.ucButton4.ConerRadius = 5;
            this.ucButton4.Cursor = Cursors.Hand;
            this.ucButton4.EnabledMouseEffect = false;
            this.ucButton4.FillColor = Color.Transparent;
            this.ucButton4.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton4.IsRadius = true;
            this.ucButton4.IsShowRect = true;
            this.ucButton4.IsShowTips = false;
            this.ucButton4.Location = new Point(471, 107);
            this.ucButton4.Margin = new Padding(0);
            this.ucButton4.Name = "ucButton4";
            this.ucButton4.RectColor = Color.DarkGray;
            this.ucButton4.RectWidth = 1;
            this.ucButton4.Size = new Size(213, 32);
            this.ucButton4.TabIndex = 90;
            this.ucButton4.TabStop = false;
            this.ucButton4.TipsColor = Color.Transparent;
            this.ucButton4.TipsText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label5.ForeColor = SystemColors.ControlDarkDark;
            this.label5.Location = new Point(382, 113);
            this.label5.Name = "label5";
            this.label5.Size = new Size(74, 21);
            this.label5.TabIndex = 89;
            this.label5.Text = "应答模式";
            // 
            // comElecScalePort
            // 
            this.comElecScalePort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comElecScalePort.FlatStyle = FlatStyle.Flat;
            this.comElecScalePort.Font = new Font("宋体", 11f);
            this.comElecScalePort.FormattingEnabled = true;
            this.comElecScalePort.Location = new Point(130, 112);
            this.comElecScalePort.Name = "comElecScalePort";
            this.comElecScalePort.Size = new Size(191, 23);
            this.comElecScalePort.TabIndex = 88;
            // 
            // ucButton3
            // 
            this.ucButton3.BackColor = Color.White;
            this.ucButton3.BtnBackColor = Color.White;
            this.ucButton3.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton3.BtnForeColor = Color.White;
            this.ucButton3.BtnText = null;
            this.ucButton3.ConerRadius = 5;
            this.ucButton3.Cursor = Cursors.Hand;
            this.ucButton3.EnabledMouseEffect = false;
            this.ucButton3.FillColor = Color.Transparent;
            this.ucButton3.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton3.IsRadius = true;
            this.ucButton3.IsShowRect = true;
            this.ucButton3.IsShowTips = false;
            this.ucButton3.Location = new Point(118, 107);
            this.ucButton3.Margin = new Padding(0);
            this.ucButton3.Name = "ucButton3";
            this.ucButton3.RectColor = Color.DarkGray;
            this.ucButton3.RectWidth = 1;
            this.ucButton3.Size = new Size(213, 32);
            this.ucButton3.TabIndex = 87;
            this.ucButton3.TabStop = false;
            this.ucButton3.TipsColor = Color.Transparent;
            this.ucButton3.TipsText = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.ForeColor = SystemColors.ControlDarkDark;
            this.label4.Location = new Point(64, 113);
            this.label4.Name = "label4";
            this.label4.Size = new Size(42, 21);
            this.label4.TabIndex = 86;
            this.label4.Text = "端口";
            // 
            // cmbAccum
            // 
            this.cmbAccum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAccum.FlatStyle = FlatStyle.Flat;
            this.cmbAccum.Font = new Font("宋体", 11f);
            this.cmbAccum.FormattingEnabled = true;
            this.cmbAccum.Location = new Point(483, 75);
            this.cmbAccum.Name = "cmbAccum";
            this.cmbAccum.Size = new Size(191, 23);
            this.cmbAccum.TabIndex = 85;
            // 
            // ucButton2
            // 
            this.ucButton2.BackColor = Color.White;
            this.ucButton2.BtnBackColor = Color.White;
            this.ucButton2.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton2.BtnForeColor = Color.White;
            this.ucButton2.BtnText = null;
            this.ucButton2.ConerRadius = 5;
            this.ucButton2.Cursor = Cursors.Hand;
            this.ucButton2.EnabledMouseEffect = false;
            this.ucButton2.FillColor = Color.Transparent;
            this.ucButton2.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton2.IsRadius = true;
            this.ucButton2.IsShowRect = true;
            this.ucButton2.IsShowTips = false;
            this.ucButton2.Location = new Point(471, 70);
            this.ucButton2.Margin = new Padding(0);
            this.ucButton2.Name = "ucButton2";
            this.ucButton2.RectColor = Color.DarkGray;
            this.ucButton2.RectWidth = 1;
            this.ucButton2.Size = new Size(213, 32);
            this.ucButton2.TabIndex = 84;
            this.ucButton2.TabStop = false;
            this.ucButton2.TipsColor = Color.Transparent;
            this.ucButton2.TipsText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = SystemColors.ControlDarkDark;
            this.label3.Location = new Point(382, 76);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 21);
            this.label3.TabIndex = 83;
            this.label3.Text = "累计称重";
            // 
            // cmdBrand
            // 
            this.cmdBrand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmdBrand.FlatStyle = FlatStyle.Flat;
            this.cmdBrand.Font = new Font("宋体", 11f);
            this.cmdBrand.FormattingEnabled = true;
            this.cmdBrand.Location = new Point(130, 75);
            this.cmdBrand.Name = "cmdBrand";
            this.cmdBrand.Size = new Size(191, 23);
            this.cmdBrand.TabIndex = 82;
            this.cmdBrand.SelectedIndexChanged += this.cmdBrandSelectedIndexChanged;
            // 
            // lblTs
            // 
            this.lblTs.AutoSize = true;
            this.lblTs.Font = new Font("宋体", 18f);
            this.lblTs.Location = new Point(508, 25);
            this.lblTs.Margin = new Padding(4, 0, 4, 0);
            this.lblTs.Name = "lblTs";
            this.lblTs.Size = new Size(0, 24);
            this.lblTs.TabIndex = 35;
            // 
            // ucButton1
            // 
            this.ucButton1.BackColor = Color.White;
            this.ucButton1.BtnBackColor = Color.White;
            this.ucButton1.BtnFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ucButton1.BtnForeColor = Color.White;
            this.ucButton1.BtnText = null;
            this.ucButton1.ConerRadius = 5;
            this.ucButton1.Cursor = Cursors.Hand;
            this.ucButton1.EnabledMouseEffect = false;
            this.ucButton1.FillColor = Color.Transparent;
            this.ucButton1.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucButton1.IsRadius = true;
            this.ucButton1.IsShowRect = true;
            this.ucButton1.IsShowTips = false;
            this.ucButton1.Location = new Point(118, 70);
            this.ucButton1.Margin = new Padding(0);
            this.ucButton1.Name = "ucButton1";
            this.ucButton1.RectColor = Color.DarkGray;
            this.ucButton1.RectWidth = 1;
            this.ucButton1.Size = new Size(213, 32);
            this.ucButton1.TabIndex = 81;
            this.ucButton1.TabStop = false;
            this.ucButton1.TipsColor = Color.Transparent;
            this.ucButton1.TipsText = "";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Font = new Font("微软雅黑", 30f, FontStyle.Bold);
            this.lblWeight.ForeColor = Color.FromArgb(0, 153, 205);
            this.lblWeight.Location = new Point(311, 9);
            this.lblWeight.Margin = new Padding(4, 0, 4, 0);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new Size(159, 52);
            this.lblWeight.TabIndex = 34;
            this.lblWeight.Text = "00.000";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label10.ForeColor = SystemColors.ControlDarkDark;
            this.label10.Location = new Point(64, 76);
            this.label10.Name = "label10";
            this.label10.Size = new Size(42, 21);
            this.label10.TabIndex = 80;
            this.label10.Text = "品牌";
            // 
            // UcHOSelect
            // 
            this.UcHOSelect.BackColor = Color.Transparent;
            this.UcHOSelect.Checked = false;
            this.UcHOSelect.FalseColor = Color.FromArgb(189, 189, 189);
            this.UcHOSelect.FalseTextColr = Color.White;
            this.UcHOSelect.Location = new Point(173, 41);
            this.UcHOSelect.Name = "UcHOSelect";
            this.UcHOSelect.SelectType = SelectType.RowType;
            this.UcHOSelect.Size = new Size(60, 28);
            this.UcHOSelect.TabIndex = 9;
            this.UcHOSelect.Texts = null;
            this.UcHOSelect.TrueColor = Color.FromArgb(255, 77, 59);
            this.UcHOSelect.TrueTextColr = Color.White;
            this.UcHOSelect.CheckedChanged += this.UcHOSelectCheckedChanged;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.ForeColor = SystemColors.ControlDarkDark;
            this.label2.Location = new Point(51, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 21);
            this.label2.TabIndex = 8;
            this.label2.Text = "启用电子秤";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(17, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(117, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "电子秤设置";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new Point(4, 74);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1230, 653);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "2";
            this.tabPage2.Text = "操作说明";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Location = new Point(6, 140);
            this.groupBox6.Margin = new Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new Padding(4);
            this.groupBox6.Size = new Size(597, 74);
            this.groupBox6.TabIndex = 18;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "-----------------------------------------累计称重操作说明---------------------------------------";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = Color.Red;
            this.label24.Location = new Point(125, 23);
            this.label24.Name = "label24";
            this.label24.Size = new Size(437, 24);
            this.label24.TabIndex = 17;
            this.label24.Text = "每次过秤的的物品无需拿开电子秤,点击确定后是单个物品的重量,不是所有物品的\n累计重量";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = Color.Red;
            this.label25.Location = new Point(8, 22);
            this.label25.Name = "label25";
            this.label25.Size = new Size(89, 12);
            this.label25.TabIndex = 16;
            this.label25.Text = "累计称重说明：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.txtElecXS);
            this.groupBox2.Location = new Point(4, 7);
            this.groupBox2.Margin = new Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4);
            this.groupBox2.Size = new Size(599, 131);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "------------------------------------------电子秤操作说明----------------------------------------";
            // 
            // label23
            // 
            this.label23.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label23.ForeColor = Color.Red;
            this.label23.Location = new Point(8, 23);
            this.label23.Margin = new Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(561, 104);
            this.label23.TabIndex = 3;
            this.label23.Text = "大华ACS-A系列电子秤，秤上设置取重方式，方法如下：\r\n(1)按住【清除】+数字【6】 \r\n(2)按数字【2】是【自动上传】模式；按数字【3】是【应答上传】模式\r\n(3)按【累计】保存\r\n(4)在下面电子秤参数的应答模式下拉框中选择上面第二步对应的方式。";
            // 
            // txtElecXS
            // 
            this.txtElecXS.Font = new Font("宋体", 12f);
            this.txtElecXS.Location = new Point(645, 23);
            this.txtElecXS.Margin = new Padding(4);
            this.txtElecXS.MaxLength = 4;
            this.txtElecXS.Name = "txtElecXS";
            this.txtElecXS.Size = new Size(57, 26);
            this.txtElecXS.TabIndex = 2;
            this.txtElecXS.TextAlign = HorizontalAlignment.Right;
            this.txtElecXS.Visible = false;
            // 
            // FrmElecSetting
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1238, 731);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmElecSetting";
            this.Text = "FrmElecSetting";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gbBox.ResumeLayout(false);
            this.gbBox.PerformLayout();
            this.panelInterval.ResumeLayout(false);
            this.panelInterval.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
