/*
 * Wraps three cloud calls made through InvokingAPI. Login posts credentials without authorization.
 * On code "0" with data present, it copies the token, staff, company codes and WebSocket address
 * into APICommonData, which later authorized calls read. EditOrAddClient and GetInvokInfo send
 * ReqestAuthorization and so rely on an earlier login. Transport failures come back through
 * IsSuccess rather than as exceptions from the HTTP layer.
 */
using System.Diagnostics;
using DrasaRia.DataModel;
using DrasaRia.ResultModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DrasaRia.API
{
    /// <summary>
    /// 云端接口调用(登录、收银机注册、网络测试)
    /// </summary>
    public static class HttpPostBLL
    {
        /// <summary>
        /// 云端账号登录获取TOKEN,成功返回"0"并保存登录信息,失败返回错误代码
        /// </summary>
        /// <param name="userId">云端账号</param>
        /// <param name="password">密码(MD5)</param>
        /// <param name="msg">云端返回的信息</param>
        public static string GetTokenByAutoLogin(string userId, string password, out string msg)
        {
            InTokenMaster login = new InTokenMaster() { username = userId, password = password };
            // An empty authorization string makes InvokingAPI send no Authorization header.
            ResultModel<string> result = InvokingAPI.HttpPost(APICommonData.HttpURLYunExchange + "/auth/login", "", JsonConvert.SerializeObject(login), "/auth/login");
            if (!result.IsSuccess)
            {
                msg = "云端连接失败:" + result.ErrorMessage;
                return "-1";
            }
            TokenReturnMaster tokenReturn = JsonConvert.DeserializeObject<TokenReturnMaster>(result.Data);
            msg = tokenReturn.msg;
            // Returns the cloud's own code, or "-1" when it is null. "-1" is also returned for a
            // connection failure.
            if (tokenReturn.code != "0" || tokenReturn.data == null)
                return tokenReturn.code ?? "-1";

            TokenMaster token = tokenReturn.data;
            // Session fields are set only on success, so a failed login leaves the previous
            // session in place.
            APICommonData.tokenReturn = tokenReturn;
            APICommonData.LoginToken = token;
            APICommonData.ReqestAuthorization = token.access_token;
            APICommonData.LoginStaff = token.posStaff;
            APICommonData.loginUserStaff = token.posStaff?.staffCode;
            APICommonData.CompCode = token.sysCompany.compCode;
            APICommonData.ParentCompCode = token.sysCompany.parentCompCode;
            // The WebSocket address is null when the response has no commParam.
            APICommonData.HttpLoginYunWSURL = token.commParam?.apos_ws_url;
            return tokenReturn.code;
        }

        /// <summary>
        /// 新增/修改收银机,成功时data为保存后的收银机JSON
        /// </summary>
        public static ResultModel<Response> EditOrAddClient(POSClientMaster client)
        {
            ResultModel<string> result = InvokingAPI.HttpPost(APICommonData.HttpURLYunExchange + "/pos/client/editOrAdd", APICommonData.ReqestAuthorization,
                JsonConvert.SerializeObject(client), "/pos/client/editOrAdd");
            // IsSuccess reflects only the HTTP exchange; the cloud's own code is in Data.code.
            ResultModel<Response> model = new ResultModel<Response>() { IsSuccess = result.IsSuccess, ErrorMessage = result.ErrorMessage };
            if (result.IsSuccess)
            {
                JObject obj = JObject.Parse(result.Data);
                // The data part is re-serialized as compact JSON, or null when absent.
                model.Data = new Response() { code = (string)obj["code"], msg = (string)obj["msg"], data = obj["data"]?.ToString(Formatting.None) };
            }
            return model;
        }

        /// <summary>
        /// 网络连接测试,timeSpan为请求耗时(毫秒)
        /// </summary>
        public static ResultModel<ResponseArgs> GetInvokInfo()
        {
            // The measured time covers connecting, sending and reading the whole response.
            Stopwatch watch = Stopwatch.StartNew();
            ResultModel<string> result = InvokingAPI.HttpGet(APICommonData.HttpURLYunExchange + "/pos/ping", APICommonData.ReqestAuthorization, "/pos/ping");
            watch.Stop();
            ResultModel<ResponseArgs> model = new ResultModel<ResponseArgs>() { IsSuccess = result.IsSuccess, ErrorMessage = result.ErrorMessage };
            if (result.IsSuccess)
                model.Data = new ResponseArgs() { code = (string)JObject.Parse(result.Data)["code"], timeSpan = watch.ElapsedMilliseconds };
            return model;
        }
    }
}
