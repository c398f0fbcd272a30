/*
 * Holds one payment line of a sale: which sale and line it belongs to, the payment type's id, code
 * and name, the amount, when it was paid, the cashier, upload state and audit strings. Members are
 * get/set properties, some over private fields and some auto-properties, all storing values
 * unchanged, so the class checks nothing, and payId, payCode and payName agree only if the caller
 * keeps them in step. It is marked [System.Serializable], so its fields make up the
 * formatter-serialized form.
 */
namespace DrasaRia.DataModel.Pays
{
    /// <summary>
    /// 销售收款表
    /// </summary>
    [System.Serializable]
    public class SalesPayMaster
    {
        private string _id;
        /// <summary>
        /// 主键ID
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _parentCompCode;
        /// <summary>
        /// 总部代码
        /// </summary>
        public string parentCompCode
        {
            get { return _parentCompCode; }
            set { _parentCompCode = value; }
        }

        private string _compCode;
        /// <summary>
        /// 公司代码
        /// </summary>
        public string compCode
        {
            get { return _compCode; }
            set { _compCode = value; }
        }

        /// <summary>
        /// salesId and salesNo are both kept, one as an id and one as a number, with no check here
        /// that they refer to the same sale.
        /// </summary>
        private string _salesId;
        /// <summary>
        /// 销售ID
        /// </summary>
        public string salesId
        {
            get { return _salesId; }
            set { _salesId = value; }
        }

        private string _salesNo;
        /// <summary>
        /// 销售单号
        /// </summary>
        public string salesNo
        {
            get { return _salesNo; }
            set { _salesNo = value; }
        }

        /// <summary>
        /// lineNo is int? so a line without a number stays null rather than 0; ordering lines by it
        /// must place or skip nulls explicitly.
        /// </summary>
        private int? _lineNo;
        /// <summary>
        /// 行号
        /// </summary>
        public int? lineNo
        {
            get { return _lineNo; }
            set { _lineNo = value; }
        }

        private string _payId;
        /// <summary>
        /// 类型Id
        /// </summary>
        public string payId
        {
            get { return _payId; }
            set { _payId = value; }
        }
        private string _payCode;
        /// <summary>
        /// 类型编码
        /// </summary>
        public string payCode
        {
            get { return _payCode; }
            set { _payCode = value; }
        }
        private string _payName;
        /// <summary>
        /// 类型名称
        /// </summary>
        public string payName
        {
            get { return _payName; }
            set { _payName = value; }
        }

        /// <summary>
        /// payAmt is a non-nullable decimal defaulting to 0; its sign is not checked here, so
        /// whether a return is stored as a negative amount depends on the writer.
        /// </summary>
        private decimal _payAmt;
        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal payAmt
        {
            get { return _payAmt; }
            set { _payAmt = value; }
        }

        /// <summary>
        /// posId is a string kept apart from salesId and salesNo; nothing here checks that they
        /// match.
        /// </summary>
        private string _posId;
        /// <summary>
        /// 销售单Id
        /// </summary>
        public string posId
        {
            get { return _posId; }
            set { _posId = value; }
        }

        /// <summary>
        /// payDate and payTime are separate strings, so a full timestamp is built by combining them
        /// in whatever format the writer used.
        /// </summary>
        private string _payDate;
        /// <summary>
        /// 收款日期
        /// </summary>
        public string payDate
        {
            get { return _payDate; }
            set { _payDate = value; }
        }

        private string _payTime;
        /// <summary>
        /// 收款时间
        /// </summary>
        public string payTime
        {
            get { return _payTime; }
            set { _payTime = value; }
        }

        /// <summary>
        /// 收款流水号
        /// </summary>
        public string payTransId { get; set; }

        /// <summary>
        /// 收款状态
        /// </summary>
        public string payStatus { get; set; }

        /// <summary>
        /// 销售類型（STR：正常交易或悬挂交易，BAL：预付，RET：退货，IO：进数）
        /// </summary>
        public string salesType { get; set; }

        /// <summary>
        /// salesTypeName is stored independently of salesType; setting salesType does not change
        /// it, so a caller that changes the type must set the name too.
        /// </summary>
        public string salesTypeName { get; set; }

        /// <summary>
        /// handoverId is a plain string; nothing in this class fills it or checks it against
        /// another record.
        /// </summary>
        public string handoverId { get; set; }


        private string _cashierId;
        /// <summary>
        /// 销售员ID
        /// </summary>
        public string cashierId
        {
            get { return _cashierId; }
            set { _cashierId = value; }
        }

        private string _cashierCode;
        /// <summary>
        /// 销售员编码
        /// </summary>
        public string cashierCode
        {
            get { return _cashierCode; }
            set { _cashierCode = value; }
        }

        private string _cashierName;
        /// <summary>
        /// 销售员名称
        /// </summary>
        public string cashierName
        {
            get { return _cashierName; }
            set { _cashierName = value; }
        }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        public string define1 { get; set; }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        public string define2 { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        public string ioType { get; set; }

        /// <summary>
        /// isUpload is a plain int defaulting to 0; no other values are defined for it here.
        /// </summary>
        private int _isUpload;
        /// <summary>
        /// 是否已上传
        /// </summary>
        public int isUpload
        {
            get { return _isUpload; }
            set { _isUpload = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        private string _createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        private string _createBy;
        /// <summary>
        /// 创建人
        /// </summary>
        public string createBy
        {
            get { return _createBy; }
            set { _createBy = value; }
        }

        private string _updateBy;
        /// <summary>
        /// 修改人
        /// </summary>
        public string updateBy
        {
            get { return _updateBy; }
            set { _updateBy = value; }
        }

        private string _updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        private string _createById;
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createById
        {
            get { return _createById; }
            set { _createById = value; }
        }


        private string _createByDeptId;
        /// <summary>
        /// 创建人部门ID
        /// </summary>
        public string createByDeptId
        {
            get { return _createByDeptId; }
            set { _createByDeptId = value; }
        }

        ///<summary>
        /// 业务类型
        /// </summary>
        public string bizType { get; set; }

        /// <summary>
        /// ChangeFlag is an undocumented int defaulting to 0; the shown code only stores it.
        /// </summary>
        public int ChangeFlag { set; get; }

        /// <summary>
        /// IsAllowChange defaults to false and, like ChangeFlag, is only stored; nothing here reads
        /// it to block a change to any other member.
        /// </summary>
        public bool IsAllowChange { set; get; }
    }
}
