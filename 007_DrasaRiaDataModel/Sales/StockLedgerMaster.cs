/*
 * Represents one serializable stock ledger row, recording a stock movement for an item at a store
 * and position and tying it to the transaction and document that caused it. Every member is a
 * plain get/set property with no validation and no derived value, so quantities, amounts and names
 * hold whatever the loader or caller assigned. The quantity types are mixed: beforeQty and avalQty
 * are strings, qty, salesAmt and pQty are nullable decimals, and the remaining amounts are plain
 * decimals that read 0 when unset.
 */
using System;

namespace DrasaRia.DataModel.Sales
{
    /// <summary>
    /// 库存账本
    /// </summary>
    [Serializable()]
    public class stockledgerMaster
    {
        private string _id;
        /// <summary>
        /// 主键
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _compCode;
        /// <summary>
        /// 机构代码
        /// </summary>
        public string compCode
        {
            get { return _compCode; }
            set { _compCode = value; }
        }

        private string _parentCompCode;
        /// <summary>
        /// 机构父代码
        /// </summary>
        public string parentCompCode
        {
            get { return _parentCompCode; }
            set { _parentCompCode = value; }
        }

        private string _storeId;
        /// <summary>
        /// 门店号
        /// </summary>
        public string storeId
        {
            get { return _storeId; }
            set { _storeId = value; }
        }

        private string _storeName;
        /// <summary>
        /// 门店名称
        /// </summary>
        public string storeName
        {
            get { return _storeName; }
            set { _storeName = value; }
        }

        private string _positionCode;
        /// <summary>
        /// 仓位号
        /// </summary>
        public string positionCode
        {
            get { return _positionCode; }
            set { _positionCode = value; }
        }
        private string _transId;
        /// <summary>
        /// 交易号
        /// </summary>
        public string transId
        {
            get { return _transId; }
            set { _transId = value; }
        }

        private string _transNo;
        /// <summary>
        /// 交易单号
        /// </summary>
        public string transNo
        {
            get { return _transNo; }
            set { _transNo = value; }
        }

        private string _transDate;
        /// <summary>
        /// 交易日期
        /// </summary>
        public string transDate
        {
            get { return _transDate; }
            set { _transDate = value; }
        }

        private string _transTime;
        /// <summary>
        /// 交易时间
        /// </summary>
        public string transTime
        {
            get { return _transTime; }
            set { _transTime = value; }
        }

        private string _transItemId;
        /// <summary>
        /// 交易明细号（被动）
        /// </summary>
        public string transItemId
        {
            get { return _transItemId; }
            set { _transItemId = value; }
        }

        private string _transType;
        /// <summary>
        /// 交易类型
        /// </summary>
        public string transType
        {
            get { return _transType; }
            set { _transType = value; }
        }

        private string _docType;
        /// <summary>
        /// 交易子类
        /// </summary>
        public string docType
        {
            get { return _docType; }
            set { _docType = value; }
        }

        private string _itemId;
        /// <summary>
        /// 商品标识
        /// </summary>
        public string itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private string _itemCode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string itemCode
        {
            get { return _itemCode; }
            set { _itemCode = value; }
        }

        /// <summary>
        /// Kept as text, not as a number. Arithmetic with qty needs a parse first, and null or
        /// non-numeric text has to be handled by the caller.
        /// </summary>
        private string _beforeQty;
        /// <summary>
        /// 交易前数量
        /// </summary>
        public string beforeQty
        {
            get { return _beforeQty; }
            set { _beforeQty = value; }
        }

        /// <summary>
        /// Nullable, so an unset quantity reads null rather than 0. The gitQty, freeQty and reQty
        /// properties below are plain decimals and read 0 when unset.
        /// </summary>
        private decimal? _qty;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? qty
        {
            get { return _qty; }
            set { _qty = value; }
        }

        private decimal _gitQty;
        /// <summary>
        /// 在途数量
        /// </summary>
        public decimal gitQty
        {
            get { return _gitQty; }
            set { _gitQty = value; }
        }


        private decimal _freeQty;
        /// <summary>
        /// 赠品数量
        /// </summary>
        public decimal freeQty
        {
            get { return _freeQty; }
            set { _freeQty = value; }
        }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal costPrice
        {
            get;
            set;
        }

        private decimal _reQty;
        /// <summary>
        /// 退货数量
        /// </summary>
        public decimal reQty
        {
            get { return _reQty; }
            set { _reQty = value; }
        }

        /// <summary>
        /// Stored, not computed: nothing here multiplies costPrice by qty. For example, costPrice
        /// 2.50 and qty 4 still leave costAmt at 0 until someone assigns 10.00. Whoever changes
        /// either input must update costAmt as well.
        /// </summary>
        public decimal costAmt
        {
            get;
            set;
        }
        public decimal salesPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike salesPrice. An unset salesPrice reads 0, while an unset salesAmt reads
        /// null, so sums over rows must treat null explicitly.
        /// </summary>
        public decimal? salesAmt
        {
            get;
            set;
        }
        public decimal outputTaxPercent
        {
            get;
            set;
        }

        /// <summary>
        /// Stored independently of outputTaxPercent and salesAmt; no rate is applied to any amount
        /// in this class.
        /// </summary>
        public decimal outputTaxAmt
        {
            get;
            set;
        }

        /// <summary>
        /// Free text with no code list or check in this class.
        /// </summary>
        public string status { get; set; }
        public string itemName { get; set; }
        private string _unitName;
        public string unitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        public string cateName { get; set; }
        public string brandName { get; set; }
        private string _vendorName;
        public string vendorName
        {
            get { return _vendorName; }
            set { _vendorName = value; }
        }
        private string _define1;
        public string define1
        {
            get { return _define1; }
            set { _define1 = value; }
        }
        public string define2 { get; set; }

        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private int _isDelete;
        /// <summary>
        /// 删除状态
        /// </summary>
        public int isDelete
        {
            get { return _isDelete; }
            set { _isDelete = value; }
        }

        /// <summary>
        /// Int flag that reads 0 on a new instance.
        /// </summary>
        public int isUpload { get; set; }

        /// <summary>
        /// A second item reference with its own code, name and nullable quantity pQty. Nothing here
        /// relates it to itemId or qty.
        /// </summary>
        public string pItemId { get; set; }
        public string pItemCode { get; set; }
        public string pItemName { get; set; }

        public decimal? pQty { get; set; }

        private string _batchId;
        /// <summary>
        /// 配送批次
        /// </summary>
        public string batchId
        {
            get { return _batchId; }
            set { _batchId = value; }
        }

        public string batchStockNo { get; set; }

        public string createTime { get; set; }
        public string createBy { get; set; }

        public string updateTime { get; set; }
        public string updateBy { get; set; }
        /// <summary>
        /// Text like beforeQty, not a decimal, so it must be parsed before any comparison with qty.
        /// </summary>
        public string avalQty { get; set; }
        /// <summary>
        /// Stored label, not looked up from transType, so the two can differ if only one is set.
        /// </summary>
        public string transTypeName { get; set; }

        public string stkOutInhId { get; set; }
        public string stkOutInhNo { get; set; }

        public string createById { get; set; }

        public string createByDeptId { get; set; }
        public string innerCode { get; set; }
        public string bizType { get; set; }
    }
}
