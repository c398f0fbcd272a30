/*
 * Reads weights from an electronic scale on a serial port in a background thread and raises
 * TakeWeight with each parsed weight. GetWeightData first stops any earlier reader, then starts a
 * thread that opens the port, stores it in the shared comPort field under lockObj, and loops over
 * incoming lines. When the transfer type is ASK, the loop sends a request byte before each read.
 * Each thread has its own ReadState flag; StopReadWeightDataThread clears that flag and closes the
 * port, so the old thread exits after its current read and raises no more events. TakeWeight runs
 * on the reader thread, not on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using DrasaRia.Common;
using DrasaRia.DataModel.Sys;
using DrasaRia.TLog;

namespace DrasaRia.Device
{
    /// <summary>
    /// 电子秤取重:按电子秤设置打开串口,后台线程读取重量,每读到一次重量触发TakeWeight(重量kg, 原始数据)
    /// 数据格式:每次一行(以\n结束),行内的数字为重量(kg),可带符号、单位及状态字,如 "ST,GS,+  1.234kg"
    /// </summary>
    public class WeightUtil
    {
        #region 单例
        private static WeightUtil instance;
        private static readonly object lockObj = new object();

        public static WeightUtil GetInstance()
        {
            if (instance == null)
            {
                lock (lockObj)
                {
                    if (instance == null) instance = new WeightUtil();
                }
            }
            return instance;
        }
        #endregion

        /// <summary>
        /// 应答模式下向秤请求一次重量的命令(ENQ)
        /// </summary>
        private const string AskCommand = "\x05";

        /// <summary>
        /// Takes the first number in the line, allowing a sign and spaces between the sign and the
        /// digits; in "ST,GS,+  1.234kg" it matches "+  1.234".
        /// </summary>
        private static readonly Regex WeightRegex = new Regex(@"[-+]?\s*\d+(\.\d+)?");

        /// <summary>
        /// 电子秤串口(AD模块)
        /// </summary>
        private static SerialPort comPort;

        /// <summary>
        /// 当前取重线程的运行标记(每个线程一个,停止后旧线程不再触发事件)
        /// </summary>
        private sealed class ReadState
        {
            /// <summary>
            /// Volatile so the reader thread sees a stop made on another thread at its next loop
            /// check.
            /// </summary>
            public volatile bool Running = true;
        }

        private ReadState readState;

        /// <summary>
        /// 硬件设置
        /// </summary>
        public HardwareSettingMaster HardConfig { get; set; }

        /// <summary>
        /// 取重事件:重量(kg,3位小数),原始数据
        /// </summary>
        public event Action<string, string> TakeWeight;

        /// <summary>
        /// 最近读取的重量(调用方维护,用于判断稳定)
        /// </summary>
        public List<string> LstWeight { get; } = new List<string>();

        /// <summary>
        /// 启动取重线程
        /// </summary>
        public void GetWeightData(HardwareSettingMaster config)
        {
            // Stopping first leaves at most one reader started from here. A call with a disabled
            // config or no port leaves the reader stopped.
            StopReadWeightDataThread();
            if (config == null || !config.LinkElecScale) return;
            if (string.IsNullOrEmpty(config.LinkElecScalePort))
            {
                Log.SaveLogByElec("电子秤端口未设置,不取重");
                return;
            }
            HardConfig = config;
            // Cleared on each start so readings from an earlier session don't mix with new ones.
            LstWeight.Clear();
            // The lambda captures this flag, so the thread keeps checking its own flag even after
            // readState points to a newer one.
            ReadState state = readState = new ReadState();
            new Thread(() => ReadWeightData(config, state)) { IsBackground = true, Name = "ReadWeight" }.Start();
        }

        /// <summary>
        /// 停止取重线程并关闭串口
        /// </summary>
        public void StopReadWeightDataThread()
        {
            ReadState state = readState;
            readState = null;
            if (state != null) state.Running = false;
            CloseADCom();
        }

        /// <summary>
        /// 关闭电子秤串口
        /// </summary>
        public static void CloseADCom()
        {
            lock (lockObj)
            {
                if (comPort == null) return;
                try
                {
                    if (comPort.IsOpen) comPort.Close();
                    comPort.Dispose();
                }
                catch (Exception ex)
                {
                    Log.SaveLogByError("关闭电子秤串口失败:" + ex.Message);
                }
                // Set to null even when closing throws, so a later start opens a new port.
                comPort = null;
            }
        }

        private void ReadWeightData(HardwareSettingMaster config, ReadState state)
        {
            SerialPort port;
            try
            {
                // Port settings come straight from the config. The 500 ms read timeout makes
                // ReadLine return regularly so the loop can check the stop flag.
                port = new SerialPort(config.LinkElecScalePort, config.LinkElecScaleBaudRate, config.HDparity,
                    config.HDdataBits, config.HDStopBits) { ReadTimeout = 500, WriteTimeout = 500, NewLine = "\n" };
                port.Open();
                // Drops bytes that arrived before the read loop started, so older readings are not
                // reported.
                port.DiscardInBuffer();
            }
            catch (Exception ex)
            {
                Log.SaveLogByError(string.Format("打开电子秤串口{0}失败:{1}", config.LinkElecScalePort, ex.Message));
                return;
            }
            lock (lockObj)
            {
                // Checked under lockObj: if a stop came while the port was opening, the port is
                // closed here and never stored. Otherwise CloseADCom, which takes the same lock
                // after the flag is cleared, finds it in comPort and closes it.
                if (!state.Running)
                {
                    port.Close();
                    return;
                }
                comPort = port;
            }
            bool ask = config.TransType == ComEnumType.TransType.ASK;
            while (state.Running)
            {
                try
                {
                    // In ASK mode one request byte is sent before each read; in other modes
                    // nothing is sent and the loop only reads.
                    if (ask) port.Write(AskCommand);
                    // A timeout only starts the loop again. Any other error is logged while
                    // running and ends the thread, and the port is left for CloseADCom.
                    string data = port.ReadLine().Trim();
                    string weight = ParseWeight(data);
                    // Checked again after the read, so a line that arrives just after a stop is
                    // dropped.
                    if (weight != null && state.Running)
                    {
                        TakeWeight?.Invoke(weight, data);
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception ex)
                {
                    if (state.Running) Log.SaveLogByError("读取电子秤重量失败:" + ex.Message);
                    break;
                }
            }
        }

        /// <summary>
        /// 从一行秤数据中取出重量,统一为3位小数的kg字符串;没有数字返回null
        /// </summary>
        private static string ParseWeight(string data)
        {
            Match match = WeightRegex.Match(data);
            decimal weight;
            // Spaces are removed before parsing, and InvariantCulture fixes '.' as the decimal
            // point; e.g. "+  1.234" is parsed as "+1.234".
            if (!match.Success || !decimal.TryParse(match.Value.Replace(" ", ""), NumberStyles.Number,
                    CultureInfo.InvariantCulture, out weight))
            {
                return null;
            }
            // Always three decimals: "2" gives "2.000" and "1.23456" gives "1.235".
            return weight.ToString("0.000", CultureInfo.InvariantCulture);
        }
    }
}

namespace DrasaRia.Device.TL500LEngine
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
