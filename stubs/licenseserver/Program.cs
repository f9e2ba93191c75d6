// Stand-in for the licence server: the console entry.
using System;
using System.Threading;

namespace licenseserver
{
    static class Program
    {
        /// <summary>Serves at the address given (http://127.0.0.1:port/) until the process is stopped.</summary>
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: LicenseServer.exe http://127.0.0.1:<port>/");
                return 2;
            }
            LicenseServer server = new LicenseServer(args[0]);
            server.Start();
            Console.WriteLine("licence server stand-in at " + args[0] + ", refusing every request");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
