/*
 * Reads and writes a simple INI file at Config\ebiz.ini under the application base directory.
 * Every read or write reparses the whole file under one static lock and caches nothing. Calls in
 * this process are therefore serialized, and a write is seen by the next read. IniWriteValue
 * replaces a matching key in place, inserts it after the section's last non-blank line, or appends
 * a new section. GetSysINIData fills a SysINI with one full-file read per key. INIType supplies
 * key names through its enum member names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DrasaRia.Common
{
    /// <summary>
    /// 程序INI配置项(键名)
    /// </summary>
    public enum INIType
    {
        /// <summary>
        /// Only member names are written to the file, so the numeric order of these keys does not
        /// affect stored data.
        /// </summary>
        POS,
        POSID,
        /// <summary>
        /// 切换账号:重置本地数据库标记(FrmStoreSet写PosClear,ResetEbiz读resetEbiz,同一个键)
        /// </summary>
        PosClear,
        /// <summary>
        /// resetEbiz shares PosClear's value, so both ToString to the same one of the two names. A
        /// write using one and a read using the other's ToString reach the same INI key.
        /// </summary>
        resetEbiz = PosClear,
        CashierMode,
        LoginAccount,
        RememberMe,
        Host_TimeStamp,
        StoreLastSyncDateTime,
        BarCodeType,
        BarCodeLabel,
        IsAllElecIp,
        DelSalesItem,
        NdisAlChangePrice,
        OpenChangeSystemTime,
        OpenSalesAmtNoCeiling,
        QueryPriceFlag,
        SkuItemAccurate,
        UseUnPrice,
        LinkCashBox,
        LinkCashBoxType,
        LinkCashBoxInst,
        LinkCustScreen,
        LinkCustScreenPort,
        LinkCustScreenBaudRate,
        SalesPrintReport,
        HandOverPrintReport
    }

    /// <summary>
    /// 程序配置文件 {程序目录}\Config\ebiz.ini
    /// </summary>
    public class INIFile
    {
        private static readonly INIFile instance = new INIFile();
        private static readonly object lockFile = new object();

        /// <summary>
        /// Resolved against the application base directory, not the current working directory.
        /// </summary>
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "ebiz.ini");

        public static INIFile GetInstance()
        {
            return instance;
        }

        #region 读取
        /// <summary>
        /// 读取INI值,不存在返回空字符串
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            // The lock serializes reads and writes within this process only.
            lock (lockFile)
            {
                // A missing file returns the same empty string as a missing key or an empty value.
                if (!File.Exists(FilePath)) return string.Empty;
                string current = null;
                foreach (string raw in File.ReadAllLines(FilePath, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    // Section names are trimmed and matched ignoring case. Keys before the first
                    // header have no section and do not match a named section.
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    // The key is the text before the first '=', so values may contain '=': "a=b=c"
                    // gives key "a" and value "b=c". pos > 0 skips lines without '=' and lines
                    // that start with it.
                    int pos = line.IndexOf('=');
                    if (pos > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(line.Substring(0, pos).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(pos + 1).Trim();
                }
                return string.Empty;
            }
        }
        #endregion

        #region 写入
        /// <summary>
        /// 写入INI值(节或键不存在则添加)
        /// </summary>
        public void IniWriteValue(string section, INIType key, string value)
        {
            lock (lockFile)
            {
                // The whole file is loaded, edited in memory and written back in full.
                List<string> lines = File.Exists(FilePath) ? new List<string>(File.ReadAllLines(FilePath, Encoding.UTF8)) : new List<string>();
                string name = key.ToString();
                string current = null;
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        // sectionEnd starts at the header and moves to every later non-blank line
                        // of the section. If the section appears more than once, it ends on its
                        // last occurrence.
                        if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) sectionEnd = i;
                        continue;
                    }
                    if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) continue;
                    if (line.Length > 0) sectionEnd = i;
                    int pos = line.IndexOf('=');
                    if (pos > 0 && string.Equals(line.Substring(0, pos).Trim(), name, StringComparison.OrdinalIgnoreCase))
                    {
                        // The matched line is rewritten as name=value without its original
                        // spacing, and the method returns at once.
                        lines[i] = name + "=" + value;
                        File.WriteAllLines(FilePath, lines, Encoding.UTF8);
                        return;
                    }
                }
                // A missing section is appended at the end of the file with its single key.
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(name + "=" + value);
                }
                else
                {
                    // For example, the lines "[ebiz]", "A=1", "", "[POS]" give sectionEnd 1, so
                    // the new key lands at index 2, before the blank line.
                    lines.Insert(sectionEnd + 1, name + "=" + value);
                }
                // Creates the Config folder when it is missing, so a first write works with no
                // file present.
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllLines(FilePath, lines, Encoding.UTF8);
            }
        }
        #endregion

        #region 读取程序配置
        /// <summary>
        /// 读取INI中的程序配置
        /// </summary>
        public SysINI GetSysINIData()
        {
            SysINI ini = new SysINI();
            ini.LoginAccount = IniReadValue("ebiz", INIType.LoginAccount.ToString());
            // Flags like this are true only for the exact text "1"; any other value, including
            // empty, is false.
            ini.RememberMe = IniReadValue("ebiz", INIType.RememberMe.ToString()) == "1";
            ini.DelSalesItem = IniReadValue("ebiz", INIType.DelSalesItem.ToString());
            ini.NdisAlChangePrice = IniReadValue("ebiz", INIType.NdisAlChangePrice.ToString());
            ini.OpenChangeSystemTime = IniReadValue("ebiz", INIType.OpenChangeSystemTime.ToString());
            ini.OpenSalesAmtNoCeiling = IniReadValue("ebiz", INIType.OpenSalesAmtNoCeiling.ToString());
            // The QueryPriceFlag key is stored in QueryPriceByLocal.
            ini.QueryPriceByLocal = IniReadValue("ebiz", INIType.QueryPriceFlag.ToString());
            ini.UseUnPrice = IniReadValue("ebiz", INIType.UseUnPrice.ToString());
            ini.SalesPrintReport = IniReadValue("ebiz", "SalesPrintReport") == "1";
            ini.HandOverPrintReport = IniReadValue("ebiz", "HandOverPrintReport") == "1";
            // From here on keys are read from the POS section instead of ebiz.
            ini.SkuItemAccurate = IniReadValue("POS", INIType.SkuItemAccurate.ToString());
            // Unlike the other flags, this one expects "true" (any case), not "1".
            ini.IsAllElecIp = string.Equals(IniReadValue("POS", INIType.IsAllElecIp.ToString()), "true", StringComparison.OrdinalIgnoreCase);
            ini.IsSimplifiedToTraditional = IniReadValue("POS", "IsSimplifiedToTraditional") == "1";
            ini.IsLinkCashBox = IniReadValue("POS", "LinkCashBox") == "1";
            ini.LinkCashBoxType = IniReadValue("POS", "LinkCashBoxType");
            ini.LinkCashBoxInst = IniReadValue("POS", "LinkCashBoxInst");
            ini.IsLinkCustScreen = IniReadValue("POS", "LinkCustScreen") == "1";
            ini.LinkCustScreenPort = IniReadValue("POS", "LinkCustScreenPort");
            ini.LinkCustScreenBaudRate = IniReadValue("POS", "LinkCustScreenBaudRate");
            return ini;
        }
        #endregion
    }

    /// <summary>
    /// 程序INI配置(ebiz.ini)
    /// </summary>
    public class SysINI
    {
        public string LoginAccount { get; set; }
        public bool RememberMe { get; set; }
        /// <summary>
        /// 删除购物车列表提示 1/0
        /// </summary>
        public string DelSalesItem { get; set; }
        /// <summary>
        /// 非打折商品允许改价 1/0
        /// </summary>
        public string NdisAlChangePrice { get; set; }
        /// <summary>
        /// True only when the stored text is exactly "1".
        /// </summary>
        public bool IsNdisAlChangePrice { get { return NdisAlChangePrice == "1"; } }
        /// <summary>
        /// 开启同步网络时间 1/0
        /// </summary>
        public string OpenChangeSystemTime { get; set; }
        /// <summary>
        /// 销售金额无上限 1/0
        /// </summary>
        public string OpenSalesAmtNoCeiling { get; set; }
        /// <summary>
        /// 是否开启价格查询 1/0 (INI键QueryPriceFlag)
        /// </summary>
        public string QueryPriceByLocal { get; set; }
        /// <summary>
        /// Derived from the QueryPriceFlag key's text: true only for "1".
        /// </summary>
        public bool QueryPriceFlag { get { return QueryPriceByLocal == "1"; } }
        /// <summary>
        /// 输入不定价的商品是否经过本地 1/0
        /// </summary>
        public string UseUnPrice { get; set; }
        /// <summary>
        /// 前台扫描商品精准查询
        /// </summary>
        public string SkuItemAccurate { get; set; }
        /// <summary>
        /// Both print flags come from the ebiz section; the flags below them come from the POS
        /// section.
        /// </summary>
        public bool SalesPrintReport { get; set; }
        public bool HandOverPrintReport { get; set; }
        public bool IsAllElecIp { get; set; }
        public bool IsSimplifiedToTraditional { get; set; }
        /// <summary>
        /// 钱箱
        /// </summary>
        public bool IsLinkCashBox { get; set; }
        public string LinkCashBoxType { get; set; }
        public string LinkCashBoxInst { get; set; }
        /// <summary>
        /// 客显
        /// </summary>
        public bool IsLinkCustScreen { get; set; }
        public string LinkCustScreenPort { get; set; }
        public string LinkCustScreenBaudRate { get; set; }
    }
}
