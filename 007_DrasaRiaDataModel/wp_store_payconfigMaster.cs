/*
 * Holds one store's payment channel configuration: store and company codes, provider account, pay
 * type, app and merchant ids, signing settings, spare text fields, status and creation stamps.
 * Most properties wrap private fields declared at the end of the class, while the two company
 * codes are auto-properties. Either way, reads return exactly the last assigned value with no
 * checks.
 */
namespace DrasaRia.DataModel
{
    public   class wp_store_payconfigMaster
    {

        /// <summary>
        /// id and storeId keep their backing fields beside them, while the rest sit at the bottom;
        /// the placement has no effect on behaviour.
        /// </summary>
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }


        private string _storeid;
        public string storeId
        {
            get { return _storeid; }
            set { _storeid = value; }
        }

        /// <summary>
        /// 父商户号
        /// </summary>
        public string parentCompCode { get; set; }

        /// <summary>
        /// 分店商户号
        /// </summary>
        public string compCode { get; set; }


        /// <summary>
        /// 接入商账号 =商户编码
        /// </summary>
        public string drasariaServiceNo { get { return _aibaoserviceno; } set { _aibaoserviceno = value; } }
        /// <summary>
        /// Backs drasariaServiceNo despite its different name, so renaming it means changing that
        /// property's getter and setter together.
        /// </summary>
        private string _aibaoserviceno;

        /// <summary>
        /// 支付类型，WX:微信，ZFB支付宝
        /// </summary>
        public string payType
        {
            // Stored exactly as given; nothing here maps or checks pay type codes, so "wx" and
            // "WX" are distinct.
            get { return _paytype; }
            set { _paytype = value; }
        }


        /// <summary>
        /// 商户应用标识
        /// </summary>
        public string appid
        {
            get { return _appid; }
            set { _appid = value; }
        }


        /// <summary>
        /// 商户编号
        /// </summary>
        public string mchId
        {
            get { return _mchid; }
            set { _mchid = value; }
        }


        /// <summary>
        /// 系统服务商ID
        /// </summary>
        public string sysServiceProviderId
        {
            get { return _sysserviceproviderid; }
            set { _sysserviceproviderid = value; }
        }


        /// <summary>
        /// 收银机具ID
        /// </summary>
        public string payStoreNo
        {
            // Plain string with no validation.
            get { return _paystoreno; }
            set { _paystoreno = value; }
        }


        /// <summary>
        /// 未启用
        /// </summary>
        public string payStoreAuthToken
        {
            // Stored and returned like every other field, even though its note marks it unused.
            get { return _paystoreauthtoken; }
            set { _paystoreauthtoken = value; }
        }


        /// <summary>
        /// 签名类型
        /// </summary>
        public string signType
        {
            get { return _signtype; }
            set { _signtype = value; }
        }


        /// <summary>
        /// 签名密钥
        /// </summary>
        public string signKey
        {
            // Held as a plain string and returned in full by the public getter; nothing here masks
            // or encrypts it.
            get { return _signkey; }
            set { _signkey = value; }
        }


        /// <summary>
        /// 备用1 微信特约商户密钥
        /// </summary>
        public string remark1
        {
            // Held and returned in full, the same way as signKey.
            get { return _remark1; }
            set { _remark1 = value; }
        }


        /// <summary>
        /// 备用2
        /// </summary>
        public string remark2
        {
            get { return _remark2; }
            set { _remark2 = value; }
        }


        /// <summary>
        /// 备用3
        /// </summary>
        public string remark3
        {
            get { return _remark3; }
            set { _remark3 = value; }
        }


        /// <summary>
        /// 备用4
        /// </summary>
        public string remark4
        {
            get { return _remark4; }
            set { _remark4 = value; }
        }


        /// <summary>
        /// 状态 1启用 , 0未启用
        /// </summary>
        public string status
        {
            // Status is text, so callers compare against "1" or "0" as strings, not integers;
            // other values are kept as given.
            get { return _status; }
            set { _status = value; }
        }


        public string createdTime
        {
            // The creation time and author are strings and are not parsed.
            get { return _createdtime; }
            set { _createdtime = value; }
        }

        public string createdBy
        {
            get { return _createdby; }
            set { _createdby = value; }
        }


        /// <summary>
        /// Backing fields for the properties above; each starts null, so every wrapped property
        /// reads null until assigned.
        /// </summary>
        private string _paytype;
        private string _appid;
        private string _mchid;
        private string _sysserviceproviderid;
        private string _paystoreno;
        private string _paystoreauthtoken;
        private string _signtype;
        private string _signkey;
        private string _remark1;
        private string _remark2;
        private string _remark3;
        private string _remark4;
        private string _status;
        private string _createdtime;
        private string _createdby;

    }
}
