/*
 * Holds one price record for an item: its company and parent-company codes, a set of nullable
 * decimal prices and tax rates, soft-delete and processing flags, and audit strings. Every member
 * is a private field behind a get/set property that stores and returns the value unchanged, so no
 * price, rate or date is checked, rounded or derived here. Because the class is marked
 * [Serializable], formatter-based serialization writes its private fields, so their names are part
 * of any stored binary form.
 */
using System;

namespace DrasaRia.DataModel.Items
{
    /// <summary>
    /// 商品价格
    /// </summary>
    [Serializable]
    public class ItemPriceMaster
    {
        /// <summary>
        /// itemId, innerCode and itemCode are three separate strings with no link kept between
        /// them; setting one leaves the others as they were.
        /// </summary>
        private string _itemid;
        /// <summary>
        /// 商品ID
        /// </summary>
        public string itemId
        {
            get { return _itemid; }
            set { _itemid = value; }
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

        private string _compcode;
        /// <summary>
        /// 公司代码
        /// </summary>
        public string compCode
        {
            get { return _compcode; }
            set { _compcode = value; }
        }

        /// <summary>
        /// Prices are decimal? so that an unset price (null) stays distinct from a real price of 0;
        /// code that adds or compares them must handle null, since arithmetic with a null operand
        /// yields null rather than throwing, e.g. null + 5 gives null.
        /// </summary>
        private decimal? _purchaseprice;
        /// <summary>
        /// 采购价(进价)
        /// </summary>
        public decimal? purchasePrice
        {
            get { return _purchaseprice; }
            set { _purchaseprice = value; }
        }

        private decimal? _untaxpurchaseprice;
        /// <summary>
        /// 不含税采购价
        /// </summary>
        public decimal? untaxPurchasePrice
        {
            get { return _untaxpurchaseprice; }
            set { _untaxpurchaseprice = value; }
        }

        /// <summary>
        /// The two tax rates are stored as entered; nothing here derives untaxPurchasePrice from
        /// purchasePrice and inputTaxPercent, so a caller that changes one must recompute the other
        /// itself.
        /// </summary>
        private decimal? _outputtaxpercent;
        /// <summary>
        /// 销项税(%)
        /// </summary>
        public decimal? outputTaxPercent
        {
            get { return _outputtaxpercent; }
            set { _outputtaxpercent = value; }
        }

        private decimal? _inputtaxpercent;
        /// <summary>
        /// 进项税(%)
        /// </summary>
        public decimal? inputTaxPercent
        {
            get { return _inputtaxpercent; }
            set { _inputtaxpercent = value; }
        }

        private decimal? _retailprice;
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal? retailPrice
        {
            get { return _retailprice; }
            set { _retailprice = value; }
        }

        private decimal? _suggestprice;
        /// <summary>
        /// 建议零售价
        /// </summary>
        public decimal? suggestPrice
        {
            get { return _suggestprice; }
            set { _suggestprice = value; }
        }

        private decimal? _onlineprice;
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal? onlinePrice
        {
            get { return _onlineprice; }
            set { _onlineprice = value; }
        }


        /// <summary>
        /// lowestPrice is not enforced as a floor on retailPrice or any other price here; any check
        /// against it is left to the caller.
        /// </summary>
        private decimal? _lowestprice;
        /// <summary>
        /// 最低零售价
        /// </summary>
        public decimal? lowestPrice
        {
            get { return _lowestprice; }
            set { _lowestprice = value; }
        }

        private decimal? _deliverprice;
        /// <summary>
        /// 配送价
        /// </summary>
        public decimal? deliverPrice
        {
            get { return _deliverprice; }
            set { _deliverprice = value; }
        }

        private decimal? _costprice;
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? costPrice
        {
            get { return _costprice; }
            set { _costprice = value; }
        }

        /// <summary>
        /// isDelete is int? rather than bool, so it can be null, 0 or any other integer; no values
        /// are restricted here.
        /// </summary>
        private int? _isdelete;
        /// <summary>
        /// 是否删除
        /// </summary>
        public int? isDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
        }

        /// <summary>
        /// Creation and update times are plain strings, so their format is whatever the writer
        /// used, and ordering them as text only works if every writer uses the same fixed-width
        /// layout.
        /// </summary>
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

        private string _updatetime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime
        {
            get { return _updatetime; }
            set { _updatetime = value; }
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

        private string _innercode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string innerCode
        {
            get { return _innercode; }
            set { _innercode = value; }
        }

        /// <summary>
        /// processingStatus is nullable here while CategoryMaster declares it as a plain int, so
        /// copying between the two needs an explicit default for null.
        /// </summary>
        private int? _processingstatus;
        /// <summary>
        /// 处理状态
        /// </summary>
        public int? processingStatus
        {
            get { return _processingstatus; }
            set { _processingstatus = value; }
        }

        /// <summary>
        /// Field and property keep the exact lowercase name jktranstionid; anything that binds to
        /// it by name must use that spelling.
        /// </summary>
        private string _jktranstionid;
        /// <summary>
        /// 交易ID
        /// </summary>
        public string jktranstionid
        {
            get { return _jktranstionid; }
            set { _jktranstionid = value; }
        }

        private string _createbyid;
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createById
        {
            get { return _createbyid; }
            set { _createbyid = value; }
        }

        /// <summary>
        /// retailPrice2 through retailPrice10 are nine independent nullable prices with no array or
        /// index over them, so code that picks a price by number has to map the number to the
        /// property itself, e.g. 3 to retailPrice3.
        /// </summary>
        private decimal? _retailprice2;
        /// <summary>
        /// 售价2
        /// </summary>
        public decimal? retailPrice2
        {
            get { return _retailprice2; }
            set { _retailprice2 = value; }
        }

        private decimal? _retailprice3;
        /// <summary>
        /// 售价3
        /// </summary>
        public decimal? retailPrice3
        {
            get { return _retailprice3; }
            set { _retailprice3 = value; }
        }

        private decimal? _retailprice4;
        /// <summary>
        /// 售价4
        /// </summary>
        public decimal? retailPrice4
        {
            get { return _retailprice4; }
            set { _retailprice4 = value; }
        }

        private decimal? _retailprice5;
        /// <summary>
        /// 售价5
        /// </summary>
        public decimal? retailPrice5
        {
            get { return _retailprice5; }
            set { _retailprice5 = value; }
        }

        private decimal? _retailprice6;
        /// <summary>
        /// 售价6
        /// </summary>
        public decimal? retailPrice6
        {
            get { return _retailprice6; }
            set { _retailprice6 = value; }
        }

        private decimal? _retailprice7;
        /// <summary>
        /// 售价7
        /// </summary>
        public decimal? retailPrice7
        {
            get { return _retailprice7; }
            set { _retailprice7 = value; }
        }

        private decimal? _retailprice8;
        /// <summary>
        /// 售价8
        /// </summary>
        public decimal? retailPrice8
        {
            get { return _retailprice8; }
            set { _retailprice8 = value; }
        }

        private decimal? _retailprice9;
        /// <summary>
        /// 售价9
        /// </summary>
        public decimal? retailPrice9
        {
            get { return _retailprice9; }
            set { _retailprice9 = value; }
        }

        private decimal? _retailprice10;
        /// <summary>
        /// 售价10
        /// </summary>
        public decimal? retailPrice10
        {
            get { return _retailprice10; }
            set { _retailprice10 = value; }
        }

        private string _itemcode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string itemCode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        /// <summary>
        /// createByDeptId and createById are set independently of createBy; nothing here derives
        /// one from another.
        /// </summary>
        private string _createbydeptid;
        /// <summary>
        /// 创建人部门ID
        /// </summary>
        public string createByDeptId
        {
            get { return _createbydeptid; }
            set { _createbydeptid = value; }
        }
    }
}
