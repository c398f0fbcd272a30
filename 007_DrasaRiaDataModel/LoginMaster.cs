/*
 * Describes the login exchange: InTokenMaster carries the request credentials, and TokenMaster
 * carries the response, which nests common parameters, company, department, staff, permissions and
 * a settings list. The classes only hold data, and none reads another's values.
 */
using System.Collections.Generic;
using DrasaRia.DataModel.Sys;
namespace DrasaRia.DataModel
{
    /// <summary>
    /// 用户登录TOKEN
    /// </summary>
    public class TokenMaster
    {
        public string access_token { get; set; }
        public CommParam commParam { get; set; }
        /// <summary>
        /// Nullable, so an absent lifetime stays null rather than reading as zero seconds.
        /// </summary>
        public int? expires_in { get; set; }
        public List<MgrCompList> mgrCompList { get; set; }
        public List<string> permissions { get; set; }
        public StaffMaster posStaff { get; set; }
        public string serverTime { get; set; }
        public SysCompanyMaster sysCompany { get; set; }
        public sysDeptMaster sysDept { get; set; }
        public List<SystemSettings> systemSettings { get; set; }
        public string userLoginDxCheckPhone { get; set; }
        /// <summary>
        /// Plain bool, so it reads false when never set.
        /// </summary>
        public bool userLoginNeedDxCheck { get; set; }
    }

    /// <summary>
    /// 公共参数
    /// </summary>
    public class CommParam
    {
        public string ossUrl { get; set; }
        public string apos_ws_url { get; set; }
        public string ebizApiHome { get; set; }
        /// <summary>
        /// 是否部署在三方的 Y表示是 
        /// </summary>
        public string isDeployOtherPlatform { get; set; }
        /// <summary>
        /// 部署在那个三方平台
        /// </summary>
        public string otherDeployPlatform { get; set; }
    }


    /// <summary>
    /// 登录参数
    /// </summary>
    public class InTokenMaster
    {
        /// <summary>
        /// Starts as "0" until overwritten, while password and username start null.
        /// </summary>
        public string codetype { get; set; } = "0";

        public string password { get; set; }

        public string username { get; set; }
    }
}
