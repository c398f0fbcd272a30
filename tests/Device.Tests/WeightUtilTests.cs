/*
 * Starts the scale script under bash. The script announces a link path and serves a weight, and
 * the WeightUtil singleton is pointed at that path while TakeWeight events are collected in a
 * BlockingCollection. The test checks the first reading, a reading changed through the script's
 * standard input, and that no events arrive after the reading thread is stopped.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DrasaRia.DataModel.Sys;
using DrasaRia.Device;
using Xunit;

namespace Device.Tests
{
    public class WeightUtilTests
    {
        private static string Root()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "scale", "scale.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        private static string WaitFor(BlockingCollection<string[]> got, Func<string[], bool> match)
        {
            string[] e;
            while (got.TryTake(out e, 5000)) if (match(e)) return e[0];
            return null;
        }

        [Fact]
        public void ScaleReadingsReachTakeWeight_AsKgWithThreeDecimals_UntilStopped()
        {
            var link = Path.Combine(Path.GetTempPath(), "devtest-scale" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var scale = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root(), "stubs/scale/scale.sh") + " 1.5 " + link)
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            try
            {
                // The script's first output line is the link path; reading it waits until the
                // script is running before WeightUtil is given the path.
                Assert.Equal(link, scale.StandardOutput.ReadLine());
                var got = new BlockingCollection<string[]>();
                Action<string, string> handler = (w, d) => got.Add(new[] { w, d });
                var util = WeightUtil.GetInstance();
                util.TakeWeight += handler;
                util.GetWeightData(new HardwareSettingMaster { LinkElecScale = true, LinkElecScalePort = link, LinkElecScaleBaudRate = 9600 });

                Assert.Equal("1.500", WaitFor(got, e => true));
                scale.StandardInput.WriteLine("-0.25");
                scale.StandardInput.Flush();
                // Skips repeated 1.500 readings until the new value arrives, formatted with three
                // decimals.
                Assert.Equal("-0.250", WaitFor(got, e => e[0] != "1.500"));

                util.StopReadWeightDataThread();
                util.TakeWeight -= handler;
                // Drains events queued before the stop, then waits 600 ms; any event arriving in
                // that time would mean reading had not stopped.
                while (got.TryTake(out _)) { }
                Thread.Sleep(600);
                Assert.Empty(got);
            }
            finally
            {
                Process.Start("kill", scale.Id.ToString()).WaitForExit();
            }
        }
    }
}
