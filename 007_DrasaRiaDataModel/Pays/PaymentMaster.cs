/*
 * Holds one payment method record for a company as serializable, mutable state: plain get/set
 * properties over private fields, plus read-only properties that turn stored codes into display
 * text or flags. The derived properties keep no state of their own and recompute from the current
 * field values on every read, so setting onlinePay, isSys, allowPoint or allowRecharge changes
 * them at once. Some flags are strings compared against "0" while others are ints compared against
 * 1, so each must be stored in the form its getter tests.
 */
using System;

namespace DrasaRia.DataModel.Pays
{
    /// <summary>
    /// 支付方式主要记录
    /// </summary>
    [Serializable()]
    public class PaymentMaster
    {
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _parentCompCode;
        /// <summary>
        /// 集团编码
        /// </summary>
        public string parentCompCode
        {
            get { return _parentCompCode; }
            set { _parentCompCode = value; }
        }
        private string _compCode;
        /// <summary>
        /// 机构编码
        /// </summary>
        public string compCode
        {
            get { return _compCode; }
            set { _compCode = value; }
        }
        private string _paycode;
        /// <summary>
        /// 付款代码（例如现金的001)
        /// </summary>
        public string payCode
        {
            get { return _paycode; }
            set { _paycode = value; }
        }
        private string _payname;
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string payName
        {
            get { return _payname; }
            set { _payname = value; }
        }
        private string _payicon;
        /// <summary>
        /// 支付方式图标
        /// </summary>
        public string payIcon
        {
            get { return _payicon; }
            set { _payicon = value; }
        }
        public string DisabledName
        {
            get { return status == "0" ? "是" : "否"; }
        }
        /// <summary>
        /// 隐藏
        /// </summary>
        public string isHiddenName
        {
            get {
                string _ret = "是";
                if (this._isHidden == 1) _ret = "否";
                return _ret;
            }
        }
        private string _status;
        /// <summary>
        /// 是否启用（0启用,1不启用）
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// True for any onlinePay that is not null, not empty and not exactly "0". The default "0"
        /// reads false, while "1", "2" or any other text reads true. The comparison is ordinal and
        /// case-sensitive, so " 0" with a leading space also counts as online.
        /// </summary>
        public bool IsOnlinePay
        {
            get
            {
                return !string.IsNullOrEmpty(onlinePay) && !onlinePay.Equals("0") ? true : false;
            }
        }
        private int _sortno;
        /// <summary>
        /// 排序顺序
        /// </summary>
        public int sortNo
        {
            get { return _sortno; }
            set { _sortno = value; }
        }
        private int _issys;
        /// <summary>
        /// 是否系统支付方式
        /// </summary>
        public int isSys
        {
            get { return _issys; }
            set { _issys = value; }
        }
        private int _isdelete;
        /// <summary>
        /// 删除标识
        /// </summary>
        public int isDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
        }
        private int _allowPoint;
        /// <summary>
        /// 允许抵扣积分
        /// </summary>
        public int allowPoint
        {
            get { return _allowPoint; }
            set { _allowPoint = value; }
        }

        /// <summary>
        /// Only isSys value 1 gives the system label; 0 and every other number give the custom
        /// label.
        /// </summary>
        public string IsSysName
        {
            get { return _issys == 1 ? "系统方式" : "自定义方式"; }
        }
		
		/// <summary>
        ///是否允许会员超额支付（0不允许，1充化为积分，2转出零钱）
        /// </summary>
        public int AllowOverPay { get; set; }

        private int _bankActId;
        public int bankActId
        {
            get { return _bankActId; }
            set { _bankActId = value; }
        }

        /// <summary>
        ///支付方式
        /// </summary>
        public string onlinePay { get; set; } = "0";

        /// <summary>
        /// The default "0" selects the first documented return mode until a caller assigns another
        /// code.
        /// </summary>
        private string _allowReturn = "0";
        /// <summary>
        /// 退货方式（0 全额，1限额部分，2不允许）
        /// </summary>
        public string allowReturn
        {
            get { return _allowReturn; }
            set { _allowReturn = value; }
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
        private string _createdtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createdTime
        {
            get { return _createdtime; }
            set { _createdtime = value; }
        }
        private string _createdby;
        /// <summary>
        /// 创建人
        /// </summary>
        public string createdBy
        {
            get { return _createdby; }
            set { _createdby = value; }
        }
        private string _updateTime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        private string _updateBy;
        /// <summary>
        /// 更新人
        /// </summary>
        public string updateBy
        {
            get { return _updateBy; }
            set { _updateBy = value; }
        }
        public int LineNo { get; set; }
        private string _allowReturnname;
        /// <summary>
        /// Stored text, not derived from allowReturn, so it has to be set together with allowReturn
        /// to stay consistent.
        /// </summary>
        public string AllowReturnName
        {
            get { return _allowReturnname; }
            set { _allowReturnname = value; }
        }
        /// <summary>
        /// 可抵扣积分
        /// </summary>
        public bool IsAllowPoint
        {
            // Reads _allowPoint, the field behind allowPoint, not the AllowPoint auto-property
            // declared further down. Only 1 gives true, so 0, 2 or -1 all read false.
            get
            {
                return _allowPoint == 1 ? true : false;
            }
        }

        /// <summary>
        /// 可抵扣积分名称
        /// </summary>
        public string AllowPointName
        {
            get
            {
                // Same test as IsAllowPoint: 1 gives "是" (yes), and any other value gives "否"
                // (no).
                return _allowPoint == 1 ? "是" : "否";
            }
        }
        /// <summary>
        /// 是否允许隐藏
        /// </summary>
        public int _isHidden { get; set; } = 0;
        /// <summary>
        /// 可抵扣积分
        /// </summary>
        public int AllowPoint { get; set; } = 1;

        public string allowRecharge { get; set; }
        public string allowRechargeName
        {
            get
            {
                // Uses a case-insensitive compare against "0": "0" gives "否" (no), and anything
                // else gives "是" (yes). That includes null, because string.Compare orders null
                // before any string and so never returns 0 for it; it also includes "1", "" and
                // "00".
                return string.Compare(this.allowRecharge, "0", true) == 0 ? "否" : "是";
            }
        }
        public string storeId { get; set; }
    }
}
