/*
 * Holds one company record: audit fields, own and parent codes, name, leader contact, status
 * flags, area and address codes, expiry and staff limit. All properties are plain strings except
 * orderNum, a nullable int, and no logic runs here.
 */
namespace DrasaRia.DataModel
{
    public class SysCompanyMaster
    {
        public string createBy { get; set; }
        public string createTime { get; set; }
        public string updateBy { get; set; }
        public string updateTime { get; set; }
        public string createById { get; set; }
        public string createByDeptId { get; set; }
        public string remark { get; set; }

        public string compCode { get; set; }
        public string parentCompCode { get; set; }
        public string isParentComp { get; set; }
        public string compName { get; set; }
        public int? orderNum { get; set; }
        public string leader { get; set; }
        public string phone { get; set; }
        public string email { get; set; }

        public string status { get; set; }
        public string delFlag { get; set; }
        public string yunAreaCode { get; set; }

        public string expiretionTime { get; set; }
        public string provinceCode { get; set; }
        public string cityCode { get; set; }
        public string regionCode { get; set; }
        public string addres { get; set; }
        public string factAddress { get; set; }

        public string payServiceProxyID { get; set; }

        public string userName { get; set; }
        /// <summary>
        /// A string here, while the department record types the same-named field as a nullable int,
        /// so copying between the two needs a conversion.
        /// </summary>
        public string maxStaffUserQty { get; set; }
   }
}
