/*
 * Prepares and runs barcode-scale downloads through the external DHSell.exe, which works from
 * key=value lines in DHSell.ini in the program folder. It also copies scale driver files into the
 * program folder. BarCodeScale is a lazily created singleton. Its Create* methods write PluFile,
 * PluVersion, IP and PluType into the ini, and RunDHExec then starts DHSell.exe and turns its exit
 * code and output into a result text. The ini is handled as plain lines, and the [DHSell] header
 * is written only when the file is first created. ScaleCategory is an eagerly created singleton
 * whose copy methods overwrite same-named files in the program folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DrasaRia.TLog;

namespace DrasaRia.Common
{
    /// <summary>
    /// 条码秤下发:大华条码秤由大华下发程序DHSell.exe按DHSell.ini([DHSell] PluFile/PluVersion/IP/PluType)把PLU文件传到秤
    /// </summary>
    public class BarCodeScale
    {
        #region 单例
        private static BarCodeScale instance;
        private static readonly object lockObj = new object();

        public static BarCodeScale GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both saw null from each creating an instance.
            if (instance == null)
            {
                lock (lockObj)
                {
                    if (instance == null) instance = new BarCodeScale();
                }
            }
            return instance;
        }
        #endregion

        private const string DhSection = "DHSell";

        /// <summary>
        /// 大华下发程序
        /// </summary>
        private static readonly string DhExecName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DHSell.exe");

        /// <summary>
        /// 大华下发程序配置
        /// </summary>
        private static readonly string DhIniName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DHSell.ini");

        /// <summary>
        /// 删除文件(不存在或被占用时不处理)
        /// </summary>
        public void DeleteFile(string fileName)
        {
            try
            {
                // Any failure, such as a file held open by another process, is logged and
                // swallowed so the caller carries on.
                if (File.Exists(fileName)) File.Delete(fileName);
            }
            catch (Exception ex)
            {
                Log.SaveLogByError("删除文件" + fileName + "失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 初始化DHSell.ini配置:下发的PLU文件
        /// </summary>
        public void CreatePluIniPath(string path)
        {
            WriteDhIni("PluFile", path);
        }

        /// <summary>
        /// 初始化DHSell.ini配置:秤码版本,未配置时为3(TMA_07年新版条码秤PLU)
        /// </summary>
        public void CreateDhPluVersion(out string version)
        {
            version = ReadDhIni("PluVersion");
            // A stored version is kept as it is; only a missing or empty value is replaced by "3"
            // and written back, so later reads (such as the PluType fallback in CreateDhPluIp) see
            // it.
            if (string.IsNullOrEmpty(version))
            {
                version = "3";
                WriteDhIni("PluVersion", version);
            }
        }

        /// <summary>
        /// 初始化DHSell.ini配置:下发的条码秤IP及PLU类型(1/2/3,空则用秤码版本)
        /// </summary>
        public bool CreateDhPluIp(string ip, string pluType, ref string tips)
        {
            IPAddress address;
            ip = (ip ?? "").Trim();
            if (ip.Split('.').Length != 4 || !IPAddress.TryParse(ip, out address) || address.AddressFamily != AddressFamily.InterNetwork)
            {
                tips = "条码秤IP地址不正确:" + ip;
                Log.SaveLogByElec(tips);
                return false;
            }
            // Nothing is written unless the address passed, so a rejected IP leaves the earlier IP
            // and PluType in the ini, and tips holds the message.
            WriteDhIni("IP", ip);
            // An empty pluType falls back to the stored PluVersion, which is "" unless
            // CreateDhPluVersion or an earlier write set it.
            WriteDhIni("PluType", string.IsNullOrEmpty(pluType) ? ReadDhIni("PluVersion") : pluType);
            return true;
        }

        /// <summary>
        /// 运行大华下发程序,返回下发结果
        /// </summary>
        public static string RunDHExec()
        {
            // A missing program gives a failure text instead of an exception, in the same form
            // that callers get from a real run.
            if (!File.Exists(DhExecName))
            {
                return "下发失败:未找到大华下发程序" + DhExecName;
            }
            try
            {
                // Redirecting standard output requires UseShellExecute to be false. The working
                // directory is the program folder, where DHSell.ini is written.
                var info = new ProcessStartInfo(DhExecName)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
                };
                using (Process process = Process.Start(info))
                {
                    // Output is read to the end before WaitForExit; waiting first could block
                    // forever if the child fills the pipe buffer and waits for it to be read.
                    string output = process.StandardOutput.ReadToEnd().Trim();
                    process.WaitForExit();
                    // Exit code 0 counts as success. Either way the child's trimmed output is
                    // appended after the prefix.
                    return (process.ExitCode == 0 ? "下发成功:" : "下发失败:") + output;
                }
            }
            catch (Exception ex)
            {
                Log.SaveLogByError("运行大华下发程序失败:" + ex);
                return "下发失败:" + ex.Message;
            }
        }

        #region DHSell.ini
        private string ReadDhIni(string key)
        {
            if (!File.Exists(DhIniName)) return "";
            // Reading and writing both use Encoding.Default, so values keep the same byte form
            // between ReadDhIni and WriteDhIni.
            foreach (string line in File.ReadAllLines(DhIniName, Encoding.Default))
            {
                int pos = line.IndexOf('=');
                if (pos > 0 && line.Substring(0, pos).Trim() == key) return line.Substring(pos + 1).Trim();
            }
            return "";
        }

        private void WriteDhIni(string key, string value)
        {
            var lines = new List<string>(File.Exists(DhIniName)
                ? File.ReadAllLines(DhIniName, Encoding.Default)
                : new[] { "[" + DhSection + "]" });
            // Uses the same key test as ReadDhIni, so the line that is read is the one replaced. A
            // matched line is rewritten as key=value with no spaces, and a new key is appended
            // after all other lines.
            int index = lines.FindIndex(p => p.IndexOf('=') > 0 && p.Substring(0, p.IndexOf('=')).Trim() == key);
            if (index >= 0) lines[index] = key + "=" + value;
            else lines.Add(key + "=" + value);
            // The whole file is rewritten on each call, so each key written costs one full read
            // and one full write.
            File.WriteAllLines(DhIniName, lines, Encoding.Default);
        }
        #endregion
    }

    /// <summary>
    /// 秤厂商驱动:把{程序目录}\ComDll\下的驱动复制到程序目录
    /// </summary>
    public class ScaleCategory
    {
        private static readonly ScaleCategory instance = new ScaleCategory();

        public static ScaleCategory GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 复制驱动目录(相对程序目录,如"ComDll/RdBar/")下的文件到程序目录
        /// </summary>
        public void CopyDll(string dllDir)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // dllDir is relative to the program folder, e.g. "ComDll/RdBar/"; if dllDir is rooted,
            // Path.Combine uses it as the whole path.
            string source = Path.Combine(baseDir, dllDir);
            if (!Directory.Exists(source))
            {
                Log.SaveLogByElec("驱动目录不存在:" + source);
                return;
            }
            foreach (string file in Directory.GetFiles(source))
            {
                try
                {
                    // Only top-level files are copied, and same-named files in the program folder
                    // are overwritten; a failed copy is logged and the remaining files are still
                    // copied.
                    File.Copy(file, Path.Combine(baseDir, Path.GetFileName(file)), true);
                }
                catch (Exception ex)
                {
                    Log.SaveLogByError("复制驱动" + file + "失败:" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 复制电子秤品牌驱动(ComDll/{品牌}/)
        /// </summary>
        public void CopyElecDll(ComEnumType.ElecBrandType brandType)
        {
            // The enum value's name becomes the folder name under ComDll.
            CopyDll("ComDll/" + brandType + "/");
        }
    }
}
