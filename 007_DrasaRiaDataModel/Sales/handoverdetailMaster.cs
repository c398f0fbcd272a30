/*
 * Holds one handover detail row that links a handover document to a single paid document: its
 * type, payment method, amounts, pay date and time, and its upload, delete and summary state.
 * Every member is a plain get/set property over a private field, except docTypeName, which maps
 * the stored docType code to a display label on each read. Amounts are non-nullable decimals that
 * read 0 until set, while dates and times are kept as unformatted strings.
 */
namespace DrasaRia.DataModel.Sales
{
    /// <summary>
    ///交班始单明细主要记录
    /// </summary>
    public class handoverdetailMaster
    {
        private string _id;
        /// <summary>
        /// 交班单流水号
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _compcode;
        /// <summary>
        /// 门店所属机构编码
        /// </summary>
        public string compCode
        {
            get { return _compcode; }
            set { _compcode = value; }
        }
        private string _parentcompcode;
        /// <summary>
        /// 集团编码
        /// </summary>
        public string parentCompCode
        {
            get { return _parentcompcode; }
            set { _parentcompcode = value; }
        }
        private string _storeid;
        /// <summary>
        /// 门店编码
        /// </summary>
        public string storeId
        {
            get { return _storeid; }
            set { _storeid = value; }
        }
        private string _posid;
        /// <summary>
        /// POSER ID
        /// </summary>
        public string posId
        {
            get { return _posid; }
            set { _posid = value; }
        }
        private string _handoverid;
        /// <summary>
        /// 交班单ID
        /// </summary>
        public string handoverId
        {
            get { return _handoverid; }
            set { _handoverid = value; }
        }
        private string _handovercode;
        /// <summary>
        /// 交班单编号
        /// </summary>
        public string handoverCode
        {
            get { return _handovercode; }
            set { _handovercode = value; }
        }
        private string _docid;
        /// <summary>
        /// 单据ID
        /// </summary>
        public string docId
        {
            get { return _docid; }
            set { _docid = value; }
        }
        private string _docno;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string docNo
        {
            get { return _docno; }
            set { _docno = value; }
        }
        private string _doctype;
        /// <summary>
        /// 单据类型
        /// </summary>
        public string docType
        {
            get { return _doctype; }
            set { _doctype = value; }
        }
        /// <summary>
        /// Date and time are separate strings, and no format is enforced on either of them.
        /// </summary>
        private string _paydate;
        /// <summary>
        /// 支付日期
        /// </summary>
        public string payDate
        {
            get { return _paydate; }
            set { _paydate = value; }
        }

        private string _paytime;
        /// <summary>
        /// 支付时间
        /// </summary>
        public string payTime
        {
            get { return _paytime; }
            set { _paytime = value; }
        }

        /// <summary>
        /// Set independently of payAmt; nothing here checks that payAmt matches docAmt or stays
        /// within it.
        /// </summary>
        private decimal _docamt;
        /// <summary>
        /// 付款单据金额
        /// </summary>
        public decimal docAmt
        {
            get { return _docamt; }
            set { _docamt = value; }
        }

        private string _paycode;
        /// <summary>
        /// 付款方式
        /// </summary>
        public string payCode
        {
            get { return _paycode; }
            set { _paycode = value; }
        }
        private string _payname;
        /// <summary>
        /// 付款方式名称
        /// </summary>
        public string payName
        {
            get { return _payname; }
            set { _payname = value; }
        }
        private decimal _payamt;
        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal payAmt
        {
            get { return _payamt; }
            set { _payamt = value; }
        }


        /// <summary>
        /// Int flag that reads 0 on a new instance, as isDelete does.
        /// </summary>
        private int _isupload;
        /// <summary>
        /// 上传状态
        /// </summary>
        public int isUpload
        {
            get { return _isupload; }
            set { _isupload = value; }
        }
        private int _isdelete;
        /// <summary>
        /// 删除状态
        /// </summary>
        public int isDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
        }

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


        /// <summary>
        /// A string, unlike the int flags isUpload and isDelete, so it must be compared as text and
        /// reads null when unset.
        /// </summary>
        private string _issyn;
        /// <summary>
        /// 是否汇总状态
        /// </summary>
        public string isSyn
        {
            get { return _issyn; }
            set { _issyn = value; }
        }

        /// <summary>
        /// Recomputed on every read from _doctype, with no caching.
        /// </summary>
        public string docTypeName
        {
            get
            {
                // Each code is matched by exact, case-sensitive equality and appears only once, so
                // the order of the checks never changes the result. Any unlisted value, including
                // null, empty text or lower-case "rca", falls through to the final else and is
                // labelled as a cancelled document. For example, "RCA" gives the recharge label,
                // while "rca" gives the cancel label. A new document type needs its own branch
                // before that else, or it will display as cancelled.
                if (_doctype == "S") return "销售单";
                else if (_doctype == "R") return "退货单";
                else if (_doctype == "W") return "批发单";
                else if (_doctype == "RCA") return "充值单";
                else if (_doctype == "RCU") return "充值消费";
                else if (_doctype == "TP") return "次卡购买";
                else if (_doctype == "TU") return "次卡消费";
                else if (_doctype == "TR") return "次卡退卡";
                else if (_doctype == "IC") return "收入单";
                else if (_doctype == "OC") return "支出单";
                else if (_doctype == "SZHK") return "赊账还款";
                else if (_doctype == "RCR") return "充值退款";
                else if (_doctype == "PCP") return "购买优惠券";
                else if (_doctype == "SCP") return "购买购物卡";
                else if (_doctype == "YDS") return "预定销售";
                else if (_doctype == "YDR") return "预定退款";
                else if (_doctype == "FIN") return "缴工本费";
                else if (_doctype == "FOUT") return "退工本费";
                else if (_doctype == "PRECP") return "购买预付卡";
                else if (_doctype == "CP") return "会员购买产品";
                else return "取消单";
            }
        }
        private string _storename;
        /// <summary>
        /// 门店名称
        /// </summary>
        public string storeName
        {
            get { return _storename; }
            set { _storename = value; }
        }
        /// <summary>
        /// Plain text with no mapping or check in this class.
        /// </summary>
        private string _tatype;
        /// <summary>
        /// TA标识
        /// </summary>
        public string taType
        {
            get { return _tatype; }
            set { _tatype = value; }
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
        private string _updatetime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updateTime
        {
            get { return _updatetime; }
            set { _updatetime = value; }
        }
        private string _updateby;
        /// <summary>
        /// 更新人
        /// </summary>
        public string updateBy
        {
            get { return _updateby; }
            set { _updateby = value; }
        }
    }
}
