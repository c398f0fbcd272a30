/*
 * Holds one staff member's record as plain get/set properties with no derived values or
 * validation: identity codes, login and authorization fields, discount limits, commission rates,
 * bonus plan links and audit data. Numeric settings such as minDiscount, minDiscountValue and the
 * three deduct rates read 0 until set. The flags are mixed, with isSys, isDelete and openIcPass as
 * ints while disabled and isQrAuthor are strings, so each must be compared in its own form.
 */
namespace DrasaRia.DataModel.Sys
{
    /// <summary>
    /// 员工主要记录
    /// </summary>
    public class StaffMaster
    {
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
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
        private string _parentCompCode;
	/// <summary>
    /// 父机构编码
    /// </summary>
        public string parentCompCode
        {
            get { return _parentCompCode; }
            set { _parentCompCode = value; }
        }
        private string _staffCode;
        public string staffCode
        {
            get { return _staffCode; }
            set { _staffCode = value; }
        }
        private string _staffName;
        public string staffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }
        private string _staffPwd;
	/// <summary>
    /// 明文
    /// </summary>
        public string staffPwd
        {
            get { return _staffPwd; }
            set { _staffPwd = value; }
        }

        /// <summary>
        /// An int held separately from the decimal minDiscountValue further down; neither is
        /// derived from the other.
        /// </summary>
        public int minDiscount { get; set; }
        private string _telNo;
        public string telNo
        {
            get { return _telNo; }
            set { _telNo = value; }
        }

        public string staffTypeNo { get; set; }
        /// <summary>
        /// Commission values are text here and in commonCommission, while the three deduct rates
        /// below are decimals; no rate is applied in this class.
        /// </summary>
        private string _cashierCommission;
        public string cashierCommission
        {
            get { return _cashierCommission; }
            set { _cashierCommission = value; }
        }

        /// <summary>
        /// Decimal rate that reads 0 when unset, as do rechargeDeductRate and itemTimesDeductRate.
        /// </summary>
        public decimal salesDeductRate
        {
            get;
            set;
        }

        public decimal rechargeDeductRate
        {
            get;
            set;
        }
        public decimal itemTimesDeductRate
        {
            get;
            set;
        }
        public string commonCommission
        {
            get;
            set;
        }
        /// <summary>
        /// A string flag, so its on and off values are text codes rather than a bool.
        /// </summary>
        private string _disabled;
        public string disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }

        /// <summary>
        /// Int flag stored separately from icPass; nothing here checks one against the other.
        /// </summary>
        public int openIcPass { get; set; }
        public string icPass
        {
            get;
            set;
        }
        public string crmXcxOpenId
        {
            get;
            set;
        }
        public decimal minDiscountValue
        {
            get;
            set;
        }
        public string qxPass
        {
            get;
            set;
        }
        public string isQrAuthor
        {
            get;
            set;
        }
        public string define1
        {
            get;
            set;
        }
        public string define2
        {
            get;
            set;
        }
        
        public string remark { get; set; }
        public string createTime { get; set; }
        public string createBy { get; set; }
        public string updateTime { get; set; }
        public string updateBy { get; set; }
        /// <summary>
        /// Int flags that read 0 on a new instance, as isDelete does.
        /// </summary>
        public int isSys { get; set; }
        public int isDelete { get; set; }

        /// <summary>
        /// Plain id strings with no link checked here, as with deliverymanBonusPlanId.
        /// </summary>
        public string salesmanBonusPlanId { get; set; }
        public string deliverymanBonusPlanId { get; set; }
        public string staffWarkType { get; set; }

        public string storeauthGroupId { get; set; }
        public string createById { get; set; }
        //域名的到期日期 = 租户建立的时候， 取平台应用设置的域名授权时长  ， 转换成到期日期
        public string expiretionTime{ get; set; }
        //所属机构的名称  = 建立用户时， 选择的门店名称
        public string deptId { get; set; }
        //角色部门 = 建立用户时 选择的门店部门
        public string createByDeptId { get; set; }
    }
}
