/*
 * Runs a borderless data-transfer window that keeps a newest-first log of messages, pulls cloud
 * data on demand or every five minutes, pushes local data up on demand, and keeps a WebSocket to
 * the cloud alive with a heartbeat. Both timers are System.Timers.Timer, so their Elapsed handlers
 * run off the UI thread, and every log line goes through SaveMsg, which marshals onto the UI
 * thread with Invoke. CheckNetWorkState writes SysConfig NetWorkState, which AutoDownData and
 * ReceiveCloudData then read, so a network check has to run before a download. The upload and
 * download buttons do not transfer data themselves: they pass an UpDownInfo to
 * CommonSales.ExecuteUpDownData, and the constructor subscribes ExecuteUpDownData to
 * CommonSales.ExecuteUpDown. Socket open, error and close events share the retry counter and the
 * heartbeat timer, so three reconnect attempts are allowed between successful opens.
 */
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.DataBLL.Apis;
using DrasaRia.DataModel;
using DrasaRia.ResultModel;
using DrasaRia.TControl;
using DrasaRia.TLog;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DrasaRia.Global;
using DrasaRia.Resources;
using DrasaRia.DataBLL.Pays;

namespace ElraVik
{
    /// <summary>
    /// 业务沟通器
    /// </summary>
    public partial class FrmDataSwap : Form
    {
        #region 字段
        /// <summary>
        /// Static, so one download lock is shared by every instance of the form; ReceiveCloudData
        /// holds it for the whole download.
        /// </summary>
        private static readonly object lockDownDataObj = new object();
        /// <summary>
        /// Serializes SaveMsg so that only one caller at a time queues its insert-and-trim of
        /// lstMsgLog onto the UI thread.
        /// </summary>
        private static readonly object lockSwapLog = new object();
        /// <summary>
        /// Heartbeat timer; its interval is set only in the constructor, and the socket open and
        /// close handlers start and stop it.
        /// </summary>
        private System.Timers.Timer TimerWebSocket { get; set; } = new System.Timers.Timer();
        /// <summary>
        /// Backing list for the on-screen log, newest entry at index 0 and trimmed to 101 entries
        /// by SaveMsg.
        /// </summary>
        private List<string> lstMsgLog = new List<string>();
        /// <summary>
        /// Reconnect attempts since the last successful open; WsCompensate gives up once it reaches
        /// 3, and WsSocketOnOpen resets it to 0.
        /// </summary>
        private int AgainConnectNum = 0;
        /// <summary>
        /// Replaced as a whole by OpenWebSocket and WsCompensate rather than reconnected in place;
        /// null until the first send or reconnect.
        /// </summary>
        public WebSocketSharp.WebSocket WSocket;
        /// <summary>
        /// Drives the scheduled incremental download; it is started only when a user id and an
        /// authorization token are both present at construction.
        /// </summary>
        private System.Timers.Timer IncrementTimer = new System.Timers.Timer();
        #endregion
        /// <summary>
        /// Wires up dragging, log binding, the shared transfer event and the Shown handler, then
        /// starts both timers if the user is already logged in.
        /// </summary>
        public FrmDataSwap()
        {
            // Must run first, because every control used below is created inside
            // InitializeComponent.
            InitializeComponent();

            //启用双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            //设置鼠标按键按下，拖动窗口
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftMouseDown);
            // The title label fills the whole header, so it needs the same handler for the header
            // to act as a drag handle.
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftMouseDown);

            //绑定数据
            this.lstLog.DataSource = bsData;
            // The list box shows lstMsgLog through bsData; SaveMsg changes the list in place and
            // calls ResetBindings so the view picks up the change.
            bsData.DataSource = lstMsgLog;

            // Transfer requests raised through CommonSales reach this form's ExecuteUpDownData,
            // including the ones the upload and download buttons send.
            CommonSales.ExecuteUpDown += ExecuteUpDownData;

            // Images and the versioned title are applied on first show rather than here.
            Shown += new EventHandler(FrmDataSwapShown);

            #region 启用每5分钟自动下载数据时钟/必须先下载数据

            // Without a user id and token neither timer starts, so this form neither downloads on
            // a schedule nor sends heartbeats.
            if (!string.IsNullOrEmpty(APICommonData.userId) && !string.IsNullOrEmpty(APICommonData.ReqestAuthorization))
            {
                // Value in seconds: 300 s × 1000 = 300000 ms, which is five minutes per tick.
                int minute = 300;
                // System.Timers.Timer takes its interval in milliseconds.
                this.IncrementTimer.Interval = minute * 1000;
                // The handler runs on a thread-pool thread, which is why the download path
                // marshals its UI updates with Invoke.
                this.IncrementTimer.Elapsed += new System.Timers.ElapsedEventHandler(IncrementTimerElapsed);
                // Setting Enabled to true already starts the timer, so the Start call after it
                // changes nothing.
                this.IncrementTimer.Enabled = true;
                this.IncrementTimer.Start();
                // Heartbeat every 30 × 1000 = 30000 ms; each tick also opens the socket if it is
                // missing or dead.
                this.TimerWebSocket.Interval = 30 * 1000;
                // AutoReset stays at its default, so the heartbeat repeats until WsSocketOnClose
                // stops it.
                this.TimerWebSocket.Elapsed += TimersWebsocketElapsed;
                this.TimerWebSocket.Start();
            }

            # endregion
        }

        /// <summary>
        /// 自动下载数据时钟
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IncrementTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // A download already in progress skips this tick; the timer keeps running and tries
            // again on the next one five minutes later.
            if (CommonParam.GetInstance().DownloadStatus)
            {
                Log.SaveLogByAPI("后台正在下载数据,5分钟后,将再次启动时钟...");
                return;
            }

            // Flag is true only for this scheduled request; the manual button requests set it to
            // false.
            UpDownInfo info = new UpDownInfo()
            {
                UpDownType = UpDown.定时下载数据,
                Flag = true,
                ExecuteTime = Utils.Millisecond,
                Remark = "每5分钟一次自动下载数据"
            };
            // Runs the download on the timer's thread rather than through the waiting dialog that
            // manual downloads use.
            AutoDownData(info);
        }

        /// <summary>
        /// 窗体显示后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDataSwapShown(object sender, EventArgs e)
        {
            // Button borders and icons are set here, once the form is shown, rather than in the
            // designer.
            this.BtnUpload.FlatAppearance.BorderSize = 0;
            this.BtnUpload.Image = EbizResource.DataSwapUp;
            this.BtnUpload.ImageAlign = ContentAlignment.MiddleLeft;

            this.BtnDown.FlatAppearance.BorderSize = 0;
            this.BtnDown.Image = EbizResource.DataSwapDown;
            this.BtnDown.ImageAlign = ContentAlignment.MiddleLeft;

            this.BackgroundImage = EbizResource.DataSwapBg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            // Adds the POS version to the designer's fixed title text.
            lblTitle.Text = "数据传输-" + Utils.GetPOSVersion();
            // Brings the form to the front when it appears, since it is not shown in the taskbar.
            this.Activate();
        }

        /// <summary>
        /// websocket心跳
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimersWebsocketElapsed(object sender, ElapsedEventArgs e)
        {
            // The socket URL carries the login token, so no ping is sent before a user id exists.
            if (!string.IsNullOrEmpty(APICommonData.userId))
            {
                // Sends bizType "client2Ping"; SendWebSocketData opens the socket first if it is
                // missing or no longer alive.
                SendWebSocketData("client2Ping", "心跳请求");
                // Logged once here and once more in SendWebSocketData, so each tick writes two
                // heartbeat lines to the socket log.
                Log.SaveLogBySocket("心跳请求");
            }
        }

        /// <summary>
        /// 发送心跳请求
        /// </summary>
        /// <param name="strBizType"></param>
        /// <param name="strContent"></param>
        private void SendWebSocketData(string strBizType, string strContent)
        {
            // IsAlive covers both a socket that was never created and one whose connection has
            // dropped; either way a fresh socket replaces it.
            if (WSocket == null || !WSocket.IsAlive)
            {
                // OpenWebSocket returns without creating a socket if the WebSocket base URL is
                // empty, which is why WSocket is tested again just below.
                OpenWebSocket();
            }

            // Skips the send when the socket could not be created, for example when there is no
            // configured URL.
            if (WSocket != null)
            {
                Log.SaveLogBySocket("心跳请求");
                // That call repeats the null check and tries to connect once more before sending.
                SendWebSocketDataByBizType(strBizType, strContent);
            }
        }

        /// <summary>
        /// 根据业务类型发送不同的数据
        /// </summary>
        /// <param name="strBizType"></param>
        /// <param name="strContent"></param>
        private void SendWebSocketDataByBizType(string strBizType, string strContent)
        {
            // Logs the current state, tries one synchronous reconnect if the socket is not open,
            // and sends only if it is open afterwards.
            if (WSocket != null)
            {
                // Only logs the state; the send decision comes from the checks below.
                switch (WSocket.ReadyState)
                {
                    case WebSocketSharp.WebSocketState.Connecting:
                        Log.SaveLogBySocket("当前websocket状态为：正在连接");
                        break;
                    case WebSocketSharp.WebSocketState.Open:
                        Log.SaveLogBySocket("当前websocket状态为：连接成功");
                        break;
                    case WebSocketSharp.WebSocketState.Closing:
                        Log.SaveLogBySocket("当前websocket状态为：正在关闭");
                        break;
                    case WebSocketSharp.WebSocketState.Closed:
                        Log.SaveLogBySocket("当前websocket状态为：已关闭");
                        break;
                }
                // A socket that is connecting, closing or closed gets one Connect call before the
                // message is given up.
                if (WSocket.ReadyState != WebSocketSharp.WebSocketState.Open)
                {
                    Log.SaveLogBySocket("发送消息时，连接状态为未连接，尝试重新连接服务器.");
                    // WebSocketSharp's Connect blocks until the handshake succeeds or fails, so
                    // the state can be checked on the very next line.
                    WSocket.Connect();
                }
                // If the reconnect failed, the message is dropped without a log entry beyond the
                // state lines above.
                if (WSocket.ReadyState == WebSocketSharp.WebSocketState.Open)
                {
                    // Payload carries the logged-in user id, the business type and the text
                    // content.
                    WebSocketMaster webSocketMaster = new WebSocketMaster()
                    {
                        userName = APICommonData.userId,
                        bizType = strBizType,
                        msg = strContent
                    };

                    // Serializes the payload to JSON text with the project's JsonFile helper.
                    JsonFile<WebSocketMaster> e = new JsonFile<WebSocketMaster>();
                    string content = e.GetJsonString(webSocketMaster);
                    try
                    {
                        // A send failure is logged with its business type and not retried.
                        WSocket.Send(content);
                    }
                    catch (Exception ex)
                    {
                        Log.SaveLogBySocket($"{strBizType}; {ex.Message}");
                    }
                }
            }
        }

        /// <summary>
        /// 打开websocket
        /// </summary>
        private void OpenWebSocket()
        {
            try
            {
                // The token is appended to the URL as a query parameter named token.
                string token = APICommonData.ReqestAuthorization;
                string baseUrl = APICommonData.HttpLoginYunWSURL;
                string strUrl = $"{baseUrl}?token={token}";
                // The URL string is built first, but a missing base URL stops here, before any
                // socket or event wiring.
                if (string.IsNullOrEmpty(baseUrl))
                {
                    return;
                }

                Log.SaveLogBySocket("开启websocket");
                // Every call replaces WSocket; the socket it replaces keeps its own handlers
                // because they are not removed here.
                this.WSocket = new WebSocketSharp.WebSocket(strUrl);
                if (this.WSocket != null)
                {
                    // Only error-level messages from the library reach the log.
                    this.WSocket.Log.Level = WebSocketSharp.LogLevel.Error;
                    // Trailing CR and LF are stripped so each library message fits on one log
                    // line.
                    this.WSocket.Log.Output = (data, msg) => Log.SaveLogBySocket(data.Message.TrimEnd('\r', '\n'));
                    // The same four handlers are attached in WsCompensate, which removes them from
                    // the old socket before it closes it.
                    this.WSocket.OnMessage += WsSocketOnWebMessage;
                    this.WSocket.OnOpen += WsSocketOnOpen;
                    this.WSocket.OnError += WsSocketOnError;
                    this.WSocket.OnClose += WsSocketOnClose;
                    // Connect blocks; when it succeeds, OnOpen resets the retry counter and
                    // restarts the heartbeat.
                    this.WSocket.Connect();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or connecting the socket is only logged; the next
                // heartbeat tries again.
                Log.SaveLogBySocket($"开启socket:{ex.Message}");
            }
        }

        /// <summary>
        /// websocket接收指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WsSocketOnWebMessage(object sender, WebSocketSharp.MessageEventArgs e)
        {
            // Incoming messages are JSON shaped like WebSocketMaster, the same type used for
            // outgoing messages.
            var responseText = e.Data;
            Log.SaveLogBySocket(e.Data);
            JsonFile<WebSocketMaster> j = new JsonFile<WebSocketMaster>();
            WebSocketMaster model = j.GetInstanceByStr(responseText);
            // Text that does not deserialize is only logged above and otherwise ignored.
            if (model != null)
            {
                string strMsg = model.msg;
                var msgExt = model.extMsg;
                string strCode = model.jktranstionid;
                // The biz type is compared case-insensitively; only a "goodsUpdateMqMsg" with a
                // non-empty msg is logged, with a "yun msg:" prefix.
                if (string.Compare(model.bizType, "goodsUpdateMqMsg", true) == 0)
                {
                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        Log.SaveLogByAPI($"yun msg:{strMsg}");
                    }
                }
            }
        }

        /// <summary>
        /// 下载数据
        /// </summary>
        /// <param name="e"></param>
        private void AutoDownData(UpDownInfo e)
        {
            // Checks the busy flag first, then the network, so a busy download does not trigger a
            // network probe.
            if (!CommonParam.GetInstance().DownloadStatus)
            {
                // Refreshes SysConfig NetWorkState, which the next line and ReceiveCloudData both
                // read.
                CheckNetWorkState();
                // A failed or too slow probe has already written its own message, so this just
                // returns.
                if (!SysConfig.GetInstance().NetWorkState)
                    return;
                // Runs on the caller's thread, which for the scheduled download is a timer thread.
                ReceiveCloudData(e);
            }
            else
            {
                Log.SaveLogByAPI("云端正在同步数据,请稍后执行");
                // Wrapped in Invoke even though SaveMsg marshals again; from the UI thread the
                // inner Invoke runs directly.
                this.Invoke(new Action(() =>
                {
                    SaveMsg("云端正在同步数据,请稍后执行");
                }));
            }
        }

        /// <summary>
        /// 检测网络状态
        /// </summary>
        private ResponseArgs CheckNetWorkState()
        {
            // Pings the cloud and sets NetWorkState to true only if the call succeeds, its data
            // has code "0", and its timeSpan is within CloudTimeOut.
            var result = HttpPostBLL.GetInvokInfo();
            if (result != null && result.IsSuccess)
            {
                if (result.Data != null && result.Data.code.Equals("0"))
                {
                    // For example, with CloudTimeOut 1000, a timeSpan of 800 marks the network
                    // usable and a timeSpan of 1200 marks it unusable, even though the code is
                    // "0".
                    if (result.Data.timeSpan <= SysConfig.GetInstance().CloudTimeOut)
                    {
                        SysConfig.GetInstance().NetWorkState = true;
                    }
                    else
                    {
                        SysConfig.GetInstance().NetWorkState = false;
                    }
                }
                else
                {
                    SysConfig.GetInstance().NetWorkState = false;
                }
            }
            else
            {
                SysConfig.GetInstance().NetWorkState = false;
            }

            // The response data is returned even when it is judged too slow; it is null only when
            // the call gave no result.
            ResponseArgs model = result?.Data;

            // Every failure path, whether call failure, non-zero code or timeout, ends here with
            // one shared message.
            if (!SysConfig.GetInstance().NetWorkState)
            {
                // Called from timer threads as well as button clicks, so the message is marshalled
                // onto the UI thread.
                this.Invoke(new Action(() =>
                {
                    SaveMsg("云端访问超时严重,请稍后...");
                }));
                Log.SaveLogByAPI("云端访问超时严重,请稍后...");
            }

            return model;
        }

        /// <summary>
        /// 接收云端数据
        /// </summary>
        /// <param name="e"></param>
        private void ReceiveCloudData(UpDownInfo e)
        {
            // Stays empty for a full download when the checkbox is ticked and for every scheduled
            // download.
            string strMsg = "";
            string strCondition = "";
            // Callers usually check this flag already; the check is repeated here because this
            // method is also reached through the waiting dialog.
            if (CommonParam.GetInstance().DownloadStatus)
            {
                SaveMsg("正在下载数据,请稍后再试...");
                return;
            }

            // Relies on a CheckNetWorkState call made before this one; a stale false blocks the
            // download.
            if (!SysConfig.GetInstance().NetWorkState)
            {
                SaveMsg("网络访问延时严重,请稍后再试...");
                return;
            }

            // The lock is static, so downloads from the timer and from the button in any form
            // instance run one after another, never at the same time.
            lock (lockDownDataObj)
            {
                try
                {
                    List<DownLoadStep> lstStep = null;
                    // For a manual download, the checkbox chooses between a full download and one
                    // starting from the last sync time stored in the INI file.
                    if (e.UpDownType == UpDown.手动下载数据)
                    {
                        //根据全部下载的时候加条件
                        if (!ckbAllCloud.Checked)
                        {
                            // Reads the last successful sync time that is written after each
                            // successful download below.
                            strCondition = INIFile.GetInstance().IniReadValue("ebiz", INIType.StoreLastSyncDateTime.ToString());
                        }
                        // The last argument is passed as false, unchanged by the checkbox.
                        lstStep = DataSwap.GetInstance().DownloadAllData(APICommonData.ParentCompCode, APICommonData.CompCode, strCondition, false);
                    }
                    else if (e.UpDownType == UpDown.定时下载数据)
                    {
                        // Scheduled downloads use the incremental call with strCondition left
                        // empty.
                        lstStep = DataSwap.GetInstance().DownIncrementData(APICommonData.ParentCompCode, APICommonData.CompCode, strCondition);
                    }
                    // Success needs a non-empty step list in which every step has IsExecute true;
                    // one unexecuted step sends it to the failure branch.
                    if (lstStep != null && lstStep.Count > 0 && lstStep.FindAll(p => p.IsExecute == false).Count == 0)
                    {
                        // Stores the current time as the next starting point and refreshes cached
                        // data, but only if the time text is non-empty.
                        string str = Utils.CurrentDateTimeToString;
                        if (!string.IsNullOrEmpty(str))
                        {
                            strMsg = "同步数据成功";
                            INIFile.GetInstance().IniWriteValue("ebiz", INIType.StoreLastSyncDateTime, str);

                            // Refreshes the cache only after the sync time has been written.
                            CommonCache.RefreshCache();
                        }
                    }
                    else
                    {
                        strMsg = "同步数据失败";
                        // FindAll keeps list order, so lst[0] is the first unexecuted step in the
                        // list. For example, with steps numbered 1 to 5 and steps 3 and 4
                        // unexecuted, the message names step 3.
                        List<DownLoadStep> lst = lstStep.FindAll(p => p.IsExecute == false);
                        if (lst != null && lst.Count > 0)
                        {
                            DownLoadStep model = lst[0];
                            strMsg = string.Format("同步数据第{0}步失败.", model.SortNo);
                        }
                        Log.SaveLogByAPI(string.Format("yun msg:{0}", strMsg));
                    }

                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        SaveMsg(strMsg);
                    }
                    // Written on both the success and the failure path, but not when an exception
                    // jumps to the catch block.
                    Log.SaveLogByAPI(string.Format("yun msg:{0}.", "complete"));
                }
                catch (Exception ex)
                {
                    Log.SaveLogByAPI(string.Format("yun msg:同步数据失败.{0}", ex.Message));
                    SaveMsg("同步数据失败");
                }
                finally
                {
                    // Always clears the busy flag, even after an exception, so a failed download
                    // does not block later ones.
                    CommonParam.GetInstance().DownloadStatus = false;
                }
            }
        }

        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="strContent"></param>
        private void SaveMsg(string strContent)
        {
            // Holds the lock while the UI thread runs the insert, because Invoke waits for the
            // delegate to finish.
            lock (lockSwapLog)
            {
                // Invoke lets timer and worker threads call this method; from the UI thread the
                // delegate runs directly.
                this.Invoke(new Action(() =>
                {
                    // Each entry gets a yyyy-MM-dd HH:mm:ss:fff timestamp in front and a newline
                    // after it.
                    string strMsg = string.Format("{0} {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), strContent + Environment.NewLine);
                    // Newest first, so the latest message appears at the top of the list box.
                    lstMsgLog.Insert(0, strMsg);

                    // Removes every entry whose index is above 100, so the list keeps at most 101
                    // entries; the 102nd insert drops the oldest.
                    lstMsgLog.RemoveAll(p => lstMsgLog.IndexOf(p) > 100);

                    // The list is the same one already bound; ResetBindings is what makes the list
                    // box redraw with the new contents.
                    bsData.DataSource = lstMsgLog;
                    bsData.ResetBindings(false);
                    return;
                }));
            }
        }


        #region WebSocket

        /// <summary>
        /// websocket连接成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WsSocketOnOpen(object sender, EventArgs e)
        {
            // Reached after a successful Connect from OpenWebSocket, from
            // SendWebSocketDataByBizType or from WsCompensate.
            Log.SaveLogBySocket("WebSocket连接成功");
            // A successful open gives WsCompensate a fresh budget of three attempts.
            AgainConnectNum = 0;

            //连接成功后开始心跳
            if (TimerWebSocket != null && !TimerWebSocket.Enabled)
            {
                Log.SaveLogBySocket("重新启动心跳定时器。");
                // Restarts the heartbeat that WsSocketOnClose stopped.
                TimerWebSocket.Start();
            }
        }

        /// <summary>
        /// websocket发生错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WsSocketOnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            // Runs on the socket's event thread; any exception while reconnecting is caught and
            // logged here.
            try
            {
                Log.SaveLogBySocket(e.Message);
                WsCompensate();
            }
            catch (Exception ex)
            {
                Log.SaveLogBySocket(ex.Message ?? "");
            }
        }

        /// <summary>
        /// websocket关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WsSocketOnClose(object sender, WebSocketSharp.CloseEventArgs e)
        {
            // Logs the close code and reason before the reconnect attempt.
            Log.SaveLogBySocket($"WebSocket连接关闭：{e.Code}__{e.Reason}");
            // Stops the heartbeat so ticks do not keep opening sockets while WsCompensate is
            // reconnecting.
            if (TimerWebSocket != null && TimerWebSocket.Enabled)
            {
                Log.SaveLogBySocket("检测到WebSocket连接关闭，关闭心跳定时器。");
                TimerWebSocket.Stop();
            }
            // An error followed by a close can spend two of the three attempts in one failure.
            WsCompensate();
        }

        /// <summary>
        /// 重新联网
        /// </summary>
        private void WsCompensate()
        {
            // After three attempts without a successful open in between, this method does nothing
            // more.
            if (AgainConnectNum < 3)
            {
                try
                {
                    // Counted before the attempt, so a failed attempt still uses up one of the
                    // three.
                    AgainConnectNum++;
                    Log.SaveLogBySocket($"尝试第{AgainConnectNum}次自动连接。");
                    if (WSocket != null)
                    {
                        // Handlers are removed before Close so that closing the old socket does
                        // not call back into this method through OnClose.
                        WSocket.OnOpen -= WsSocketOnOpen;
                        WSocket.OnMessage -= WsSocketOnWebMessage;
                        WSocket.OnError -= WsSocketOnError;
                        WSocket.OnClose -= WsSocketOnClose;
                        this.WSocket.Close();
                    }
                    WSocket = null;

                    string token = APICommonData.ReqestAuthorization;
                    string baseUrl = APICommonData.HttpLoginYunWSURL;
                    // Built the same way as in OpenWebSocket, with the token as a query parameter.
                    this.WSocket = new WebSocketSharp.WebSocket($"{baseUrl}?token={token}");
                    this.WSocket.Log.Level = WebSocketSharp.LogLevel.Error;
                    this.WSocket.Log.Output = (data, msg) => Log.SaveLogBySocket(data.Message.TrimEnd('\r', '\n'));
                    this.WSocket.OnOpen += WsSocketOnOpen;
                    this.WSocket.OnMessage += WsSocketOnWebMessage;
                    this.WSocket.OnError += WsSocketOnError;
                    this.WSocket.OnClose += WsSocketOnClose;
                    // Blocking connect; a failure here can raise OnError or OnClose on the new
                    // socket, which leads back into this method while attempts remain.
                    this.WSocket.Connect();
                }
                catch
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnUploadClick(object sender, EventArgs e)
        {
            // Refuses a second manual upload while one is in progress.
            if (CommonParam.GetInstance().UploadStatus)
            {
                DrasaRiaMessageBox.ShowMsg("后台正在上传数据,请稍后...！");
                return;
            }
            // Sent through CommonSales rather than run directly, and handled by ExecuteUpDownData.
            UpDownInfo info = new UpDownInfo()
            {
                UpDownType = UpDown.手动上传数据,
                Flag = false,
                ExecuteTime = Utils.Millisecond,
                Remark = "手动上传数据"
            };

            CommonSales.ExecuteUpDownData(sender, info);
        }

        /// <summary>
        /// 下载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDownClick(object sender, EventArgs e)
        {
            // Refuses a manual download while one is in progress, whether it was started by hand
            // or by the timer.
            if (CommonParam.GetInstance().DownloadStatus)
            {
                DrasaRiaMessageBox.ShowMsg("后台正在下载数据,请稍后...！");
                return;
            }
            // ReceiveCloudData reads the checkbox state when this manual download runs.
            UpDownInfo info = new UpDownInfo()
            {
                UpDownType = UpDown.手动下载数据,
                Flag = false,
                ExecuteTime = Utils.Millisecond,
                Remark = "手动下载数据"
            };
            // Handled by ExecuteUpDownData, which for this type shows a modal waiting dialog
            // around the download.
            CommonSales.ExecuteUpDownData(sender, info);

            // Refreshes the pay configuration for the current store id after the transfer call has
            // returned.
            PayConfiguration.PayParmerConfigurationExtend(SysConfig.GetInstance().G_StoreInfo.id, string.Empty, false);
        }

        /// <summary>
        /// 上传和下载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">上传或下载的信息</param>
        private void ExecuteUpDownData(object sender, UpDownInfo e)
        {
            // Dispatches by UpDownType: scheduled and other automatic upload types go to a
            // background thread, and everything else runs inside a modal waiting dialog.
            if (e != null)
            {
                // Only the manual download gets the download title; every other type that reaches
                // the dialog shows the upload title.
                string strTitle = e.UpDownType == UpDown.手动下载数据 ? "正在下载数据,请稍后..." : "正在上传数据,请稍后...";
                if (e.UpDownType == UpDown.定时上传数据 || e.UpDownType == UpDown.Upload || e.UpDownType == UpDown.Sales || e.UpDownType == UpDown.DataUpload)
                {
                    // A background thread, so it never keeps the process alive and never blocks
                    // the caller.
                    new Thread(() =>
                    {
                        var lstR = DataSwap.GetInstance().AutoUploadloadData(true);
                        string strC = "";
                        // The result strings are joined with no separator into one log line rather
                        // than shown in the list box.
                        foreach (string s in lstR)
                        {
                            strC += s;
                        }

                        Log.SaveLogByAPI(string.Format("{0}结束{1}.详细信息:{2}.",
                              e.ExecuteTime, e.Remark, strC));
                    })
                    { IsBackground = true }.Start();
                }
                else
                {
                    // Runs the callback behind a waiting dialog; the numeric and boolean arguments
                    // are passed to FrmWaiting as they stand.
                    FrmWaiting FmWaite = new FrmWaiting(new EventHandler<EventArgs>(
                        (x, y) =>
                        {
                            // Types other than manual download and manual upload fall through the
                            // callback and do nothing.
                            if (e.UpDownType == UpDown.手动下载数据)
                            {
                                ReceiveCloudData(e);
                            }
                            else if (e.UpDownType == UpDown.手动上传数据)
                            {
                                SaveMsg("开始上传数据!");
                                SaveMsg("请求地址:" + APICommonData.HttpURLYunExchange);
                                // An empty exchange URL ends the upload before any data is read.
                                if (string.IsNullOrEmpty(APICommonData.HttpURLYunExchange))
                                {
                                    SaveMsg("请求地址为空，数据传输结束.");

                                    Log.SaveLogByAPI(string.Format("{0}开始{1},请求地址为空，数据传输结束.",
                                     e.ExecuteTime, e.Remark));
                                    return;
                                }

                                // Each result string from the upload becomes its own log entry.
                                var lstR = DataSwap.GetInstance().AutoUploadloadData(true);

                                foreach (string s in lstR)
                                {
                                    SaveMsg(s);
                                }
                                Log.SaveLogByAPI(string.Format("{0}结束{1}.",
                                    e.ExecuteTime, e.Remark));
                                // Counts records still waiting after the upload; a count of 0 adds
                                // no extra line.
                                int count = DataSwapBLL.GetWaitingAllDataCount();
                                if (count > 0)
                                {
                                    SaveMsg(string.Format("{0}条记录未上传.", count));
                                }

                                SaveMsg("结束上传数据.");
                            }
                        }), 120, strTitle, false, true);

                    FmWaite.StartPosition = FormStartPosition.CenterScreen;
                    FmWaite.TopMost = true;
                    // ShowDialog blocks this handler until the dialog closes.
                    FmWaite.ShowDialog();

                    //方式一：解决超时问题
                    if (FmWaite._Timer != null)
                    {
                        // Stops the dialog's own timer before the dialog is disposed.
                        FmWaite._Timer.Stop();
                    }
                    FmWaite.Dispose();

                    //方式二：解决内存泄漏问题
                    GC.Collect();
                    // Forces two full collections with finalizers in between after the dialog is
                    // disposed and its reference cleared.
                    GC.WaitForPendingFinalizers();
                    FmWaite = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }


        /// <summary>
        /// Hides rather than closes, so the timers, the socket and the log keep running and the
        /// same form can be shown again.
        /// </summary>
        private void PicCloseClick(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Shows the success message only when the response code is "0"; failures are reported
        /// inside CheckNetWorkState.
        /// </summary>
        private void BtnCheckNetClick(object sender, EventArgs e)
        {
            var result = CheckNetWorkState();
            // A response with code "0" but over CloudTimeOut writes both the timeout message and
            // this success message.
            if (result != null && result.code.Equals("0"))
            {
                this.Invoke(new Action(() =>
                {
                    SaveMsg("云端访问正常...");
                }));
            }
        }

        #region 鼠标左键按下会拖动窗体

        /// <summary>
        /// 鼠标按下拖动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftMouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press starts a drag; the form has no system border to drag by.
            if (e.Button == MouseButtons.Left)
            {
                // Mouse capture is released before the message is sent to this form's own handle,
                // and the numeric arguments are passed as they stand.
                ReleaseCapture();
                SendMessage(Handle, 0xA1, 0x2, 0);
            }
        }

        /// <summary>
        /// Native user32 import used only by LeftMouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Declared with int parameters and a bool return; LeftMouseDown does not use the return
        /// value.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(System.IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion
    }
}
