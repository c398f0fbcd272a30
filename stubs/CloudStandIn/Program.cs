// Stand-in for the DrasaRia cloud back office: command-line entry.
// Usage: mono CloudStandIn.exe [--port 5180] [--ws-port 5181] [--data CloudStandInData] [--seed CloudStandIn.seed.json]
using System;
using System.IO;

namespace CloudStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = 5180, wsPort = 0;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloudStandInData"), seed = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--ws-port": wsPort = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--seed": seed = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return;
                }
            }
            var server = new CloudServer(port, data, seed, wsPort);
            server.Start();
            Console.WriteLine($"CloudStandIn: {server.BaseUrl} (data {Path.GetFullPath(data)}); Ctrl+C to stop");
            var stop = new System.Threading.ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
        }
    }
}
