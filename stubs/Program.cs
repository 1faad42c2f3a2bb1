// Stand-in: starts the stand-in servers of StandInServer.cs (account server, PelvoLin delivery
// platform, Eleme / Meituan / Baidu order feeds) on 127.0.0.1, for running SELDAZO.Service here.
// Arguments: [port, default 8070] [data file, default sample-data.json beside the program]
using System;
using System.IO;
using System.Threading;

namespace SELDAZO.StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8070;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "sample-data.json");
            StandInServer server = new StandInServer(port, dataFile);
            server.Start();
            Console.WriteLine("stand-in listening on http://127.0.0.1:" + port + "/ with " + dataFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
