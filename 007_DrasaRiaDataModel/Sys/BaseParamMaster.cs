/*
 * Collects the system's base settings into one object. Every setting that has an initializer holds
 * a default, so a fresh instance is usable before any values are loaded; DefaultYdPayCode is the
 * exception and starts null. ParamType is fixed to "BaseSetting", the type value that ParamMaster
 * documents for base parameters. Many settings are strings holding "0"/"1" style codes, and the
 * Is... properties turn them into booleans (or, in CustPayTypes, an enum value), recomputing from
 * the current string on every read. These converters treat unexpected text differently, so each
 * rule is noted where it is defined.
 */
using System;

namespace DrasaRia.DataModel.Sys
{
    /// <summary>
    /// 基础配置主要记录
    /// </summary>
    public class BaseParamMaster
    {
        /// <summary>
        /// 类型
        /// </summary>
        public string ParamType
        {
            // A constant with no setter, so every instance reports the same type and it cannot be
            // changed.
            get { return "BaseSetting"; }
        }

        /// <summary>
        /// The default 0 means whole-number quantities until configured. Nothing here limits the
        /// value to the documented range of 0 to 2.
        /// </summary>
        private int _qtyNumber = 0;
        /// <summary>
        /// 商品数量允许的小数位数
        /// 0  整数
        /// 1  一位小数
        /// 2  两位小数
        /// </summary>
        public int QtyNumber
        {
            get { return _qtyNumber; }
            set { _qtyNumber = value; }
        }

        /// <summary>
        /// Three comma-separated codes kept in one string; readers must split on commas to test for
        /// a single code.
        /// </summary>
        private string _costType = "201903,201904,201906";
        /// <summary>
        /// 说明：BaseCostType 成本计价方式
        /// </summary>
        public string CostType
        {
            get { return _costType; }
            set { _costType = value; }
        }

        /// <summary>
        /// Text "2", while the similar PriceNumber is the int 2, so this one needs a parse before
        /// use as a count.
        /// </summary>
        private string _unitPriceDecimalPlaces = "2";
        /// <summary>
        /// 说明：BaseUnitPriceDecimalPlaces 价格允许的小数位数
        /// </summary>
        public string UnitPriceDecimalPlaces
        {
            get { return _unitPriceDecimalPlaces; }
            set { _unitPriceDecimalPlaces = value; }
        }

        private string _baseincometype = "";
        /// <summary>
        /// 说明：BaseIncomeType 零钱入账类型
        /// </summary>
        public string BaseIncomeType
        {
            get { return _baseincometype; }
            set { _baseincometype = value; }
        }

        private string _labelroundtype = "";
        /// <summary>
        /// 说明：LabelRoundType 管理标签金额取整方式（四舍五入，直接取整，小数前后设置）
        /// </summary>
        public string LabelRoundtype
        {
            get { return _labelroundtype; }
            set { _labelroundtype = value; }
        }

        private string _basebillqty = "";
        /// <summary>
        /// 说明：BaseBillQty 销售单打印张数
        /// </summary>
        public string BaseBillQty
        {
            get { return _basebillqty; }
            set { _basebillqty = value; }
        }

        private string _tablesuspend = "0";
        /// <summary>
        /// 说明：TABLESUSPEND 桌台挂单模式
        /// </summary>
        public string TableSuspend
        {
            get { return _tablesuspend; }
            set { _tablesuspend = value; }
        }

        private bool _isSendingStockTurnStock = false;
        /// <summary>
        /// 说明：BaseInvSalesIsChange 总-分（库存可用量）
        /// </summary>
        public bool isSendingStockTurnStock
        {
            get { return _isSendingStockTurnStock; }
            set { _isSendingStockTurnStock = value; }
        }

        private bool _freeLogin = false;
        /// <summary>
        /// 说明：FreeLogin 免登陆功能
        /// </summary>
        public bool FreeLogin
        {
            get { return _freeLogin; }
            set { _freeLogin = value; }
        }

        /// <summary>
        /// Text code with default "0"; there is no converter property for it here, so callers
        /// compare the string themselves.
        /// </summary>
        private string _roundType = "0";
        /// <summary>
        /// 说明：RoundType 四舍六入
        /// </summary>
        public string RoundType
        {
            get { return _roundType; }
            set { _roundType = value; }
        }

        public string SingleRoundType { get; set; } = "0";

        /// <summary>
        /// Null is coalesced to "" before the compare, so the getter never throws. Any value other
        /// than exactly "0" reads true: "1" gives true, and so do "", null and " 0". This differs
        /// from IsBaseNoVNDiscout, where null and empty read false.
        /// </summary>
        public bool IsSingleRoundType
        {
            get
            {
                return (SingleRoundType ?? "").Equals("0") == false;
            }
        }

        /// <summary>
        /// Defaults to true, as do HOAllowSuspend and NeStockAllowSales below. Those behaviours
        /// stay on until a loaded value turns them off.
        /// </summary>
        private bool _transferOfChange = true;
        /// <summary>
        ///是否由系统决定零钱转入的会员
        /// </summary>
        public bool TransferOfChange
        {
            get { return _transferOfChange; }
            set { _transferOfChange = value; }
        }

        private bool _hoallowsuspend = true;
        /// <summary>
        /// 说明：HOAllowSuspend
        /// </summary>
        public bool HOAllowSuspend
        {
            get { return _hoallowsuspend; }
            set { _hoallowsuspend = value; }
        }

        /// <summary>
        /// Default true means negative-stock sales are permitted on a fresh instance.
        /// </summary>
        private bool _nestockallowsales = true;
        /// <summary>
        /// 说明：NeStockAllowSales 是否允许负库存销售;
        /// </summary>
        public bool NeStockAllowSales
        {
            get { return _nestockallowsales; }
            set { _nestockallowsales = value; }
        }

        /// <summary>
        /// This and the two flags after it all default to true, so every customer match mode is on
        /// until configured.
        /// </summary>
        private bool _custvagueprint = true;
        /// <summary>
        /// 说明：CustVaguePrint 模糊查询匹配
        /// </summary>
        public bool CustVaguePrint
        {
            get { return _custvagueprint; }
            set { _custvagueprint = value; }
        }
        private bool _custcodeprint = true;
        /// <summary>
        /// 说明：CustCodePrint 会员编码匹配
        /// </summary>
        public bool CustCodePrint
        {
            get { return _custcodeprint; }
            set { _custcodeprint = value; }
        }
        private bool _custnameprint = true;
        /// <summary>
        /// 说明：CustNamePrint 会员卡号匹配
        /// </summary>
        public bool CustNamePrint
        {
            get { return _custnameprint; }
            set { _custnameprint = value; }
        }

        /// <summary>
        /// A numeric threshold kept as text; it needs parsing before use in arithmetic.
        /// </summary>
        private string _overstepRemind = "100";
        /// <summary>
        /// 说明：OverstepRemind 超限提醒
        /// </summary>
        public string OverstepRemind
        {
            get { return _overstepRemind; }
            set { _overstepRemind = value; }
        }

        private string _selectSalesman = "0";
        /// <summary>
        /// 说明：SelectSalesman 选择服务员
        /// </summary>
        public string SelectSalesman
        {
            get { return _selectSalesman; }
            set { _selectSalesman = value; }
        }

        public bool SalesPriceIsLowCostPrice { get; set; } = false;

        /// <summary>
        /// Plain string default. Nothing here checks that it names an existing
        /// PaymentMaster.payCode.
        /// </summary>
        private string defaultPayCode = "000000";
        /// <summary>
        /// 说明：DefaultPayCode 默认结算方式
        /// </summary>
        public string DefaultPayCode
        {
            get { return defaultPayCode; }
            set { defaultPayCode = value; }
        }

        /// <summary>
        /// Int, unlike UnitPriceDecimalPlaces, which holds a similar count as text.
        /// </summary>
        private int _priceNumber = 2;
        /// <summary>
        /// 说明：PriceNumber 成本价小数点位数
        /// </summary>
        public int PriceNumber
        {
            get { return _priceNumber; }
            set { _priceNumber = value; }
        }

        private string _basededucttype = "";
        /// <summary>
        /// 说明：BaseDeductType
        /// </summary>
        public string BaseDeductType
        {
            get { return _basededucttype; }
            set { _basededucttype = value; }
        }
        /// <summary>
        /// Defaults to false, like BaseCZCashierAsSalesman, so cashier and salesman stay separate
        /// until enabled.
        /// </summary>
        private bool _BaseCashierAsSalesman = false;
        /// <summary>
        /// 说明：BaseCashierAsSalesman 营业员也是收银员（同收银员）
        /// </summary>
        public bool BaseCashierAsSalesman
        {
            get { return _BaseCashierAsSalesman; }
            set { _BaseCashierAsSalesman = value; }
        }
        private bool _BaseCZCashierAsSalesman = false;
        /// <summary>
        /// 说明：BaseCZCashierAsSalesman 充值的时候，收银员同营业员
        /// </summary>
        public bool BaseCZCashierAsSalesman
        {
            get { return _BaseCZCashierAsSalesman; }
            set { _BaseCZCashierAsSalesman = value; }
        }

        private bool _IsOpenADPay = false;
        /// <summary>
        /// 说明：IsOpenADPay 开启广告计费模式
        /// </summary>
        public bool IsOpenADPay
        {
            get { return _IsOpenADPay; }
            set { _IsOpenADPay = value; }
        }
        private bool _baseIsreturnbookkeeping = false;
        /// <summary>
        /// 说明：BaseIsReturnBookkeeping退货不允许记账
        /// </summary>
        public bool BaseIsReturnBookkeeping
        {
            get { return _baseIsreturnbookkeeping; }
            set { _baseIsreturnbookkeeping = value; }
        }

        private bool _basecustdepositbfree = false;
        /// <summary>
        /// 说明：BaseCustDepositBfree 记账免订金
        /// </summary>
        public bool BaseCustDepositBfree
        {
            get { return _basecustdepositbfree; }
            set { _basecustdepositbfree = value; }
        }

        private string _baseicpass = "";
        /// <summary>
        /// 说明：BaseICPass
        /// </summary>
        public string BaseICPass
        {
            get { return _baseicpass; }
            set { _baseicpass = value; }
        }

        private string _baseicreadtype = "";
        /// <summary>
        /// 说明：BaseICReadType
        /// </summary>
        public string BaseICReadType
        {
            get { return _baseicreadtype; }
            set { _baseicreadtype = value; }
        }

        /// <summary>
        /// Uses "N" rather than "0" as its off value, unlike most string flags here, so tests
        /// against "0" do not apply to it.
        /// </summary>
        private string _custbirthdayremind = "N";
        /// <summary>
        /// 说明：CustBirthdayRemind 会员生日提醒
        /// </summary>
        public string CustBirthdayRemind
        {
            get { return _custbirthdayremind; }
            set { _custbirthdayremind = value; }
        }

        /// <summary>
        /// A day count kept as text with default "1"; it needs parsing before date arithmetic.
        /// </summary>
        private string _custbirthdayremindday = "1";
        /// <summary>
        /// 说明：CustBirthdayRemindDay 会员生日提醒天数
        /// </summary>
        public string CustBirthdayRemindDay
        {
            get { return _custbirthdayremindday; }
            set { _custbirthdayremindday = value; }
        }
        /// <summary>
        /// 说明：BaseNoVNDiscout 小票上不实现会员折扣效果；0正常打印 1 少打印
        /// </summary>
        public string BaseNoVNDiscout { get; set; } = "0";
        /// <summary>
        /// 说明：BaseNoValueAd 会员充值
        /// </summary>
        public string BaseNoValueAd { get; set; } = "0";
        /// <summary>
        /// 说明：BaseIsPriceCustom 启用会员自定义价格
        /// </summary>
        public string BaseIsPriceCustom { get; set; } = "0";
        public bool IsBaseNoVNDiscout
        {
            get
            {
                // False for null, empty or exactly "0"; true for any other text. "1" reads true,
                // and so does "2", which IsPriceCustom would treat as false.
                return !string.IsNullOrEmpty(BaseNoVNDiscout) && BaseNoVNDiscout.Equals("0") == false;
            }
        }

        public DrasaRia.Common.ComEnumType.CustPayType CustPayTypes
        {
            get
            {
                // Starts at CashPayAmt and changes only on an exact match. "1" selects SalPayAmt
                // and "2" selects AllPayAmt; "0", null (coalesced to ""), " 1" and any other text
                // all stay CashPayAmt. The two checks cannot both match, because a string cannot
                // equal both codes.
                DrasaRia.Common.ComEnumType.CustPayType tmpCustPayType = DrasaRia.Common.ComEnumType.CustPayType.CashPayAmt;
                string sBaseNoValueAd = BaseNoValueAd ?? "";
                if (sBaseNoValueAd.Equals("1")) tmpCustPayType = DrasaRia.Common.ComEnumType.CustPayType.SalPayAmt;
                if (sBaseNoValueAd.Equals("2")) tmpCustPayType = DrasaRia.Common.ComEnumType.CustPayType.AllPayAmt;
                return tmpCustPayType;
            }
        }
        /// <summary>
        /// 说明：BaseDsDownData 做单时实时下载其他数据
        /// </summary>
        public string BaseDsDownData { get; set; } = "0"; //bool

        /// <summary>
        /// 说明：BaseBatchAPI 获取批发接口
        /// </summary>
        public string BaseBatchAPI{ get; set; } = "1"; //bool

        public bool IsPriceCustom
        {
            get
            {
                // Only exactly "1" gives true; null, empty, "0", "2" or "true" all give false.
                return (string.IsNullOrEmpty(BaseIsPriceCustom) || BaseIsPriceCustom.Equals("1") == false) ? false : true;
            }
        }

        /// <summary>
        /// 说明：CustRatioPayType 会员等级应用类型计算方式 0 百分比 1固定金额
        /// </summary>
        public string CustRatioPayType { get; set; } = "0";

        /// <summary>
        /// 说明：CustRatioPayValue 会员等级应用
        /// </summary>
        public string CustRatioPayValue { get; set; } = "100";

        /// <summary>
        /// The only numeric member of the customer-ratio settings. CustRatioPayType and
        /// CustRatioPayValue are text, with "0" and "100" as their defaults.
        /// </summary>
        private decimal _custRatioPayRange = 0;
        /// <summary>
        /// 说明：CustRatioPayRange 会员等级应用范围
        /// </summary>
        public decimal CustRatioPayRange
        {
            get { return _custRatioPayRange; }
            set { _custRatioPayRange = value; }
        }

        /// <summary>
        /// 说明：BaseGroupCost 商品单位是否跟随成本价位数
        /// </summary>
        public string BaseGroupCost { get; set; } = "0";

        /// <summary>
        /// 说明：BaseXdKitPrint 销单厨打
        /// </summary>
        public string BaseXdKitPrint { get; set; } = "0";

        /// <summary>
        /// 说明：BasePayKitPrint 付款厨打
        /// </summary>
        public string BasePayKitPrint { get; set; } = "0";

        /// <summary>
        /// 说明：BaseKitCook 厨打方式
        /// </summary>
        public string BaseKitCook { get; set; } = "0";
        /// <summary>
        /// 说明：BaseHiddenAmount 金额隐藏效果
        /// </summary>
        public string BaseHiddenAmount { get; set; } = "0";

        /// <summary>
        /// 说明：BaseIsChangeWeight 设置称重商品价格级次
        /// </summary>
        public string BaseIsChangeWeight { get; set; } = "0";

        /// <summary>
        /// 说明：BaseTransferAmtTips 盘点自动填充系统库存
        /// </summary>
        public string BaseTransferAmtTips { get; set; } = "0";

        /// <summary>
        /// 说明：BaseShowYdPay 允许会员押金抵扣销售金额
        /// </summary>
        public string BaseShowYdPay { get; set; } = "0";

        /// <summary>
        /// 说明：BasePrintSName 改小票商品打印,取会员商品名称,非会员取缩写名称
        /// </summary>
        public string BasePrintSName { get; set; } = "";

        /// <summary>
        /// 说明：ItemBatchManage 启用商品销售批次管理作为成本核算根据
        /// </summary>
        public string ItemBatchManage { get; set; } = "0";

        /// <summary>
        /// 说明：batchPurchasePrice
        /// </summary>
        public string batchPurchasePrice { get; set; } = "1";

        /// <summary>
        /// 说明：BaseRefCustDg 封存会员不允许提货并提示原因
        /// </summary>
        public string BaseRefCustDg { get; set; } = "0";

        /// <summary>
        /// 说明：BaseLastSPrice 销售最后一次销售价必须大于等于最高采购价
        /// </summary>
        public string BaseLastSPrice { get; set; } = "0";

        /// <summary>
        /// 说明：BaseBounsNegGp 允许积分侵蚀毛利
        /// </summary>
        public string BaseBounsNegGp { get; set; } = "0";

        /// <summary>
        /// 说明：BaseNotReturned 退货必须开发票
        /// </summary>
        public string BaseNotReturned { get; set; } = "1";

        /// <summary>
        /// 说明：BaseNoCodeProfit 商品小码拆分不影响成本价计算
        /// </summary>
        public string BaseNoCodeProfit { get; set; } = "1";

        /// <summary>
        /// 说明：openPurStsUnit 采购商品税价允许与零售通用
        /// </summary>
        public string openPurStsUnit { get; set; } = "0";

        /// <summary>
        /// 说明：CustSMSValid 新增会员短信验证
        /// </summary>
        public string CustSMSValid { get; set; } = "0";

        public bool IsShowYdPay
        {
            get
            {
                bool ret = false;
                // True only when BaseShowYdPay is exactly "1", compared case-sensitively; the
                // default "0" reads false.
                if (!string.IsNullOrEmpty(this.BaseShowYdPay) && this.BaseShowYdPay == "1")
                {
                    ret = true;
                }
                return ret;
            }
        }

        /// <summary>
        /// Has no initializer, so it is null until set, unlike DefaultPayCode.
        /// </summary>
        public string DefaultYdPayCode { get; set; }

        public bool IsBatchManage
        {
            get
            {
                bool _ret = false;
                // Same rule as IsShowYdPay, and as every converter down to OpenPurStsUnit: only an
                // exact "1" is true. With ItemBatchManage at its default "0", this reads false.
                if (!string.IsNullOrEmpty(this.ItemBatchManage) && this.ItemBatchManage == "1")
                {
                    _ret = true;
                }
                return _ret;
            }
        }

        public bool IsBatchCostPrice
        {
            get
            {
                bool _ret = false;
                // batchPurchasePrice defaults to "1", so unlike most converters here this one
                // reads true on a fresh instance.
                if (!string.IsNullOrEmpty(this.batchPurchasePrice) && this.batchPurchasePrice == "1")
                {
                    _ret = true;
                }
                return _ret;
            }
        }

        public bool IsRefCustDg
        {
            get
            {
                bool _ret = false;
                // Default "0" on BaseRefCustDg reads false.
                if (!string.IsNullOrEmpty(this.BaseRefCustDg) && this.BaseRefCustDg == "1")
                {
                    _ret = true;
                }
                return _ret;
            }
        }

        public bool IsLastSPrice
        {
            get
            {
                bool _ret = false;
                // Default "0" on BaseLastSPrice reads false.
                if (!string.IsNullOrEmpty(this.BaseLastSPrice) && this.BaseLastSPrice == "1")
                {
                    _ret = true;
                }
                return _ret;
            }
        }

        public bool IsBaseBounsNegGp
        {
            get
            {
                bool _ret = false;
                // Default "0" on BaseBounsNegGp reads false.
                if (!string.IsNullOrEmpty(this.BaseBounsNegGp) && this.BaseBounsNegGp == "1")
                {
                    _ret = true;
                }
                return _ret;
            }
        }

        public bool IsNoCodeProfit
        {
            get
            {
                bool _ret = false;
                // BaseNoCodeProfit defaults to "1", so this reads true on a fresh instance.
                if (!string.IsNullOrEmpty(this.BaseNoCodeProfit) && this.BaseNoCodeProfit == "1")
                {
                    _ret = true;
                }
                return _ret;
            }
        }

        /// <summary>
        /// Differs from the string setting openPurStsUnit only by the case of its first letter.
        /// This one is read-only and true only when that string is exactly "1"; its default "0"
        /// reads false.
        /// </summary>
        public bool OpenPurStsUnit
        {
            get
            {
                bool _ret = false;
                if (!string.IsNullOrEmpty(this.openPurStsUnit) && this.openPurStsUnit == "1")
                {
                    _ret = true;
                }
                return _ret;
            }
        }


    }
}
