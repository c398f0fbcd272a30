/*
 * Counts the local records still waiting to upload and fetches the store list from the remote
 * exchange service. The waiting count adds two scalar SQL sums: one over the sales-header,
 * sales-detail, sales-payment and stock-ledger tables, and one over the two handover tables. They
 * run through two different helpers, Utils.GetScalar and the SQLHelper instance. GetListStore
 * calls the HTTP API and returns store models only when the transport succeeds and the JSON "code"
 * is "0". In every other case it returns an empty list and logs any error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DrasaRia.DataDAL.Apis;
using DrasaRia.DataModel;
using System.Data.SQLite;
using DrasaRia.TData;
using DrasaRia.API;
using DrasaRia.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DrasaRia.TLog;
using DrasaRia.ResultModel;


namespace DrasaRia.DataBLL.Apis
{
    /// <summary>
    /// DataSwap业务逻辑CLL
    /// </summary>
    public class DataSwapBLL
    {
        /// <summary>
        /// Shared instance; it is created on the first GetInstance call and reused afterwards.
        /// </summary>
        private static DataSwapBLL instance;
        private readonly DataSwapDAL dal = new DataSwapDAL();

        /// <summary>
        /// The constructor is private, so instances are obtained only through GetInstance.
        /// </summary>
        private DataSwapBLL() { }

        public static DataSwapBLL GetInstance()
        {
            if (instance == null)
            {
                instance = new DataSwapBLL();
            }
            return instance;
        }


        /// <summary>
        /// 获取待上传总记录数
        /// </summary> 
        public static int GetWaitingAllDataCount()
        {
            StringBuilder strSql = new StringBuilder();
            object obj = null;

            // The inner rows give one count per table. The outer ifnull turns the SUM into 0 when
            // WHERE num>0 leaves no rows, because SUM over nothing is NULL. Example: counts 3, 0,
            // 2 and 0 keep two rows and sum to 5.
            strSql.Append("SELECT  ifnull(SUM(num),0) Num FROM ( ");
            strSql.Append("  SELECT 'pos_salesh'  tabName, count(*) num FROM POS_SalesH where isupload=0  ");
            strSql.Append("  union SELECT 'pos_salesdetail'  tabName, count(*) num FROM POS_SalesDetail where isupload=0  ");
            strSql.Append("  union SELECT 'pos_salespay'  tabName, count(*) num FROM POS_SalesPay where isupload=0  ");
            strSql.Append("  union  SELECT 'pos_stockledger' tabName, count(*) num FROM POS_StockLedger where isupload=0   ");
            strSql.Append(" ) K WHERE num>0 ;");
            int iRet = 0;
            // The first sum runs through Utils.GetScalar, and Convert.ToInt32 turns the scalar
            // into the running total.
            obj = Utils.GetScalar(strSql.ToString());
            iRet = Convert.ToInt32(obj);
            // The builder is cleared and reused for the second query, so the sales SQL does not
            // leak into it.
            strSql.Clear();
            strSql.Append("SELECT  ifnull(SUM(num),0) Num FROM ( ");
            strSql.Append(" SELECT 'pos_handoverh' tabName, count(*) num FROM POS_HandoverH where isupload=0   ");
            strSql.Append(" union  SELECT 'pos_handoverdetail' tabName, count(*) num FROM POS_HandoverDetail where isupload=0   ");     
            strSql.Append(" ) K WHERE num>0 ;");

            // The handover tables are summed through the SQLHelper instance and added to the first
            // total.
            obj = SQLHelper.GetInstance().GetSQLHelper().ExecuteScalar(strSql.ToString());
            iRet += Convert.ToInt32(obj);

            return iRet;
        }



        #region 条形码同步记录

        /// <summary>
        /// /goods/store/listByCompCode
        /// </summary>
        /// <param name="compCode"></param>
        /// <param name="parentCompCode"></param>
        /// <param name="storeType"></param>
        /// <param name="bizType"></param>
        /// <returns></returns>
        public List<StoreMaster> GetListStore(string compCode, string parentCompCode, string storeType, string bizType)
        {
            List<StoreMaster> models = new List<StoreMaster>();
            ResultModel<string> result = new ResultModel<string>();

            // A missing token becomes "" here, so a missing URL or token returns the empty list
            // without any HTTP call.
            string uri = APICommonData.HttpURLYunExchange;
            string ReqestAuthorization = APICommonData.ReqestAuthorization??"";

            if (string.IsNullOrEmpty(uri) || string.IsNullOrEmpty( ReqestAuthorization))
                return models;

          
            // The URL is the base address plus the path and four query values; the path string is
            // also passed separately to HttpGet.
            result = InvokingAPI.HttpGet(string.Format("{0}/goods/store/listByCompCode?compCode={1}&parentCompCode={2}&storeType={3}&bizType={4}", uri, compCode, parentCompCode, storeType, bizType),
                                        ReqestAuthorization, "/goods/store/listByCompCode");
            if (result != null && result.IsSuccess)
            {
                try
                {
                    if (result.Data != null)
                    {
                        JObject obj = JObject.Parse(result.Data);
                        if (obj != null)
                        {

                            // The code token is formatted to a string, so only the exact text "0"
                            // leads to reading the data.
                            string code = string.Format("{0}", obj["code"]);
                            if (code.Equals("0"))//成功
                            {

                                // The "data" token is turned back into JSON text and deserialized
                                // into the store list by JsonFile.
                                string dt = string.Format("{0}", obj["data"]);
                                JsonFile<List<StoreMaster>> json = new JsonFile<List<StoreMaster>>();


                                models = json.GetInstanceByStr(dt);
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    Log.SaveLogByAPI(err.Message);
                }
            }
            else
            {
                // When the call did not succeed, a log entry is written only if an error message
                // is present.
                if (!string.IsNullOrEmpty(result.ErrorMessage ?? ""))
                    Log.SaveLogByAPI(result.ErrorMessage);

            }

            return models;
        }


        #endregion

    }
}
