// Stand-in for the payment aggregators' gateway: starts PayGateway on 127.0.0.1 (mono PayGatewayStandIn.exe [--port N] [--key signKey]).
using System;
using System.Threading;

namespace PayGatewayStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = 8091;
            int i = Array.IndexOf(args, "--port");
            if (i >= 0 && i + 1 < args.Length) port = int.Parse(args[i + 1]);
            string signKey = PayGateway.DefaultSignKey;
            i = Array.IndexOf(args, "--key");
            if (i >= 0 && i + 1 < args.Length) signKey = args[i + 1];
            new PayGateway(port, signKey).Start();
            Console.WriteLine("PayGatewayStandIn listening on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
