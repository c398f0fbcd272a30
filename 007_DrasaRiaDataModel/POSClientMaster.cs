/*
 * Holds one point-of-sale client record: store and company codes, the machine's identity and
 * network details, version, expiry and audit fields. All are settable properties with no logic,
 * and times are kept as strings that are not parsed here.
 */
namespace DrasaRia.DataModel
{
    public class POSClientMaster
    {
        public string id { get; set; }

        public string storeId { get; set; }
        /// <summary>
        /// 商户编码
        /// </summary>
        public string compCode { get; set; }
        public string parentCompCode { get; set; }
        public string posId { get; set; }
        public string posIp { get; set; }
        public string posName { get; set; }
        public string posType { get; set; }
        public string currentVersion { get; set; }
        public string posMac { get; set; }
        public string lastLoginTime { get; set; }
        /// <summary>
        /// Nullable, unlike isDelete, so an unset active flag is null while an unset delete flag
        /// reads as 0.
        /// </summary>
        public int? isActive { get; set; }
        public string define1 { get; set; }
        public string define2 { get; set; }
        public string posNickName { get; set; }
        public string clientType { get; set; }
        public string clientExpire { get; set; }
        public string remark { get; set; }
        public int isDelete { get; set; }
        public string createTime { get; set; }
        public string createBy { get; set; }
        public string updateTime { get; set; }
        public string updateBy { get; set; }
        public string createById { get; set; }
        public string createByDeptId { get; set; }
        public string sysUpdateTime { get; set; }
    }
}
