/*
 * A Windows Forms screen that sets how weighing-scale barcodes are read and sends checked item
 * records to networked label scales. Load fills the rule, decimal-place, calculation-mode and
 * rounding lists, then overlays the saved values from the shared hardware config and the INI file.
 * Shown loads one page of items, loads the scale list for the stored scale type and leaves only
 * the first scale tab. Save writes the rule settings through ParamBLL and copies them into
 * SysConfig. Download runs CreateConfig to fill BarIps, GetExportBarList to collect checked rows
 * and GetBarCodeForTxt to write BarCode.txt, then sends that file to each IP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DrasaRia.API;
using DrasaRia.Common;
using static DrasaRia.Common.ComEnumType;
using DrasaRia.DataBLL.Items;
using DrasaRia.DataBLL.Sys;
using DrasaRia.DataModel.Items;
using DrasaRia.DataModel.Sys;
using DrasaRia.Global;
using DrasaRia.ResultModel;
using DrasaRia.TControl;
using DrasaRia.TLog;

namespace ElraVik
{
    /// <summary>
    /// The designer code sits in this same class, so every control field used by the handlers is
    /// declared at the end of it.
    /// </summary>
    public class FrmBarCodeSet : Form
    {
        #region 静态变量

        /// <summary>
        ///     硬件设置
        /// </summary>
        private HardwareSettingMaster objHWMaster { get; set; } = SysConfig.GetInstance().G_hardwareConfig;
        #endregion

        #region 私有变量

        /// <summary>
        /// ACLAS条码文件是否已生成.
        /// </summary>
        private bool aclasIsInit = false;

        private MTScale mtScale;

        private List<PLU> abPlus;

        private List<ABHotKey> abKeys;

        /// <summary>
        ///     选中的条码秤列表
        /// </summary>
        private List<BarCodeSetData> SelectBarCodeList;

        /// <summary>
        ///     是否下发到所有条码秤
        /// </summary>
        private bool bCkbAll;

        /// <summary>
        ///     Aclas商品秤导出文件默认路径.
        /// </summary>
        private readonly string strAclasSourceLibFileName = Application.StartupPath +
                                                            "\\ComDll\\Aclas\\AclasSDK.dll";

        /// <summary>
        ///     Aclas商品秤导出文件地址拷贝路径.
        /// </summary>
        private readonly string strAclasDestLibFileName = Application.StartupPath + "\\AclasSDK.dll";

        /// <summary>
        ///     条码秤 所选条码秤的IP
        /// </summary>
        private readonly List<BarList> BarIps = new List<BarList>();

        /// <summary>
        ///     托利多条码秤导出文件地址拷贝路径.
        /// </summary>
        private readonly string strNewTldDllPath = "ComDll/NewTld/";

        /// <summary>
        ///     托利多条码秤旧导出文件地址拷贝路径.
        /// </summary>
        private readonly string strOldTldDllPath = "ComDll/OldTld/";

        /// <summary>
        ///     条码秤文件存放路径.
        /// </summary>
        private readonly string strDicBarCode = Application.StartupPath + "\\BarCode";

        /// <summary>
        ///     条码称文件导出文件地址.
        /// </summary>
        private readonly string strBarCodeFileName = Application.StartupPath + "\\BarCode\\BarCode.txt";

        /// <summary>
        ///     条码称文件导出文件地址.
        /// </summary>
        private readonly string strAclasHotKeyFileName = Application.StartupPath + "\\BarCode\\HotKey.txt";

        /// <summary>
        ///     条码秤文件导出文件地址.
        /// </summary>
        private readonly string strDrasaRiaHotKeyFileName = Application.StartupPath + "\\BarCode\\DrasaRiaHotKey.txt";

        /// <summary>
        ///     存储当前的配置.
        /// </summary>
        private DictionaryEntry currentBarCodeEntry;

        /// <summary>
        ///     定义条码转换比例.
        /// </summary>
        private decimal RatioData { get; set; } = 1.00m;

        /// <summary>
        ///     爱宝的下发特价时的阀值.
        /// </summary>
        private string DownSpecialPrice { get; set; } = "0";

        #endregion

        #region 静态变量(默认)

        /// <summary>
        /// 寺冈条码称发生文件导出文件地址拷贝路径.
        /// </summary>
        private readonly string strSGBarCode = Application.StartupPath + "\\BarCode\\Digicon";

        /// <summary>
        /// 寺冈条码称发生文件导出文件地址拷贝路径.
        /// </summary>
        private readonly string strSGFileName = Application.StartupPath + "\\BarCode\\Digicon\\plu_import.csv";

        /// <summary>
        /// 寺冈条码称发生文件导出文件地址.
        /// </summary>
        private readonly string strSGFolder = Application.StartupPath + "\\BarCode\\Digicon";

        /// <summary>
        /// 寺冈条码称导出hotkey设置文件地址.
        /// </summary>
        private readonly string strSGHotKeyName = Application.StartupPath + "\\BarCode\\Digicon\\kas_import.csv";

        /// <summary>
        /// 是否全选PLU IP
        /// </summary>
        private bool IsSelectAllPLU { get; set; }

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="FrmBarCodeSet" /> class.
        ///     构造函数
        /// </summary>
        public FrmBarCodeSet()
        {
            // Must run first, because every later line touches controls that it creates.
            InitializeComponent();
            // Index 1 is tabPage2, the download tab, so the form opens on the item grid rather
            // than on the rule settings.
            tbBarcode.SelectTab(1);
            // The grid shows only the designer columns, which are bound to ItemSkuMaster
            // properties through DataPropertyName.
            dgvBarCodeList.AutoGenerateColumns = false;
            TextBoxTool.SetWatermark(txtSeach, "商品条码/名称");
            TextBoxTool.SetWatermark(txtPriceTans, "价格系数");
            var toolTip = new ToolTip {IsBalloon = true};
            toolTip.SetToolTip(txtPriceTans, "条码秤价格=当前商品价格*系数");
            var toolTip1 = new ToolTip {IsBalloon = true};
            toolTip1.SetToolTip(cbLabel, "标签编号默认0，可以选0-32");
            // Replaces the designer's 2000; LoadData passes this size to GetItemBarCodes, so one
            // page can hold up to 5000 items.
            pagerControl1.PageSize = 5000;
            // Load fills and restores the settings controls; Shown runs after it, so LoadData and
            // the tab switch see filled controls.
            Load += FrmBarCodeSetLoad;
            Shown += FrmBarCodeListShown;
        }

        private void FrmBarCodeSetLoad(object sender, EventArgs e)
        {
            // Each key is a pattern string that is saved as LinkElecBarRule; per label1, F is the
            // prefix, W the item code, E the amount, N the weight and C the check digit.
            var barCodeList = new List<DictionaryEntry>();
            barCodeList.Add(new DictionaryEntry("FFWWWWWEEEEEC", "0: 金额(13位)_FFWWWWWEEEEEC"));
            barCodeList.Add(new DictionaryEntry("FFWWWWWNNNNNC", "1: 数量(13位)_FFWWWWWNNNNNC"));
            barCodeList.Add(new DictionaryEntry("FFWWWWWNNNNNEEEEEC", "2: 数量+金额(18位)_FFWWWWWNNNNNEEEEEC"));
            barCodeList.Add(new DictionaryEntry("FFWWWWWEEEEENNNNNC", "3: 金额+数量(18位)_FFWWWWWEEEEENNNNNC"));
            comboBoxBarcodeSet.DataSource = barCodeList;
            comboBoxBarcodeSet.DisplayMember = "value";
            comboBoxBarcodeSet.ValueMember = "key";
            // This default applies only until the saved rule is selected further down.
            comboBoxBarcodeSet.SelectedIndex = 0;

            // Keys are the divisors 10, 100 and 1000 and the displayed values are the matching
            // digit counts 1, 2 and 3; Save parses the key into an int.
            var listZL = new List<DictionaryEntry>();
            listZL.Add(new DictionaryEntry("10", "1"));
            listZL.Add(new DictionaryEntry("100", "2"));
            listZL.Add(new DictionaryEntry("1000", "3"));

            comElecZL.DataSource = listZL;
            comElecZL.DisplayMember = "value";
            comElecZL.ValueMember = "key";
            // Index 1 selects key "100", shown as 2 decimal places.
            comElecZL.SelectedIndex = 1;

            var listJE = new List<DictionaryEntry>();
            listJE.Add(new DictionaryEntry("10", "1"));
            listJE.Add(new DictionaryEntry("100", "2"));
            listJE.Add(new DictionaryEntry("1000", "3"));

            comElecJE.DataSource = listJE;
            comElecJE.DisplayMember = "value";
            comElecJE.ValueMember = "key";
            comElecJE.SelectedIndex = 1;

            // Detached while the list is bound and preset, so CbbBarCalcSelectedValueChanged
            // cannot run before the saved config is applied; it is reattached after the saved
            // values are set.
            cbbBarCalc.SelectedValueChanged -= CbbBarCalcSelectedValueChanged;
            var dic = new List<DictionaryEntry>();
            dic.Add(new DictionaryEntry("0", "按电脑价格计算"));
            dic.Add(new DictionaryEntry("1", "按条码秤金额计算"));
            cbbBarCalc.DataSource = dic;
            cbbBarCalc.DisplayMember = "value";
            cbbBarCalc.ValueMember = "key";
            // Index 1 is key "1", the scale-amount mode, which BarCalcStyle treats as any value
            // other than "0".
            cbbBarCalc.SelectedIndex = 1;

            var lstNsPrice = new List<DictionaryEntry>();
            lstNsPrice.Add(new DictionaryEntry("0", "条码称商品单价 四舍五入至元"));
            lstNsPrice.Add(new DictionaryEntry("1", "条码称商品单价 四舍五入至角"));
            lstNsPrice.Add(new DictionaryEntry("2", "条码称商品单价 四舍五入至分"));
            comLinkElecPrcRound.DataSource = lstNsPrice;
            comLinkElecPrcRound.DisplayMember = "value";
            comLinkElecPrcRound.ValueMember = "key";
            // Index 2 is key "2", rounding the unit price to the smallest unit in the list; Save
            // stores the key as LinkElecPrcRound.
            comLinkElecPrcRound.SelectedIndex = 2;
            #region 条码秤选择列表

            // Only weighed-goods categories are listed. The extra entry with id "QBFL" at index 0
            // is a pseudo category that LoadData turns into "no category filter".
            var lstCate = ItemSkuBLL.GetInstance().GetTakeWeightCates(string.Empty, null);
            var cate = new CategoryMaster();
            cate.id = "QBFL";
            cate.cateName = "全部分类";
            lstCate.Insert(0, cate);
            ucComCheckBoxList1.DataSource = lstCate;
            ucComCheckBoxList1.ValueMember = "id";
            ucComCheckBoxList1.DisplayMember = "cateName";

            #endregion


            // Saved values overwrite the defaults above. JE and ZL are stored as ints and turned
            // into strings because the list keys are strings, e.g. 100 selects "100".
            txtElecPrefixItem.Text = objHWMaster.LinkElecPrefixItem;

            comboBoxBarcodeSet.SelectedValue = objHWMaster.LinkElecBarRule;
            comElecJE.SelectedValue = objHWMaster.LinkElecJEPlace.ToString();
            comElecZL.SelectedValue = objHWMaster.LinkElecZLPlace.ToString();
            RbLinkElecNsPrice.Checked = objHWMaster.LinkElecNsPrice == "1";
            comLinkElecPrcRound.SelectedValue = objHWMaster.LinkElecPrcRound.ToString();
            cbLinkUseBarCodeAmt.Checked = objHWMaster.IsUseBarAmt;
            // Reattached before BarCalcStyle, so the SelectedValue it sets can also run the
            // handler; both paths set the same visibility.
            cbbBarCalc.SelectedValueChanged += CbbBarCalcSelectedValueChanged;

            //当前的条码类型，
            var currentCfgData = INIFile.GetInstance().IniReadValue("ebiz", INIType.BarCodeType.ToString());
            // An empty INI value falls back to the type-0 entry. A stored value must hold the
            // full-width colon '：' with the key before it, the form DownBarCode writes; without
            // that colon the split yields one element and reading index 1 throws.
            currentCfgData = string.IsNullOrEmpty(currentCfgData) ? "0：大华条码秤" : currentCfgData;
            var arrccfgData = currentCfgData.Split('：');
            currentBarCodeEntry = new DictionaryEntry {Key = arrccfgData[0], Value = arrccfgData[1]};
            var barCcodeLabel =
                INIFile.GetInstance().IniReadValue("ebiz", INIType.BarCodeLabel.ToString());
            // An empty value means label 0. The parsed number must be numeric and fit the
            // NumericUpDown range of 0 to 32, or the parse or the assignment throws.
            cbLabel.Value = int.Parse(string.IsNullOrEmpty(barCcodeLabel) ? "0" : barCcodeLabel);
            // Passing the config makes BarCalcStyle take LinkElecDiscount from storage rather than
            // from the combo box.
            BarCalcStyle(objHWMaster);
        }

        private void FrmBarCodeListShown(object sender, EventArgs e)
        {
            cbTraditional.Checked = SysConfig.GetInstance().SysINIData.IsSimplifiedToTraditional;
            // First load uses the empty search box and no category, so the grid shows page 1 of
            // every weighed item.
            LoadData();
            int barType = 0;
            // A key that is not numeric leaves barType at 0, the same number as tpDH's Tag.
            int.TryParse(currentBarCodeEntry.Key.ToString(), out barType);
            var currentBarCodeType = (BarCodesCaleType) barType;
            // The scale combo box is filled for the stored type before any tab is selected,
            // because SelectedIndexChanged is detached below.
            LoadIpElecPLUType(currentBarCodeType);
            // Detached so that setting SelectedTab in the switch does not reload the scale list a
            // second time.
            tbBarcodeList.SelectedIndexChanged -= tbBarcodeListSelectedIndexChanged;
            picAttention.BackgroundImage = null;
            // The label-number controls start hidden, and only the DJTM_1 and RdTM cases show them
            // again.
            cbLabel.Visible = false;
            label14.Visible = false;
            switch (currentBarCodeType)
            {
                case BarCodesCaleType.DHTM_A: //大华名标
                {
                    //初始化界面控件，选择当前tabpage
                    tbBarcodeList.SelectedTab = tbBarcodeList.TabPages[0];
                    // At this point all seven designer pages still exist, so each TabPages index
                    // equals that page's Tag number.
                    break;
                }
                case BarCodesCaleType.DJTM_1: //顶尖条码
                {
                    //初始化界面控件，选择当前tabpage
                    tbBarcodeList.SelectedTab = tbBarcodeList.TabPages[1];
                    // Passes the AclasSDK.dll path in the startup folder to
                    // BarCodeScale.DeleteFile; the source copy under ComDll is not touched.
                    BarCodeScale.GetInstance().DeleteFile(strAclasDestLibFileName);
                    cbLabel.Visible = true;
                    label14.Visible = true;
                    break;
                }
                case BarCodesCaleType.AbTM: //爱宝
                {
                    //初始化界面控件，选择当前tabpage
                    tbBarcodeList.SelectedTab = tbBarcodeList.TabPages[4];
                    break;
                }
                case BarCodesCaleType.TldTM: //托利多
                {
                    //初始化界面控件，选择当前tabpage
                    tbBarcodeList.SelectedTab = tbBarcodeList.TabPages[3];
                    break;
                }
                case BarCodesCaleType.RdTM: //容大
                {
                    //初始化界面控件，选择当前tabpage
                    tbBarcodeList.SelectedTab = tbBarcodeList.TabPages[5];
                    cbLabel.Visible = true;
                    label14.Visible = true;
                    // The folder path is relative and is handed to ScaleCategory.CopyDll as it
                    // stands.
                    ScaleCategory.GetInstance().CopyDll("ComDll/RdBar/");
                    break;
                }
                default:
                {
                    //初始化界面控件，选择当前tabpage
                    tbBarcodeList.SelectedTab = tbBarcodeList.TabPages[0];
                    break;
                }
            }
            // Reattached only after the initial selection; the pager hook is added after the first
            // LoadData, so the first load is not repeated.
            tbBarcodeList.SelectedIndexChanged += tbBarcodeListSelectedIndexChanged;
            pagerControl1.OnPageChanged += pagerControl1OnPageChanged;

            // The box is set from SysINIData with its handler detached, so restoring the state
            // does not write the INI again.
            ckbAll.CheckedChanged -= ckbAllCheckedChanged;
            ckbAll.Checked = SysConfig.GetInstance().SysINIData.IsAllElecIp;
            bCkbAll = SysConfig.GetInstance().SysINIData.IsAllElecIp;
            ckbAll.CheckedChanged += ckbAllCheckedChanged;
            btnSavePlu.Enabled = false;
            // Every page except tpDH is removed, whichever page the switch selected. From here on
            // GetBarCodeCaleType reads Tag "0" and returns DHTM_A.
            tbBarcodeList.TabPages.Remove(tpDJ);
            tbBarcodeList.TabPages.RemoveByKey("tpSg");
            tbBarcodeList.TabPages.RemoveByKey("tpTld");
            tbBarcodeList.TabPages.RemoveByKey("tpAB");
            tbBarcodeList.TabPages.RemoveByKey("tpRD");
            tbBarcodeList.TabPages.RemoveByKey("tpTH");
        }

        #region 方法

        #region

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void LoadData()
        {
            var itemNameOrCode = txtSeach.Text.Trim();
            var itemTypes = ucComCheckBoxList1.GetSelectItemValue() ?? "";
            // Any selection that includes the "QBFL" pseudo category is sent as an empty filter,
            // which means all categories.
            itemTypes = itemTypes.Contains("QBFL") ? "" : itemTypes;
            // SelectedValue + "" turns a null selection into "", so vendorId is never null.
            var vendorId = string.IsNullOrEmpty(cbxVendor.SelectedValue + "") ? "" : cbxVendor.SelectedValue + "";
            var source = cbxVendor.DataSource as List<VendorMaster>;
            if (source != null && source.Count > 0)
            {
                // Takes the first vendor whose name contains the typed text. Empty text matches
                // every name, so the first vendor in the list wins and replaces any vendorId taken
                // from SelectedValue.
                var venodr = source.Find(p => p.VendorName.Contains(cbxVendor.Text ?? ""));
                if (venodr != null)
                {
                    vendorId = venodr.Id;
                }
            }
            // Only the search text is passed through ReplaceSQLiteCharacters; the vendor lookup
            // above used the raw combo text.
            itemNameOrCode = Utils.ReplaceSQLiteCharacters(itemNameOrCode);
            var bl = ckbNoPLU.Checked;
            var data = ItemSkuBLL.GetInstance()
                .GetItemBarCodes(itemNameOrCode, itemTypes, pagerControl1.PageSize, pagerControl1.PageIndex, bl,
                    vendorId);
            // Offset of the first row on this page, e.g. page 3 with size 5000 gives 10000, so
            // rows are numbered from 10001.
            var sPageNo = (pagerControl1.PageIndex - 1)*pagerControl1.PageSize;
            var nSeq = 1;
            var bindingSource = new BindingCollection<ItemSkuMaster>(data.Data);
            bindingSource.DefaultSortItem = "ItemCode";
            // nSeq++ runs once per item in list order, so LineNo continues from page to page
            // instead of restarting at 1.
            bindingSource.ToList().ForEach(p => { p.LineNo = sPageNo + nSeq++; });

            dgvBarCodeList.DataSource = bindingSource;
            // Gives the pager the total match count so it can compute the page count; the grid
            // itself holds only one page.
            pagerControl1.DrawControl(data.TTLCount);
        }

        /// <summary>
        /// 条码秤类型变更 如：顶尖 大华
        /// </summary>
        /// <param name="barCodesCaleType"></param>
        private void LoadIpElecPLUType(BarCodesCaleType barCodesCaleType)
        {
            List<BarCodeSetData> ipElecPlUs = null;
            // The enum name makes one file per scale type, e.g. DHTM_A_IPelecPLUType.ini in the
            // BarCode folder.
            string iniFileName = strDicBarCode + "\\" + barCodesCaleType + "_IPelecPLUType.ini";
            if (barCodesCaleType == BarCodesCaleType.DHTM_A)
            {
                // A scale list saved under the older unprefixed name is moved to the DHTM_A file.
                // The copy overwrites the target; if it fails, the exception is swallowed and the
                // old file stays.
                string oldFileName = strDicBarCode + "\\IPelecPLUType.ini";
                if (File.Exists(oldFileName))
                {
                    try
                    {
                        File.Copy(oldFileName, iniFileName, true);
                        File.Delete(oldFileName);
                    }
                    catch
                    {
                    }
                }
            }
            if (File.Exists(iniFileName))
            {
                try
                {
                    // Opened with FileShare.ReadWrite so the file can be read while another handle
                    // has it open. The whole content is decoded with Encoding.Default and parsed
                    // as a JSON list.
                    using (FileStream stream = new FileStream(iniFileName, FileMode.Open, FileAccess.ReadWrite,
                        FileShare.ReadWrite))
                    {
                        var fileBytes = new byte[stream.Length];
                        stream.Read(fileBytes, 0, fileBytes.Length);
                        var data = Encoding.Default.GetString(fileBytes);
                        ipElecPlUs = new JsonFile<List<BarCodeSetData>>().GetInstanceByStr(data);
                    }
                }
                catch
                {
                }
            }

            // With no usable file, DHTM_A falls back to the tab-separated dhip.ini and every other
            // type starts with an empty list.
            if (ipElecPlUs == null)
            {
                if (barCodesCaleType == BarCodesCaleType.DHTM_A)
                {
                    ipElecPlUs = GetDhInitPluIP();
                }
                else
                {
                    ipElecPlUs = new List<BarCodeSetData>();
                }
            }
            BindCbElecBar(ipElecPlUs);
        }

        private void BindCbElecBar(List<BarCodeSetData> items)
        {
            if (items == null)
            {
                // A null list, e.g. from a closed btnSetClick dialog, still binds with the
                // placeholder alone.
                items = new List<BarCodeSetData>();
            }
            // Clearing the binding first makes the combo box rebind even when the same list
            // instance comes back.
            comboElecBar.DataSource = null;
            // The placeholder's IP text is the value CreateConfig compares against to skip this
            // entry when it builds BarIps.
            BarCodeSetData defaultIp = new BarCodeSetData
            {
                IP = "请选择条码秤",
                IPName = "请选择条码秤",
                PLUType = "",
                PLUTypeName = "请选择条码秤",
                IPAndName = "请选择条码秤"
            };
            items.ForEach(p =>
            {
                if (string.IsNullOrEmpty(p.IPAndName))
                {
                    // Missing display text is built as IP, full-width colon, name; entries from
                    // dhip.ini have no IPName, so only the IP and the colon show.
                    p.IPAndName = p.IP + "：" + p.IPName;
                }
            });
            // The placeholder is inserted into the caller's list itself, so it becomes part of the
            // combo box's DataSource that CreateConfig reads.
            items.Insert(0, defaultIp);
            comboElecBar.DisplayMember = "IPAndName";
            comboElecBar.ValueMember = "IP";
            comboElecBar.DataSource = items;
            // Selects the first real scale when one exists; otherwise only the placeholder is left
            // to select.
            if (items.Count > 1)
            {
                comboElecBar.SelectedIndex = 1;
            }
            else
            {
                comboElecBar.SelectedIndex = 0;
            }
        }

        #endregion

        #region 控件事件
        private void tbBarcodeListSelectedIndexChanged(object sender, EventArgs e)
        {
            cbLabel.Visible = false;
            label14.Visible = false;
            TabPage currentTabPage;
            // The new tab's Tag decides which scale list is loaded and whether the label-number
            // controls appear.
            var currentBarCodeType = GetBarCodeCaleType(out currentTabPage);
            LoadIpElecPLUType(currentBarCodeType);
            if (currentBarCodeType == BarCodesCaleType.DJTM_1)
            {
                cbLabel.Visible = true;
                label14.Visible = true;
            }
            else if (currentBarCodeType == BarCodesCaleType.TldTM)
            {
            }
            else if (currentBarCodeType == BarCodesCaleType.RdTM)
            {
                cbLabel.Visible = true;
                label14.Visible = true;
            }
            else
            {
                picAttention.BackgroundImage = null;
            }
        }

        /// <summary>
        /// 获取当前条码秤类型
        /// 0 大华
        /// 1 顶尖
        /// 2 寺冈
        /// 3 托利多
        /// 4 爱宝
        /// 5 容大
        /// 6 太航
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        private BarCodesCaleType GetBarCodeCaleType(out TabPage page)
        {
            // Needs a selected page whose Tag holds text; a Tag that is not numeric maps to enum
            // value 0.
            page = tbBarcodeList.SelectedTab;
            var caleType = 0;
            int.TryParse(page.Tag.ToString(), out caleType);
            return (BarCodesCaleType) caleType;
        }

        private void ckbAllCheckedChanged(object sender, EventArgs e)
        {
            var current = (CheckBox)sender;
            bCkbAll = current.Checked;
            SysConfig.GetInstance().SysINIData.IsAllElecIp = bCkbAll;
            // The flag is kept in memory and in the INI section "POS" as the strings "true" or
            // "false", and Shown restores it from there.
            INIFile.GetInstance().IniWriteValue("POS", INIType.IsAllElecIp, bCkbAll ? "true" : "false");
        }

        /// <summary>
        /// 支持全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAllCheckedChanged(object sender, EventArgs e)
        {
            // Only rows on the current page are ticked, because the grid holds one page at a time.
            if (dgvBarCodeList.DataSource != null && dgvBarCodeList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBarCodeList.Rows.Count; i++)
                {
                    dgvBarCodeList.Rows[i].Cells["dgvCheckBox"].Value = chkAll.Checked;
                }
            }
        }

        private void CbbBarCalcSelectedValueChanged(object sender, EventArgs e)
        {
            // A change by the user passes no config, so BarCalcStyle reads the combo box's current
            // value instead.
            BarCalcStyle();
        }

        private void BarCalcStyle(HardwareSettingMaster hardware = null)
        {
            if (hardware != null)
            {
                cbbBarCalc.SelectedValue = hardware.LinkElecDiscount ?? "";
                // "0" shows the computer-price group and hides the rounding combo; any other
                // value, including null turned into "", shows the scale-amount group and the
                // rounding combo.
                if (hardware.LinkElecDiscount == "0")
                {
                    GbComputer.Visible = true;
                    GbBarCode.Visible = false;
                    comLinkElecPrcRound.Visible = false;
                }
                else
                {
                    GbComputer.Visible = false;
                    GbBarCode.Visible = true;
                    comLinkElecPrcRound.Visible = true;
                }
                RbLinkElecNsPrice.Checked = hardware.LinkElecNsPrice == "1";
                // Both groups are put at the same point, GbComputer's designer location, so
                // whichever one is visible fills one slot; the designer puts GbBarCode at 653,236.
                GbBarCode.Location = new Point(237, 236);
            }
            else
            {
                if ((cbbBarCalc.SelectedValue + "") == "0")
                {
                    GbComputer.Visible = true;
                    GbBarCode.Visible = false;
                    comLinkElecPrcRound.Visible = false;
                }
                else
                {
                    GbComputer.Visible = false;
                    GbBarCode.Visible = true;
                    comLinkElecPrcRound.Visible = true;
                }
                GbBarCode.Location = new Point(237, 236);
            }
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 保存商品秤设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            // The fields are copied into objHWMaster before the save call and stay changed even if
            // the save fails.
            objHWMaster.LinkElecPrefixItem = txtElecPrefixItem.Text.Trim();
            objHWMaster.LinkElecBarRule = comboBoxBarcodeSet.SelectedValue.ToString();
            // The parse needs a selection whose key is numeric, such as "100"; Load guarantees
            // this by presetting every combo box.
            objHWMaster.LinkElecJEPlace = int.Parse(comElecJE.SelectedValue.ToString());
            objHWMaster.LinkElecZLPlace = int.Parse(comElecZL.SelectedValue.ToString());
            objHWMaster.LinkElecDiscount = cbbBarCalc.SelectedValue + "";
            objHWMaster.LinkElecNsPrice = RbLinkElecNsPrice.Checked ? "1" : "0";
            objHWMaster.LinkElecPrcRound = int.Parse(comLinkElecPrcRound.SelectedValue.ToString());
            objHWMaster.LinkUseBarCodeAmt = cbLinkUseBarCodeAmt.Checked ? "1" : "0";
            var rstMessage = ParamBLL.GetInstance().SaveBarCodeMaster(objHWMaster);
            // On failure nothing is mirrored and no message is shown.
            if (rstMessage.IsSuccess)
            {
                // The upload of "pos_compstoreparam" runs on a background thread, so the UI does
                // not wait for it and the thread does not keep the process alive at exit.
                new Thread(() =>
                {
                    DataSwap.GetInstance().BatchUploadDataByYun("pos_compstoreparam");
                }) {IsBackground = true}.Start();
                // The running config is updated only after a successful save, so the rest of the
                // program uses the new rule at once.
                SysConfig.GetInstance().G_hardwareConfig.LinkElecPrefixItem = objHWMaster.LinkElecPrefixItem;
                SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule = objHWMaster.LinkElecBarRule;
                SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace = objHWMaster.LinkElecJEPlace;
                SysConfig.GetInstance().G_hardwareConfig.LinkElecZLPlace = objHWMaster.LinkElecZLPlace;
                SysConfig.GetInstance().G_hardwareConfig.LinkElecDiscount = objHWMaster.LinkElecDiscount;
                SysConfig.GetInstance().G_hardwareConfig.LinkElecNsPrice = objHWMaster.LinkElecNsPrice;
                SysConfig.GetInstance().G_hardwareConfig.LinkElecPrcRound = objHWMaster.LinkElecPrcRound;
                SysConfig.GetInstance().G_hardwareConfig.LinkUseBarCodeAmt = objHWMaster.LinkUseBarCodeAmt;
                DrasaRiaMessageBox.ShowMsg("保存成功.", "条码秤基本数据设置");
            }
        }

        private void btnSetClick(object sender, EventArgs e)
        {
            TabPage currentTabPage = tbBarcodeList.SelectedTab;
            int barType = 0;
            // Reads the type from the tab Tag, as GetBarCodeCaleType does.
            int.TryParse(currentTabPage.Tag.ToString(), out barType);
            var currentBarCodeType = (BarCodesCaleType) barType;
            List<BarCodeSetData> pluTypeList = null;
            // TldTM scales use their own setup dialog and every other type shares FrmBarCcSet with
            // the type passed in. Both are modal, so PluTypeList is read after the dialog closes.
            if (currentBarCodeType == BarCodesCaleType.TldTM)
            {
                var frmPluType = new FrmBarTldSet {StartPosition = FormStartPosition.CenterScreen};
                frmPluType.ShowDialog();
                pluTypeList = frmPluType.PluTypeList;
            }
            else
            {
                var frmPluType = new FrmBarCcSet(currentBarCodeType) {StartPosition = FormStartPosition.CenterScreen};
                frmPluType.ShowDialog();
                pluTypeList = frmPluType.PluTypeList;
            }
            BindCbElecBar(pluTypeList);
        }

        /// <summary>
        /// 下载条码文件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownClick(object sender, EventArgs e)
        {
            // An empty item code means "all checked rows"; a non-empty code narrows the checked
            // rows to that one item.
            this.DownBarCode("");
        }

        private void DownBarCode(string ItemCode)
        {
            // CreateConfig fills BarIps and shows its own message when no scale is chosen, so this
            // method only stops here.
            if (!CreateConfig(ProcessType.Download)) return;
            var currentTabPage = new TabPage();
            var curType = GetBarCodeCaleType(out currentTabPage);
            var curAclasType = AclassDataType.Plu;
            var curDrasaRiaType = PackDef.PACKTYPE.PACK_TITLE;
            var itemMasters = GetExportBarList();
            if (!string.IsNullOrEmpty(ItemCode))
            {
                // Matches itemCode exactly, and only among rows that are already checked.
                itemMasters = itemMasters.Where(p => p.itemCode.Equals(ItemCode)).ToList();
            }
            // GetExportBarList returns null when the grid is empty, so both the null case and an
            // empty list stop here.
            if (itemMasters == null || itemMasters.Count <= 0)
            {
                DrasaRiaMessageBox.ShowMsg("请先选择要下载的条码商品");
                return;
            }
            var curOldNewType = NewAndOldType.New;
            // SgTM skips file generation. For any other type the file must be written;
            // GetBarCodeForTxt writes only for DHTM_A, so every other type ends here with the
            // failure message.
            if (curType != BarCodesCaleType.SgTM &&
                !GetBarCodeForTxt(curType, curOldNewType, ProcessType.Download, itemMasters, curAclasType,
                    curDrasaRiaType, 0))
            {
                DrasaRiaMessageBox.ShowMsg("导出文件下载失败！");
                return;
            }
            var selType = "";

            switch (curType)
            {
                case BarCodesCaleType.DHTM_A:
                    selType = "0：大华条码秤";
                    try
                    {
                        if (BarIps != null && BarIps.Count > 0)
                        {
                            var success = "";
                            string tips = null;
                            BarIps.ForEach(p =>
                            {
                                // A timestamped copy of BarCode.txt is kept for each IP before the
                                // scale settings are written for that IP.
                                CopyBarCodeText(p.IP, strBarCodeFileName);
                                // The external sender is run only when the IP and PLU type were
                                // written; RunDHExec's result text is added to the summary line
                                // for that device.
                                if (BarCodeScale.GetInstance().CreateDhPluIp(p.IP, p.Type, ref tips))
                                {
                                    var runResult = BarCodeScale.RunDHExec();
                                    success += string.Format("设备:{0}{1}\r\n", p.IP, runResult);
                                    if (SysConfig.GetInstance().OpenDebug)
                                    {
                                        Log.SaveLogByElec("大华条码秤：" + p.IP + "下发结果：" + runResult);
                                    }
                                }
                                // A 50 ms pause separates consecutive devices.
                                Thread.Sleep(50);
                            });
                            // One message lists every device that ran, with 5 passed as the second
                            // argument.
                            DrasaRiaMessageBox.ShowMsg(success, 5);
                        }
                    }
                    catch (Exception exception)
                    {
                        // An exception at any IP ends the loop there and is logged; the devices
                        // after it are not sent.
                        Log.SaveLogByError("大华条码秤自动下发失败" + exception);
                    }
                    break;
                case BarCodesCaleType.DJTM_1: //顶尖
                    selType = "1：顶尖条码秤";
                    break;
                case BarCodesCaleType.AbTM:
                    selType = "4：爱宝条码秤";
                    break;
                case BarCodesCaleType.SgTM:
                    selType = "7：寺冈条码秤";
                    // Returns before the INI write below, so a SgTM run leaves the stored scale
                    // type unchanged.
                    return;
                case BarCodesCaleType.TldTM:
                    selType = "3：托利多条码秤";
                    break;
                case BarCodesCaleType.RdTM:
                    selType = "5：容大条码秤";
                    break;
            }
            if (!string.IsNullOrEmpty(selType))
            {
                // Written as key, full-width colon, name: the form Load splits on next time.
                INIFile.GetInstance().IniWriteValue("ebiz", INIType.BarCodeType, selType);
            }
        }

        /// <summary>
        /// 初始化条码秤配置及所选条码秤IP
        /// </summary>
        /// <param name="processType">1：下载 0：导出</param>
        private bool CreateConfig(ProcessType processType)
        {
            TabPage currentTabPage;
            var curType = GetBarCodeCaleType(out currentTabPage);
            // Every type but SgTM needs the BarCode folder and an existing BarCode.txt, even an
            // empty one.
            if (curType != BarCodesCaleType.SgTM)
            {
                if (!Directory.Exists(strDicBarCode))
                {
                    Directory.CreateDirectory(strDicBarCode);
                }
                if (!File.Exists(strBarCodeFileName))
                {
                    //文件不存在，创建文件
                    File.Create(strBarCodeFileName).Dispose();
                }
            }
            // Only enum values 0 to 6 are accepted, matching the seven tab Tags.
            if ((int)curType < 0 || (int)curType > 6)
            {
                return false;
            }
            switch (curType)
            {
                case BarCodesCaleType.DHTM_A: //大华
                    //初始化DHSell.ini配置
                    BarCodeScale.GetInstance().CreatePluIniPath(strBarCodeFileName);
                    string strPLUVersion;
                    //初始化DHSell.ini配置 配置秤码版本.
                    BarCodeScale.GetInstance().CreateDhPluVersion(out strPLUVersion);
                    break;
            }
            if (processType == ProcessType.Download)
            {
                //初始化pos机条码秤IP
                int sortNo = 0;
                // Cleared on every call, so scales chosen in an earlier run never carry over.
                BarIps.Clear();
                // The choice of scales follows a fixed precedence: every combo entry when ckbAll
                // is checked, otherwise SelectBarCodeList when IsSelectAllPLU is set, otherwise
                // the single selected entry. SortNo counts from 0 in list order.
                if (ckbAll.Checked)
                {
                    var succPost = comboElecBar.DataSource as List<BarCodeSetData>;
                    if (succPost != null && succPost.Count > 0)
                    {
                        succPost.ForEach(p =>
                        {
                            // The placeholder added by BindCbElecBar is skipped by comparing its
                            // IP text.
                            if (!p.IP.Equals("请选择条码秤"))
                            {
                                BarIps.Add(new BarList
                                {
                                    SortNo = sortNo,
                                    IP = p.IP,
                                    Name = p.IPName,
                                    Completion = string.Format("设备{0}检查中,请稍后...", p.IPName),
                                    Type = p.PLUType
                                });
                                sortNo++;
                            }
                        });
                    }
                }
                else
                {
                    if (IsSelectAllPLU)
                    {
                        if (SelectBarCodeList != null && SelectBarCodeList.Count > 0)
                        {
                            SelectBarCodeList.ForEach(p =>
                           {
                               if (!p.IP.Equals("请选择条码秤"))
                               {
                                   BarIps.Add(new BarList
                                   {
                                       SortNo = sortNo,
                                       IP = p.IP,
                                       Name = p.IPName,
                                       Completion = string.Format("设备{0}检查中,请稍后...", p.IPName),
                                       Type = p.PLUType
                                   });
                                   sortNo++;
                               }
                           });
                        }
                    }
                    else
                    {
                        BarCodeSetData ipItem = (BarCodeSetData) comboElecBar.SelectedItem;
                        if (ipItem != null && !ipItem.IP.Equals("请选择条码秤"))
                        {
                            BarIps.Add(new BarList
                            {
                                SortNo = sortNo,
                                IP = ipItem.IP,
                                Name = ipItem.IPName,
                                Completion = string.Format("设备{0}检查中,请稍后...", ipItem.IPName),
                                Type = ipItem.PLUType
                            });
                        }
                    }
                }
                if (BarIps.Count <= 0)
                {
                    DrasaRiaMessageBox.ShowMsg("请先选择条码秤");
                }
                // True only when at least one real scale was collected.
                return BarIps.Count > 0;
            }

            // Export needs no scale IPs. Any ProcessType other than Download or Export shows the
            // message below and returns false.
            if (processType == ProcessType.Export)
            {
                return true;
            }
            DrasaRiaMessageBox.ShowMsg("请选择商品直接下载到条码秤");
            return false;
        }

        /// <summary>
        /// 获取大华条码秤初始化文件，并转换为List.
        /// </summary>
        /// <returns></returns>
        private List<BarCodeSetData> GetDhInitPluIP()
        {
            List<BarCodeSetData> ipElecPluType = new List<BarCodeSetData>();
            string strBuffer = string.Empty;
            // The file is read from the startup folder, not from the BarCode folder.
            string fileName = Application.StartupPath + "\\dhip.ini";
            int sEn = 0;
            if (File.Exists(fileName))
            {
                try
                {
                    using (
                        FileStream puFs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite,
                            FileShare.ReadWrite))
                    {
                        StreamReader puSr = new StreamReader(puFs, Encoding.Default);
                        // Each line is trimmed and split on tabs into IP and PLU type code.
                        while ((strBuffer = puSr.ReadLine()) != null)
                        {
                            strBuffer = strBuffer.Trim().ToString();
                            string[] param = strBuffer.Split(new[] {"\t"}, StringSplitOptions.None);
                            // The first six lines (sEn 0 to 5) are skipped, and later lines need
                            // at least two fields. sEn counts every line read, short ones
                            // included.
                            if (param.Count() > 1 && sEn >= 6)
                            {
                                string tmpType = "";
                                // Codes "1", "2" and "3" get a display name; any other code keeps
                                // an empty PLUTypeName but is still added.
                                if (param[1].Equals("1"))
                                {
                                    tmpType = "TMBZ_5位单价条码秤PLU";
                                }
                                if (param[1].Equals("2"))
                                {
                                    tmpType = "TMBZ_6位单价条码秤PLU";
                                }
                                if (param[1].Equals("3"))
                                {
                                    tmpType = "TMA_07年新版条码秤PLU";
                                }
                                ipElecPluType.Add(new BarCodeSetData
                                {
                                    IP = param[0],
                                    PLUType = param[1],
                                    PLUTypeName = tmpType
                                });
                            }
                            sEn++;
                        }
                    }
                }
                catch
                {
                }
            }
            return ipElecPluType;
        }


        /// <summary>
        /// 获取勾选的条码商品
        /// </summary>
        /// <returns></returns>
        private List<ItemSkuMaster> GetExportBarList()
        {
            List<ItemSkuMaster> lstItemMasters = null;


            // Returns null rather than an empty list when the grid has no data or no rows.
            if (dgvBarCodeList.DataSource != null && dgvBarCodeList.Rows.Count > 0)
            {
                var bind = dgvBarCodeList.DataSource as BindingCollection<ItemSkuMaster>;
                lstItemMasters = new List<ItemSkuMaster>();
                for (int i = 0; i < dgvBarCodeList.Rows.Count; i++)
                {
                    var selected = dgvBarCodeList.Rows[i].Cells["dgvCheckBox"].Value;
                    // An untouched check cell holds null, which counts as unchecked. bind[i]
                    // assumes row i shows the item at list index i.
                    if (selected != null && (bool) selected)
                        lstItemMasters.Add(bind[i]);
                }
            }
            return lstItemMasters;
        }

        /// <summary>
        ///     生成条码秤文本.
        /// </summary>
        /// <param name="strCodeType">条码秤类型</param>
        /// <returns></returns>
        private bool GetBarCodeForTxt(BarCodesCaleType strCodeType, NewAndOldType newAndOldType,
            ProcessType processType, List<ItemSkuMaster> itemMasters, AclassDataType aclassDataType,
            PackDef.PACKTYPE drasaRiaDataType, int iFB)
        {
            var strResult = "";

            if (itemMasters != null && itemMasters.Count > 0)
            {
                // Only DHTM_A produces a file. For other types strResult stays empty, so the
                // method returns false.
                if (strCodeType == BarCodesCaleType.DHTM_A)
                {
                    strResult = WriteFileByDH(itemMasters, strBarCodeFileName,"DHTM_A")
                        ? "大华条码秤导出成功"
                        : "大华条码秤导出失败";
                }
                // Messages are shown here only for Export; for Download the caller reports the
                // result.
                if (processType == ProcessType.Export)
                {
                    if (!string.IsNullOrEmpty(strResult) && strResult.Contains("成功"))
                    {
                        var tempDir = string.Format("文件导出成功，位于此目录下:\r\n{0}", strDicBarCode);
                        if (strCodeType == BarCodesCaleType.SgTM)
                        {
                            if (strResult.Contains("txt"))
                            {
                                tempDir = string.Format("txt文件导出成功，位于此目录下:\r\n{0}", strDicBarCode);
                                DrasaRiaMessageBox.ShowConfirmMsg(tempDir, "txt文件类型导出路径提示");
                            }
                            if (strResult.Contains("csv"))
                            {
                                tempDir = string.Format("csv文件导出成功，位于此目录下:\r\n{0}", strSGBarCode);
                                DrasaRiaMessageBox.ShowConfirmMsg(tempDir, "csv文件类型导出路径提示");
                            }
                        }
                        else
                        {
                            DrasaRiaMessageBox.ShowMsg(tempDir, 10);
                        }
                    }
                    else
                    {
                        DrasaRiaMessageBox.ShowMsg(strResult);
                    }
                }
            }
            else
            {
                // An empty or null list always shows this message and returns false, whatever
                // processType is.
                strResult = "请先选择要导出的条码商品";
                DrasaRiaMessageBox.ShowMsg("请先选择要导出的条码商品");
            }
            // Success is read from the result text: true only when it contains the success word of
            // the messages above.
            if (!String.IsNullOrEmpty(strResult) && strResult.Contains("成功"))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        ///     获取长度字符串
        /// </summary>
        /// <param name="src">原始字符串</param>
        /// <param name="len">需要返回的长度</param>
        /// <returns></returns>
        private string GetLengthString(String src, int len)
        {
            // Pads on the left with zeros or keeps the rightmost characters, e.g. ("12", 4) gives
            // "0012" and ("123456", 5) gives "23456". src must not be null.
            if (src.Length == len)
            {
                return src;
            }
            if (src.Length < len)
            {
                return "".PadLeft(len - src.Length, '0') + src;
            }
            return src.Substring(src.Length - len, len);
        }

        /// <summary>
        ///     大华条码生成.
        /// </summary>
        private bool WriteFileByDH(List<ItemSkuMaster> lst, string sStuName,string brand)
        {
            try
            {
                // FileMode.Create truncates an existing BarCode.txt, so each run replaces the
                // whole file. The GB2312 encoding is used for the item names.
                using (FileStream fs = new FileStream(sStuName, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312")))
                    {
                        // Lines are written only for brand "DHTM_A"; any other brand leaves an
                        // empty file and still returns true.
                        if (!string.IsNullOrEmpty(brand)&&brand.Equals("DHTM_A"))
                        {
                            foreach (ItemSkuMaster item in lst)
                            {
                                StringBuilder s1 = new StringBuilder("1P");
                                // A non-empty ElecPLU replaces the item code as the 4-digit PLU,
                                // e.g. item code "20081" with no ElecPLU gives "0081".
                                string splu = item.itemCode;
                                if (!string.IsNullOrEmpty(item.ElecPLU))
                                {
                                    splu = item.ElecPLU;
                                }
                                s1.Append(GetLengthString(splu, 4));
                                s1.Append('A');
                                // The prefix is read live from the settings tab, not from the
                                // saved config, and is written again further down in the same
                                // record.
                                s1.Append(txtElecPrefixItem.Text.Trim());
                                s1.Append(GetLengthString(item.itemCode, 5));
                                // Items with measureFlag "Z" are scaled by RatioData and every
                                // other item uses 1.00. A null measureFlag throws, which the catch
                                // turns into false.
                                decimal ratio = item.measureFlag.Equals("Z") ? RatioData : 1.00m;
                                // The price becomes whole cents in 6 digits, e.g. 12.34 gives
                                // "001234". decimal.Round rounds halves to even, so 12.345 gives
                                // 1234.
                                s1.Append(GetLengthString(decimal.Round(item.suggestPrice*100*ratio).ToString(), 6));
                                // The digit after the price is '0' for "Z" items and '1' for all
                                // others.
                                s1.Append(item.measureFlag.Equals("Z") ? '0' : '1');
                                s1.Append("000000");
                                // Days are padded to 3 digits, e.g. 7 gives "007"; "N0" adds group
                                // separators, so values of 1000 or more write more than 3
                                // characters.
                                var validityDays = item.validityDays.ToString("N0").PadLeft(3, '0');
                                s1.Append(validityDays);
                                s1.Append(txtElecPrefixItem.Text.Trim());
                                s1.Append("00");
                                s1.Append("0000000000000");
                                s1.Append("00000");
                                s1.Append("00");
                                s1.Append("00");
                                s1.Append("010610071220131830192440");
                                s1.Append("##");
                                // The item name is written twice, each copy closed by "##".
                                s1.Append(item.itemName);
                                s1.Append("##");
                                s1.Append(item.itemName);
                                s1.Append("##");
                                sw.WriteLine(s1);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure returns false, and the file may be left partly written.
                return false;
            }
            return true;
        }

        /// <summary>
        ///     复制条码文件路径，保留历史文件.
        /// </summary>
        /// <param name="BarCodeIP"></param>
        /// <param name="FileName"></param>
        public void CopyBarCodeText(string BarCodeIP, string FileName)
        {
            if (File.Exists(FileName))
            {
                // The backup name joins the IP and the current time to the second (yyyyMMddHHmmss)
                // and is placed in the BarCode folder.
                string temptxtFileName = "BarCode" + BarCodeIP + "(" + DateTime.Now.ToString("yyyyMMddHHmmss") +
                                         ").txt";
                string destFileName = strDicBarCode + "\\" + temptxtFileName;
                // Copy is called without overwrite, so a second backup for the same IP in the same
                // second throws.
                File.Copy(FileName, destFileName);
            }
        }

        /// <summary>
        /// 搜索商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchClick(object sender, EventArgs e)
        {
            // A new search starts from page 1, so a filter that matches fewer rows does not land
            // on an empty page.
            pagerControl1.PageIndex = 1;
            LoadData();
        }

        #endregion

        #region 业务

        private void pagerControl1OnPageChanged(object sender, EventArgs e)
        {
            // The pager has already changed PageIndex when this fires, so LoadData fetches and
            // numbers the new page.
            LoadData();
        }

        #endregion

        #endregion

        #region 窗体设计

        /// <summary>
        /// Holds designer components that are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. The tab Tags "0" to "6" set here are what the handlers parse into
        /// scale types, and btnSave, btnSet, btnSearch, btnDown and chkAll get their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbBarcode = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.cbTraditional = new System.Windows.Forms.CheckBox();
            this.txtElecPrefixItem = new System.Windows.Forms.TextBox();
            this.cbbBarCalc = new System.Windows.Forms.ComboBox();
            this.comLinkElecPrcRound = new System.Windows.Forms.ComboBox();
            this.comElecZL = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSave = new DrasaRia.TControl.TButton();
            this.GbBarCode = new System.Windows.Forms.GroupBox();
            this.RbLinkElecNsPrice = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.GbComputer = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbLinkUseBarCodeAmt = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comElecJE = new System.Windows.Forms.ComboBox();
            this.ucButton5 = new DrasaRia.TControl.UCButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxBarcodeSet = new System.Windows.Forms.ComboBox();
            this.ucButton1 = new DrasaRia.TControl.UCButton();
            this.label10 = new System.Windows.Forms.Label();
            this.ucButton7 = new DrasaRia.TControl.UCButton();
            this.ucButton4 = new DrasaRia.TControl.UCButton();
            this.ucButton2 = new DrasaRia.TControl.UCButton();
            this.ucButton3 = new DrasaRia.TControl.UCButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pagerControl1 = new DrasaRia.TControl.PagerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picAttention = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbLabel = new System.Windows.Forms.NumericUpDown();
            this.txtPriceTans = new DrasaRia.TControl.WatermarkTextBox();
            this.txtSeach = new DrasaRia.TControl.WatermarkTextBox();
            this.ckbWholePrice = new System.Windows.Forms.CheckBox();
            this.ucComCheckBoxList1 = new DrasaRia.TControl.UcComCheckBoxList();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.btnSet = new DrasaRia.TControl.TButton();
            this.BtnAll = new DrasaRia.TControl.TButton();
            this.cbxVendor = new System.Windows.Forms.ComboBox();
            this.BtuPLU = new DrasaRia.TControl.TButton();
            this.ckbNoPLU = new System.Windows.Forms.CheckBox();
            this.comboElecBar = new System.Windows.Forms.ComboBox();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.btnExprotBarCode = new DrasaRia.TControl.TButton();
            this.btnSavePlu = new DrasaRia.TControl.TButton();
            this.btnSearch = new DrasaRia.TControl.TButton();
            this.btnDown = new DrasaRia.TControl.TButton();
            this.tbBarcodeList = new System.Windows.Forms.TabControl();
            this.tpDH = new System.Windows.Forms.TabPage();
            this.tpDJ = new System.Windows.Forms.TabPage();
            this.tpSg = new System.Windows.Forms.TabPage();
            this.tpTld = new System.Windows.Forms.TabPage();
            this.tpAB = new System.Windows.Forms.TabPage();
            this.tpRD = new System.Windows.Forms.TabPage();
            this.tpTH = new System.Windows.Forms.TabPage();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.dgvBarCodeList = new DrasaRia.TControl.TDataGridView();
            this.dgvCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dowCls = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ElecPLU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retailPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidityDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromDiscPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdatePrice = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbBarcode.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GbBarCode.SuspendLayout();
            this.GbComputer.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabel)).BeginInit();
            this.tbBarcodeList.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarCodeList)).BeginInit();
            this.SuspendLayout();
            // 
            // tbBarcode
            // 
            this.tbBarcode.Controls.Add(this.tabPage1);
            this.tbBarcode.Controls.Add(this.tabPage2);
            this.tbBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBarcode.ItemSize = new System.Drawing.Size(84, 40);
            this.tbBarcode.Location = new System.Drawing.Point(0, 0);
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.SelectedIndex = 0;
            this.tbBarcode.Size = new System.Drawing.Size(1369, 691);
            this.tbBarcode.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.cbTraditional);
            this.tabPage1.Controls.Add(this.txtElecPrefixItem);
            this.tabPage1.Controls.Add(this.cbbBarCalc);
            this.tabPage1.Controls.Add(this.comLinkElecPrcRound);
            this.tabPage1.Controls.Add(this.comElecZL);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.GbBarCode);
            this.tabPage1.Controls.Add(this.GbComputer);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.comElecJE);
            this.tabPage1.Controls.Add(this.ucButton5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.comboBoxBarcodeSet);
            this.tabPage1.Controls.Add(this.ucButton1);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.ucButton7);
            this.tabPage1.Controls.Add(this.ucButton4);
            this.tabPage1.Controls.Add(this.ucButton2);
            this.tabPage1.Controls.Add(this.ucButton3);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1361, 643);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "条码秤设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(228, 428);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(185, 12);
            this.label19.TabIndex = 356;
            this.label19.Text = "勾选，将下发商品名称转传繁体字";
            // 
            // cbTraditional
            // 
            this.cbTraditional.AutoSize = true;
            this.cbTraditional.Location = new System.Drawing.Point(107, 426);
            this.cbTraditional.Name = "cbTraditional";
            this.cbTraditional.Size = new System.Drawing.Size(120, 16);
            this.cbTraditional.TabIndex = 355;
            this.cbTraditional.Text = "商品名称传繁体字";
            this.cbTraditional.UseVisualStyleBackColor = true;
            // 
            // txtElecPrefixItem
            // 
            this.txtElecPrefixItem.Font = new System.Drawing.Font("宋体", 12F);
            this.txtElecPrefixItem.Location = new System.Drawing.Point(243, 61);
            this.txtElecPrefixItem.Margin = new System.Windows.Forms.Padding(1);
            this.txtElecPrefixItem.MaxLength = 4;
            this.txtElecPrefixItem.Name = "txtElecPrefixItem";
            this.txtElecPrefixItem.Size = new System.Drawing.Size(400, 26);
            this.txtElecPrefixItem.TabIndex = 32;
            this.txtElecPrefixItem.Text = "21";
            // 
            // cbbBarCalc
            // 
            this.cbbBarCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBarCalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbBarCalc.Font = new System.Drawing.Font("宋体", 11F);
            this.cbbBarCalc.FormattingEnabled = true;
            this.cbbBarCalc.Location = new System.Drawing.Point(246, 194);
            this.cbbBarCalc.Name = "cbbBarCalc";
            this.cbbBarCalc.Size = new System.Drawing.Size(397, 23);
            this.cbbBarCalc.TabIndex = 112;
            // 
            // comLinkElecPrcRound
            // 
            this.comLinkElecPrcRound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comLinkElecPrcRound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comLinkElecPrcRound.Font = new System.Drawing.Font("宋体", 11F);
            this.comLinkElecPrcRound.FormattingEnabled = true;
            this.comLinkElecPrcRound.Location = new System.Drawing.Point(245, 379);
            this.comLinkElecPrcRound.Name = "comLinkElecPrcRound";
            this.comLinkElecPrcRound.Size = new System.Drawing.Size(396, 23);
            this.comLinkElecPrcRound.TabIndex = 112;
            // 
            // comElecZL
            // 
            this.comElecZL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comElecZL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comElecZL.Font = new System.Drawing.Font("宋体", 11F);
            this.comElecZL.FormattingEnabled = true;
            this.comElecZL.Location = new System.Drawing.Point(245, 152);
            this.comElecZL.Name = "comElecZL";
            this.comElecZL.Size = new System.Drawing.Size(398, 23);
            this.comElecZL.TabIndex = 112;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label5.Location = new System.Drawing.Point(83, 378);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 21);
            this.label5.TabIndex = 353;
            this.label5.Text = "18位反算售价规则:";
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::ElraVik.Properties.Resources.LoginBtn;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.FunctionName = null;
            this.btnSave.Location = new System.Drawing.Point(589, 524);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(228, 42);
            this.btnSave.TabIndex = 352;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // GbBarCode
            // 
            this.GbBarCode.Controls.Add(this.RbLinkElecNsPrice);
            this.GbBarCode.Controls.Add(this.label9);
            this.GbBarCode.Controls.Add(this.label2);
            this.GbBarCode.Location = new System.Drawing.Point(653, 236);
            this.GbBarCode.Name = "GbBarCode";
            this.GbBarCode.Size = new System.Drawing.Size(410, 127);
            this.GbBarCode.TabIndex = 117;
            this.GbBarCode.TabStop = false;
            this.GbBarCode.Text = "按条码秤金额计算，满足以下条件";
            // 
            // RbLinkElecNsPrice
            // 
            this.RbLinkElecNsPrice.AutoSize = true;
            this.RbLinkElecNsPrice.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RbLinkElecNsPrice.Location = new System.Drawing.Point(9, 87);
            this.RbLinkElecNsPrice.Name = "RbLinkElecNsPrice";
            this.RbLinkElecNsPrice.Size = new System.Drawing.Size(110, 20);
            this.RbLinkElecNsPrice.TabIndex = 52;
            this.RbLinkElecNsPrice.Text = "扫码后反算单价";
            this.RbLinkElecNsPrice.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft JhengHei", 10F);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(6, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(380, 54);
            this.label9.TabIndex = 39;
            this.label9.Text = "1、条码设置为\"数量+金额(仅18位)\"\r\n2、下发建议零售价至条码秤，秤体可以调整商品价格和金额\r\n3、扫码后将反算单价，购物车显示商品的金额和价格";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(116, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(246, 16);
            this.label2.TabIndex = 49;
            this.label2.Text = "勾选，用条码秤金额反算出商品单价(仅18位)";
            // 
            // GbComputer
            // 
            this.GbComputer.Controls.Add(this.label18);
            this.GbComputer.Controls.Add(this.cbLinkUseBarCodeAmt);
            this.GbComputer.Controls.Add(this.label20);
            this.GbComputer.Location = new System.Drawing.Point(237, 236);
            this.GbComputer.Name = "GbComputer";
            this.GbComputer.Size = new System.Drawing.Size(410, 127);
            this.GbComputer.TabIndex = 116;
            this.GbComputer.TabStop = false;
            this.GbComputer.Text = "按电脑价格计算，满足以下条件";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(111, 94);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(197, 12);
            this.label18.TabIndex = 42;
            this.label18.Text = "勾选，以条码秤金额为准(建议18位)";
            // 
            // cbLinkUseBarCodeAmt
            // 
            this.cbLinkUseBarCodeAmt.AutoSize = true;
            this.cbLinkUseBarCodeAmt.Location = new System.Drawing.Point(9, 93);
            this.cbLinkUseBarCodeAmt.Name = "cbLinkUseBarCodeAmt";
            this.cbLinkUseBarCodeAmt.Size = new System.Drawing.Size(96, 16);
            this.cbLinkUseBarCodeAmt.TabIndex = 41;
            this.cbLinkUseBarCodeAmt.Text = "取条码秤金额";
            this.cbLinkUseBarCodeAmt.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft JhengHei", 10F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(6, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(296, 54);
            this.label20.TabIndex = 38;
            this.label20.Text = "1、条码设置为\"数量+金额(仅18位)\"\r\n2、下发建议零售价，秤体不对商品作任何调整\r\n3、扫码后参与运算";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(101, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 21);
            this.label3.TabIndex = 114;
            this.label3.Text = "条码秤计算方式:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(664, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(351, 148);
            this.label1.TabIndex = 112;
            this.label1.Text = "* F、W 为商品编码(前导码2位+商品编码5位)：\r\n  0200081可表示为FFWWWWW\r\n* E 总额：\r\n  666.88 元或000.50 元可表示为 EEEEE\r\n* N 重量：\r\n  666.88 千克或000.50千克可表示为NNNNN\r\n* C 校验码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(55, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 21);
            this.label8.TabIndex = 110;
            this.label8.Text = "计重条码称重量小数位:";
            // 
            // comElecJE
            // 
            this.comElecJE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comElecJE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comElecJE.Font = new System.Drawing.Font("宋体", 11F);
            this.comElecJE.FormattingEnabled = true;
            this.comElecJE.Location = new System.Drawing.Point(243, 108);
            this.comElecJE.Name = "comElecJE";
            this.comElecJE.Size = new System.Drawing.Size(400, 23);
            this.comElecJE.TabIndex = 109;
            // 
            // ucButton5
            // 
            this.ucButton5.BackColor = System.Drawing.Color.White;
            this.ucButton5.BtnBackColor = System.Drawing.Color.White;
            this.ucButton5.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton5.BtnForeColor = System.Drawing.Color.White;
            this.ucButton5.BtnText = null;
            this.ucButton5.ConerRadius = 5;
            this.ucButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton5.EnabledMouseEffect = false;
            this.ucButton5.FillColor = System.Drawing.Color.Transparent;
            this.ucButton5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton5.IsRadius = true;
            this.ucButton5.IsShowRect = true;
            this.ucButton5.IsShowTips = false;
            this.ucButton5.Location = new System.Drawing.Point(237, 103);
            this.ucButton5.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton5.Name = "ucButton5";
            this.ucButton5.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton5.RectWidth = 1;
            this.ucButton5.Size = new System.Drawing.Size(410, 32);
            this.ucButton5.TabIndex = 108;
            this.ucButton5.TabStop = false;
            this.ucButton5.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton5.TipsText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.Location = new System.Drawing.Point(53, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 21);
            this.label6.TabIndex = 107;
            this.label6.Text = "计重条码称金额小数位:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(165, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 21);
            this.label4.TabIndex = 104;
            this.label4.Text = "前导码:";
            // 
            // comboBoxBarcodeSet
            // 
            this.comboBoxBarcodeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBarcodeSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxBarcodeSet.Font = new System.Drawing.Font("宋体", 11F);
            this.comboBoxBarcodeSet.FormattingEnabled = true;
            this.comboBoxBarcodeSet.Location = new System.Drawing.Point(243, 21);
            this.comboBoxBarcodeSet.Name = "comboBoxBarcodeSet";
            this.comboBoxBarcodeSet.Size = new System.Drawing.Size(400, 23);
            this.comboBoxBarcodeSet.TabIndex = 103;
            // 
            // ucButton1
            // 
            this.ucButton1.BackColor = System.Drawing.Color.White;
            this.ucButton1.BtnBackColor = System.Drawing.Color.White;
            this.ucButton1.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton1.BtnForeColor = System.Drawing.Color.White;
            this.ucButton1.BtnText = null;
            this.ucButton1.ConerRadius = 5;
            this.ucButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton1.EnabledMouseEffect = false;
            this.ucButton1.FillColor = System.Drawing.Color.Transparent;
            this.ucButton1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton1.IsRadius = true;
            this.ucButton1.IsShowRect = true;
            this.ucButton1.IsShowTips = false;
            this.ucButton1.Location = new System.Drawing.Point(237, 16);
            this.ucButton1.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton1.Name = "ucButton1";
            this.ucButton1.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton1.RectWidth = 1;
            this.ucButton1.Size = new System.Drawing.Size(410, 35);
            this.ucButton1.TabIndex = 102;
            this.ucButton1.TabStop = false;
            this.ucButton1.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton1.TipsText = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label10.Location = new System.Drawing.Point(151, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 21);
            this.label10.TabIndex = 101;
            this.label10.Text = "条码设置:";
            // 
            // ucButton7
            // 
            this.ucButton7.BackColor = System.Drawing.Color.White;
            this.ucButton7.BtnBackColor = System.Drawing.Color.White;
            this.ucButton7.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton7.BtnForeColor = System.Drawing.Color.White;
            this.ucButton7.BtnText = null;
            this.ucButton7.ConerRadius = 5;
            this.ucButton7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ucButton7.Enabled = false;
            this.ucButton7.EnabledMouseEffect = false;
            this.ucButton7.FillColor = System.Drawing.Color.Transparent;
            this.ucButton7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton7.IsRadius = true;
            this.ucButton7.IsShowRect = true;
            this.ucButton7.IsShowTips = false;
            this.ucButton7.Location = new System.Drawing.Point(237, 146);
            this.ucButton7.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton7.Name = "ucButton7";
            this.ucButton7.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton7.RectWidth = 1;
            this.ucButton7.Size = new System.Drawing.Size(410, 35);
            this.ucButton7.TabIndex = 111;
            this.ucButton7.TabStop = false;
            this.ucButton7.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton7.TipsText = "";
            // 
            // ucButton4
            // 
            this.ucButton4.BackColor = System.Drawing.Color.White;
            this.ucButton4.BtnBackColor = System.Drawing.Color.White;
            this.ucButton4.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton4.BtnForeColor = System.Drawing.Color.White;
            this.ucButton4.BtnText = null;
            this.ucButton4.ConerRadius = 5;
            this.ucButton4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ucButton4.Enabled = false;
            this.ucButton4.EnabledMouseEffect = false;
            this.ucButton4.FillColor = System.Drawing.Color.Transparent;
            this.ucButton4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton4.IsRadius = true;
            this.ucButton4.IsShowRect = true;
            this.ucButton4.IsShowTips = false;
            this.ucButton4.Location = new System.Drawing.Point(235, 373);
            this.ucButton4.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton4.Name = "ucButton4";
            this.ucButton4.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton4.RectWidth = 1;
            this.ucButton4.Size = new System.Drawing.Size(410, 35);
            this.ucButton4.TabIndex = 354;
            this.ucButton4.TabStop = false;
            this.ucButton4.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton4.TipsText = "";
            // 
            // ucButton2
            // 
            this.ucButton2.BackColor = System.Drawing.Color.White;
            this.ucButton2.BtnBackColor = System.Drawing.Color.White;
            this.ucButton2.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton2.BtnForeColor = System.Drawing.Color.White;
            this.ucButton2.BtnText = null;
            this.ucButton2.ConerRadius = 5;
            this.ucButton2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ucButton2.Enabled = false;
            this.ucButton2.EnabledMouseEffect = false;
            this.ucButton2.FillColor = System.Drawing.Color.Transparent;
            this.ucButton2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton2.IsRadius = true;
            this.ucButton2.IsShowRect = true;
            this.ucButton2.IsShowTips = false;
            this.ucButton2.Location = new System.Drawing.Point(237, 190);
            this.ucButton2.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton2.Name = "ucButton2";
            this.ucButton2.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton2.RectWidth = 1;
            this.ucButton2.Size = new System.Drawing.Size(410, 32);
            this.ucButton2.TabIndex = 115;
            this.ucButton2.TabStop = false;
            this.ucButton2.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton2.TipsText = "";
            // 
            // ucButton3
            // 
            this.ucButton3.BackColor = System.Drawing.Color.White;
            this.ucButton3.BtnBackColor = System.Drawing.Color.White;
            this.ucButton3.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucButton3.BtnForeColor = System.Drawing.Color.White;
            this.ucButton3.BtnText = null;
            this.ucButton3.ConerRadius = 5;
            this.ucButton3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ucButton3.Enabled = false;
            this.ucButton3.EnabledMouseEffect = false;
            this.ucButton3.FillColor = System.Drawing.Color.Transparent;
            this.ucButton3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton3.IsRadius = true;
            this.ucButton3.IsShowRect = true;
            this.ucButton3.IsShowTips = false;
            this.ucButton3.Location = new System.Drawing.Point(237, 57);
            this.ucButton3.Margin = new System.Windows.Forms.Padding(0);
            this.ucButton3.Name = "ucButton3";
            this.ucButton3.RectColor = System.Drawing.Color.DarkGray;
            this.ucButton3.RectWidth = 1;
            this.ucButton3.Size = new System.Drawing.Size(410, 35);
            this.ucButton3.TabIndex = 105;
            this.ucButton3.TabStop = false;
            this.ucButton3.TipsColor = System.Drawing.Color.Transparent;
            this.ucButton3.TipsText = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1361, 643);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "条码秤下发";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pagerControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1355, 637);
            this.tableLayoutPanel1.TabIndex = 33;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.OldLace;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerControl1.Location = new System.Drawing.Point(1, 593);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(1);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 2000;
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pagerControl1.Size = new System.Drawing.Size(1353, 43);
            this.pagerControl1.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picAttention);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cbLabel);
            this.panel1.Controls.Add(this.txtPriceTans);
            this.panel1.Controls.Add(this.txtSeach);
            this.panel1.Controls.Add(this.ckbWholePrice);
            this.panel1.Controls.Add(this.ucComCheckBoxList1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.btnSet);
            this.panel1.Controls.Add(this.BtnAll);
            this.panel1.Controls.Add(this.cbxVendor);
            this.panel1.Controls.Add(this.BtuPLU);
            this.panel1.Controls.Add(this.ckbNoPLU);
            this.panel1.Controls.Add(this.comboElecBar);
            this.panel1.Controls.Add(this.ckbAll);
            this.panel1.Controls.Add(this.btnExprotBarCode);
            this.panel1.Controls.Add(this.btnSavePlu);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.tbBarcodeList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1355, 110);
            this.panel1.TabIndex = 0;
            // 
            // picAttention
            // 
            this.picAttention.BackColor = System.Drawing.Color.Transparent;
            this.picAttention.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picAttention.Location = new System.Drawing.Point(896, 49);
            this.picAttention.Name = "picAttention";
            this.picAttention.Size = new System.Drawing.Size(450, 17);
            this.picAttention.TabIndex = 70;
            this.picAttention.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(700, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 69;
            this.label14.Text = "标签编号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(326, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 68;
            this.label13.Text = "价格系数：";
            // 
            // cbLabel
            // 
            this.cbLabel.Font = new System.Drawing.Font("宋体", 11.25F);
            this.cbLabel.Location = new System.Drawing.Point(771, 8);
            this.cbLabel.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.cbLabel.Name = "cbLabel";
            this.cbLabel.Size = new System.Drawing.Size(104, 25);
            this.cbLabel.TabIndex = 67;
            this.cbLabel.Visible = false;
            // 
            // txtPriceTans
            // 
            this.txtPriceTans.EmptyTextTip = null;
            this.txtPriceTans.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPriceTans.Location = new System.Drawing.Point(397, 75);
            this.txtPriceTans.Name = "txtPriceTans";
            this.txtPriceTans.Size = new System.Drawing.Size(81, 21);
            this.txtPriceTans.TabIndex = 66;
            // 
            // txtSeach
            // 
            this.txtSeach.EmptyTextTip = null;
            this.txtSeach.Font = new System.Drawing.Font("宋体", 11.25F);
            this.txtSeach.Location = new System.Drawing.Point(6, 41);
            this.txtSeach.Name = "txtSeach";
            this.txtSeach.Size = new System.Drawing.Size(150, 25);
            this.txtSeach.TabIndex = 66;
            // 
            // ckbWholePrice
            // 
            this.ckbWholePrice.AutoSize = true;
            this.ckbWholePrice.Location = new System.Drawing.Point(979, 16);
            this.ckbWholePrice.Name = "ckbWholePrice";
            this.ckbWholePrice.Size = new System.Drawing.Size(84, 16);
            this.ckbWholePrice.TabIndex = 65;
            this.ckbWholePrice.Text = "批发价传秤";
            this.ckbWholePrice.UseVisualStyleBackColor = true;
            this.ckbWholePrice.Visible = false;
            // 
            // ucComCheckBoxList1
            // 
            this.ucComCheckBoxList1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucComCheckBoxList1.DataSource = null;
            this.ucComCheckBoxList1.Font = new System.Drawing.Font("宋体", 11F);
            this.ucComCheckBoxList1.Location = new System.Drawing.Point(161, 41);
            this.ucComCheckBoxList1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucComCheckBoxList1.Name = "ucComCheckBoxList1";
            this.ucComCheckBoxList1.Size = new System.Drawing.Size(157, 23);
            this.ucComCheckBoxList1.TabIndex = 64;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(828, 82);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 60;
            this.radioButton2.Text = "取整";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(783, 82);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 59;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "顺序";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(738, 82);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 63;
            this.radioButton3.Text = "清除";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Visible = false;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSet.FunctionName = null;
            this.btnSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSet.Location = new System.Drawing.Point(492, 72);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(70, 26);
            this.btnSet.TabIndex = 56;
            this.btnSet.Text = "下载配置";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSetClick);
            // 
            // BtnAll
            // 
            this.BtnAll.FunctionName = null;
            this.BtnAll.Location = new System.Drawing.Point(161, 72);
            this.BtnAll.Name = "BtnAll";
            this.BtnAll.Size = new System.Drawing.Size(67, 26);
            this.BtnAll.TabIndex = 62;
            this.BtnAll.Text = "多称下载";
            this.BtnAll.UseVisualStyleBackColor = true;
            // 
            // cbxVendor
            // 
            this.cbxVendor.DisplayMember = "CateName";
            this.cbxVendor.DropDownWidth = 300;
            this.cbxVendor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxVendor.Font = new System.Drawing.Font("宋体", 11F);
            this.cbxVendor.FormattingEnabled = true;
            this.cbxVendor.Location = new System.Drawing.Point(328, 41);
            this.cbxVendor.Name = "cbxVendor";
            this.cbxVendor.Size = new System.Drawing.Size(150, 23);
            this.cbxVendor.TabIndex = 61;
            this.cbxVendor.ValueMember = "CateCode";
            // 
            // BtuPLU
            // 
            this.BtuPLU.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BtuPLU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtuPLU.FunctionName = null;
            this.BtuPLU.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtuPLU.Location = new System.Drawing.Point(754, 40);
            this.BtuPLU.Name = "BtuPLU";
            this.BtuPLU.Size = new System.Drawing.Size(121, 26);
            this.BtuPLU.TabIndex = 58;
            this.BtuPLU.Text = "自动生成PLU";
            this.BtuPLU.UseVisualStyleBackColor = false;
            this.BtuPLU.Visible = false;
            // 
            // ckbNoPLU
            // 
            this.ckbNoPLU.AutoSize = true;
            this.ckbNoPLU.Location = new System.Drawing.Point(896, 16);
            this.ckbNoPLU.Name = "ckbNoPLU";
            this.ckbNoPLU.Size = new System.Drawing.Size(78, 16);
            this.ckbNoPLU.TabIndex = 57;
            this.ckbNoPLU.Text = "无PLU商品";
            this.ckbNoPLU.UseVisualStyleBackColor = true;
            this.ckbNoPLU.Visible = false;
            // 
            // comboElecBar
            // 
            this.comboElecBar.DisplayMember = "CateName";
            this.comboElecBar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboElecBar.DropDownWidth = 300;
            this.comboElecBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboElecBar.Font = new System.Drawing.Font("宋体", 11F);
            this.comboElecBar.FormattingEnabled = true;
            this.comboElecBar.Location = new System.Drawing.Point(6, 75);
            this.comboElecBar.Name = "comboElecBar";
            this.comboElecBar.Size = new System.Drawing.Size(150, 23);
            this.comboElecBar.TabIndex = 55;
            this.comboElecBar.ValueMember = "CateCode";
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Location = new System.Drawing.Point(234, 79);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(84, 16);
            this.ckbAll.TabIndex = 54;
            this.ckbAll.Text = "所有条码秤";
            this.ckbAll.UseVisualStyleBackColor = true;
            // 
            // btnExprotBarCode
            // 
            this.btnExprotBarCode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnExprotBarCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExprotBarCode.FunctionName = null;
            this.btnExprotBarCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExprotBarCode.Location = new System.Drawing.Point(567, 40);
            this.btnExprotBarCode.Name = "btnExprotBarCode";
            this.btnExprotBarCode.Size = new System.Drawing.Size(68, 26);
            this.btnExprotBarCode.TabIndex = 52;
            this.btnExprotBarCode.Text = "导出条码";
            this.btnExprotBarCode.UseVisualStyleBackColor = false;
            // 
            // btnSavePlu
            // 
            this.btnSavePlu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSavePlu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSavePlu.FunctionName = null;
            this.btnSavePlu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSavePlu.Location = new System.Drawing.Point(644, 40);
            this.btnSavePlu.Name = "btnSavePlu";
            this.btnSavePlu.Size = new System.Drawing.Size(104, 26);
            this.btnSavePlu.TabIndex = 53;
            this.btnSavePlu.Text = "批量保存PLU码";
            this.btnSavePlu.UseVisualStyleBackColor = false;
            this.btnSavePlu.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.FunctionName = null;
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(492, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 26);
            this.btnSearch.TabIndex = 50;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearchClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.FunctionName = null;
            this.btnDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDown.Location = new System.Drawing.Point(567, 72);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(68, 26);
            this.btnDown.TabIndex = 51;
            this.btnDown.Text = "下载条码";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDownClick);
            // 
            // tbBarcodeList
            // 
            this.tbBarcodeList.Controls.Add(this.tpDH);
            this.tbBarcodeList.Controls.Add(this.tpDJ);
            this.tbBarcodeList.Controls.Add(this.tpSg);
            this.tbBarcodeList.Controls.Add(this.tpTld);
            this.tbBarcodeList.Controls.Add(this.tpAB);
            this.tbBarcodeList.Controls.Add(this.tpRD);
            this.tbBarcodeList.Controls.Add(this.tpTH);
            this.tbBarcodeList.ItemSize = new System.Drawing.Size(72, 30);
            this.tbBarcodeList.Location = new System.Drawing.Point(0, 0);
            this.tbBarcodeList.Margin = new System.Windows.Forms.Padding(0);
            this.tbBarcodeList.Name = "tbBarcodeList";
            this.tbBarcodeList.Padding = new System.Drawing.Point(0, 0);
            this.tbBarcodeList.SelectedIndex = 0;
            this.tbBarcodeList.Size = new System.Drawing.Size(519, 32);
            this.tbBarcodeList.TabIndex = 32;
            // 
            // tpDH
            // 
            this.tpDH.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tpDH.Location = new System.Drawing.Point(4, 34);
            this.tpDH.Margin = new System.Windows.Forms.Padding(0);
            this.tpDH.Name = "tpDH";
            this.tpDH.Size = new System.Drawing.Size(511, 0);
            this.tpDH.TabIndex = 0;
            this.tpDH.Tag = "0";
            this.tpDH.Text = "大华条码秤";
            // 
            // tpDJ
            // 
            this.tpDJ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tpDJ.Location = new System.Drawing.Point(4, 34);
            this.tpDJ.Margin = new System.Windows.Forms.Padding(0);
            this.tpDJ.Name = "tpDJ";
            this.tpDJ.Size = new System.Drawing.Size(511, 0);
            this.tpDJ.TabIndex = 1;
            this.tpDJ.Tag = "1";
            this.tpDJ.Text = "顶尖条码秤";
            // 
            // tpSg
            // 
            this.tpSg.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tpSg.Location = new System.Drawing.Point(4, 34);
            this.tpSg.Name = "tpSg";
            this.tpSg.Size = new System.Drawing.Size(511, 0);
            this.tpSg.TabIndex = 2;
            this.tpSg.Tag = "2";
            this.tpSg.Text = "寺冈条码秤";
            // 
            // tpTld
            // 
            this.tpTld.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tpTld.Location = new System.Drawing.Point(4, 34);
            this.tpTld.Margin = new System.Windows.Forms.Padding(0);
            this.tpTld.Name = "tpTld";
            this.tpTld.Size = new System.Drawing.Size(511, 0);
            this.tpTld.TabIndex = 3;
            this.tpTld.Tag = "3";
            this.tpTld.Text = "托利多条码秤";
            // 
            // tpAB
            // 
            this.tpAB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tpAB.Location = new System.Drawing.Point(4, 34);
            this.tpAB.Margin = new System.Windows.Forms.Padding(0);
            this.tpAB.Name = "tpAB";
            this.tpAB.Size = new System.Drawing.Size(511, 0);
            this.tpAB.TabIndex = 4;
            this.tpAB.Tag = "4";
            this.tpAB.Text = "爱宝条码秤";
            // 
            // tpRD
            // 
            this.tpRD.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tpRD.Location = new System.Drawing.Point(4, 34);
            this.tpRD.Margin = new System.Windows.Forms.Padding(0);
            this.tpRD.Name = "tpRD";
            this.tpRD.Size = new System.Drawing.Size(511, 0);
            this.tpRD.TabIndex = 5;
            this.tpRD.Tag = "5";
            this.tpRD.Text = "容大条码秤";
            // 
            // tpTH
            // 
            this.tpTH.Location = new System.Drawing.Point(4, 34);
            this.tpTH.Name = "tpTH";
            this.tpTH.Padding = new System.Windows.Forms.Padding(3);
            this.tpTH.Size = new System.Drawing.Size(511, 0);
            this.tpTH.TabIndex = 6;
            this.tpTH.Tag = "6";
            this.tpTH.Text = "太航条码秤";
            this.tpTH.UseVisualStyleBackColor = true;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.chkAll);
            this.panelGrid.Controls.Add(this.dgvBarCodeList);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 110);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1355, 482);
            this.panelGrid.TabIndex = 1;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(17, 9);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 14);
            this.chkAll.TabIndex = 71;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAllCheckedChanged);
            // 
            // dgvBarCodeList
            // 
            this.dgvBarCodeList.AllowUserToAddRows = false;
            this.dgvBarCodeList.AllowUserToDeleteRows = false;
            this.dgvBarCodeList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvBarCodeList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBarCodeList.BackgroundColor = System.Drawing.Color.White;
            this.dgvBarCodeList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBarCodeList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvBarCodeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBarCodeList.ColumnHeadersHeight = 35;
            this.dgvBarCodeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBarCodeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvCheckBox,
            this.LineNo,
            this.dowCls,
            this.ElecPLU,
            this.itemCodeDataGridViewTextBoxColumn,
            this.itemNameDataGridViewTextBoxColumn,
            this.unitNameDataGridViewTextBoxColumn,
            this.retailPriceDataGridViewTextBoxColumn,
            this.ValidityDays,
            this.itemTypeDataGridViewTextBoxColumn,
            this.Remark,
            this.PromDiscPrice,
            this.idDataGridViewTextBoxColumn,
            this.UpdatePrice,
            this.Column1});
            this.dgvBarCodeList.CustomFormats = "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN2";
            this.dgvBarCodeList.CustomGridColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBarCodeList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBarCodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBarCodeList.EnableHeadersVisualStyles = false;
            this.dgvBarCodeList.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvBarCodeList.Location = new System.Drawing.Point(0, 0);
            this.dgvBarCodeList.Name = "dgvBarCodeList";
            this.dgvBarCodeList.RowHeadersVisible = false;
            this.dgvBarCodeList.RowTemplate.Height = 35;
            this.dgvBarCodeList.Size = new System.Drawing.Size(1355, 482);
            this.dgvBarCodeList.TabIndex = 18;
            // 
            // dgvCheckBox
            // 
            this.dgvCheckBox.HeaderText = "";
            this.dgvCheckBox.Name = "dgvCheckBox";
            this.dgvCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCheckBox.Width = 45;
            // 
            // LineNo
            // 
            this.LineNo.DataPropertyName = "LineNo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LineNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.LineNo.HeaderText = "序号";
            this.LineNo.Name = "LineNo";
            this.LineNo.ReadOnly = true;
            this.LineNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LineNo.Width = 45;
            // 
            // dowCls
            // 
            this.dowCls.ActiveLinkColor = System.Drawing.Color.Empty;
            this.dowCls.DataPropertyName = "dowCls";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dowCls.DefaultCellStyle = dataGridViewCellStyle5;
            this.dowCls.HeaderText = "下载条码";
            this.dowCls.LinkColor = System.Drawing.Color.Empty;
            this.dowCls.Name = "dowCls";
            this.dowCls.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dowCls.Text = "下载";
            this.dowCls.UseColumnTextForLinkValue = true;
            this.dowCls.VisitedLinkColor = System.Drawing.Color.Empty;
            this.dowCls.Width = 65;
            // 
            // ElecPLU
            // 
            this.ElecPLU.DataPropertyName = "ElecPLU";
            this.ElecPLU.HeaderText = "PLU码";
            this.ElecPLU.Name = "ElecPLU";
            this.ElecPLU.ToolTipText = "PLU码";
            this.ElecPLU.Visible = false;
            // 
            // itemCodeDataGridViewTextBoxColumn
            // 
            this.itemCodeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.itemCodeDataGridViewTextBoxColumn.DataPropertyName = "ItemCode";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemCodeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.itemCodeDataGridViewTextBoxColumn.HeaderText = "商品条码";
            this.itemCodeDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.itemCodeDataGridViewTextBoxColumn.Name = "itemCodeDataGridViewTextBoxColumn";
            this.itemCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemCodeDataGridViewTextBoxColumn.ToolTipText = "限定为五位编码";
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.itemNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "商品名称";
            this.itemNameDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            this.itemNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itemNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // unitNameDataGridViewTextBoxColumn
            // 
            this.unitNameDataGridViewTextBoxColumn.DataPropertyName = "UnitName";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unitNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.unitNameDataGridViewTextBoxColumn.HeaderText = "单位";
            this.unitNameDataGridViewTextBoxColumn.Name = "unitNameDataGridViewTextBoxColumn";
            this.unitNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.unitNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unitNameDataGridViewTextBoxColumn.Width = 60;
            // 
            // retailPriceDataGridViewTextBoxColumn
            // 
            this.retailPriceDataGridViewTextBoxColumn.DataPropertyName = "RetailPrice";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.retailPriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.retailPriceDataGridViewTextBoxColumn.HeaderText = "价格";
            this.retailPriceDataGridViewTextBoxColumn.Name = "retailPriceDataGridViewTextBoxColumn";
            this.retailPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.retailPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.retailPriceDataGridViewTextBoxColumn.Width = 80;
            // 
            // ValidityDays
            // 
            this.ValidityDays.DataPropertyName = "ValidityDays";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ValidityDays.DefaultCellStyle = dataGridViewCellStyle10;
            this.ValidityDays.HeaderText = "有效天数";
            this.ValidityDays.Name = "ValidityDays";
            this.ValidityDays.ReadOnly = true;
            this.ValidityDays.Width = 70;
            // 
            // itemTypeDataGridViewTextBoxColumn
            // 
            this.itemTypeDataGridViewTextBoxColumn.DataPropertyName = "Type";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.itemTypeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.itemTypeDataGridViewTextBoxColumn.HeaderText = "商品类型";
            this.itemTypeDataGridViewTextBoxColumn.Name = "itemTypeDataGridViewTextBoxColumn";
            this.itemTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemTypeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itemTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Visible = false;
            // 
            // PromDiscPrice
            // 
            this.PromDiscPrice.DataPropertyName = "StrPromDiscPrice";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PromDiscPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.PromDiscPrice.HeaderText = "促销价";
            this.PromDiscPrice.Name = "PromDiscPrice";
            this.PromDiscPrice.ReadOnly = true;
            this.PromDiscPrice.Visible = false;
            this.PromDiscPrice.Width = 80;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // UpdatePrice
            // 
            this.UpdatePrice.DataPropertyName = "UpdatePriceBtn";
            this.UpdatePrice.HeaderText = "快速调价";
            this.UpdatePrice.Name = "UpdatePrice";
            this.UpdatePrice.Visible = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // FrmBarCodeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1369, 691);
            this.Controls.Add(this.tbBarcode);
            this.Name = "FrmBarCodeSet";
            this.Text = "条码秤设置";
            this.tbBarcode.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.GbBarCode.ResumeLayout(false);
            this.GbBarCode.PerformLayout();
            this.GbComputer.ResumeLayout(false);
            this.GbComputer.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLabel)).EndInit();
            this.tbBarcodeList.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarCodeList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tbBarcode;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox comElecZL;
        private DrasaRia.TControl.UCButton ucButton7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comElecJE;
        private DrasaRia.TControl.UCButton ucButton5;
        private System.Windows.Forms.Label label6;
        private DrasaRia.TControl.UCButton ucButton3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxBarcodeSet;
        private DrasaRia.TControl.UCButton ucButton1;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Limited to 4 characters with a default of "21"; the same text goes into the prefix field
        /// of every written record.
        /// </summary>
        private System.Windows.Forms.TextBox txtElecPrefixItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DrasaRia.TControl.UCButton ucButton2;
        /// <summary>
        /// Its key "0" or "1" decides which calculation group BarCalcStyle shows and is saved as
        /// LinkElecDiscount.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbBarCalc;
        private System.Windows.Forms.GroupBox GbBarCode;
        private System.Windows.Forms.RadioButton RbLinkElecNsPrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox GbComputer;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox cbLinkUseBarCodeAmt;
        private System.Windows.Forms.Label label20;
        private DrasaRia.TControl.TButton btnSave;
        private System.Windows.Forms.Label label5;
        private DrasaRia.TControl.UCButton ucButton4;
        private System.Windows.Forms.ComboBox comLinkElecPrcRound;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Each page's Tag holds the scale-type number, so the selected page, not its position,
        /// decides the type.
        /// </summary>
        private System.Windows.Forms.TabControl tbBarcodeList;
        private System.Windows.Forms.TabPage tpDH;
        private System.Windows.Forms.TabPage tpDJ;
        private System.Windows.Forms.TabPage tpSg;
        private System.Windows.Forms.TabPage tpTld;
        private System.Windows.Forms.TabPage tpAB;
        private System.Windows.Forms.TabPage tpRD;
        private System.Windows.Forms.TabPage tpTH;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DrasaRia.TControl.WatermarkTextBox txtSeach;
        private System.Windows.Forms.CheckBox ckbWholePrice;
        private DrasaRia.TControl.UcComCheckBoxList ucComCheckBoxList1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private DrasaRia.TControl.TButton btnSet;
        private DrasaRia.TControl.TButton BtnAll;
        private System.Windows.Forms.ComboBox cbxVendor;
        private DrasaRia.TControl.TButton BtuPLU;
        private System.Windows.Forms.CheckBox ckbNoPLU;
        /// <summary>
        /// Bound to BarCodeSetData entries with the placeholder first: ValueMember is IP and
        /// DisplayMember is IPAndName.
        /// </summary>
        private System.Windows.Forms.ComboBox comboElecBar;
        /// <summary>
        /// Its state is saved to the INI file on every change and, when checked, makes CreateConfig
        /// send to every listed scale.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbAll;
        private DrasaRia.TControl.TButton btnExprotBarCode;
        private DrasaRia.TControl.TButton btnSavePlu;
        private DrasaRia.TControl.TButton btnSearch;
        private DrasaRia.TControl.TButton btnDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// NumericUpDown limited to 0 to 32; Load sets it from the INI label number.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cbLabel;
        private DrasaRia.TControl.WatermarkTextBox txtPriceTans;
        private System.Windows.Forms.PictureBox picAttention;
        /// <summary>
        /// Bound to a BindingCollection of ItemSkuMaster holding one page of items.
        /// </summary>
        private DrasaRia.TControl.TDataGridView dgvBarCodeList;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Panel panelGrid;
        /// <summary>
        /// Raises OnPageChanged, which reloads the grid for the new page.
        /// </summary>
        private DrasaRia.TControl.PagerControl pagerControl1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox cbTraditional;
        /// <summary>
        /// Its cell value, read by name, decides which rows chkAllCheckedChanged ticks and which
        /// GetExportBarList collects.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineNo;
        private System.Windows.Forms.DataGridViewLinkColumn dowCls;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElecPLU;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn retailPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidityDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn PromDiscPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn UpdatePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

        #endregion
    }
}
