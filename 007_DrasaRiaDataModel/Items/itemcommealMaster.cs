/*
 * Carries one row of a shared item as a plain data object: ids tying it to a company, a parent
 * company, an SPU and items, a quantity, audit stamps, a processing flag and descriptive fields
 * such as prices, names, unit, category, brand and vendor. Early members wrap private fields and
 * later ones are auto-properties, but both behave the same way, with each getter returning exactly
 * what its setter stored. Names for unit, category, brand and vendor are kept as text, and nothing
 * in this class keeps them in step with the records they describe. A new instance has null
 * strings, 0 ints and 0 decimals.
 */
namespace DrasaRia.DataModel.Items
{
    /// <summary>公用商品(回填中间表)
    /// </summary>
   public class itemcommealMaster
    {
        /// <summary>
        /// Identifiers are strings that this class neither generates nor validates, so id is null
        /// until set.
        /// </summary>
        private string _id;
        public string id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _compcode;
        /// <summary>
        /// compCode and parentCompCode are stored independently, with no check relating one to the
        /// other.
        /// </summary>
        public string compCode
        {
            get { return this._compcode; }
            set { this._compcode = value; }
        }
        private string _parentcompcode;
        public string parentCompCode
        {
            get { return this._parentcompcode; }
            set { this._parentcompcode = value; }
        }
        private string _spuid;
        public string spuId
        {
            get { return this._spuid; }
            set { this._spuid = value; }
        }
        private string _pitemid;
        /// <summary>
        /// pItemId and itemId are separate values; nothing here compares or relates them.
        /// </summary>
        public string pItemId
        {
            get { return this._pitemid; }
            set { this._pitemid = value; }
        }
        /// <summary>  商品编号GUID
        /// </summary>		
        private string _itemid;
        public string itemId
        {
            get { return this._itemid; }
            set { this._itemid = value; }
        }
        /// <summary>回填数量
        /// </summary>		
        private decimal _refqty;
        /// <summary>
        /// Decimal keeps fractional quantities exact, for example 1.5 stays 1.5; it defaults to 0
        /// and the setter does not reject negative values.
        /// </summary>
        public decimal refQty
        {
            get { return this._refqty; }
            set { this._refqty = value; }
        }
        /// <summary> 是否删除
        /// </summary>		
        private int _isdelete;
        public int isDelete
        {
            get { return this._isdelete; }
            set { this._isdelete = value; }
        }
        /// <summary>创建时间
        /// </summary>		
        private string _createtime;
        /// <summary>
        /// Text rather than DateTime, so the format is whatever the caller writes; the same holds
        /// for updateTime below.
        /// </summary>
        public string createTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }
        /// <summary>创建人
        /// </summary>		
        private string _createby;
        public string createBy
        {
            get { return this._createby; }
            set { this._createby = value; }
        }
        /// <summary> 更新时间
        /// </summary>		
        private string _updatetime;
        public string updateTime
        {
            get { return this._updatetime; }
            set { this._updatetime = value; }
        }
        /// <summary>更新人
        /// </summary>		
        private string _updateby;
        public string updateBy
        {
            get { return this._updateby; }
            set { this._updateby = value; }
        }
        private string _innercode;
        /// <summary>
        /// The inner code is a free string with no format or uniqueness check here.
        /// </summary>
        public string innerCode
        {
            get { return this._innercode; }
            set { this._innercode = value; }
        }
        /// <summary>数据处理状态(0:未处理 1:已处理)
        /// </summary>		
        private int _processingstatus;
        /// <summary>
        /// Starts at 0, so a newly built row counts as unprocessed under the 0/1 scheme noted
        /// above; values other than 0 or 1 are not rejected.
        /// </summary>
        public int processingStatus
        {
            get { return this._processingstatus; }
            set { this._processingstatus = value; }
        }

        private string _createbyid;
        /// <summary>
        /// These ids sit beside the createBy text, and nothing keeps the id and the text in step.
        /// </summary>
        public string createById
        {
            get { return this._createbyid; }
            set { this._createbyid = value; }
        }

        private string _createbydeptid;
        public string createByDeptId
        {
            get { return this._createbydeptid; }
            set { this._createbydeptid = value; }
        }
        /// <summary> 零售价 
        /// </summary>
        public decimal retailPrice { get; set; }
        /// <summary>  库存量化  
        /// </summary>
        public int isStock { get; set; }
        /// <summary>  商品编码
        /// </summary>
        public string itemCode { get; set; }
        /// <summary>  成本价 
        /// </summary>
        public decimal costPrice { get; set; }
        /// <summary>  商品名称 
        /// </summary>
        public string itemName { get; set; }
        /// <summary>  单位
        /// </summary>
        public string unitName { get; set; }
        /// <summary>  类别 
        /// </summary>
        public string cateName { get; set; }
        /// <summary>  品牌
        /// </summary>
        public string brandName { get; set; }
        /// <summary>  供应商 
        /// </summary>
        public string vendorName { get; set; }
    }
}
