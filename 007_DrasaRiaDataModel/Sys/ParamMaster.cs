/*
 * Represents one stored system parameter as a key/value row scoped by group, company and store,
 * with ParamType naming which settings family the row belongs to. ParamKey and ParamValue are both
 * strings and may be null, so typed settings such as those in BaseParamMaster have to be parsed
 * from ParamValue by whoever reads these rows. IsUpload and ObjectState carry record state
 * alongside the last-update fields, and nothing here changes them when other properties are set.
 */
namespace DrasaRia.DataModel.Sys
{
    /// <summary>
    /// 系统参数主要记录
    /// </summary>
    public class ParamMaster
    {
        private string _id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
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

        /// <summary>
        /// 门店编号
        /// </summary>
        public string storeId
        {
            get;
            set;
        }
        private string _paramkey;
        /// <summary>
        /// 参数键（可空）
        /// </summary>
        public string ParamKey
        {
            get { return _paramkey; }
            set { _paramkey = value; }
        }

        /// <summary>
        /// Always text, whatever the setting's real type; a bool or number must be parsed by the
        /// reader.
        /// </summary>
        private string _paramvalue;
        /// <summary>
        /// 参数值（可空）
        /// </summary>
        public string ParamValue
        {
            get { return _paramvalue; }
            set { _paramvalue = value; }
        }

        /// <summary>
        /// The setter accepts null or any text; the values listed above are not checked here.
        /// </summary>
        private string _paramtype;
        /// <summary>
        /// 类型（不可为空） BaseSetting:基础参数,PayType:支付方式,InterfaceSetting:接口配置 
        /// </summary>
        public string ParamType
        {
            get { return _paramtype; }
            set { _paramtype = value; }
        }

        /// <summary>
        /// Int flag that reads 0 on a new instance.
        /// </summary>
        private int _isupload;
        /// <summary>
        /// 上传状态
        /// </summary>
        public int IsUpload
        {
            get { return _isupload; }
            set { _isupload = value; }
        }

        private string _lastupdatetime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string LastUpdateTime
        {
            get { return _lastupdatetime; }
            set { _lastupdatetime = value; }
        }

        private string _lastupdateby;
        /// <summary>
        /// 更新人
        /// </summary>
        public string LastUpdateBy
        {
            get { return _lastupdateby; }
            set { _lastupdateby = value; }
        }

        /// <summary>
        /// Generic extra text, as is define2; no meaning is fixed in this class.
        /// </summary>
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
        /// <summary>
        /// 记录状态
        /// </summary>
        public DataState ObjectState { get; set; }
        
    }
}
