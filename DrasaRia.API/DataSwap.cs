/*
 * Moves data between the local SQLite databases and the cloud exchange API. A download walks
 * DownTables in order and pulls each table page by page through Post. Each page replaces local
 * rows by key inside one transaction. RunStep wraps every table, so a failing table is recorded
 * and the next one still runs. An upload walks UpTables and sends rows with isUpload=0 in batches
 * of PageSize, flagging them isUpload=1 once the cloud answers code 0. GetDb routes the first four
 * tables to the sales database. All requests depend on the session fields that login stores in
 * APICommonData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DrasaRia.Common;
using DrasaRia.DataDAL.Apis;
using DrasaRia.DataModel;
using DrasaRia.Global;
using DrasaRia.ResultModel;
using DrasaRia.TData;
using DrasaRia.TLog;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DrasaRia.API
{
    /// <summary>
    /// 下载数据的步骤(一张表一步)
    /// </summary>
    public class DownLoadStep
    {
        /// <summary>
        /// 1-based position in the returned list, taken from the list's count when the step is
        /// added.
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// True only when the step's action returned without throwing; Message then holds the row
        /// count, otherwise the exception text.
        /// </summary>
        public bool IsExecute { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// 云端数据交换:下载主档、上传销售/交班/参数
    /// </summary>
    public class DataSwap
    {
        private static readonly DataSwap instance = new DataSwap();
        private readonly DataSwapDAL dal = new DataSwapDAL();

        /// <summary>
        /// 每页下载条数(云端分批返回,每次100条)
        /// </summary>
        private const int PageSize = 100;

        /// <summary>
        /// 下载的表及主键
        /// </summary>
        private static readonly string[][] DownTables =
        {
            new[] { "pos_staff", "id" }, new[] { "pos_category", "id" }, new[] { "pos_unit", "id" }, new[] { "pos_brand", "id" },
            new[] { "pos_vendor", "id" }, new[] { "pos_itemspu", "id" }, new[] { "pos_itemsku", "id" }, new[] { "pos_item_price", "itemId" },
            new[] { "pos_itemcommeal", "id" }, new[] { "pos_itemspu_applystore", "spuId" }, new[] { "pos_itemspuext", "id" },
            new[] { "pos_store_payment", "id" }, new[] { "wp_compcode_store_payconfig", "id" }, new[] { "pos_compparam", "id" },
            new[] { "pos_compstoreparam", "id" }, new[] { "pos_posclient", "id" }
        };

        /// <summary>
        /// 上传的表,前四张在销售库
        /// </summary>
        private static readonly string[] UpTables =
        {
            "pos_salesh", "pos_salesdetail", "pos_salespay", "pos_stockledger", "pos_handoverh", "pos_handoverdetail", "pos_compparam", "pos_compstoreparam"
        };

        /// <summary>
        /// Private, so the instance handed out by GetInstance is the only one.
        /// </summary>
        private DataSwap() { }

        public static DataSwap GetInstance()
        {
            return instance;
        }

        #region 下载

        /// <summary>
        /// 下载全部数据
        /// </summary>
        /// <param name="condition">只下载此时间之后更新的数据,空为全部</param>
        /// <param name="isInit">首次初始化:同时写入门店和账号(POS_Store、pos_user)</param>
        public List<DownLoadStep> DownloadAllData(string parentCompCode, string compCode, string condition = "", bool isInit = false)
        {
            // compCode is not passed on; the cloud filter carries only parentCompCode. A null
            // condition becomes "", which asks for all rows.
            return Download(parentCompCode, condition ?? "", isInit, false);
        }

        /// <summary>
        /// 增量下载:每张表只下载比本地最新更新时间(或condition)更新的数据,云端删除的数据随之删除
        /// </summary>
        public List<DownLoadStep> DownIncrementData(string parentCompCode, string compCode, string condition)
        {
            // Same path as the full download, but with isIncrement set, so each table's start time
            // can move forward to the newest local sysUpdateTime.
            return Download(parentCompCode, condition ?? "", false, true);
        }

        private List<DownLoadStep> Download(string parentCompCode, string condition, bool isInit, bool isIncrement)
        {
            List<DownLoadStep> steps = new List<DownLoadStep>();
            // The flag stays true for the whole run and is cleared in finally, even if something
            // outside RunStep throws.
            CommonParam.GetInstance().DownloadStatus = true;
            try
            {
                if (isInit)
                {
                    // With isInit the store/user step takes SortNo 1, and the table steps follow
                    // from 2 because SortNo is steps.Count + 1.
                    steps.Add(RunStep(1, "pos_store", () => SaveStoreAndUser()));
                }
                foreach (string[] table in DownTables)
                {
                    steps.Add(RunStep(steps.Count + 1, table[0], () =>
                    {
                        string since = condition;
                        if (isIncrement)
                        {
                            // Max over an empty table yields null, turned into "", so condition is
                            // kept; otherwise the later of the two strings wins by ordinal
                            // comparison. This gives the later time only when both use the same
                            // fixed-width text format.
                            string last = dal.DataItemTableToList(dal.GetListByIdTime(table[0]).Tables[0]).Max(p => p.sysUpdateTime) ?? "";
                            if (string.CompareOrdinal(last, since) > 0) since = last;
                        }
                        // The lambda runs immediately inside RunStep, so the captured table and
                        // since values are those of the current iteration.
                        return DownloadTable(parentCompCode, table[0], table[1], since);
                    }));
                }
            }
            finally
            {
                CommonParam.GetInstance().DownloadStatus = false;
            }
            return steps;
        }

        private static DownLoadStep RunStep(int sortNo, string tableName, Func<int> action)
        {
            DownLoadStep step = new DownLoadStep() { SortNo = sortNo };
            try
            {
                step.Message = string.Format("{0}:下载{1}条", tableName, action());
                step.IsExecute = true;
            }
            catch (Exception ex)
            {
                step.Message = string.Format("{0}:{1}", tableName, ex.Message);
                Log.SaveLogByAPI("下载失败," + step.Message);
            }
            return step;
        }

        /// <summary>
        /// 分页下载一张表,按主键写入本地(isDelete=1的记录删除)
        /// </summary>
        private int DownloadTable(string parentCompCode, string tableName, string key, string since)
        {
            // Downloads always go to the main database, never the sales database.
            SQLiteHelper db = SQLHelper.GetInstance().GetSQLHelper();
            // The column list comes from the local schema. It is used both for the SELECT sent to
            // the cloud and for filtering the INSERT, so only columns the local table has are
            // requested and written.
            List<string> columns = GetColumns(db, tableName);
            DownloadFilter filter = new DownloadFilter()
            {
                parentCompCode = parentCompCode,
                timestamp = since,
                selectTableSqlList = new List<SelectTableSql>() { new SelectTableSql() { tableName = tableName, selectSql = string.Format("SELECT {0} FROM {1}", string.Join(",", columns), tableName) } }
            };
            int count = 0;
            // Pages start at 1 and continue until a page holds fewer than PageSize rows. For
            // example, 250 rows arrive as 100, 100 and 50, and the loop stops on the third page.
            // 200 rows need a third request, which returns 0 rows.
            for (int page = 1; ; page++)
            {
                JArray rows = (JArray)Post(string.Format("/pos/data/download?pageIndex={0}", page), filter);
                List<DBSQLCommand> commands = new List<DBSQLCommand>();
                foreach (JObject row in rows)
                {
                    // Every row first deletes all local rows with the same key value, so a row
                    // acts as an upsert and an isDelete=1 row ends as a plain delete. The key is
                    // read case-insensitively and cast to string.
                    commands.Add(new DBSQLCommand() { Sql = string.Format("DELETE FROM {0} WHERE {1}=@key", tableName, key), Parameters = new[] { new SQLiteParameter("@key", (string)row.GetValue(key, StringComparison.OrdinalIgnoreCase)) } });
                    // A missing isDelete casts to null, so the row is inserted.
                    if ((int?)row.GetValue("isDelete", StringComparison.OrdinalIgnoreCase) == 1)
                        continue;
                    // Downloaded rows are stored as already uploaded where the column exists.
                    // Tables that are also in UpTables, such as pos_compparam, are therefore not
                    // picked up by UploadTable's isUpload=0 query.
                    JProperty isUpload = row.Properties().FirstOrDefault(p => string.Equals(p.Name, "isUpload", StringComparison.OrdinalIgnoreCase));
                    if (isUpload != null)
                        isUpload.Value = 1;
                    commands.Add(InsertCommand(tableName, row, columns));
                }
                // One transaction per page: a failure throws to RunStep, while pages committed
                // earlier stay in the database.
                if (commands.Count > 0 && !db.ExecuteSqlTran(commands))
                    throw new Exception("写入本地数据库失败");
                // The count includes rows that were only deleted.
                count += rows.Count;
                if (rows.Count < PageSize)
                    return count;
            }
        }

        /// <summary>
        /// 首次初始化:写入选择的门店和登录账号
        /// </summary>
        private static int SaveStoreAndUser()
        {
            // Uses the store selected in SysConfig and the credentials kept in APICommonData; with
            // no LoginStaff the staffCode is null.
            StoreMaster store = SysConfig.GetInstance().G_StoreInfo;
            UserMaster user = new UserMaster()
            {
                userName = APICommonData.userId,
                passWord = APICommonData.userPassword,
                storeId = store.id,
                compCode = store.compCode,
                parentCompCode = store.parentCompCode,
                staffCode = APICommonData.LoginStaff?.staffCode
            };
            SQLiteHelper db = SQLHelper.GetInstance().GetSQLHelper();
            // Both tables are emptied and refilled in one transaction, leaving exactly one store
            // row and one user row.
            List<DBSQLCommand> commands = new List<DBSQLCommand>()
            {
                new DBSQLCommand() { Sql = "DELETE FROM POS_Store" },
                InsertCommand("POS_Store", JObject.FromObject(store), GetColumns(db, "POS_Store")),
                new DBSQLCommand() { Sql = "DELETE FROM pos_user" },
                InsertCommand("pos_user", JObject.FromObject(user), GetColumns(db, "pos_user"))
            };
            if (!db.ExecuteSqlTran(commands))
                throw new Exception("保存门店和账号失败");
            // Returns 1 so RunStep reports one row for this step.
            return 1;
        }

        /// <summary>
        /// 按本地表的列生成INSERT
        /// </summary>
        private static DBSQLCommand InsertCommand(string tableName, JObject row, List<string> columns)
        {
            // Only properties whose names match a local column, ignoring case, are kept. For
            // example, {id, name, extra} against columns id,name builds "INSERT INTO t (id,name)
            // VALUES (@p0,@p1)".
            List<JProperty> props = row.Properties().Where(p => columns.Contains(p.Name, StringComparer.OrdinalIgnoreCase)).ToList();
            return new DBSQLCommand()
            {
                Sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tableName, string.Join(",", props.Select(p => p.Name)), string.Join(",", props.Select((p, i) => "@p" + i))),
                Parameters = props.Select((p, i) => new SQLiteParameter("@p" + i, (p.Value as JValue)?.Value ?? DBNull.Value)).ToArray()
            };
        }

        private static List<string> GetColumns(SQLiteHelper db, string tableName)
        {
            return db.ExecuteDataSet(string.Format("PRAGMA table_info({0})", tableName)).Tables[0].Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToList();
        }

        #endregion

        #region 上传

        /// <summary>
        /// 上传全部待上传(isUpload=0)的数据,返回日志
        /// </summary>
        /// <param name="isAll">true:每张表分批上传直到没有待上传数据;false:每张表只上传一批</param>
        public List<string> AutoUploadloadData(bool isAll)
        {
            List<string> lstMsg = new List<string>();
            // If an upload is already flagged as running, only a busy message is returned and no
            // table is touched.
            if (CommonParam.GetInstance().UploadStatus)
            {
                lstMsg.Add("后台正在上传数据,请稍后...");
                return lstMsg;
            }
            CommonParam.GetInstance().UploadStatus = true;
            try
            {
                foreach (string table in UpTables)
                {
                    // Each table has its own try, so one failure is reported and the remaining
                    // tables are still uploaded. Only tables that uploaded rows or failed add a
                    // message.
                    try
                    {
                        int count = UploadTable(table, isAll);
                        if (count > 0)
                            lstMsg.Add(string.Format("{0}:上传{1}条成功.", table, count));
                    }
                    catch (Exception ex)
                    {
                        lstMsg.Add(string.Format("{0}:上传失败,{1}", table, ex.Message));
                        Log.SaveLogByAPI(string.Format("{0}:上传失败,{1}", table, ex.Message));
                    }
                }
                // An empty list here means every table had nothing pending.
                if (lstMsg.Count == 0)
                    lstMsg.Add("没有需要上传的数据.");
            }
            finally
            {
                CommonParam.GetInstance().UploadStatus = false;
            }
            return lstMsg;
        }

        /// <summary>
        /// 上传一张表的待上传数据
        /// </summary>
        public void BatchUploadDataByYun(string tableName)
        {
            try
            {
                // Lowercased so GetDb finds the name in UpTables; this always sends every batch
                // and neither checks nor sets UploadStatus.
                UploadTable(tableName.ToLower(), true);
            }
            catch (Exception ex)
            {
                Log.SaveLogByAPI(string.Format("{0}:上传失败,{1}", tableName, ex.Message));
            }
        }

        /// <summary>
        /// 表中待上传的记录数
        /// </summary>
        public static int GetWaitingRowsCount(string tableName)
        {
            // Counts in the database chosen by GetDb, so the sales tables are counted in the sales
            // database.
            return Convert.ToInt32(GetDb(tableName).ExecuteScalar(string.Format("SELECT count(*) FROM {0} WHERE isUpload=0", tableName)));
        }

        /// <summary>
        /// 分批(每批100条)上传,云端返回code=0后标记为已上传
        /// </summary>
        private int UploadTable(string tableName, bool isAll)
        {
            SQLiteHelper db = GetDb(tableName);
            int count = 0;
            do
            {
                // Rows sent earlier are already flagged 1, so each pass reads the next batch
                // without an offset.
                DataTable dt = db.ExecuteDataSet(string.Format("SELECT * FROM {0} WHERE isUpload=0 LIMIT {1}", tableName, PageSize)).Tables[0];
                if (dt.Rows.Count == 0)
                    break;
                // A new transaction id is generated for every batch.
                BatchUploadData data = new BatchUploadData()
                {
                    compCode = APICommonData.CompCode,
                    parentCompCode = APICommonData.ParentCompCode,
                    jktranstionid = Utils.GuidToStringID(),
                    allDataList = new List<BatchUploadToDBVO>() { new BatchUploadToDBVO() { tableName = tableName, jsonDataList = dt } }
                };
                // Post throws on transport failure or a non-zero code. Rows are marked only after
                // the cloud has accepted the batch; on an exception they stay at 0 for a later
                // run.
                Post("/pos/data/batchUpload", data);
                // Rows are marked by their id column, so every uploaded table needs one.
                List<DBSQLCommand> commands = dt.Rows.Cast<DataRow>().Select(r => new DBSQLCommand()
                {
                    Sql = string.Format("UPDATE {0} SET isUpload=1 WHERE id=@id", tableName),
                    Parameters = new[] { new SQLiteParameter("@id", r["id"]) }
                }).ToList();
                if (!db.ExecuteSqlTran(commands))
                    throw new Exception("更新上传标记失败");
                count += dt.Rows.Count;
                // A short batch means nothing is left. For example, with 230 pending and isAll
                // true the batches are 100, 100 and 30, returning 230; with isAll false the loop
                // runs once and returns 100.
                if (dt.Rows.Count < PageSize)
                    break;
            } while (isAll);
            return count;
        }

        private static SQLiteHelper GetDb(string tableName)
        {
            // Indexes 0 to 3 are the sales tables. Names not in UpTables give -1 and use the main
            // database.
            int i = Array.IndexOf(UpTables, tableName.ToLower());
            return i >= 0 && i < 4 ? SalesHelper.GetInstance().GetSQLHelper() : SQLHelper.GetInstance().GetSQLHelper();
        }

        #endregion

        /// <summary>
        /// POST到云端,code不为0时抛出云端信息,返回data
        /// </summary>
        private static JToken Post(string apiName, object body)
        {
            // The base address is read from the INI file when APICommonData is first used.
            if (string.IsNullOrEmpty(APICommonData.HttpURLYunExchange))
                throw new Exception("请求地址为空");
            // apiName is appended to the base address and also used as the label in transport
            // error messages.
            ResultModel<string> result = InvokingAPI.HttpPost(APICommonData.HttpURLYunExchange + apiName, APICommonData.ReqestAuthorization, JsonConvert.SerializeObject(body), apiName);
            if (!result.IsSuccess)
                throw new Exception(result.ErrorMessage);
            JObject obj = JObject.Parse(result.Data);
            // The code is compared as a string, so a numeric 0 also passes. A missing code reads
            // as null and throws.
            if ((string)obj["code"] != "0")
                throw new Exception(string.Format("{0}({1})", obj["msg"], obj["code"]));
            // Returns the data token as sent, which may be null.
            return obj["data"];
        }
    }
}
