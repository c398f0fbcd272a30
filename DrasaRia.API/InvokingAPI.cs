/*
 * Sends HTTP requests with HttpWebRequest and returns the response body as text in a ResultModel.
 * HttpGet and HttpPost both go through Send. Send catches any exception, including the
 * WebException raised for error status codes. It turns that into IsSuccess false and a message
 * prefixed with apiPath, so callers check IsSuccess instead of catching.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using DrasaRia.ResultModel;

namespace DrasaRia.API
{
    /// <summary>
    /// 调用云端HTTP接口
    /// </summary>
    public static class InvokingAPI
    {
        /// <summary>
        /// GET请求,Data为返回内容
        /// </summary>
        /// <param name="url">完整地址</param>
        /// <param name="authorization">请求头Authorization</param>
        /// <param name="apiPath">接口名(用于错误信息)</param>
        public static ResultModel<string> HttpGet(string url, string authorization, string apiPath)
        {
            return Send("GET", url, authorization, null, apiPath);
        }

        /// <summary>
        /// POST JSON请求,Data为返回内容
        /// </summary>
        public static ResultModel<string> HttpPost(string url, string authorization, string json, string apiPath)
        {
            return Send("POST", url, authorization, json, apiPath);
        }

        private static ResultModel<string> Send(string method, string url, string authorization, string json, string apiPath)
        {
            ResultModel<string> result = new ResultModel<string>();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                // Timeout in milliseconds: 30 seconds.
                request.Timeout = 30000;
                if (!string.IsNullOrEmpty(authorization))
                    request.Headers[HttpRequestHeader.Authorization] = authorization;
                // A null body means no content is written, as for GET; an empty string would still
                // send a zero-length JSON body.
                if (json != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(json);
                    request.ContentType = "application/json; charset=utf-8";
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }
                // GetResponse throws for error status codes, so those bodies are not returned,
                // only the exception message.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    // The body is decoded as UTF-8 whatever charset the server declares.
                    result.Data = reader.ReadToEnd();
                    result.IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.ErrorMessage = string.Format("{0} 请求失败:{1}", apiPath, ex.Message);
            }
            return result;
        }
    }
}
