/*
 * Provides a settings form for a point-of-sale client, with three tab pages of toggles, combo
 * boxes and a text box, each page with its own save button. The constructor reads the base
 * parameter list once through ParamBLL and fills the combo boxes with fixed code/label pairs. The
 * Load event fills page one, and pages two and three are filled each time their header button is
 * clicked. Each save handler reads the controls and writes to up to three places: the INI file
 * through INIFile, the parameter store through a ParamBLL save method, and the in-memory SysConfig
 * singleton. Some values go to the INI file whatever the store save returns, while SysConfig's
 * G_BaseParamConfig is updated only when the store save reports success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DrasaRia.API;
using DrasaRia.TControl;

using DrasaRia.DataModel;
using DrasaRia.DataModel.SP;
using DrasaRia.DataModel.Card;
using DrasaRia.DataModel.Pays;
using DrasaRia.DataModel.Sys;
using DrasaRia.DataModel.Sales;


using DrasaRia.Pay.CardPay;

using DrasaRia.Common;
using DrasaRia.Device;
using DrasaRia.Global;

using DrasaRia.DataBLL.Sales;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataBLL.Sys;

using DrasaRia.TLog;
using DrasaRia.TControl.Auxiliary.ToolTip;
using DrasaRia.Resources;

namespace ElraVik
{
    public partial class FrmBasicSettingUI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cached base parameters, each found by ParamKey. Every ShowData method reads from this
        /// list and refetches only when it is null or empty, so values saved on this form are not
        /// read back into it.
        /// </summary>
        private List<ParamMaster> ParamMasterlst;
        /// <summary>
        /// Sets up the form in order: designer controls, parameter cache, combo data sources, then
        /// the highlighted header button. Loading control values is left to the Load event and the
        /// tab button handlers.
        /// </summary>
        public FrmBasicSettingUI()
        {
            InitializeComponent();
            ParamMasterlst = GetParamData();
            this.InitForm();
            // Page one is the tab selected at start, so its header button is drawn as selected.
            UpdateSelectBtn(this.BtnTabPage1);
            this.PalHead.Dock = DockStyle.Top;

            // Setting Parent to null takes the page out of tabBodySetting, so its header tab is no
            // longer shown in the tab control.
            this.tabPage2.Parent = null;
        }
        /// <summary>
        /// 读取参数设置值
        /// </summary>
        /// <returns></returns>
        public List<ParamMaster> GetParamData()
        {
            // Goes through the ParamBLL singleton. The list comes back as the BLL returns it and
            // may be null, which every caller checks before use.
            ParamBLL bll = ParamBLL.GetInstance();
            List<ParamMaster> baseData = bll.GetBaseParamList();
            return baseData;
        }
        /// <summary>
        /// 初始化窗体参数列表
        /// </summary>
        private void InitForm()
        {
            /// 数量小数位数
            List<System.Collections.DictionaryEntry> biztypes = new List<System.Collections.DictionaryEntry>();
            // Each combo below is bound to DictionaryEntry items whose key is the code stored as
            // the parameter value and whose value is the label shown. Setting SelectedValue to a
            // code picks the matching row, and saving reads SelectedValue back as that code.
            biztypes.Add(new System.Collections.DictionaryEntry("0", "不保留小数"));
            biztypes.Add(new System.Collections.DictionaryEntry("1", "保留一位小数"));
            biztypes.Add(new System.Collections.DictionaryEntry("2", "保留二位小数"));
            biztypes.Add(new System.Collections.DictionaryEntry("3", "保留三位小数"));

            this.cmbQtyNumber.DataSource = biztypes;
            this.cmbQtyNumber.DisplayMember = "value";
            this.cmbQtyNumber.ValueMember = "key";

            //出入库金额小数位数
            List<System.Collections.DictionaryEntry> biztypeso = new List<System.Collections.DictionaryEntry>();
            // Same codes as quantity decimals plus "4". The load default for this list is "3".
            biztypeso.Add(new System.Collections.DictionaryEntry("0", "不保留小数"));
            biztypeso.Add(new System.Collections.DictionaryEntry("1", "保留一位小数"));
            biztypeso.Add(new System.Collections.DictionaryEntry("2", "保留二位小数"));
            biztypeso.Add(new System.Collections.DictionaryEntry("3", "保留三位小数"));
            biztypeso.Add(new System.Collections.DictionaryEntry("4", "保留四位小数"));


            this.comOIAmtNumber.DataSource = biztypeso;
            this.comOIAmtNumber.DisplayMember = "value";
            this.comOIAmtNumber.ValueMember = "key";            

            //零头处理
            List<System.Collections.DictionaryEntry> biztypes2 = new List<System.Collections.DictionaryEntry>();
            // Codes "0" to "5" for rounding the cash total. Each label carries its own
            // before/after examples. For instance, code "5" shows 1.62 becoming 1.50, that is,
            // rounded down to the nearest half unit.
            biztypes2.Add(new System.Collections.DictionaryEntry("0", "不抹零(1.22->1.22|1.62->1.62)"));
            biztypes2.Add(new System.Collections.DictionaryEntry("1", "抹掉零头角(1.22->1.00|1.62->1.00)"));
            biztypes2.Add(new System.Collections.DictionaryEntry("2", "抹掉零头分(1.22->1.20|1.62->1.60)"));
            biztypes2.Add(new System.Collections.DictionaryEntry("3", "四舍五入到元(1.22->1.00|1.62->2.00)"));
            biztypes2.Add(new System.Collections.DictionaryEntry("4", "四舍五入到角(1.22->1.20|1.62->1.60)"));
            biztypes2.Add(new System.Collections.DictionaryEntry("5", "舍到5角(1.22->1.00|1.62->1.50)"));

            this.comPayChange.DataSource = biztypes2;
            this.comPayChange.DisplayMember = "value";
            this.comPayChange.ValueMember = "key";

            //单品小计四舍五入
            List<System.Collections.DictionaryEntry> bizs3 = new List<System.Collections.DictionaryEntry>();
            bizs3.Add(new System.Collections.DictionaryEntry("0", "否"));
            bizs3.Add(new System.Collections.DictionaryEntry("1", "是"));
            this.cbbSingleRoundType.DataSource = bizs3;
            this.cbbSingleRoundType.DisplayMember = "value";
            this.cbbSingleRoundType.ValueMember = "key";

            //会员储值卡支付方式
            List<System.Collections.DictionaryEntry> payways3 = new List<System.Collections.DictionaryEntry>();
            // Codes "0" to "2" for how the stored-value card is offered at payment, saved under
            // the BaseNoValueAd parameter.
            payways3.Add(new System.Collections.DictionaryEntry { Key = "0", Value = "有余额选择储值卡" });
            payways3.Add(new System.Collections.DictionaryEntry { Key = "1", Value = "有|无余额都选储值卡" });
            payways3.Add(new System.Collections.DictionaryEntry { Key = "2", Value = "有余额不选储值卡" });
            this.CbbCustPayType.DataSource = payways3;
            this.CbbCustPayType.DisplayMember = "value";
            this.CbbCustPayType.ValueMember = "key";

            //收银选择导购员方式
            List<System.Collections.DictionaryEntry> payways4 = new List<System.Collections.DictionaryEntry>();
            // Codes "0" to "2", from no reminder to requiring a salesman, saved under
            // SelectSalesman.
            payways4.Add(new System.Collections.DictionaryEntry("0", "无提醒"));
            payways4.Add(new System.Collections.DictionaryEntry("1", "收银提醒选择导购员"));
            payways4.Add(new System.Collections.DictionaryEntry("2", "收银必选导购员"));
            this.cmbSelectSalesman.DataSource = payways4;
            this.cmbSelectSalesman.DisplayMember = "value";
            this.cmbSelectSalesman.ValueMember = "key";

            // Filled with plain items rather than a DataSource, so this combo has no SelectedValue
            // codes. Loading sets SelectedIndex (0 retail, 1 member) and saving compares the shown
            // Text with the first label.
            cmbBaseIsPriceCustom.Items.Insert(0, "根据零售价销售");
            cmbBaseIsPriceCustom.Items.Insert(1, "根据会员价销售");

            //精确查询
            List<System.Collections.DictionaryEntry> accurates = new List<System.Collections.DictionaryEntry>();
            accurates.Add(new System.Collections.DictionaryEntry { Key = "0", Value = "无" });
            accurates.Add(new System.Collections.DictionaryEntry { Key = "1", Value = "全部商品" });
            accurates.Add(new System.Collections.DictionaryEntry { Key = "2", Value = "普通商品" });
            CmbAccurateQueryItem.DataSource = accurates;
            CmbAccurateQueryItem.DisplayMember = "value";
            CmbAccurateQueryItem.ValueMember = "key";
            // Starts on "0" (none) so the combo has a selection even before page three is loaded.
            CmbAccurateQueryItem.SelectedIndex = 0;

            //单价小数位数
            List<System.Collections.DictionaryEntry> biztypefv = new List<System.Collections.DictionaryEntry>();
            // Unit price decimals share the "0"–"4" codes. The load and save default is "4".
            biztypefv.Add(new System.Collections.DictionaryEntry("0", "不保留小数"));
            biztypefv.Add(new System.Collections.DictionaryEntry("1", "保留一位小数"));
            biztypefv.Add(new System.Collections.DictionaryEntry("2", "保留二位小数"));
            biztypefv.Add(new System.Collections.DictionaryEntry("3", "保留三位小数"));
            biztypefv.Add(new System.Collections.DictionaryEntry("4", "保留四位小数"));

            this.comUnitPriceDecimalPlaces.DataSource = biztypefv;
            this.comUnitPriceDecimalPlaces.DisplayMember = "value";
            this.comUnitPriceDecimalPlaces.ValueMember = "key";
        }

        /// <summary>
        /// 设置[交接班]控件初始值
        /// </summary>
        public void TabPageOneShowData()
        {
            // Cashier mode is read from the INI file, not the parameter list. Only "D", matched
            // case-insensitively, selects click mode. A missing or any other value falls back to
            // scan mode.
            string str = INIFile.GetInstance().IniReadValue("ebiz", INIType.CashierMode.ToString());
            if (str != null && string.Compare(str, "D", true) == 0)
            {
                this.chkDianXuan.Checked = true;
            }
            else
            {
                this.chkSaoMa.Checked = true;
            }
            // Covers a list that came back empty from the constructor's fetch; a second fetch is
            // tried here.
            if (ParamMasterlst == null || ParamMasterlst.Count <= 0)
            {
                ParamMasterlst = GetParamData();
            }

            //获取支付方式列表
            List<PaymentMaster> Plst = PaymentBLL.GetInstance().GetModelList(null);

            // When the payment list is null or empty, cmbDefaultPayCode keeps no data source and
            // setting SelectedValue below selects nothing.
            if (Plst != null && Plst.Count > 0)
            {
                // Disabled payment methods, marked by DisabledName "是", are removed before
                // binding, so they can be neither shown nor saved as defaults.
                Plst.RemoveAll(p => p.DisabledName == "是");
                cmbDefaultPayCode.DataSource = Plst;
                cmbDefaultPayCode.DisplayMember = "PayName";
                cmbDefaultPayCode.ValueMember = "PayCode";
            }
            // The starting code comes from SysConfig.ChangePayCode, and an LSDefaultPayCode
            // parameter replaces it when present. Null becomes "" so SelectedValue gets a string.
            string paycode = SysConfig.GetInstance().ChangePayCode ?? "";
            if (ParamMasterlst != null)
            {
                ParamMaster payparam = ParamMasterlst.Find(p => p.ParamKey.Equals("LSDefaultPayCode"));
                if (payparam != null)
                {
                    paycode = payparam.ParamValue ?? "";
                }
            }
            cmbDefaultPayCode.SelectedValue = paycode;

            // Deep-cloned so the removals below change only the mobile-payment list and not the
            // list already bound to cmbDefaultPayCode.
            List<PaymentMaster> ydLst = DrasaRia.Common.CommonClone.ObjClone<List<PaymentMaster>>.DeepClone(Plst);
            if (ydLst != null)
            {
                // Keeps only online payment methods, minus the three codes SZ, AD and PC.
                ydLst.RemoveAll(p => p.IsOnlinePay == false);
                ydLst.RemoveAll(p => p.payCode.Equals("SZ") || p.payCode.Equals("AD") || p.payCode.Equals("PC"));
                // A blank entry at index 0 stands for "no default mobile payment". Saving that
                // entry stores an empty code.
                ydLst.Insert(0, new PaymentMaster { payCode = "", payName = "" });
            }
            comboYdPayCode.DataSource = ydLst;
            comboYdPayCode.DisplayMember = "PayName";
            comboYdPayCode.ValueMember = "PayCode";
            // Index 0, the blank entry, is selected first. The parameter read at the end of this
            // method can change the selection.
            comboYdPayCode.SelectedIndex = 0;

            // Every lookup below treats a missing parameter as the given default and a null
            // ParamValue as "". A "" SelectedValue matches no combo key.
            if (ParamMasterlst != null)
            {
                #region 交接班
                // 1.是否开启交接班
                ParamMaster param = ParamMasterlst.Find(p => p.ParamKey.Equals("LSNeedHandover"));
                // Handover is on only when LSNeedHandover is exactly "1".
                UsHOSelect.Checked = param == null ? false : ((param.ParamValue ?? "").Equals("1") ? true : false);

                // 2.是否开启备用金
                ParamMaster headParm = ParamMasterlst.Find(p => p.ParamKey.Equals("LSOpenPettyCash"));
                // Petty cash uses "Y" rather than "1" as its true value.
                UsOpenPettyCash.Checked = headParm == null ? false : ((headParm.ParamValue ?? "").Equals("Y") ? true : false);
                #endregion

                #region 小数位数
                // 3. 销售数量小数位数
                ParamMaster qms = ParamMasterlst.Find(p => p.ParamKey.Equals("LSQtyNumber"));
                // A missing LSQtyNumber selects "0", no decimals.
                this.cmbQtyNumber.SelectedValue = qms != null ? (qms.ParamValue ?? "") : "0";

                // 4. 出入库金额小数位数
                ParamMaster pms = ParamMasterlst.Find(p => p.ParamKey.Equals("LSPriceNumber"));
                // A missing LSPriceNumber selects "3".
                this.comOIAmtNumber.SelectedValue = pms != null ? (pms.ParamValue ?? "") : "3";

                // 7.收银总金额零头处理)
                ParamMaster parms = ParamMasterlst.Find(p => p.ParamKey.Equals("LSRoundType"));
                // A missing LSRoundType selects "0", no rounding.
                this.comPayChange.SelectedValue = parms != null ? (parms.ParamValue ?? "") : "0";

                // 8.单品小计四舍五入))
                ParamMaster sparms = ParamMasterlst.Find(p => p.ParamKey.Equals("LSSingleRoundType"));
                // cbbSingleRoundType is hidden in the designer but still loaded here and saved on
                // page one.
                this.cbbSingleRoundType.SelectedValue = sparms != null ? (sparms.ParamValue ?? "") : "0";
                #endregion

                #region 价格小数位数
                // 价格小数位数
                ParamMaster prpm = ParamMasterlst.Find(p => p.ParamKey.Equals("LSUnitPriceDecimalPlaces"));
                // A missing LSUnitPriceDecimalPlaces selects "4", the same fallback the save
                // handler uses.
                this.comUnitPriceDecimalPlaces.SelectedValue = prpm != null ? (prpm.ParamValue ?? "") : "4";
                #endregion

                #region 成本相关
                // 5. 负库存允许销售 不显示
                ParamMaster pmsp = ParamMasterlst.Find(p => p.ParamKey.Equals("LSNeStockAllowSales"));
                // LSNeStockAllowSales is shown on UsSingleRoundType. Unlike the other flags, a
                // missing parameter turns it on.
                this.UsSingleRoundType.Checked = pmsp == null ? true : ((pmsp.ParamValue ?? "").Equals("1") ? true : false);

                // 6.销售价不允许低于成本价（默认不开启）不显示
                ParamMaster pms2 = ParamMasterlst.Find(p => p.ParamKey.Equals("LSSalesPrice"));
                // A missing LSSalesPrice leaves this flag off. Only "1" turns it on.
                UsSalesPriceIsLowCostPrice.Checked = pms2 == null ? false : ((pms2.ParamValue ?? "").Equals("1") ? true : false);
                #endregion

                #region 移动支付
                // 默认移动支付方式
                ParamMaster ydPayParam = ParamMasterlst.Find(p => p.ParamKey.Equals("LSDefaultYdPayCode"));
                // When LSDefaultYdPayCode is missing, paycode still holds the default payment code
                // chosen above, so the mobile combo is set to that code. If no row matches it,
                // nothing is selected.
                if (ydPayParam != null)
                {
                    paycode = ydPayParam.ParamValue ?? "";
                }
                comboYdPayCode.SelectedValue = paycode;
                #endregion
            }
        }

        /// <summary>
        /// 设置[充值设置1]控件初始值
        /// </summary>
        public void TabPageTwoShowData()
        {
            // Falls back to "0" when BaseNoValueAd is missing.
            string pms = "0";
            // Same lazy refetch as page one, so this page can be loaded by itself from its tab
            // button.
            if (ParamMasterlst == null || ParamMasterlst.Count <= 0)
            {
                ParamMasterlst = GetParamData();
            }
            if (ParamMasterlst != null)
            {
                #region 会员相关
                // 会员储值卡支付方式
                ParamMaster vipmethod = ParamMasterlst.Find(p => p.ParamKey.Equals("BaseNoValueAd"));
                // A null ParamValue becomes "", which matches none of the "0"–"2" keys.
                pms = (vipmethod != null ? (vipmethod.ParamValue ?? "") : "0");
                this.CbbCustPayType.SelectedValue = pms;

                // 收银选择导购员方式
                ParamMaster payway = ParamMasterlst.Find(p => p.ParamKey.Equals("SelectSalesman"));
                // Defaults to "0" (no reminder) when SelectSalesman is missing.
                string payways = (payway != null ? (payway.ParamValue ?? "") : "0");
                cmbSelectSalesman.SelectedValue = payways;

                // 1.会员消费短信认证
                ParamMaster pm = ParamMasterlst.Find(p => p.ParamKey.Equals("CustSMSValid"));
                // These four member and staff flags are on only for the exact value "1".
                UsCustSMSValid.Checked = pm == null ? false : ((pm.ParamValue ?? "").Equals("1") ? true : false);

                // 2.会员无余额不享受会员价/批发价
                ParamMaster pms2 = ParamMasterlst.Find(p => p.ParamKey.Equals("BaseNoVNDiscout"));
                UsNoVNDiscout.Checked = pms2 == null ? false : ((pms2.ParamValue ?? "").Equals("1") ? true : false);

                // 3.销售收银员做导购员
                ParamMaster pm2 = ParamMasterlst.Find(p => p.ParamKey.Equals("BaseCashierAsSalesman"));
                UsBaseCashierAsSalesman.Checked = pm2 == null ? false : ((pm2.ParamValue ?? "").Equals("1") ? true : false);

                // 4.充值收银员做导购员
                ParamMaster pm3 = ParamMasterlst.Find(p => p.ParamKey.Equals("BaseCZCashierAsSalesman"));
                UsBaseCZCashierAsSalesman.Checked = pm3 == null ? false : ((pm3.ParamValue ?? "").Equals("1") ? true : false);
                #endregion
            }

            #region 问题库相关
            //问题库相关-是否开启价格查询[0]
            UsQuePriceFlag.Checked = SysConfig.GetInstance().SysINIData.QueryPriceFlag;

            // 问题库相关-输入不定价的商品是否经过本地[9]
            string userPrice = INIFile.GetInstance().IniReadValue("ebiz", INIType.UseUnPrice.ToString());
            // An empty or missing INI value, or "0", turns the toggle off. Any other text, not
            // only "1", turns it on.
            UscbUseUnPrice.Checked = string.IsNullOrEmpty(userPrice) ? false :
                                    (userPrice.Equals("0") ? false : true);
            #endregion
        }

        /// <summary>
        /// 设置[充值设置2]控件初始值
        /// </summary>
        public void TabPageThreeShowData()
        {
            // Refetches only when the cache is null or empty, as the other pages do.
            if (ParamMasterlst == null || ParamMasterlst.Count <= 0)
            {
                ParamMasterlst = GetParamData();
            }
            if (ParamMasterlst != null)
            {
                #region 会员相关
                //开启无密码登录
                ParamMaster prm = ParamMasterlst.Find(p => p.ParamKey.Equals("LSPasswordFreeLogin"));
                // Password-free login uses "Y" as its true value, matching the "Y"/"N" that the
                // page-three save writes.
                UsfreeLogin.Checked = prm == null ? false : ((prm.ParamValue ?? "").Equals("Y") ? true : false);

                //退货记账模式
                ParamMaster prm3 = ParamMasterlst.Find(p => p.ParamKey.Equals("LSBaseIsReturnBookkeeping"));
                // Return bookkeeping mode and suspended-order handover are both on only for "1".
                UsBaseIsReturnBookkeeping.Checked = prm3 == null ? false : ((prm3.ParamValue ?? "").Equals("1") ? true : false);

                // 有挂单允许交班
                ParamMaster phs = ParamMasterlst.Find(p => p.ParamKey.Equals("LSHOAllowSuspend"));
                UsHOAllowSuspend.Checked = phs == null ? false : ((phs.ParamValue ?? "").Equals("1") ? true : false);

                // 销售价格自定义
                ParamMaster prm2 = ParamMasterlst.Find(p => p.ParamKey.Equals("LSBaseIsPriceCustom"));
                // "1" selects index 1 (member price). Anything else, including a missing
                // parameter, selects index 0 (retail price).
                cmbBaseIsPriceCustom.SelectedIndex = prm2 == null ? 0 : (((prm2.ParamValue ?? "").Equals("1") ? true : false) ? 1 : 0);

                // 找零金额提示
                ParamMaster oss = ParamMasterlst.Find(p => p.ParamKey.Equals("LSOverstepRemind"));
                // Shown as text with no parsing. A missing LSOverstepRemind shows "100". The save
                // handler checks that the text parses as a decimal.
                this.txtOverstepRemind.Text = oss != null ? (oss.ParamValue ?? "") : "100";
                #endregion
            }

            #region 其它
            // 销售金额无上限
            bool isChecked = (SysConfig.GetInstance().SysINIData.OpenSalesAmtNoCeiling == "1" ? true : false);
            // The remaining toggles come from SysConfig.SysINIData or the INI file, not the
            // parameter list, so they load even when ParamMasterlst is null.
            UsOpenSalesAmtNoCeiling.Checked = isChecked;
            
            //开启同步网络时间
            if (SysConfig.GetInstance().SysINIData.OpenChangeSystemTime == "1")
            {
                // Only "1" turns network time sync on.
                this.UsChangeSystemTime.Checked = true;
            }
            else
            {
                this.UsChangeSystemTime.Checked = false;
            }

            //删除购物车列表提示
            string str = INIFile.GetInstance().IniReadValue("ebiz", INIType.DelSalesItem.ToString());
            // Same rule as UseUnPrice: empty or "0" is off, any other value is on.
            this.UsDelSalesItem.Checked = string.IsNullOrEmpty(str) ? false : (str.Equals("0") ? false : true);

            //非打折商品允许改价
            UsNdisAlChangePrice.Checked = SysConfig.GetInstance().SysINIData.IsNdisAlChangePrice;

            //前台扫描商品精准查询
            string itemAcc = INIFile.GetInstance().IniReadValue("POS", INIType.SkuItemAccurate.ToString());
            // This value is read from the "POS" section, unlike the "ebiz" keys above.
            if (!string.IsNullOrEmpty(itemAcc))
            {
                if (!itemAcc.Equals("0"))
                {
                    // Selects the stored code and returns early. A code outside "0"–"2" matches no
                    // item.
                    this.CmbAccurateQueryItem.SelectedValue = itemAcc;
                    return;
                }
            }
            // Empty, missing or "0" selects "无", no accurate query.
            this.CmbAccurateQueryItem.SelectedValue = "0";
            #endregion
        }

        /// <summary>
        /// Only page one is filled on load. Pages two and three are filled when their header
        /// buttons are clicked.
        /// </summary>
        private void FrmBasicSettingUI_Load(object sender, EventArgs e)
        {
            TabPageOneShowData();
        }

        private void btnSaveBase_Click(object sender, EventArgs e)
        {
            // Anything thrown below, including a missing login token while building ebizUser, is
            // logged and reported as a failed save.
            try
            {
                #region 收银模式
                // "D" when click mode is checked, otherwise "S". Both branches of the inner
                // condition give "S".
                string cashierMode = chkDianXuan.Checked ? "D" : (chkSaoMa.Checked ? "S" : "S");
                // Cashier mode goes to the INI file and the static SysConfig.CashierMode before
                // the store save. It stays changed even when SaveBasicSetting returns false.
                INIFile.GetInstance().IniWriteValue("ebiz", INIType.CashierMode, cashierMode);
                SysConfig.CashierMode = cashierMode;
                #endregion

                #region 回写缓存
                // The saving user is recorded as "id:staffCode" from the current login token.
                string ebizUser = APICommonData.tokenReturn.data.posStaff.id + ":" + APICommonData.tokenReturn.data.posStaff.staffCode;

                // Each empty selection falls back to the same defaults the load uses. For example,
                // an unselected comOIAmtNumber saves "3" and an unselected unit-price combo saves
                // "4".
                string roundtype = string.IsNullOrEmpty("" + this.comPayChange.SelectedValue) ? "0" : "" + this.comPayChange.SelectedValue;
                string singleTypetype = string.IsNullOrEmpty("" + this.cbbSingleRoundType.SelectedValue) ? "0" : "" + this.cbbSingleRoundType.SelectedValue;

                string qtyNumber = (string.IsNullOrEmpty("" + this.cmbQtyNumber.SelectedValue) ? "0" : "" + this.cmbQtyNumber.SelectedValue);
                string amtNumber = (string.IsNullOrEmpty("" + this.comOIAmtNumber.SelectedValue) ? "3" : "" + this.comOIAmtNumber.SelectedValue);

                //负库存允许销售
                string isSingleRound = this.UsSingleRoundType.Checked ? "1" : "0";
                //销售价不允许低于成本价
                string isSalesPrice = this.UsSalesPriceIsLowCostPrice.Checked ? "1" : "0";

                // With no default payment selected, SysConfig's RBCode is saved instead.
                string dftPayCode = (string.IsNullOrEmpty("" + this.cmbDefaultPayCode.SelectedValue) ? SysConfig.GetInstance().RBCode : "" + this.cmbDefaultPayCode.SelectedValue);
                string dftYdPayCode = string.Empty;
                // The blank first entry gives "" here, so dftYdPayCode stays empty and no default
                // mobile payment is stored.
                if (comboYdPayCode.SelectedValue != null)
                {
                    string str = comboYdPayCode.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        dftYdPayCode = str;
                    }
                }
                string UnitPriceDecimalPlaces = (string.IsNullOrEmpty("" + this.comUnitPriceDecimalPlaces.SelectedValue) ? "4" : "" + this.comUnitPriceDecimalPlaces.SelectedValue);
                // Handover and petty cash go to the store as booleans, while the other values go
                // as code strings.
                bool isOK = ParamBLL.GetInstance().SaveBasicSetting(ebizUser, this.UsHOSelect.Checked, this.UsOpenPettyCash.Checked, qtyNumber, roundtype, singleTypetype, amtNumber,
                    isSingleRound, isSalesPrice, dftPayCode, dftYdPayCode, UnitPriceDecimalPlaces);
                // If the save returns false, no message is shown and the in-memory configuration
                // is left unchanged.
                if (isOK)
                {
                    // After a successful local save, the parameter upload runs on a background
                    // thread so the UI is not blocked. IsBackground lets the process exit without
                    // waiting for it.
                    Thread t = new Thread(UploadData);
                    t.IsBackground = true;
                    t.Start();
                    // The in-memory config is updated so later sales use the new values without a
                    // reload. Decimal-place codes are converted to integers. Handover and petty
                    // cash are not copied here, which is why the message says handover changes
                    // need a restart.
                    SysConfig.GetInstance().G_BaseParamConfig.RoundType = roundtype;
                    SysConfig.GetInstance().G_BaseParamConfig.SingleRoundType = singleTypetype;
                    SysConfig.GetInstance().G_BaseParamConfig.QtyNumber = ConvertData.GetIntValue(qtyNumber);
                    SysConfig.GetInstance().G_BaseParamConfig.PriceNumber = ConvertData.GetIntValue(amtNumber);
                    //负库存允许销售
                    SysConfig.GetInstance().G_BaseParamConfig.NeStockAllowSales = this.UsSingleRoundType.Checked;
                    //销售价不允许低于成本价
                    SysConfig.GetInstance().G_BaseParamConfig.SalesPriceIsLowCostPrice = this.UsSalesPriceIsLowCostPrice.Checked;
                    SysConfig.GetInstance().G_BaseParamConfig.DefaultPayCode = dftPayCode;
                    SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode = dftYdPayCode;
                    SysConfig.GetInstance().G_BaseParamConfig.UnitPriceDecimalPlaces = UnitPriceDecimalPlaces;
                    // Reached only after SaveBasicSetting returns true. The text tells the user
                    // the handover setting takes effect after restart.
                    DrasaRiaMessageBox.ShowMsg("保存成功."+Environment.NewLine + "修改[交接班设置]需要程序重启才生效.", "基本数据设置");
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception goes to the error log, and the user sees only a generic failure
                // message.
                Log.SaveLogByError("基础资料保存失败！" + ex);
                DrasaRiaMessageBox.ShowMsg("保存失败！");
            }
        }

        /// <summary>
        /// Runs on the worker thread started after a successful page-one save. It uploads the
        /// "pos_compparam" data through the DataSwap singleton.
        /// </summary>
        private void UploadData()
        {
            // Anything thrown here is not caught in this method.
            DrasaRia.API.DataSwap.GetInstance().BatchUploadDataByYun("pos_compparam");
        }

        /// <summary>
        /// Saves page two. The price-query and unpriced-item settings are written to the INI file
        /// and SysINIData before, and whatever the result of, the store save.
        /// </summary>
        private void btnSaveBase2_Click(object sender, EventArgs e)
        {
            #region 问题库相关
            // The member and staff values below are encoded as "1"/"0" or as combo key strings
            // before SaveBasicSettingTwo is called.
            string valid = this.UsCustSMSValid.Checked ? "1" : "0";
            //问题库相关-是否开启价格查询[0]
            string validpflag = this.UsQuePriceFlag.Checked ? "1" : "0";
            // The INI key is QueryPriceFlag, and the in-memory copy goes to
            // SysINIData.QueryPriceByLocal.
            INIFile.GetInstance().IniWriteValue("ebiz", INIType.QueryPriceFlag, validpflag);
            SysConfig.GetInstance().SysINIData.QueryPriceByLocal = validpflag;
            //问题库相关-输入不定价的商品是否经过本地[9]
            string validup = this.UscbUseUnPrice.Checked ? "1" : "0";
            // Written as "1" or "0", which the page-two load reads back as checked or unchecked.
            INIFile.GetInstance().IniWriteValue("ebiz", INIType.UseUnPrice, validup);
            SysConfig.GetInstance().SysINIData.UseUnPrice = validup;
            #endregion

            #region 会员相关
            //会员无余额不享受会员价/批发价
            string vnd = this.UsNoVNDiscout.Checked ? "1" : "0";
            //会员储值卡支付方式
            string vnvd = string.Concat(CbbCustPayType.SelectedValue);
            //收银选择导购员方式
            string sselect = string.Concat(cmbSelectSalesman.SelectedValue);
            //销售收银员做导购员
            string bcasm = UsBaseCashierAsSalesman.Checked ? "1" : "0";
            //充值收银员做导购员
            string bzasm = UsBaseCZCashierAsSalesman.Checked ? "1" : "0";
            // string.Concat above turns a null SelectedValue into "", so an unselected combo saves
            // an empty code rather than throwing.
            try
            {
                // A null login token throws here and lands in the catch below, which shows a
                // failure without logging.
                string ebizUser = APICommonData.tokenReturn.data.posStaff.id + ":" + APICommonData.tokenReturn.data.posStaff.staffCode;
                // Only the member and staff values go to the store. The in-memory copies below are
                // updated only when it returns true.
                bool isOK = ParamBLL.GetInstance().SaveBasicSettingTwo(ebizUser, valid, vnd,
                    vnvd, sselect, bcasm, bzasm);
                // The two cashier-as-salesman flags go to memory as booleans, while the store
                // receives them as "1"/"0".
                if (isOK)
                {
                    //会员消费短信认证
                    SysConfig.GetInstance().G_BaseParamConfig.CustSMSValid = valid;
                    //会员无余额不享受会员价/批发价
                    SysConfig.GetInstance().G_BaseParamConfig.BaseNoVNDiscout = vnd;
                    //会员储值卡支付方式
                    SysConfig.GetInstance().G_BaseParamConfig.BaseNoValueAd = vnvd;
                    //收银选择导购员方式
                    SysConfig.GetInstance().G_BaseParamConfig.SelectSalesman = sselect;
                    //销售收银员做导购员
                    SysConfig.GetInstance().G_BaseParamConfig.BaseCashierAsSalesman = UsBaseCashierAsSalesman.Checked;
                    //充值收银员做导购员
                    SysConfig.GetInstance().G_BaseParamConfig.BaseCZCashierAsSalesman = UsBaseCZCashierAsSalesman.Checked;
                    // Nothing is shown when the save returns false.
                    DrasaRiaMessageBox.ShowMsg("保存成功.", "基本数据设置");
                }
            }
            catch
            {
                // The exception is discarded and only a generic message is shown.
                DrasaRiaMessageBox.ShowMsg("保存失败.", "基本数据设置");
            }
            #endregion
        }

        /// <summary>
        /// 其他保存
        /// </summary>
        private void btnSaveBas3_Click(object sender, EventArgs e)
        {
            // The trimmed text is validated and saved as text. For example, " 100" becomes "100",
            // which parses, while "abc" fails. The parsed decimal itself is not used.
            string OverstepRemind = txtOverstepRemind.Text.Trim();
            decimal res;
            if (!decimal.TryParse(OverstepRemind, out res))
            {
                // Returning here, before any write, leaves the INI file, memory and the store
                // untouched.
                DrasaRiaMessageBox.ShowMsg("请输入正确的金额");
                txtOverstepRemind.Focus();
                return;
            }
            #region 会员相关
            //开启无密码登录
            string valid = this.UsfreeLogin.Checked ? "Y" : "N";
            //销售金额无上限
            string isValid = this.UsOpenSalesAmtNoCeiling.Checked ? "1" : "0";
            // This INI write and the ones below happen before the store save, so they stay even if
            // that save fails.
            INIFile.GetInstance().IniWriteValue("ebiz", INIType.OpenSalesAmtNoCeiling, isValid);
            SysConfig.GetInstance().SysINIData.OpenSalesAmtNoCeiling = isValid;

            //开启同步网络时间
            string timevalid = UsChangeSystemTime.Checked ? "1" : "0";
            // Network time sync is written to the INI file now, but its SysINIData copy is set
            // only after the store save succeeds.
            INIFile.GetInstance().IniWriteValue("ebiz", INIType.OpenChangeSystemTime, timevalid);
            //4.删除购物车列表提示
            string disvalid = this.UsDelSalesItem.Checked ? "1" : "0";
            // Delete-item prompt is written as "1"/"0", matching what the page-three load reads.
            INIFile.GetInstance().IniWriteValue("ebiz", INIType.DelSalesItem, disvalid);
            SysConfig.GetInstance().SysINIData.DelSalesItem = disvalid;
            //8.退货记账模式
            string isin = this.UsBaseIsReturnBookkeeping.Checked ? "1" : "0";
            //9.非打折商品允许改价
            string ndisChange = UsNdisAlChangePrice.Checked ? "1" : "0";
            // The INI file and SysINIData are updated together for price changes on non-discount
            // items.
            INIFile.GetInstance().IniWriteValue("ebiz", INIType.NdisAlChangePrice, ndisChange);
            SysConfig.GetInstance().SysINIData.NdisAlChangePrice = ndisChange;
            //10.有挂单允许交班
            string hsp = this.UsHOAllowSuspend.Checked ? "1" : "0";
            //11.销售价格自定义
            string baseIsPrice = this.cmbBaseIsPriceCustom.Text;
            // Only the exact retail label maps to "0". Any other text, including an empty one,
            // saves "1" (member price).
            baseIsPrice = (baseIsPrice == "根据零售价销售" ? "0" : "1");
            //12.前台扫描商品精准查询
            string skuIitem = string.Concat(CmbAccurateQueryItem.SelectedValue);
            // Written to the "POS" section, the same one the page-three load reads.
            INIFile.GetInstance().IniWriteValue("POS", INIType.SkuItemAccurate, skuIitem);
            //重新初始化本地参数信息
            SysConfig.GetInstance().SysINIData.SkuItemAccurate = skuIitem;
            #endregion
            // Only the store save and the in-memory updates after it are inside the try.
            try
            {
                // The user is recorded as "id:staffCode", as on the other pages.
                string ebizUser = APICommonData.tokenReturn.data.posStaff.id + ":" + APICommonData.tokenReturn.data.posStaff.staffCode;
                // Five values go to the store: password-free login as "Y"/"N", return bookkeeping,
                // suspended-order handover, the change-prompt amount text and the price mode code.
                bool isOK = ParamBLL.GetInstance().SaveCustBirthdayBasicSetting(ebizUser, valid, isin, hsp, OverstepRemind, baseIsPrice);
                // Password-free login, handover and bookkeeping go to memory as booleans, while
                // the amount and price mode stay strings.
                if (isOK)
                {
                    //开启无密码登录
                    SysConfig.GetInstance().G_BaseParamConfig.FreeLogin = UsfreeLogin.Checked;
                    //开启同步网络时间
                    SysConfig.GetInstance().SysINIData.OpenChangeSystemTime = timevalid;
                    //有挂单允许交班
                    SysConfig.GetInstance().G_BaseParamConfig.HOAllowSuspend = this.UsHOAllowSuspend.Checked;
                    //退货记账模式
                    SysConfig.GetInstance().G_BaseParamConfig.BaseIsReturnBookkeeping = UsBaseIsReturnBookkeeping.Checked;
                    //找零金额提示
                    SysConfig.GetInstance().G_BaseParamConfig.OverstepRemind = OverstepRemind;
                    //销售价格自定义
                    SysConfig.GetInstance().G_BaseParamConfig.BaseIsPriceCustom = baseIsPrice;
                    // No message is shown when the save returns false.
                    DrasaRiaMessageBox.ShowMsg("保存成功.", "其它设置");
                }
            }
            catch
            {
                // The exception is discarded, as on page two.
                DrasaRiaMessageBox.ShowMsg("保存失败.", "其它设置");
            }
        }

        /// <summary>
        /// Resets all three header buttons to the idle light fill, border and black text, then
        /// highlights the given button. The reset has to come first, or the highlight would be
        /// overwritten when btn is one of the three.
        /// </summary>
        public void UpdateSelectBtn(UCButton btn)
        {
            this.BtnTabPage1.FillColor = Color.FromArgb(241, 247, 254);
            this.BtnTabPage1.RectColor = Color.FromArgb(203, 222, 251);
            this.BtnTabPage1.BtnForeColor = Color.Black;

            this.BtnTabPage2.FillColor = Color.FromArgb(241, 247, 254);
            this.BtnTabPage2.RectColor = Color.FromArgb(203, 222, 251);
            this.BtnTabPage2.BtnForeColor = Color.Black;

            this.BtnTabPage3.FillColor = Color.FromArgb(241, 247, 254);
            this.BtnTabPage3.RectColor = Color.FromArgb(203, 222, 251);
            this.BtnTabPage3.BtnForeColor = Color.Black;

            // The selected button gets the same colour for fill and border, with white text.
            btn.FillColor = Color.FromArgb(249, 62, 97);
            btn.RectColor = Color.FromArgb(249, 62, 97);
            btn.BtnForeColor = Color.White;
        }

        /// <summary>
        /// Only switches the page. Page one is not reloaded, so its controls keep their on-screen
        /// values.
        /// </summary>
        private void BtnTabPage1_BtnClick(object sender, EventArgs e)
        {
            this.tabBodySetting.SelectedTab = this.tabPage1;
            UpdateSelectBtn(this.BtnTabPage1);
        }

        /// <summary>
        /// Reloads page two every time. The values come from the cached list, not a fresh read.
        /// </summary>
        private void BtnTabPage2_BtnClick(object sender, EventArgs e)
        {
            this.tabBodySetting.SelectedTab = this.tabPage2;
            UpdateSelectBtn(this.BtnTabPage2);
            TabPageTwoShowData();
        }

        /// <summary>
        /// Reloads page three every time, from the cached list plus the INI file and SysConfig.
        /// </summary>
        private void BtnTabPage3_BtnClick(object sender, EventArgs e)
        {
            this.tabBodySetting.SelectedTab = this.tabPage3;
            UpdateSelectBtn(this.BtnTabPage3);
            TabPageThreeShowData();
        }

        /// <summary>
        /// Keeps the two mode boxes mutually exclusive: unchecking scan mode checks click mode. If
        /// the control raises CheckedChanged again for these assignments, the other handler sees
        /// the same state and sets the same values, so the pair settles with exactly one checked.
        /// </summary>
        private void chkSaoMa_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSaoMa.Checked) {
                chkSaoMa.Checked = true;
                chkDianXuan.Checked = false;
            }
            else {
                chkDianXuan.Checked = true;
                chkSaoMa.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of the scan-mode handler. Unchecking click mode turns scan mode back on, so a
        /// save always finds one mode selected.
        /// </summary>
        private void chkDianXuan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDianXuan.Checked)
            {
                chkDianXuan.Checked = true;
                chkSaoMa.Checked = false;
            }
            else
            {
                chkDianXuan.Checked = false;
                chkSaoMa.Checked = true;
            }
        }
    }
}
