/*
 * Holds point-of-sale configuration. CommonParamMaster groups a hardware section, a business
 * section and a few shift and display switches, while HardwareSettingMaster stores cash drawer,
 * customer display, scale and wire printer settings. Most settings are kept as raw strings such as
 * "Y"/"N" or "0"/"1", and paired read-only properties turn each into an enum or bool on every
 * read, falling back to a fixed value for null, empty or unrecognised text. The serial parity,
 * data bits and stop bits are fixed and cannot be set.
 */
using System;
using System.IO.Ports;
using TransType = DrasaRia.Common.ComEnumType.TransType;
using ElecBrandType = DrasaRia.Common.ComEnumType.ElecBrandType;
using ElecOpenWin = DrasaRia.Common.ComEnumType.ElecOpenWin;
using ElecAccum = DrasaRia.Common.ComEnumType.ElecAccum;
using ElecAutoConfirm = DrasaRia.Common.ComEnumType.ElecAutoConfirm;
using StableWeight = DrasaRia.Common.ComEnumType.StableWeight;
using LinkChannelType = DrasaRia.Common.ComEnumType.LinkChannelType;

namespace DrasaRia.DataModel.Sys
{
    /// <summary>
    /// 小票打印和钱箱设置
    /// </summary>
    public class CommonParamMaster
    {
        /// <summary>
        /// 硬件参数配置
        /// </summary>
        public HardwareSettingMaster hardwareConfig { get; set; }

        /// <summary>
        /// 业务参数配置
        /// </summary>
        public BaseParamMaster baseParamConfig { get; set; }


        /// <summary>
        /// 上班要交班 true 否则 false
        /// </summary>
        public bool NeedHandover { get; set; }

        /// <summary>
        /// 是否显示客显面板
        /// </summary>
        public bool ShowCustPanel { get; set; }

        /// <summary>
        /// 交班是否需要打印
        /// </summary>
        public bool HOIsNeedPrint { get; set; }

        /// <summary>
        /// Plain bool, false until set, like the other switches in this class.
        /// </summary>
        public bool OpenPettyCash { get; set; }
    }
    /// <summary>
    /// 硬件设置信息
    /// </summary>
    public class HardwareSettingMaster
    {
        /// <summary>
        /// 启用钱箱
        /// </summary>
        public bool LinkCashBox { get; set; }
        /// <summary>
        /// 钱箱打开方式（1：小票机，2：USB 
        /// </summary>
        public string LinkCashBoxInst { get; set; }

        /// <summary>
        /// A separate string from LinkCashBoxInst; no property here reads or converts it.
        /// </summary>
        public string LinkCashBoxType { get; set; }
        /// <summary>
        /// 启用客显
        /// </summary>
        public bool LinkCustScreen { get; set; }
        /// <summary>
        /// 客显串口
        /// </summary>
        public string LinkCustScreenPort { get; set; }
        /// <summary>
        /// 客显波特率
        /// </summary>
        private int _baudRate = 2400;
        /// <summary>
        /// Defaults to 2400 and accepts any int, with no check against standard rates.
        /// </summary>
        public int LinkCustScreenBaudRate
        {
            get
            {
                return _baudRate;
            }
            set
            {
                _baudRate = value;
            }
        }
        /// <summary>
        /// These three have no setter, so they always return None, 8 and One.
        /// </summary>
        public System.IO.Ports.Parity HDparity
        {
            get { return System.IO.Ports.Parity.None; }
        }
        public int HDdataBits
        {
            get { return 8; }
        }
        public System.IO.Ports.StopBits HDStopBits
        {
            get { return System.IO.Ports.StopBits.One; }
        }

        /// <summary>
        /// A constant tag with no setter; it never varies.
        /// </summary>
        public string ParamType
        {
            get { return "HardwareSetting"; }
        }

        #region 电子秤的设置
        /// <summary>
        /// 电子秤的端口
        /// </summary>
	    public string LinkElecScalePort { get; set; }
        /// <summary>
        /// 波特率
        /// </summary>
        private int _linkElecScaleBaudRate = 9600;
        /// <summary>
        /// Defaults to 9600 and is stored as given.
        /// </summary>
        public int LinkElecScaleBaudRate
        {
            get
            {
                return _linkElecScaleBaudRate;
            }
            set
            {
                _linkElecScaleBaudRate = value;
            }
        }

        public string LinkElecScaleTransType { get; set; }

        /// <summary>
        /// Returns ASK only when the raw text is exactly "ASK", case-sensitive; null, "", "AUTO",
        /// "ask" or anything else give AUTO.
        /// </summary>
        public TransType TransType
        {
            get
            {
                TransType transType = TransType.AUTO;
                if (string.IsNullOrEmpty(LinkElecScaleTransType) || LinkElecScaleTransType.Equals("AUTO")) transType = TransType.AUTO;
                if ("ASK".Equals(LinkElecScaleTransType)) transType = TransType.ASK;
                return transType;
            }
        }
        public bool LinkElecScale { get; set; }
        private decimal _linkElecScaleXS = 0.1m;
        /// <summary>
        /// A stored value of zero or less reads back as 0.1: setting 0 or -2 returns 0.1, while
        /// 0.05 returns 0.05. The setter keeps the raw value, so the substitution happens on each
        /// read.
        /// </summary>
        public decimal LinkElecScaleXS
        {
            get
            {
                if (_linkElecScaleXS > 0)
                    return _linkElecScaleXS;
                return 0.1m;
            }
            set
            {
                _linkElecScaleXS = value;
            }
        }
        public string LinkElecBrand { get; set; }
        /// <summary>
        /// Null, empty or "AB" return AB at once. Otherwise each exact, case-sensitive code is
        /// tested in turn, and since the codes differ at most one matches. An unknown code such as
        /// "dj" or "XYZ" falls back to AB.
        /// </summary>
        public ElecBrandType BrandType
        {
            get
            {
                ElecBrandType brandType = ElecBrandType.AB;
                if (string.IsNullOrEmpty(LinkElecBrand) || LinkElecBrand.Equals("AB")) return ElecBrandType.AB;
                if (LinkElecBrand.Equals("DJ")) brandType = ElecBrandType.DJ;
                if (LinkElecBrand.Equals("DH")) brandType = ElecBrandType.DH;
                if (LinkElecBrand.Equals("DHTCS")) brandType = ElecBrandType.DHTCS;
                if (LinkElecBrand.Equals("YZH")) brandType = ElecBrandType.YZH;
                if (LinkElecBrand.Equals("TLD")) brandType = ElecBrandType.TLD;
                if (LinkElecBrand.Equals("TLD1")) brandType = ElecBrandType.TLD1;
                if (LinkElecBrand.Equals("TLD2")) brandType = ElecBrandType.TLD2;
                if (LinkElecBrand.Equals("TLD3")) brandType = ElecBrandType.TLD3;
                if (LinkElecBrand.Equals("ZKYT")) brandType = ElecBrandType.ZKYT;
                if (LinkElecBrand.Equals("YT")) brandType = ElecBrandType.YT;
                if (LinkElecBrand.Equals("YS")) brandType = ElecBrandType.YS;
                if (LinkElecBrand.Equals("LF")) brandType = ElecBrandType.LF;
                return brandType;
            }
        }
        public string LinkElecOpenWin { get; set; } = "N";

        /// <summary>
        /// Only exact "Y" gives Y; "N", null, empty, "y" or other text give N. The raw default is
        /// "N".
        /// </summary>
        public ElecOpenWin OpenWin
        {
            get
            {
                ElecOpenWin openWin = ElecOpenWin.N;
                if (string.IsNullOrEmpty(LinkElecOpenWin) || LinkElecOpenWin.Equals("N")) openWin = ElecOpenWin.N;
                else if (!string.IsNullOrEmpty(LinkElecOpenWin) && LinkElecOpenWin.Equals("Y")) openWin = ElecOpenWin.Y;
                return openWin;
            }
        }
        public string LinkElecAccum { get; set; }
        /// <summary>
        /// Only exact "Y" gives Y, so the unset default of null reads as N.
        /// </summary>
        public ElecAccum Accum
        {
            get
            {
                ElecAccum accum = ElecAccum.N;
                if (!string.IsNullOrEmpty(LinkElecAccum) && LinkElecAccum.Equals("Y")) accum = ElecAccum.Y;
                return accum;
            }
        }
        /// <summary>
        /// Defaults to 100; no unit or lower bound is enforced here.
        /// </summary>
        public int LinkElecTimeInterval { get; set; } = 100;
        public string LinkElecAutoConfirm { get; set; }
        /// <summary>
        /// Only exact "Y" gives Y; null, empty, "N" and any other text give N.
        /// </summary>
        public ElecAutoConfirm AutoConfirm
        {
            get
            {
                ElecAutoConfirm autoConfirm = ElecAutoConfirm.N;
                if (string.IsNullOrEmpty(LinkElecAutoConfirm) || LinkElecAutoConfirm.Equals("N")) autoConfirm = ElecAutoConfirm.N;
                if ("Y".Equals(LinkElecAutoConfirm)) autoConfirm = ElecAutoConfirm.Y;
                return autoConfirm;
            }
        }

        /// <summary>
        /// These four values default to 100, 1000, 100 and 1000 and are stored without validation;
        /// no property in this class reads them.
        /// </summary>
        public int LinkElecJEPlace { get; set; } = 100;

        public int LinkElecZLPlace { get; set; } = 1000;


        public int LinkElecJEPlaceS { get; set; } = 100;


        public int LinkElecZLPlaceS { get; set; } = 1000;

        public string LastUpdateBy { get; set; }
        public string LinkElecDiscount { get; set; } = "1";

        /// <summary>
        /// Returns true when the text is null, empty or "0" and false for anything else, so the
        /// default "1" reads as false.
        /// </summary>
        public bool ElecIsDiscount
        {
            get
            {
                var isDis = false;
                if (string.IsNullOrEmpty(LinkElecDiscount) || LinkElecDiscount.Equals("0")) isDis = true;
                return isDis;
            }
        }
        public string LinkDownSpecialPrice { get; set; } = "0";
        public string LinkStableWeight { get; set; } = "Y";
        /// <summary>
        /// Only "N" in either case, "N" or "n", gives N; null, empty, the default "Y" or other text
        /// give Y.
        /// </summary>
        public StableWeight StableType
        {
            get
            {
                StableWeight stb = StableWeight.Y;
                if (!string.IsNullOrEmpty(LinkStableWeight) && string.Compare(LinkStableWeight, "N", true) == 0)
                    return StableWeight.N;
                return stb;
            }
        }

        /// <summary>
        /// 模式类型名称 
        /// 0：电称收货模式 1 插座模式
        /// </summary>
        public string LinkChannel { get; set; } = "2";

        public LinkChannelType ChannelType
        {
            get
            {
                return LinkChannelType.Scale;
            }
        }

        /// <summary>
        /// Backing string defaulting to "0"; nothing here converts it.
        /// </summary>
        private string _linkElecIsRGW = "0";

        public string LinkElecIsRGW
        {
            get
            {
                return _linkElecIsRGW;
            }
            set
            {
                _linkElecIsRGW = value;
            }
        }
        #endregion

        #region 线材打印机参数
        public string LinkXcIsOpenDemagnetizing { get; set; } = "0";
        /// <summary>
        /// True only for exact "1", so the default "0" reads false.
        /// </summary>
        public bool OpenDemagnetizing
        {
            get
            {
                var openTxDemagne = false;
                if (!string.IsNullOrEmpty(LinkXcIsOpenDemagnetizing) && LinkXcIsOpenDemagnetizing.Equals("1")) openTxDemagne = true;
                return openTxDemagne;
            }
        }
        /// <summary>
        /// Default controller type text; it is not interpreted here.
        /// </summary>
        public string LinkXcControllerType { get; set; } = "LCUS-1";

        /// <summary>
        /// 操作串口 COM4 
        /// </summary>
        private string _linkXcPort = "";
        /// <summary>
        /// Defaults to an empty string rather than null, so a caller that checks only for null will
        /// treat it as set.
        /// </summary>
        public string LinkXcPort
        {
            get
            {
                return _linkXcPort;
            }
            set
            {
                _linkXcPort = value;
            }
        }

        /// <summary>
        /// 波特率
        /// </summary>
        private string _linkXcBaudrate = "9600";
        /// <summary>
        /// Kept as the string "9600", unlike the int rates above, so callers must parse it;
        /// non-numeric text is stored without error.
        /// </summary>
        public string LinkXcBaudrate
        {
            get
            {
                return _linkXcBaudrate;
            }
            set
            {
                _linkXcBaudrate = value;
            }
        }
        /// <summary>
        /// 等待时间
        /// </summary>
        private string _linkXcConnectTime = "5";
        /// <summary>
        /// Also a string, defaulting to "5"; parsing is left to the caller.
        /// </summary>
        public string LinkXcConnectTime
        {
            get
            {
                return _linkXcConnectTime;
            }
            set
            {
                _linkXcConnectTime = value;
            }
        }
        #endregion

        #region 收银后台商户参数配置中的参数 2017-10-24 
        /// <summary>
        /// 商品拆零系数计算取整方式  1:不取整3：四舍五入
        /// </summary>
        public string LinkUsePcsDecimal { get; set; } = "0";

        /// <summary>
        /// True only for exact "1"; the default "0" and any other text read false.
        /// </summary>
        public bool UsePcsDecimal
        {
            get
            {
                var usePcsDecimal = false;
                if (!string.IsNullOrEmpty(LinkUsePcsDecimal) && LinkUsePcsDecimal.Equals("1")) usePcsDecimal = true;
                return usePcsDecimal;
            }
        }

        /// <summary>
        /// 是否计算明细行的小计额 1：是  0：不计算
        /// </summary>
        public string LinkElecNsPrice { get; set; } = "1";
        /// <summary>
        /// 0：使用基础档案的单价进行计算 1：使用前台录入的单价进行计算小计额
        /// </summary>
        public string LinkElecCustPrice { get; set; } = "0";
        /// <summary>
        /// 从条形码中取出的价格 1:取实际零售金额 ; 2：取计划变价金额
        /// </summary>
        public int LinkElecPrcRound { get; set; } = 2;

        /// <summary>
        /// Defaults to true: only exact "0" turns it off, so null, empty or "2" all read true.
        /// </summary>
        public bool IsElecNsPrice
        {
            get
            {
                var isElecNsPrc = true;
                if (!string.IsNullOrEmpty(LinkElecNsPrice) && LinkElecNsPrice.Equals("0")) isElecNsPrc = false;
                return isElecNsPrc;
            }
        }

        /// <summary>
        /// True only for exact "1", so the default "0" reads false.
        /// </summary>
        public bool IsElecCustPrice
        {
            get
            {
                var isCust = false;
                if (!string.IsNullOrEmpty(LinkElecCustPrice) && LinkElecCustPrice.Equals("1"))
                    isCust = true;

                return isCust;
            }
        }

        public string LinkUseBarCodeAmt { get; set; } = "0";

        /// <summary>
        /// Only the exact text "1" gives true; the default "0" gives false.
        /// </summary>
        public bool IsUseBarAmt
        {
            get
            {
                var isUserBarAmt = false;
                if (!string.IsNullOrEmpty(LinkUseBarCodeAmt) && LinkUseBarCodeAmt == "1")
                    isUserBarAmt = true;
                return isUserBarAmt;
            }
        }

        /// <summary>
        /// 条码规则
        /// </summary>
        public string LinkElecBarRule { get; set; } = "FFWWWWWEEEEEC";

        /// <summary>
        /// Default prefix text stored as a string alongside the barcode rule above; neither is
        /// parsed in this class.
        /// </summary>
        public string LinkElecPrefixItem { get; set; } = "21";
        #endregion
    }
}
