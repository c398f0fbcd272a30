// Stand-in for the DrasaRia cloud back office (login/token, store list, till registration, ping,
// master-data download, sales/hand-over/parameter upload, WebSocket heartbeat) that ElraVik's DrasaRia.API talks to.
// Loopback only; its data are JSON files (one per table) in a data folder, copied from seed.json on first start; a file
// edited while it runs is read again before the next answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace CloudStandIn
{
    public class CloudServer
    {
        public const int PageSize = 100;
        /// <summary>POS端上传的表</summary>
        static readonly HashSet<string> UploadTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "pos_salesh", "pos_salesdetail", "pos_salespay", "pos_stockledger", "pos_handoverh", "pos_handoverdetail", "pos_compparam", "pos_compstoreparam" };

        readonly int port, wsPort;
        readonly string dataDir;
        readonly object sync = new object();
        readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, JObject> tokens = new Dictionary<string, JObject>();
        /// <summary>每个表文件读取(或写入)时的修改时间</summary>
        readonly Dictionary<string, DateTime> readTimes = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
        HttpListener listener;
        WebSocketServer wsServer;
        DateTime lastStamp = DateTime.MinValue;

        public CloudServer(int port, string dataDir, string seedFile = null, int wsPort = 0)
        {
            this.port = port;
            this.wsPort = wsPort == 0 ? port + 1 : wsPort;
            this.dataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            if (!Directory.EnumerateFiles(dataDir, "*.json").Any())
            {
                seedFile = seedFile ?? Path.Combine(Path.GetDirectoryName(typeof(CloudServer).Assembly.Location), "CloudStandIn.seed.json");
                foreach (var p in JObject.Parse(File.ReadAllText(seedFile)).Properties())
                    File.WriteAllText(Path.Combine(dataDir, p.Name + ".json"), p.Value.ToString(Formatting.Indented));
            }
            ReloadChanged();
        }

        /// <summary>重读读取后被改过的表文件(云后台改资料):改过或新增的行盖上新的时间戳,增量下载随之带下</summary>
        void ReloadChanged()
        {
            foreach (string f in Directory.GetFiles(dataDir, "*.json"))
            {
                string name = Path.GetFileNameWithoutExtension(f);
                DateTime written = File.GetLastWriteTimeUtc(f);
                if (readTimes.TryGetValue(name, out DateTime read) && read == written)
                    continue;
                readTimes[name] = written;
                List<JObject> rows = JArray.Parse(File.ReadAllText(f)).Cast<JObject>().ToList();
                bool reread = tables.TryGetValue(name, out List<JObject> old);
                tables[name] = rows;
                if (!reread)
                    continue;
                var unchanged = new HashSet<string>(old.Select(r => r.ToString(Formatting.None)));
                List<JObject> changed = rows.Where(r => !unchanged.Contains(r.ToString(Formatting.None))).ToList();
                changed.ForEach(r => r["sysUpdateTime"] = NextStamp());
                if (changed.Any()) Save(name);
            }
        }

        public string BaseUrl => $"http://127.0.0.1:{port}";

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            listener.BeginGetContext(OnContext, null);
            wsServer = new WebSocketServer(IPAddress.Loopback, wsPort, false);
            wsServer.AddWebSocketService("/ws", () => new HeartbeatBehavior(this));
            wsServer.Start();
        }

        public void Stop()
        {
            listener?.Close();
            wsServer?.Stop();
        }

        /// <summary>服务端当前数据(供查看)</summary>
        public List<JObject> Rows(string table)
        {
            lock (sync) return Table(table).Select(r => (JObject)r.DeepClone()).ToList();
        }

        /// <summary>更新一行并盖上新的时间戳(云后台改资料)</summary>
        public void Change(string table, string keyName, string key, Action<JObject> edit)
        {
            lock (sync)
            {
                JObject row = Table(table).First(r => (string)r[keyName] == key);
                edit(row);
                row["sysUpdateTime"] = NextStamp();
                Save(table);
            }
        }

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnContext, null); }
            catch (Exception) { return; }
            JObject reply;
            int status = 200;
            try
            {
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                lock (sync)
                {
                    ReloadChanged();
                    reply = Handle(ctx.Request, body, ref status);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                reply = Envelope("500", ex.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        JObject Handle(HttpListenerRequest req, string body, ref int status)
        {
            string path = req.Url.AbsolutePath.TrimEnd('/');
            if (path == "/auth/login")
                return Login(JObject.Parse(body));

            JObject account = Authorize(req.Headers["Authorization"]);
            if (account == null)
            {
                status = 401;
                return Envelope("401", "token无效或已过期,请重新登录");
            }
            string compCode = (string)account["compCode"];
            switch (path)
            {
                case "/pos/ping":
                    return Envelope("0", "ok", NextStamp());
                case "/goods/store/listByCompCode":
                    var q = req.QueryString;
                    if (q["compCode"] != compCode)
                        return Envelope("403", "无权查询该商户");
                    return Envelope("0", "ok", new JArray(Table("POS_Store").Where(r => (string)r["compCode"] == q["compCode"]
                        && (string)r["parentCompCode"] == q["parentCompCode"] && (string)r["storeType"] == q["storeType"]
                        && (int)r["isDelete"] == 0 && (int?)r["disabled"] != 1)));
                case "/pos/client/editOrAdd":
                    return EditOrAddClient(JObject.Parse(body), compCode);
                case "/pos/data/download":
                    return Download(JObject.Parse(body), compCode, int.Parse(req.QueryString["pageIndex"] ?? "1"));
                case "/pos/data/batchUpload":
                    return BatchUpload(JObject.Parse(body), compCode);
            }
            status = 404;
            return Envelope("404", "接口不存在:" + path);
        }

        JObject Login(JObject input)
        {
            string user = (string)input["username"], pwd = (string)input["password"] ?? "";
            JObject account = Table("sys_account").FirstOrDefault(a => string.Equals((string)a["userName"], user, StringComparison.OrdinalIgnoreCase));
            if (account == null || !string.Equals((string)account["passWord"], pwd, StringComparison.OrdinalIgnoreCase))
                return Envelope("1001", "账号或密码错误");
            JObject company = Table("sys_company").First(c => (string)c["compCode"] == (string)account["compCode"]);
            if (string.CompareOrdinal((string)company["expiretionTime"], DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) < 0)
                return Envelope("1002", "账号服务已到期,请续费");
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = account;
            JObject staff = Table("POS_Staff").FirstOrDefault(s => (string)s["compCode"] == (string)account["compCode"]
                && (string)s["staffCode"] == (string)account["staffCode"] && (int)s["isDelete"] == 0);
            var data = new JObject
            {
                ["access_token"] = token,
                ["expires_in"] = 7200,
                ["commParam"] = new JObject { ["ebizApiHome"] = BaseUrl + "/", ["apos_ws_url"] = $"ws://127.0.0.1:{wsPort}/ws", ["ossUrl"] = BaseUrl + "/oss" },
                ["permissions"] = new JArray(),
                ["posStaff"] = staff,
                ["serverTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["sysCompany"] = company,
                ["systemSettings"] = new JArray(),
            };
            return Envelope("0", "登录成功", data);
        }

        JObject Authorize(string header)
        {
            string token = (header ?? "").Replace("Bearer ", "").Trim();
            tokens.TryGetValue(token, out JObject account);
            return account;
        }

        internal bool IsValidToken(string token)
        {
            lock (sync) return Authorize(token) != null;
        }

        JObject EditOrAddClient(JObject client, string compCode)
        {
            if ((string)client["compCode"] != compCode)
                return Envelope("403", "无权操作该商户");
            List<JObject> clients = Table("pos_posclient");
            if (clients.Any(c => (string)c["storeId"] == (string)client["storeId"] && (string)c["posId"] == (string)client["posId"]
                && (string)c["posMac"] != (string)client["posMac"] && (int)c["isDelete"] == 0))
                return Envelope("2001", $"机号{client["posId"]}已被其他收银机使用,请更换机号");
            client["isActive"] = 1;
            client["sysUpdateTime"] = NextStamp();
            Upsert("pos_posclient", "id", client);
            Save("pos_posclient");
            return Envelope("0", "保存成功", client);
        }

        JObject Download(JObject filter, string compCode, int pageIndex)
        {
            var sel = (JObject)filter["selectTableSqlList"][0];
            string table = (string)sel["tableName"];
            if (table.StartsWith("sys_", StringComparison.OrdinalIgnoreCase) || !tables.ContainsKey(table))
                return Envelope("404", "不支持下载的表:" + table);
            Match m = Regex.Match((string)sel["selectSql"] ?? "", @"select\s+(.+?)\s+from", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string[] cols = m.Success && m.Groups[1].Value.Trim() != "*" ? m.Groups[1].Value.Split(',').Select(c => c.Trim()).ToArray() : null;
            string since = (string)filter["timestamp"] ?? "";
            var rows = Table(table).Where(r => (string)r["compCode"] == compCode && string.CompareOrdinal((string)r["sysUpdateTime"] ?? "", since) > 0)
                .OrderBy(r => (string)r["sysUpdateTime"], StringComparer.Ordinal)
                .Skip((pageIndex - 1) * PageSize).Take(PageSize)
                .Select(r => cols == null ? r : new JObject(cols.Select(c => new JProperty(c, Field(r, c)))));
            return Envelope("0", "ok", new JArray(rows));
        }

        JObject BatchUpload(JObject batch, string compCode)
        {
            if ((string)batch["compCode"] != compCode)
                return Envelope("403", "无权上传该商户数据");
            var lists = ((JArray)batch["allDataList"]).Cast<JObject>().ToList();
            string bad = lists.Select(l => (string)l["tableName"]).FirstOrDefault(t => !UploadTables.Contains(t));
            if (bad != null)
                return Envelope("404", "不支持上传的表:" + bad);
            int n = 0;
            foreach (JObject list in lists)
            {
                string table = (string)list["tableName"];
                foreach (JObject row in ((JArray)list["jsonDataList"]).Cast<JObject>())
                {
                    row["sysUpdateTime"] = NextStamp();
                    if (row["compCode"] == null) row["compCode"] = compCode;
                    Upsert(table, (string)list["primaryKey"] ?? "id", row);
                    n++;
                }
                Save(table);
            }
            return Envelope("0", $"上传成功{n}条", n);
        }

        void Upsert(string table, string key, JObject row)
        {
            List<JObject> rows = Table(table);
            string id = (string)Field(row, key);
            int i = rows.FindIndex(r => (string)Field(r, key) == id);
            if (i >= 0) rows[i] = row; else rows.Add(row);
        }

        /// <summary>列名不区分大小写(本地库列名大小写不一)</summary>
        static JToken Field(JObject row, string name) =>
            row.GetValue(name, StringComparison.OrdinalIgnoreCase) ?? JValue.CreateNull();

        List<JObject> Table(string name)
        {
            if (!tables.TryGetValue(name, out var rows))
                tables[name.ToLowerInvariant()] = rows = new List<JObject>();
            return rows;
        }

        void Save(string table)
        {
            string name = tables.Keys.First(k => string.Equals(k, table, StringComparison.OrdinalIgnoreCase)), file = Path.Combine(dataDir, name + ".json");
            File.WriteAllText(file, new JArray(tables[name]).ToString(Formatting.Indented));
            readTimes[name] = File.GetLastWriteTimeUtc(file);
        }

        /// <summary>单调递增的更新时间(精确到毫秒)</summary>
        string NextStamp()
        {
            DateTime now = DateTime.Now;
            lastStamp = now > lastStamp ? now : lastStamp.AddMilliseconds(1);
            return lastStamp.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        static JObject Envelope(string code, string msg, JToken data = null) =>
            new JObject { ["code"] = code, ["msg"] = msg, ["data"] = data, ["success"] = code == "0", ["fail"] = code != "0", ["jktranstionid"] = Guid.NewGuid().ToString("N") };

        /// <summary>WebSocket: 登录时下发的地址, ?token= 校验, 应答 client2Ping 心跳</summary>
        class HeartbeatBehavior : WebSocketBehavior
        {
            readonly CloudServer server;
            public HeartbeatBehavior(CloudServer server) { this.server = server; }

            protected override void OnOpen()
            {
                if (!server.IsValidToken(Context.QueryString["token"]))
                    Context.WebSocket.Close(CloseStatusCode.PolicyViolation, "token无效");
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                JObject msg = JObject.Parse(e.Data);
                if ((string)msg["bizType"] == "client2Ping")
                    Send(new JObject { ["userName"] = msg["userName"], ["bizType"] = "server2Pong", ["msg"] = "心跳应答 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        ["jktranstionid"] = Guid.NewGuid().ToString("N"), ["cptype"] = "H" }.ToString(Formatting.None));
            }
        }
    }
}
