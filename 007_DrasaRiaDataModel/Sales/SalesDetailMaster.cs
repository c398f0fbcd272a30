/*
 * Holds one line of a sales or return document; SalesHMaster keeps these in lstSalesDetail. Most
 * members are plain get/set properties over private fields, or auto-properties. Only two members
 * compute anything. FlagType maps the measureFlag string to a MeasureFlagType value. ShopSalesAmt
 * derives the line amount on each read from salesPrice, salesQty and the scale members
 * ElecBarItem, ElecBar, IsUseBarAmt and OrgSalesAmt, rounding through the private ReturnSalesAmt
 * helper. No setter validates or recalculates anything, so stored amounts such as salesAmt,
 * costAmt and profitAmt keep whatever the caller writes and are not tied to ShopSalesAmt.
 */
using DrasaRia.Common;
using System;

namespace Drasaria.DataModel.Sales
{
    /// <summary>
    /// SalesDetailMaster:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SalesDetailMaster
    {
        #region SetValue
        /// <summary>
        /// Empty constructor. Reference fields start null. Non-nullable decimals such as salesPrice
        /// and salesQty start at 0, and nullable ones start null. The auto-properties take their
        /// initializers: bizType, the 0 amounts and the false flags.
        /// </summary>
        public SalesDetailMaster()
        {

        }

        #endregion

        #region Model
        /// <summary>
        /// Backing fields for the properties below, one field per property. Each accessor copies
        /// the value straight through, so null, empty, zero or negative values are kept exactly as
        /// set.
        /// </summary>
        private string _id;
        private string _parentcompcode;
        private string _compcode;
        private string _salesid;
        private string _salesno;
        /// <summary>
        /// Nullable line number that stays null until assigned, unlike SalesHMaster.lineNo, which
        /// is a plain int and defaults to 0.
        /// </summary>
        private int? _lineno;
        /// <summary>
        /// Times are kept as strings and never parsed here, so no date or time format is checked.
        /// </summary>
        private string _salestime;
        private string _itemid;
        private string _itemcode;
        private string _innercode;
        private string _itemname;
        private string _itemtype;
        private string _catecode;
        private string _categoryid;
        private string _categoryname;
        private string _brandname;
        private string _brandid;
        private string _vendorid;
        private string _vendorname;
        private string _unitname;
        private string _specification;
        /// <summary>
        /// Raw measure code read by FlagType; only P, Z, S and J, in any letter case, are told
        /// apart there.
        /// </summary>
        private string _measureflag;
        /// <summary>
        /// retailPrice, costPrice, salesPrice, salesQty and salesAmt are non-nullable and default
        /// to 0. Most other amounts are decimal? and default to null, and C# arithmetic with a null
        /// decimal? operand yields null.
        /// </summary>
        private decimal _retailprice;
        private decimal? _lowestprice;
        private decimal? _lastsalesprice;
        private decimal? _untaxcostprice;
        private decimal _costprice;
        /// <summary>
        /// Together with _salesqty, this is the only input ShopSalesAmt uses outside its scale
        /// path.
        /// </summary>
        private decimal _salesprice;
        private decimal? _untaxsalesprice;
        private decimal? _outputtaxpercent;
        private decimal? _discsalesprice;
        private decimal? _freeqty;
        /// <summary>
        /// The sign of the quantity decides the sign of ShopSalesAmt on the price × quantity path;
        /// a negative quantity gives a negative amount.
        /// </summary>
        private decimal _salesqty;
        private decimal? _costamt;
        private decimal? _profitamt;
        /// <summary>
        /// Stored amount, separate from the computed ShopSalesAmt; nothing in this class keeps the
        /// two equal.
        /// </summary>
        private decimal _salesamt;
        private decimal? _untaxsalesamt;
        private decimal? _outputtaxAmt;
        private decimal? _singlettldiscamt;
        private decimal? _fullorderttldiscamt;
        private decimal? _outqty;
        private decimal? _outfreeqty;
        private string _outstatus;
        private string _remark;
        private string _createtime;
        private string _createby;
        private string _updatetime;
        private string _updateby;
        private string _minpgitemid;
        private string _minpgitemcode;
        private string _minpgitemname;
        private decimal? _minpgqty;
        private string _relatedtype;
        private string _mpitemid;
        private string _msalesdetailid;
        private int? _minpack;
        private string _outstoreid;
        private string _spuid;
        private string _createbyid;
        private int? _splablepiecesqty;
        private int? _splablesackqty;
        private string _userdefined1;
        private string _userdefined2;
        private string _userdefined3;
        private string _userdefined4;
        /// <summary>
        /// Any int or null is stored; values outside those listed on the property are not rejected.
        /// </summary>
        private int? _isstock;
        private string _createbydeptid;
        private string _operbrandid;
        private string _deptid;
        private string _itemunitname;
        private decimal? _purunitrate;
        /// <summary>
        /// Any int or null is accepted here; the 1/0 meaning is not enforced.
        /// </summary>
        private int? _iscreatesales;
        #endregion

        #region PropertyMember
        /// <summary>
        /// 业务类型
        /// </summary>
        public string bizType { get; set; } = "LS";
        /// <summary>
        ///  
        /// </summary>
        public string id
        {
            // No uniqueness or non-empty check; the caller supplies the id.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 主商编
        /// </summary>
        public string parentCompCode
        {
            set { _parentcompcode = value; }
            get { return _parentcompcode; }
        }
        /// <summary>
        /// 商编
        /// </summary>
        public string compCode
        {
            set { _compcode = value; }
            get { return _compcode; }
        }
        /// <summary>
        /// 销售单ID
        /// </summary>
        public string salesId
        {
            set { _salesid = value; }
            get { return _salesid; }
        }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string salesNo
        {
            set { _salesno = value; }
            get { return _salesno; }
        }
        /// <summary>
        /// 行号
        /// </summary>
        public int? lineNo
        {
            set { _lineno = value; }
            get { return _lineno; }
        }
        /// <summary>
        /// 销售时间
        /// </summary>
        public string salesTime
        {
            set { _salestime = value; }
            get { return _salestime; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public string itemId
        {
            set { _itemid = value; }
            get { return _itemid; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string itemCode
        {
            set { _itemcode = value; }
            get { return _itemcode; }
        }
        /// <summary>
        /// 内部编码
        /// </summary>
        public string innerCode
        {
            set { _innercode = value; }
            get { return _innercode; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string itemName
        {
            set { _itemname = value; }
            get { return _itemname; }
        }
        /// <summary>
        /// 商品类型
        /// </summary>
        public string itemType
        {
            set { _itemtype = value; }
            get { return _itemtype; }
        }
        /// <summary>
        /// 所属类别编码
        /// </summary>
        public string cateCode
        {
            set { _catecode = value; }
            get { return _catecode; }
        }
        /// <summary>
        /// 类别ID
        /// </summary>
        public string categoryId
        {
            set { _categoryid = value; }
            get { return _categoryid; }
        }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string categoryName
        {
            set { _categoryname = value; }
            get { return _categoryname; }
        }
        /// <summary>
        /// 品牌名
        /// </summary>
        public string brandName
        {
            set { _brandname = value; }
            get { return _brandname; }
        }
        /// <summary>
        /// 品牌ID
        /// </summary>
        public string brandId
        {
            set { _brandid = value; }
            get { return _brandid; }
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string vendorId
        {
            set { _vendorid = value; }
            get { return _vendorid; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string vendorName
        {
            set { _vendorname = value; }
            get { return _vendorname; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string unitName
        {
            set { _unitname = value; }
            get { return _unitname; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string specification
        {
            set { _specification = value; }
            get { return _specification; }
        }
        /// <summary>
        /// 计量标志,F,多规格商品;P,普通商品;Z,称重商品
        /// </summary>
        public string measureFlag
        {
            // Stored as given. FlagType compares case-insensitively, so "z" reads back as SCALE
            // just like "Z".
            set { _measureflag = value; }
            get { return _measureflag; }
        }
        /// <summary>
        /// 计量标志,F,多规格商品;P,普通商品;Z,称重商品
        /// </summary>
        public DrasaRia.Common.ComEnumType.MeasureFlagType FlagType
        {
            // Recomputed on every read with no setter or field, so it always follows the current
            // measureFlag and is not stored by serialization.
            get
            {
                // COMMON is the fallback. Any code other than Z, S or J ends as COMMON, including
                // F and any unknown letter.
                ComEnumType.MeasureFlagType enumTemp = DrasaRia.Common.ComEnumType.MeasureFlagType.COMMON;
                // A null measureFlag does not throw here or in the later Compare calls.
                // string.Compare with a null first argument returns a nonzero result, so null
                // still ends as COMMON.
                if (string.IsNullOrEmpty(measureFlag) || string.Compare(measureFlag, "P", true) == 0) enumTemp = DrasaRia.Common.ComEnumType.MeasureFlagType.COMMON;
                // The checks are separate ifs, not else-if. Because the codes are distinct, at
                // most one matches and the order does not change the result. Example: "j" skips Z
                // and S and becomes SERTACHTAG.
                if (string.Compare(measureFlag, "Z", true) == 0) enumTemp = DrasaRia.Common.ComEnumType.MeasureFlagType.SCALE;
                if (string.Compare(measureFlag, "S", true) == 0) enumTemp = DrasaRia.Common.ComEnumType.MeasureFlagType.SERTACH;
                if (string.Compare(measureFlag, "J", true) == 0) enumTemp = DrasaRia.Common.ComEnumType.MeasureFlagType.SERTACHTAG;
                return enumTemp;
            }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal retailPrice
        {
            set { _retailprice = value; }
            get { return _retailprice; }
        }
        /// <summary>
        /// 会员最低价格
        /// </summary>
        public decimal? lowestPrice
        {
            set { _lowestprice = value; }
            get { return _lowestprice; }
        }
        /// <summary>
        /// 上次销售价
        /// </summary>
        public decimal? lastSalesPrice
        {
            set { _lastsalesprice = value; }
            get { return _lastsalesprice; }
        }
        /// <summary>
        /// 未税成本价
        /// </summary>
        public decimal? untaxCostPrice
        {
            set { _untaxcostprice = value; }
            get { return _untaxcostprice; }
        }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal costPrice
        {
            set { _costprice = value; }
            get { return _costprice; }
        }
        /// <summary>
        /// 销售价
        /// </summary>
        public decimal salesPrice
        {
            // Changing salesPrice or salesQty changes ShopSalesAmt at its next read, because that
            // amount is computed and not cached.
            set { _salesprice = value; }
            get { return _salesprice; }
        }
        /// <summary>
        /// 未税销售价
        /// </summary>
        public decimal? untaxSalesPrice
        {
            set { _untaxsalesprice = value; }
            get { return _untaxsalesprice; }
        }
        /// <summary>
        /// 原销售价格
        /// </summary>
        public decimal OrSalesPrice { get; set; } = 0;
        /// <summary>
        /// 原销售价(扩大量后)
        /// </summary>
        public decimal OrSalesPriceExend { get; set; } = 0;
        /// <summary>
        /// 原始退货单ID--临时用
        /// </summary>
        public string OrigSalesId { get; set; }
        /// <summary>
        /// 原始退货单号--临时用
        /// </summary>
        public string OrigSalesNo { get; set; }
        /// <summary>
        /// 退货是对应原单的ID
        /// </summary>
        public string OrigId { get; set; }
        /// <summary>
        /// 销项税税率
        /// </summary>
        public decimal? outputTaxPercent
        {
            set { _outputtaxpercent = value; }
            get { return _outputtaxpercent; }
        }
        /// <summary>
        /// 折后成交价
        /// </summary>
        public decimal? discSalesPrice
        {
            set { _discsalesprice = value; }
            get { return _discsalesprice; }
        }
        /// <summary>
        /// 赠送数量
        /// </summary>
        public decimal? freeQty
        {
            set { _freeqty = value; }
            get { return _freeqty; }
        }
        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal salesQty
        {
            // Also feeds ShopSalesAmt directly. A return line typically carries a negative value
            // here, which flips the sign of the computed amount.
            set { _salesqty = value; }
            get { return _salesqty; }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal ShopSalesAmt
        {
            // Two paths. The scale path runs when the line is a scale item with a nonzero recorded
            // amount that is to be used; otherwise the amount is salesPrice × salesQty. The result
            // is only returned, never written to salesAmt.
            get
            {
                // All three conditions must hold. An OrgSalesAmt of 0 falls through to price ×
                // quantity even for scale items. Example: ElecBarItem true, IsUseBarAmt true,
                // OrgSalesAmt 0, salesPrice 2.5, salesQty 3 gives 7.50.
                if (ElecBarItem && OrgSalesAmt != 0 && IsUseBarAmt)
                {
                    // A positive scale amount is only rounded to two places, away from zero, and
                    // salesPrice and salesQty are ignored. Example: 12.345 becomes 12.35.
                    if (OrgSalesAmt > 0) return ReturnSalesAmt(OrgSalesAmt);
                    else//处理退货电子秤金额是正数的情况
                    {
                        // With ElecBar set, a negative recorded amount is returned as is, with no
                        // rounding. Example: -12.345 stays -12.345.
                        if (ElecBar) return OrgSalesAmt;//只能存入负数了
                        else
                        {
                            // Without ElecBar, the negative recorded amount is dropped and price ×
                            // quantity is used, rounded to three places only. Example: 4.5678 × -1
                            // = -4.5678, rounded on its absolute value to 4.568 and negated to
                            // -4.568.
                            decimal decTemp = salesPrice * salesQty;
                            // Rounding the absolute value and then negating gives a negative
                            // product the same magnitude as the matching positive one.
                            // decimal.Round with only a digit count uses the midpoint-to-even
                            // rule.
                            if (decTemp < 0) return -(decimal.Round(Math.Abs(decTemp), 3));
                            else return decimal.Round(decTemp, 3);
                        }
                    }
                }
                else
                {
                    // isPlus is set when the product is negative, as on a return line with a
                    // negative salesQty. The sign is stripped before rounding and restored at the
                    // end.
                    bool isPlus = false;
                    decimal temp = salesPrice * salesQty;
                    if (temp < 0) isPlus = true;
                    // First rounding: the absolute product to three places, midpoint-to-even.
                    // Example: 3.456 × 2 = 6.912 stays 6.912.
                    decimal sellingAmt = decimal.Round(Math.Abs(salesPrice * salesQty), 3);
                    // Second rounding: to two places, away from zero. 6.912 becomes 6.91; with
                    // salesQty -2 the product -6.912 sets isPlus, so the result is -6.91.
                    decimal returnSalesAmt = ReturnSalesAmt(sellingAmt);
                    if (isPlus) returnSalesAmt = -returnSalesAmt;
                    return returnSalesAmt;
                }
            }
        }

        /// <summary>
        /// Rounds an amount to two decimals with the midpoint going away from zero. Both
        /// ShopSalesAmt paths that call it pass zero or a positive value; the sign is handled by
        /// the caller.
        /// </summary>
        private decimal ReturnSalesAmt(decimal sellingAmt)
        {
            decimal returnSalesAmt = sellingAmt;
            // AwayFromZero makes 1.005 round to 1.01, where the default to-even rule would give
            // 1.00.
            returnSalesAmt = decimal.Round(sellingAmt, 2, MidpointRounding.AwayFromZero);
            return returnSalesAmt;
        }

        /// <summary>
        /// 原始电子秤金额
        /// </summary>
        public decimal OrgSalesAmt { get; set; }

        /// <summary>
        /// 原始电子秤金额
        /// </summary>
        public decimal ElecBarOrgSalesAmt { get; set; }

        /// <summary>
        /// 原始电子秤计量数
        /// </summary>
        public decimal ElecBarQty { get; set; }

        /// <summary>
        /// 是否使用电子秤记录的金额
        /// </summary>
        public bool IsUseBarAmt { get; set; }

        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal? costAmt
        {
            set { _costamt = value; }
            get { return _costamt; }
        }
        /// <summary>
        /// 毛利额，未税成交金额-未税成本额
        /// </summary>
        public decimal? profitAmt
        {
            set { _profitamt = value; }
            get { return _profitamt; }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal salesAmt
        {
            // Stored as written; not derived from salesPrice × salesQty and not compared with
            // ShopSalesAmt.
            set { _salesamt = value; }
            get { return _salesamt; }
        }
        /// <summary>
        /// 未税成交金额
        /// </summary>
        public decimal? untaxSalesAmt
        {
            set { _untaxsalesamt = value; }
            get { return _untaxsalesamt; }
        }
        /// <summary>
        /// 销项税金额
        /// </summary>
        public decimal? outputTaxAmt
        {
            set { _outputtaxAmt = value; }
            get { return _outputtaxAmt; }
        }
        /// <summary>
        /// 单品优惠总金额
        /// </summary>
        public decimal? singleTtlDiscAmt
        {
            set { _singlettldiscamt = value; }
            get { return _singlettldiscamt; }
        }
        /// <summary>
        /// 整单优惠总金额
        /// </summary>
        public decimal? fullOrderTtlDiscAmt
        {
            set { _fullorderttldiscamt = value; }
            get { return _fullorderttldiscamt; }
        }
        /// <summary>
        /// 已出数量
        /// </summary>
        public decimal? outQty
        {
            set { _outqty = value; }
            get { return _outqty; }
        }
        /// <summary>
        /// 已出赠送数量
        /// </summary>
        public decimal? outFreeQty
        {
            set { _outfreeqty = value; }
            get { return _outfreeqty; }
        }
        /// <summary>
        /// 出库状态,N未出,P部分出,E已出
        /// Q已入库
        /// N NEW    未出,P PART 部分出,E END 已出
        /// </summary>
        public string outStatus
        {
            // Any string is accepted; the status codes listed above are not checked here.
            set { _outstatus = value; }
            get { return _outstatus; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 创建人ID(SYS_USER表id)
        /// </summary>
        public string createBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        /// <summary>
        /// 更新人ID(SYS_USER表id)
        /// </summary>
        public string updateBy
        {
            set { _updateby = value; }
            get { return _updateby; }
        }
        /// <summary>
        /// 最小包装ID
        /// </summary>
        public string minPgItemId
        {
            set { _minpgitemid = value; }
            get { return _minpgitemid; }
        }
        /// <summary>
        /// 最小包装编码
        /// </summary>
        public string minPgItemCode
        {
            set { _minpgitemcode = value; }
            get { return _minpgitemcode; }
        }
        /// <summary>
        /// 最小包装名称
        /// </summary>
        public string minPgItemName
        {
            set { _minpgitemname = value; }
            get { return _minpgitemname; }
        }
        /// <summary>
        /// 最小包装数量
        /// </summary>
        public decimal? minPgQty
        {
            set { _minpgqty = value; }
            get { return _minpgqty; }
        }
        /// <summary>
        /// 关联类型，A,根包装;M,混包;S,同种包装
        /// </summary>
        public string relatedType
        {
            set { _relatedtype = value; }
            get { return _relatedtype; }
        }
        /// <summary>
        /// 混包的明细条码商品ID;仅当规则类型为混包时有效
        /// </summary>
        public string mPitemId
        {
            set { _mpitemid = value; }
            get { return _mpitemid; }
        }
        /// <summary>
        /// 混包的主包装销售单
        /// </summary>
        public string mSalesDetailId
        {
            set { _msalesdetailid = value; }
            get { return _msalesdetailid; }
        }
        /// <summary>
        /// 是否最小单位,null或者0不是,1是
        /// </summary>
        public int? minPack
        {
            // Any int or null is stored. Per the property comment, null and 0 carry the same
            // meaning, so readers should treat them alike.
            set { _minpack = value; }
            get { return _minpack; }
        }
        /// <summary>
        /// 出库店仓ID
        /// </summary>
        public string outStoreId
        {
            set { _outstoreid = value; }
            get { return _outstoreid; }
        }
        /// <summary>
        /// 品类自编码ID
        /// </summary>
        public string spuId
        {
            set { _spuid = value; }
            get { return _spuid; }
        }
        /// <summary>
        /// 创建人ID(SYS_USER表id) 外键维护
        /// </summary>
        public string createById
        {
            set { _createbyid = value; }
            get { return _createbyid; }
        }
        /// <summary>
        /// 标签件数
        /// </summary>
        public int? spLablePiecesQty
        {
            set { _splablepiecesqty = value; }
            get { return _splablepiecesqty; }
        }
        /// <summary>
        /// 标签包数
        /// </summary>
        public int? spLableSackQty
        {
            set { _splablesackqty = value; }
            get { return _splablesackqty; }
        }
        /// <summary>
        /// 自定义1
        /// </summary>
        public string userDefined1
        {
            set { _userdefined1 = value; }
            get { return _userdefined1; }
        }
        /// <summary>
        /// 自定义2
        /// </summary>
        public string userDefined2
        {
            set { _userdefined2 = value; }
            get { return _userdefined2; }
        }
        /// <summary>
        /// 自定义3
        /// </summary>
        public string userDefined3
        {
            set { _userdefined3 = value; }
            get { return _userdefined3; }
        }
        /// <summary>
        /// 自定义4
        /// </summary>
        public string userDefined4
        {
            set { _userdefined4 = value; }
            get { return _userdefined4; }
        }
        /// <summary>
        /// 是否计算库存，1是，2否
        /// </summary>
        public int? isStock
        {
            // Accepts any int or null, not just 1 or 2.
            set { _isstock = value; }
            get { return _isstock; }
        }
        /// <summary>
        /// 制单人所属部门
        /// </summary>
        public string createByDeptId
        {
            set { _createbydeptid = value; }
            get { return _createbydeptid; }
        }

        /// <summary>
        /// 经营品牌ID
        /// </summary>
        public string operBrandId
        {
            set { _operbrandid = value; }
            get { return _operbrandid; }
        }

        /// <summary>
        /// 部门id
        /// </summary>
        public string deptId
        {
            set { _deptid = value; }
            get { return _deptid; }
        }
        /// <summary>
        /// 商品计量单位名称
        /// </summary>
        public string itemUnitName
        {
            set { _itemunitname = value; }
            get { return _itemunitname; }
        }
        /// <summary>
        /// 采购单位换算比率
        /// </summary>
        public decimal? purUnitRate
        {
            set { _purunitrate = value; }
            get { return _purunitrate; }
        }
        /// <summary>
        /// 是否创建客退或者不合格退单，1是。0否
        /// </summary>
        public int? isCreateSales
        {
            // Accepts any int or null, not just 1 or 0.
            set { _iscreatesales = value; }
            get { return _iscreatesales; }
        }

        #endregion
        /// <summary>
        /// 处理数据金额关系（不要依赖底层给过来的数据,以此公式为准）
        /// 1.如果有小票优惠或单品优惠，以成交额为准
        /// 2.如果有舍去，以成交单价*数量*比率/100为准
        /// </summary>
        public decimal RoundAmt { get; set; } = 0;

        /// <summary>
        /// 单位换算
        /// </summary>
        public string packRelationStr { get; set; }

        /// <summary>
        /// 商品自定义1
        /// </summary>
        public string itemDefined1 { get; set; }

        /// <summary>
        /// itemDefined2 to itemDefined10, like itemDefined1, are free string slots with no default
        /// and no logic in this class.
        /// </summary>
        public string itemDefined2 { get; set; }
        public string itemDefined3 { get; set; }
        public string itemDefined4 { get; set; }
        public string itemDefined5 { get; set; }
        public string itemDefined6 { get; set; }
        public string itemDefined7 { get; set; }
        public string itemDefined8 { get; set; }
        public string itemDefined9 { get; set; }
        public string itemDefined10 { get; set; }

        /// <summary>
        /// 出库仓库名称
        /// </summary>
        public string outStoreName { get; set; }

        public string outStoreUserCode { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public decimal purchasePrice { get; set; }

        /// <summary>
        /// POS机代码
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// 交接班ID
        /// </summary>
        public string handoverId { get; set; }
        /// <summary>
        /// 是否自助称重商品小票打印
        /// </summary>
        public bool ElecBar { get; set; } = false;

        /// <summary>
        /// First gate of ShopSalesAmt's scale path. When false, OrgSalesAmt, IsUseBarAmt and
        /// ElecBar are ignored and the amount comes from salesPrice × salesQty. ElecBar only
        /// matters inside that path, when the recorded amount is negative.
        /// </summary>
        public bool ElecBarItem { get; set; } = false;
        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool FreeGoods { get; set; } = false;
        /// <summary>
        /// 扣费应收临时金额
        /// </summary>
        public decimal TmpRoundAmt { get; set; } = 0;

        /// <summary>
        /// 成交金额=当成交单价等于扩大的成交单价*数量
        /// </summary>
        public decimal SellingAmt { get; set; } = 0;

    }
}
