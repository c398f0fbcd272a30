/*
 * Holds the cloud session as process-wide static properties: local account values, fields copied
 * from the login response, and cloud addresses. HttpPostBLL.GetTokenByAutoLogin fills the
 * login-response group. DataSwap and HttpPostBLL read ReqestAuthorization, CompCode,
 * ParentCompCode and HttpURLYunExchange on their requests, so login has to run before uploads or
 * authorized calls. HttpURLYunExchange is loaded from the INI file when the class is first used.
 */
using DrasaRia.Common;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Sys;

namespace DrasaRia.API
{
    /// <summary>
    /// 云端会话数据(登录后设置)
    /// </summary>
    public static class APICommonData
    {
        #region 本地账户
        /// <summary>
        /// 云账号
        /// </summary>
        public static string userId { get; set; }

        /// <summary>
        /// 云账号密码(MD5)
        /// </summary>
        public static string userPassword { get; set; }

        public static string storeId { get; set; }

        public static string staffCode { get; set; }

        public static string loginUserStaff { get; set; }
        #endregion

        #region 登录返回
        public static TokenMaster LoginToken { get; set; }

        public static TokenReturnMaster tokenReturn { get; set; }

        public static StaffMaster LoginStaff { get; set; }

        /// <summary>
        /// 请求头Authorization
        /// </summary>
        public static string ReqestAuthorization { get; set; }

        /// <summary>
        /// Both company codes come from the login response's sysCompany, and DataSwap.UploadTable
        /// sends them with every batch.
        /// </summary>
        public static string ParentCompCode { get; set; }

        public static string CompCode { get; set; }
        #endregion

        #region 云端地址
        /// <summary>
        /// 云后台地址
        /// </summary>
        public static string HttpLoginYunURL { get; set; }

        /// <summary>
        /// 云端WebSocket地址
        /// </summary>
        public static string HttpLoginYunWSURL { get; set; }

        /// <summary>
        /// 云端数据交换接口地址(Config\ebiz.ini [ebiz] HttpURLYunExchange)
        /// </summary>
        public static string HttpURLYunExchange { get; set; } = INIFile.GetInstance().IniReadValue("ebiz", "HttpURLYunExchange");
        #endregion
    }
}
