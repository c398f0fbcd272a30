/*
 * Describes one SKU of an item: codes and names, brand, vendor and category references with their
 * display codes and names, unit and packing data, stock limits, flags, prices and audit strings.
 * Most members are get/set properties over private fields, or auto-properties, that store values
 * unchanged. The only member with logic is FlagType, which turns the free-text measureFlag into a
 * ComEnumType.MeasureFlagType value each time it is read. The class is marked [Serializable], so
 * its private field names make up its formatter-serialized form.
 */
using System;
using DrasaRia.Common;
namespace DrasaRia.DataModel.Items
{
    /// <summary>
    /// 商品SKU
    /// </summary>
    [Serializable]
    public class ItemSkuMaster
    {
        private string _id;
        /// <summary>
        /// 编号
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _compcode;
        /// <summary>
        /// 公司代码
        /// </summary>
        public string compCode
        {
            get { return _compcode; }
            set { _compcode = value; }
        }

        private string _parentcompcode;
        /// <summary>
        /// 总公司代码
        /// </summary>
        public string parentCompCode
        {
            get { return _parentcompcode; }
            set { _parentcompcode = value; }
        }

        private string _innercode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string innerCode
        {
            get { return _innercode; }
            set { _innercode = value; }
        }

        private string _spuid;
        /// <summary>
        /// SPU品码
        /// </summary>
        public string spuId
        {
            get { return _spuid; }
            set { _spuid = value; }
        }

        private string _itemcode;
        /// <summary>
        /// 规格码
        /// </summary>
        public string itemCode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        private string _itemname;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string itemName
        {
            get { return _itemname; }
            set { _itemname = value; }
        }

        private string _enname;
        /// <summary>
        /// 英文名称
        /// </summary>
        public string enName
        {
            get { return _enname; }
            set { _enname = value; }
        }

        private string _pycode;
        /// <summary>
        /// 拼音码
        /// </summary>
        public string pyCode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }

        private string _firstword;
        /// <summary>
        /// 首字拼音码
        /// </summary>
        public string firstWord
        {
            get { return _firstword; }
            set { _firstword = value; }
        }

        private string _specname;
        /// <summary>
        /// 规格名称
        /// </summary>
        public string specName
        {
            get { return _specname; }
            set { _specname = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string unitName { get; set; }

        /// <summary>
        /// unitId and unitName are stored separately; setting unitId does not update unitName.
        /// </summary>
        private string _unitid;
        /// <summary>
        /// 单位ID
        /// </summary>
        public string unitId
        {
            get { return _unitid; }
            set { _unitid = value; }
        }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public string brandId { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string vendorId { get; set; }

        /// <summary>
        /// 类目ID
        /// </summary>
        public string categoryId { get; set; }

        /// <summary>
        /// 品牌编码
        /// </summary>
        public string brandCode { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName { get; set; }

        /// <summary>
        /// 全码编码
        /// </summary>
        public string itemType { get; set; }

        /// <summary>
        /// 一级类目编码
        /// </summary>
        public string cateCode { get; set; }

        /// <summary>
        /// 一级类目名称
        /// </summary>
        public string cateName { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string vendorCode { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string vendorName { get; set; }

        /// <summary>
        /// 最低零售价
        /// </summary>
        public decimal lowestPrice { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal costPrice { get; set; }

        /// <summary>
        ///计量方式
        /// </summary>
        public string measureFlag { get; set; }

        /// <summary>
        /// 计量方式类型转换
        /// </summary>
        public ComEnumType.MeasureFlagType FlagType
        {
            // Recomputed on every read from measureFlag and has no setter, so changing the measure
            // type means setting measureFlag; the enum value itself is never stored in a field and
            // so is not serialized.
            get
            {
                // Starts at P so any value that matches none of the checks below falls back to P,
                // e.g. "X", or "Z " with a trailing space since no trimming is done.
                ComEnumType.MeasureFlagType flagType =  ComEnumType.MeasureFlagType.P;

                //P-件,Z-重量,S-散称,J-计价,
                if (string.IsNullOrEmpty(measureFlag) || string.Compare(measureFlag, "P", true) == 0)
                    flagType = ComEnumType.MeasureFlagType.P;
                // Each letter is tested case-insensitively in its own if; the letters differ, so
                // at most one of these matches, and a null measureFlag matches none because
                // string.Compare ranks null before any string instead of throwing. Example: "z"
                // gives Z, "s" gives S.
                if (string.Compare(measureFlag, "Z", true) == 0)
                    flagType = ComEnumType.MeasureFlagType.Z;
                if (string.Compare(measureFlag, "S", true) == 0)
                    flagType = ComEnumType.MeasureFlagType.S;
                if (string.Compare(measureFlag, "J", true) == 0)
                    flagType = ComEnumType.MeasureFlagType.J;

                // Result is P for null, empty, "P", "p" or any unknown code, otherwise the
                // matching Z, S or J.
                return flagType;
            }
        }

        /// <summary>
        /// status is a plain int defaulting to 0, which is neither of the two values its label
        /// lists, so a new instance is in neither state until a caller sets it.
        /// </summary>
        private int _status;
        /// <summary>
        /// 商品状态(1 正常 3 停用)
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// isStock is also a plain int defaulting to 0, outside the 1/2 pair its label gives;
        /// nothing here maps or checks it.
        /// </summary>
        private int _isstock;
        /// <summary>
        /// 是否门店修改输入过采购价，1：已修改过，2：未修改过
        /// </summary>
        public int isStock
        {
            get { return _isstock; }
            set { _isstock = value; }
        }

        /// <summary>
        /// Stock values are nullable so an unset limit stays null; minStock and maxStock are not
        /// compared with each other or with initStock here.
        /// </summary>
        private decimal? _initstock;
        /// <summary>
        /// 初始库存
        /// </summary>
        public decimal? initStock
        {
            get { return _initstock; }
            set { _initstock = value; }
        }

        private decimal? _minstock;
        /// <summary>
        /// 最小库存
        /// </summary>
        public decimal? minStock
        {
            get { return _minstock; }
            set { _minstock = value; }
        }

        private decimal? _maxstock;
        /// <summary>
        /// 最大库存
        /// </summary>
        public decimal? maxStock
        {
            get { return _maxstock; }
            set { _maxstock = value; }
        }

        private int? _sortno;
        /// <summary>
        /// SPU排序号
        /// </summary>
        public int? sortNo
        {
            get { return _sortno; }
            set { _sortno = value; }
        }

        private int? _isfree;
        /// <summary>
        /// 是否为赠品
        /// </summary>
        public int? isFree
        {
            get { return _isfree; }
            set { _isfree = value; }
        }

        private int? _isdelete;
        /// <summary>
        /// 是否已删除
        /// </summary>
        public int? isDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
        }

        private int? _issys;
        /// <summary>
        /// 是否系统出厂
        /// </summary>
        public int? isSys
        {
            get { return _issys; }
            set { _issys = value; }
        }

        private int? _isdefault;
        /// <summary>
        /// 是否默认规格
        /// </summary>
        public int? isDefault
        {
            get { return _isdefault; }
            set { _isdefault = value; }
        }

        /// <summary>
        /// minPack is an int? count, while refQty and purUnitRate are decimal? factors; none of
        /// them is applied to any quantity or price inside this class.
        /// </summary>
        private int? _minpack;
        /// <summary>
        /// 箱规
        /// </summary>
        public int? minPack
        {
            get { return _minpack; }
            set { _minpack = value; }
        }

        private string _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        private string _createby;
        /// <summary>
        /// 创建人
        /// </summary>
        public string createBy
        {
            get { return _createby; }
            set { _createby = value; }
        }

        /// <summary>
        /// _updattime backs updateTime; its spelling differs from the property's, which matters
        /// only where fields are accessed by name, as in formatter serialization.
        /// </summary>
        private string _updattime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime
        {
            get { return _updattime; }
            set { _updattime = value; }
        }

        private string _updateby;
        /// <summary>
        /// 修改人
        /// </summary>
        public string updateBy
        {
            get { return _updateby; }
            set { _updateby = value; }
        }

        private int? _processingstatus;
        /// <summary>
        /// 处理状态(0 未处理 1 已处理)
        /// </summary>
        public int? processingStatus
        {
            get { return _processingstatus; }
            set { _processingstatus = value; }
        }

        private int? _isonlinesale;
        /// <summary>
        /// 是否线上销售
        /// </summary>
        public int? isOnlineSale
        {
            get { return _isonlinesale; }
            set { _isonlinesale = value; }
        }

        /// <summary>
        /// minPgItemId is a plain string reference; nothing here resolves it to another
        /// ItemSkuMaster or checks that it differs from id.
        /// </summary>
        private string _minpgitemid;
        /// <summary>
        /// 最小包装单位商品
        /// </summary>
        public string minPgItemId
        {
            get { return _minpgitemid; }
            set { _minpgitemid = value; }
        }

        private decimal? _refqty;
        /// <summary>
        /// 折算系数
        /// </summary>
        public decimal? refQty
        {
            get { return _refqty; }
            set { _refqty = value; }
        }

        private string _jktranstionid;
        /// <summary>
        /// 交易ID
        /// </summary>
        public string jktranstionid
        {
            get { return _jktranstionid; }
            set { _jktranstionid = value; }
        }

        private string _createbyId;
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createById
        {
            get { return _createbyId; }
            set { _createbyId = value; }
        }

        private string _createbydeptid;
        /// <summary>
        /// 创建人部门ID
        /// </summary>
        public string createByDeptId
        {
            get { return _createbydeptid; }
            set { _createbydeptid = value; }
        }


        private string _purstsunitname;
        /// <summary>
        /// 进项单位
        /// </summary>
        public string purStsUnitName
        {
            get { return _purstsunitname; }
            set { _purstsunitname = value; }
        }

        /// <summary>
        /// isRemove is a string, not an int like the other flags, so comparisons must use the text
        /// codes "0", "1" or "2" from its label, and a null value matches none of them.
        /// </summary>
        private string _isremove;
        /// <summary>
        /// 是否去除商品（0：否，1：去除，2：未找到相关数据）
        /// </summary>
        public string isRemove
        {
            get { return _isremove; }
            set { _isremove = value; }
        }

        /// <summary>
        /// mapCode and stkmapCode are separate strings; nothing here derives one from the other or
        /// checks either against innerCode.
        /// </summary>
        private string _mapcode;
        /// <summary>
        /// 映射码商品编码
        /// </summary>
        public string mapCode
        {
            get { return _mapcode; }
            set { _mapcode = value; }
        }

        private string _stkmapcode;
        /// <summary>
        /// 映射码库存单位商品编码
        /// </summary>
        public string stkmapCode
        {
            get { return _stkmapcode; }
            set { _stkmapcode = value; }
        }

        private decimal? _purunitrate;
        /// <summary>
        /// 采购/库存单位的换算系数
        /// </summary>
        public decimal? purUnitRate
        {
            get { return _purunitrate; }
            set { _purunitrate = value; }
        }

        /// <summary>
        /// retailPrice and purchasePrice are decimal? here, while lowestPrice, costPrice,
        /// outputTaxPercent and suggestPrice on this class are non-nullable and default to 0, so an
        /// unset one of the latter cannot be told apart from a real 0; copying from
        /// ItemPriceMaster, where all of these are nullable, needs a default for null.
        /// </summary>
        private decimal? _retailprice;
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal? retailPrice
        {
            get { return _retailprice; }
            set { _retailprice = value; }
        }

        private decimal? _purchaseprice;
        /// <summary>
        /// 采购价(进价)
        /// </summary>
        public decimal? purchasePrice
        {
            get { return _purchaseprice; }
            set { _purchaseprice = value; }
        }

        /// <summary>
        /// 销项税(%)
        /// </summary>
        public decimal outputTaxPercent { get; set; }

        /// <summary>
        /// 建议零售价
        /// </summary>
        public decimal suggestPrice { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { set; get; }

        /// <summary>
        /// 饿了么ID
        /// </summary>
        public string ElecPLU { set; get; }

        /// <summary>
        /// validityDays is a decimal, so fractional day counts are accepted; it defaults to 0 and
        /// is neither checked nor used by anything in this class.
        /// </summary>
        public decimal validityDays { set; get; }

    }
}
