// A stand-in for the DHS SOAP server, which can't be had: `mono Dhs.exe PORT [DATAFILE] [--stdin]`.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace Dhs
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var waitForStdin = args.Contains("--stdin");
            var rest = args.Where(a => a != "--stdin").ToArray();
            int port;
            if (rest.Length < 1 || rest.Length > 2 || !int.TryParse(rest[0], out port))
            {
                Console.Error.WriteLine("usage: mono Dhs.exe PORT [DATAFILE] [--stdin]");
                Console.Error.WriteLine("  DATAFILE defaults to dhs-data.xml beside Dhs.exe;");
                Console.Error.WriteLine("  runs until killed, or with --stdin until Enter or end of input.");
                return 2;
            }
            var dataFile = rest.Length > 1 ? rest[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dhs-data.xml");

            DhsServer server;
            try
            {
                server = new DhsServer(dataFile, port);
                server.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("DHS stand-in could not start: " + e.Message);
                return 1;
            }
            Console.WriteLine("DHS stand-in listening on " + server.Url);
            if (waitForStdin)
            {
                Console.In.ReadLine();
                server.Stop();
            }
            else
            {
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
