using DrasaRia.DataModel.Sys;
using DrasaRia.DataModel.Items;
using System.Collections.Generic;
using DrasaRia.DataModel;
using DrasaRia.Common;

namespace DrasaRia.Global
{
    /// <summary>
    /// Instance members are reached only through GetInstance, since the constructor is private;
    /// POSId, CashierMode and POSClientId are static and live outside that instance.
    /// </summary>
    public class SysConfig
    {
        private static SysConfig instance;
        /// <summary>
        /// 系统配置INI数据
        /// </summary>
        public SysINI SysINIData { get; set; } = new SysINI();
        /// <summary>
        /// 背景颜色（RGB值）
        /// </summary>
        public string BackgroundColor { get; set; } = "96, 70, 141";
        /// <summary>
        /// 销售模式（true:销售，false:退货）
        /// </summary>
        public bool SalesMode { get; set; } = true;
        /// <summary>
        /// 全局商品缓存集合
        /// </summary>
        public List<ItemSkuMaster> G_LstItemCache { get; set; } = new List<ItemSkuMaster>();
        /// <summary>
        /// 网络状态（true:在线，false:离线）
        /// </summary>
        public bool NetWorkState { get; set; } = true;
        /// <summary>
        /// 基础参数配置
        /// </summary>
        public BaseParamMaster G_BaseParamConfig { get; set; } = new BaseParamMaster(); // 全局基础参数配置
        /// <summary>
        /// 硬件设置
        /// </summary>
        public HardwareSettingMaster G_hardwareConfig { get; set; } = new HardwareSettingMaster();
        /// <summary>
        /// 商品数量
        /// </summary>
        public int QtyNumber = 4;
        /// <summary>
        /// Starts as Offline even though NetWorkState starts true; nothing here keeps the two in
        /// step.
        /// </summary>
        public ComEnumType.SalesStatusEnum G_SalesStatusEnum { get; set; } = ComEnumType.SalesStatusEnum.Offline;

        /// <summary>
        /// 是否首次初始化POS（标记是否已创建本地POS记录）
        /// </summary>
        public bool IsFirstInitPOS { get; set; } = false; // 默认false：需初始化

        /// <summary>
        /// Backing field for NeedHandover, so no handover is required until something sets it.
        /// </summary>
        private bool _needHandover = false; // 默认不需要交班

        /// <summary>
        /// 调试日志开关
        /// </summary>
        public bool OpenDebug { get; set; } = false;

        // 私有构造：防止外部new实例
        private SysConfig() { }

        // 获取实例（单例模式）
        public static SysConfig GetInstance()
        {
            // The first call creates the instance and every later call returns that same object,
            // so all instance state here is shared across the process.
            if (instance == null) instance = new SysConfig();
            return instance;
        }

        /// <summary>
        /// 获取当前时间字符串（静态属性，供外部调用）
        /// </summary>
        public static string CurrentDateTimeString => Utils.CurrentDateTimeToString;

        /// <summary>
        /// 网络连通性
        /// </summary>
        public bool IsNetworkOnline => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();

        /// <summary>
        /// 超时时间（毫秒）
        /// </summary>
        public long CloudTimeOut => 3000;

        /// <summary>
        /// POSId（静态属性，全局共享）
        /// </summary>
        public static string POSId { get; set; }
        /// <summary>
        /// 收银模式
        /// </summary>
        public static string CashierMode { get; set; }
        /// <summary>
        /// POS终端ID（静态属性）
        /// </summary>
        public static string POSClientId { get; set; }



        /// <summary>
        /// 门店信息
        /// </summary>
        public StoreMaster G_StoreInfo { get; set; }
        /// <summary>
        /// 交班主表ID
        /// </summary>
        public string HandoverHId { get; set; }
        /// <summary>
        /// 找零支付方式编码
        /// </summary>
        public string ChangePayCode
        {
            get
            {
                // Fixed on every read and has no setter; RBCode returns the same value
                // independently.
                return "000000"; // 固定系统预置编码
            }
        }
        /// <summary>
        /// 找零退回小票编号
        /// </summary>
        public string RBCode
        {
            get
            {
                return "000000"; // 固定系统预置编码
            }
        }
        /// <summary>
        /// Null until assigned, as is G_StoreInfo, so readers must allow for no logged-in staff.
        /// </summary>
        public StaffMaster G_LoginStaff { get; set; }
        /// <summary>
        /// 是否需要交班
        /// </summary>
        public bool NeedHandover
        {
            get { return _needHandover; }
            set { _needHandover = value; }
        }
        // 销售单号
        public string salesNo { get; set; }


    }
}
