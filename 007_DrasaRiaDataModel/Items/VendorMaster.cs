/*
 * Holds one vendor record as a plain data object: identity, audit stamps, code and name, contact
 * details, store link, integer status flags and a remark. Every member is a get/set pair with no
 * logic, so each value passes through unchanged and no property depends on another. Timestamps are
 * kept as strings and the yes/no states as ints rather than bools, so their meaning rests on the
 * conventions callers use. A new instance starts with every string null and every int 0.
 */
namespace DrasaRia.DataModel.Items
{
    /// <summary>供应商
    /// </summary>
   public class VendorMaster
    {

        /// <summary>
        /// The key is a string that this class neither generates nor checks, so it stays null until
        /// a caller assigns it.
        /// </summary>
        private string _id;
        /// <summary>主键
        /// </summary>		
        public string Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Stored as text with no parsing, so any format is accepted; sorting or comparing these
        /// values only works if callers write a consistent format.
        /// </summary>
        private string _createdTime;
        /// <summary>创建时间
        /// </summary>		
        public string CreatedTime
        {
            get { return this._createdTime; }
            set { this._createdTime = value; }
        }
        private string _createdBy;
        /// <summary> 创建人
        /// </summary>		
        public string CreatedBy
        {
            get { return this._createdBy; }
            set { this._createdBy = value; }
        }
        private string _lastUpdateTime;
        /// <summary>最后修改时间
        /// </summary>		
        public string LastUpdateTime
        {
            get { return this._lastUpdateTime; }
            set { this._lastUpdateTime = value; }
        }
        private string _lastUpdateBy;
        /// <summary> 最后修改人
        /// </summary>		
        public string LastUpdateBy
        {
            get { return this._lastUpdateBy; }
            set { this._lastUpdateBy = value; }
        }
        /// <summary>
        /// This class does not check that the code or name is unique or non-empty.
        /// </summary>
        private string _vendorcode;
        /// <summary> 供应商编码
        /// </summary>		
        public string VendorCode
        {
            get { return this._vendorcode; }
            set { this._vendorcode = value; }
        }
        private string _vendorname;
        /// <summary> 供应商名称
        /// </summary>		
        public string VendorName
        {
            get { return this._vendorname; }
            set { this._vendorname = value; }
        }
        private string _pycode;
        /// <summary>拼音码
        /// </summary>		
        public string PYCode
        {
            get { return this._pycode; }
            set { this._pycode = value; }
        }
        private string _contactman;
        /// <summary>联系人
        /// </summary>		
        public string ContactMan
        {
            get { return this._contactman; }
            set { this._contactman = value; }
        }
        private string _contacttel;
        /// <summary>固定电话
        /// </summary>		
        public string ContactTel
        {
            get { return this._contacttel; }
            set { this._contacttel = value; }
        }
        private string _contacttel2;
        /// <summary>手机
        /// </summary>		
        public string ContactTel2
        {
            get { return this._contacttel2; }
            set { this._contacttel2 = value; }
        }
        private string _contactaddr;
        /// <summary>地址
        /// </summary>		
        public string ContactAddr
        {
            get { return this._contactaddr; }
            set { this._contactaddr = value; }
        }
        /// <summary>
        /// The store link is a plain string, and nothing here checks that it refers to an existing
        /// store.
        /// </summary>
        private string _storeId;
        /// <summary>
        /// 门店ID
        /// </summary>
        public string StoreId
        {
            get { return this._storeId; }
            set { this._storeId = value; }
        }
        /// <summary>
        /// Defaults to 0, so a fresh vendor is not marked deleted under a 0/1 reading; the setter
        /// accepts any int.
        /// </summary>
        private int _isdelete;
        /// <summary> 是否删除
        /// </summary>		
        public int IsDelete
        {
            get { return this._isdelete; }
            set { this._isdelete = value; }
        }
        /// <summary>
        /// Defaults to 0, which the convention above reads as not yet sent; the setter does not
        /// limit values to 0 or 1.
        /// </summary>
        private int _isupload;
        /// <summary>Camis是否接收数据0:未传给主站  1:已传主站
        /// </summary>		
        public int IsUpload
        {
            get { return this._isupload; }
            set { this._isupload = value; }
        }
        private int _issys;
        /// <summary>是否系统原始数据
        /// </summary>		
        public int IsSys
        {
            get { return this._issys; }
            set { this._issys = value; }
        }
        /// <summary>
        /// Same pattern as the other int flags: 0 by default and any int accepted.
        /// </summary>
        private int _disabled;
        /// <summary>是否停用
        /// </summary>		
        public int Disabled
        {
            get { return this._disabled; }
            set { this._disabled = value; }
        }

        private string _remark;
        /// <summary>备注
        /// </summary>		
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// Unlike the members above, this and the two company codes are auto-properties without an
        /// explicit field; LineNo defaults to 0 and nothing in this class assigns it.
        /// </summary>
        public int LineNo { get; set; }

        /// <summary>
        /// Both company codes are independent strings; nothing links the parent code to the own
        /// code.
        /// </summary>
        public string parentCompCode { get; set; }
        public string compCode { get; set; }
    }
}
