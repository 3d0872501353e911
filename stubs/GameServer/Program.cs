// Stand-in for the game's server process: starts the server stand-in (GameServer) on the address
// in the PRPG_SERVER_URL setting (default ws://127.0.0.1:8080/prpg) and serves until stopped
// (Ctrl+C or the end of the process).
using System;
using System.Threading;

namespace PrpgServer
{
    public static class Program
    {
        public static int Main(string[] aArgs)
        {
            string url = Environment.GetEnvironmentVariable("PRPG_SERVER_URL");
            if (string.IsNullOrEmpty(url))
            {
                url = GameServer.DEFAULT_URL;
            }
            GameServer server = GameServer.Start(url);
            Console.WriteLine("[server] listening on " + server.Url);

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (aSender, aArgsCancel) =>
            {
                aArgsCancel.Cancel = true;
                stop.Set();
            };
            AppDomain.CurrentDomain.ProcessExit += (aSender, aEventArgs) => stop.Set();
            stop.WaitOne();
            server.Stop();
            Console.WriteLine("[server] stopped");
            return 0;
        }
    }
}
