// Stand-in for Dahua's barcode-scale sender program DHSell.exe, started by BarCodeScale.RunDHExec: it reads DHSell.ini
// beside itself (PluFile, PluType, IP), checks every PLU line of the PLU file (GB2312) and, instead of sending them to
// the scale at IP, appends them to BarCode/sent/<IP>.txt (UTF-8) under a header line; prints "<n>条PLU" and exits 0,
// or prints the error and exits 1.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DHSell
{
    internal static class Program
    {
        private static int Main()
        {
            try
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                var ini = File.ReadAllLines(Path.Combine(baseDir, "DHSell.ini"), Encoding.Default)
                    .Where(p => p.IndexOf('=') > 0)
                    .ToDictionary(p => p.Substring(0, p.IndexOf('=')).Trim(), p => p.Substring(p.IndexOf('=') + 1).Trim());
                string ip = ini["IP"];
                var lines = File.ReadAllLines(ini["PluFile"], Encoding.GetEncoding("GB2312")).Where(p => p.Length > 0).ToList();
                if (lines.Count == 0)
                {
                    Console.WriteLine("PLU文件为空");
                    return 1;
                }
                int bad = lines.FindIndex(p => !Regex.IsMatch(p, @"^1P\d{4}A\d+##[^#]*##[^#]*##$"));
                if (bad >= 0)
                {
                    Console.WriteLine("PLU文件第{0}行格式错误", bad + 1);
                    return 1;
                }
                string dir = Path.Combine(baseDir, "BarCode", "sent");
                Directory.CreateDirectory(dir);
                string header = string.Format("# {0:yyyy-MM-dd HH:mm:ss} PluType={1} {2}条", DateTime.Now,
                    ini.ContainsKey("PluType") ? ini["PluType"] : "", lines.Count);
                File.AppendAllLines(Path.Combine(dir, ip + ".txt"), new[] { header }.Concat(lines), new UTF8Encoding(false));
                Console.WriteLine("{0}条PLU", lines.Count);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
