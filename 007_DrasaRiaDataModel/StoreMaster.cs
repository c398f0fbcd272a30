/*
 * Holds one store record: identity and company codes, contact and address, area, type, trade mode,
 * activation, service dates and audit fields. Each property wraps its own private field with a
 * plain getter and setter, so reads return exactly what was last assigned, with no validation,
 * trimming or conversion. Several fields start with a default, so a new instance already reports
 * an area of 80, type 0, trade mode "1", activation "0", not disabled, not deleted and isSys 0
 * before anything is set. Dates and times are strings and are never parsed here.
 */
namespace DrasaRia.DataModel
{
    /// <summary>
    /// 门店信息
    /// </summary>
    public class StoreMaster
    {
        /// <summary>
        /// Null until set, like every field in this class without an initializer.
        /// </summary>
        private string _id;
        /// <summary>
        /// id
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// compCode and parentCompCode are independent strings; nothing here checks that a parent
        /// code exists or differs from the company code.
        /// </summary>
        private string _compcode;
        /// <summary>
        /// 公司编码
        /// </summary>
        public string compCode
        {
            get { return _compcode; }
            set { _compcode = value; }
        }
        private string _parentcompcode;
        /// <summary>
        /// 父公司编码
        /// </summary>
        public string parentCompCode
        {
            get { return _parentcompcode; }
            set { _parentcompcode = value; }
        }
        private string _storesyscode;
        /// <summary>
        /// 门店编码
        /// </summary>
        public string storeSysCode
        {
            get { return _storesyscode; }
            set { _storesyscode = value; }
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
        private string _contractman;
        /// <summary>
        /// 联系人
        /// </summary>
        public string contractman
        {
            get { return _contractman; }
            set { _contractman = value; }
        }
        private string _mobileno;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string mobileNo
        {
            get { return _mobileno; }
            set { _mobileno = value; }
        }
        /// <summary>
        /// Province, city and region codes are stored separately with no check that they nest, so a
        /// city code from another province is kept as given.
        /// </summary>
        private string _provincecode;
        /// <summary>
        /// provinceCode
        /// </summary>
        public string provinceCode
        {
            get { return _provincecode; }
            set { _provincecode = value; }
        }
        private string _citycode;
        /// <summary>
        /// cityCode
        /// </summary>
        public string cityCode
        {
            get { return _citycode; }
            set { _citycode = value; }
        }
        private string _regioncode;
        /// <summary>
        /// regionCode
        /// </summary>
        public string regionCode
        {
            get { return _regioncode; }
            set { _regioncode = value; }
        }
        /// <summary>
        /// The registered and physical addresses are separate fields; setting one never copies to
        /// or falls back on the other.
        /// </summary>
        private string _addres;
        /// <summary>
        /// 注册地址
        /// </summary>
        public string addres
        {
            get { return _addres; }
            set { _addres = value; }
        }
        private string _factaddress;
        /// <summary>
        /// 实体地址
        /// </summary>
        public string factAddress
        {
            get { return _factaddress; }
            set { _factaddress = value; }
        }
        /// <summary>
        /// Defaults to 80, but assigning null replaces it with null, so callers that need an area
        /// must still handle null.
        /// </summary>
        private decimal? _storearea = (decimal?)80.0000m;
        /// <summary>
        /// 营业面积
        /// </summary>
        public decimal? storeArea
        {
            get { return _storearea; }
            set { _storearea = value; }
        }
        private string _define1;
        /// <summary>
        /// 备用1
        /// </summary>
        public string define1
        {
            get { return _define1; }
            set { _define1 = value; }
        }
        private string _define2;
        /// <summary>
        /// 备用2
        /// </summary>
        public string define2
        {
            get { return _define2; }
            set { _define2 = value; }
        }
        private string _define3;
        /// <summary>
        /// 备用3
        /// </summary>
        public string define3
        {
            get { return _define3; }
            set { _define3 = value; }
        }
        private string _define4;
        /// <summary>
        /// 备用4
        /// </summary>
        public string define4
        {
            get { return _define4; }
            set { _define4 = value; }
        }
        /// <summary>
        /// Kept as a string, so ordering or comparing dates needs parsing by the caller.
        /// </summary>
        private string _regdate;
        /// <summary>
        /// 注册日期
        /// </summary>
        public string regDate
        {
            get { return _regdate; }
            set { _regdate = value; }
        }
        /// <summary>
        /// The default 0 falls into the undefined-or-other case listed below until a type is
        /// assigned.
        /// </summary>
        private int? _storetype = (int?)0;
        /// <summary>
        /// 门店类型(1:商场 2:便利月 0:未定义或其他)
        /// </summary>
        public int? storeType
        {
            get { return _storetype; }
            set { _storetype = value; }
        }
        /// <summary>
        /// The default "1" selects the mode numbered 1 in the note below. Values are compared as
        /// text by any caller, so "01" or " 1" would not equal "1".
        /// </summary>
        private string _tradetype = "1";
        /// <summary>
        /// 经营模式(0:商场联营模式,1:经销商模式,9:连锁商模式)
        /// </summary>
        public string tradeType
        {
            get { return _tradetype; }
            set { _tradetype = value; }
        }
        private string _storeusercode;
        /// <summary>
        /// 门店账号编码/该门店内的用户编码
        /// </summary>
        public string storeUserCode
        {
            get { return _storeusercode; }
            set { _storeusercode = value; }
        }
        /// <summary>
        /// The default "0" means activated according to the note below, so a new instance reads as
        /// active, and together with disabled at 0 it describes a usable store.
        /// </summary>
        private string _activationstatus = "0";
        /// <summary>
        /// 激活状态(0代表已经激活，1代表没有激活 2:已激活暂停使用 3:已激活停止使用)
        /// </summary>
        public string activationStatus
        {
            get { return _activationstatus; }
            set { _activationstatus = value; }
        }
        private string _regchannal;
        /// <summary>
        /// 注册渠道
        /// </summary>
        public string regChannal
        {
            get { return _regchannal; }
            set { _regchannal = value; }
        }
        private string _regchannalsysname;
        /// <summary>
        /// 注册渠道系统名称
        /// </summary>
        public string regChannalSysName
        {
            get { return _regchannalsysname; }
            set { _regchannalsysname = value; }
        }
        private string _tagname;
        /// <summary>
        /// 门店标签
        /// </summary>
        public string tagName
        {
            get { return _tagname; }
            set { _tagname = value; }
        }
        /// <summary>
        /// Service expiry is a plain string, and no comparison with the current time happens in
        /// this class.
        /// </summary>
        private string _expiretiontime;
        /// <summary>
        /// 服务到期时间
        /// </summary>
        public string expiretionTime
        {
            get { return _expiretiontime; }
            set { _expiretiontime = value; }
        }
        /// <summary>
        /// Nullable with a default of 0, meaning usable; assigning null leaves the state unknown
        /// rather than usable.
        /// </summary>
        private int? _disabled = (int?)0;
        /// <summary>
        /// 停用状态(1:不可用, 0:可用)
        /// </summary>
        public int? disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }
        /// <summary>
        /// Starts at 0, not deleted, and may become null only through an explicit assignment.
        /// </summary>
        private int? _isdelete = (int?)0;
        /// <summary>
        /// 是否删除
        /// </summary>
        public int? isDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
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
        private string _createtime;
        /// <summary>
        /// createTime
        /// </summary>
        public string createTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private string _createby;
        /// <summary>
        /// createBy
        /// </summary>
        public string createBy
        {
            get { return _createby; }
            set { _createby = value; }
        }
        private string _updatetime;
        /// <summary>
        /// updateTime
        /// </summary>
        public string updateTime
        {
            get { return _updatetime; }
            set { _updatetime = value; }
        }
        private string _updateby;
        /// <summary>
        /// updateBy
        /// </summary>
        public string updateBy
        {
            get { return _updateby; }
            set { _updateby = value; }
        }
        private string _sysupdatetime;
        /// <summary>
        /// sysUpdateTime
        /// </summary>
        public string sysUpdateTime
        {
            get { return _sysupdatetime; }
            set { _sysupdatetime = value; }
        }
        /// <summary>
        /// Starts at 0; like the other nullable ints here, it holds null only after an explicit
        /// null assignment.
        /// </summary>
        private int? _issys = (int?)0;
        /// <summary>
        /// isSys
        /// </summary>
        public int? isSys
        {
            get { return _issys; }
            set { _issys = value; }
        }
        /// <summary>
        /// Stored verbatim; nothing here derives it from storeName.
        /// </summary>
        private string _pycode;
        /// <summary>
        /// pyCode
        /// </summary>
        public string pyCode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }
        private string _createbyid;
        /// <summary>
        /// createById
        /// </summary>
        public string createById
        {
            get { return _createbyid; }
            set { _createbyid = value; }
        }
        private string _createbydeptid;
        /// <summary>
        /// createByDeptId
        /// </summary>
        public string createByDeptId
        {
            get { return _createbydeptid; }
            set { _createbydeptid = value; }
        }
        /// <summary>
        /// Null until set; no lookup ties it to any other field.
        /// </summary>
        private string _custregionid;
        /// <summary>
        /// 客户片区id
        /// </summary>
        public string custRegionId
        {
            get { return _custregionid; }
            set { _custregionid = value; }
        }
    }
}
