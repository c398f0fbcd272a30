namespace DrasaRia.Common
{
    /// <summary>
    /// 条码秤类型(与条码秤下发页签的Tag一致)
    /// </summary>
    public enum BarCodesCaleType
    {
        /// <summary>
        /// 大华
        /// </summary>
        DHTM_A = 0,
        /// <summary>
        /// 顶尖
        /// </summary>
        DJTM_1 = 1,
        /// <summary>
        /// 寺冈
        /// </summary>
        SgTM = 2,
        /// <summary>
        /// 托利多
        /// </summary>
        TldTM = 3,
        /// <summary>
        /// 爱宝
        /// </summary>
        AbTM = 4,
        /// <summary>
        /// 容大
        /// </summary>
        RdTM = 5
    }

    /// <summary>
    /// 条码文件处理方式 1：下载 0：导出
    /// </summary>
    public enum ProcessType
    {
        Export = 0,
        Download = 1
    }

    /// <summary>
    /// 顶尖(Aclas)下发数据类型
    /// </summary>
    public enum AclassDataType
    {
        Plu
    }

    /// <summary>
    /// 条码秤新旧版本
    /// </summary>
    public enum NewAndOldType
    {
        New
    }

    /// <summary>
    /// 条码秤数据包定义
    /// </summary>
    public class PackDef
    {
        public enum PACKTYPE
        {
            PACK_TITLE
        }
    }

    /// <summary>
    /// 托利多条码秤
    /// </summary>
    public class MTScale
    {
    }

    /// <summary>
    /// 条码秤PLU记录
    /// </summary>
    public class PLU
    {
    }

    /// <summary>
    /// 爱宝条码秤热键
    /// </summary>
    public class ABHotKey
    {
    }

    /// <summary>
    /// 条码秤IP及PLU类型(保存在BarCode\{类型}_IPelecPLUType.ini)
    /// </summary>
    public class BarCodeSetData
    {
        public string IP { get; set; }
        public string IPName { get; set; }
        public string PLUType { get; set; }
        public string PLUTypeName { get; set; }
        public string IPAndName { get; set; }
    }

    /// <summary>
    /// 待下发的条码秤
    /// </summary>
    public class BarList
    {
        public int SortNo { get; set; }
        public string IP { get; set; }
        public string Name { get; set; }
        public string Completion { get; set; }
        public string Type { get; set; }
    }
}
