// Stand-in for the DALVIRIX service: the console program that starts it.
using System;
using System.Threading;

namespace DalvirixServer
{
    public static class Program
    {
        /// <summary>
        /// DalvirixServer.exe PREFIX PHONE:PASSWORD...
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: DalvirixServer.exe http://127.0.0.1:5080/ PHONE:PASSWORD...");
                return 1;
            }

            var server = new StandInServer(args[0]);
            for (int i = 1; i < args.Length; i++)
            {
                var parts = args[i].Split(new[] { ':' }, 2);
                server.Identity.AddAccount(parts[0], parts[1]);
                Console.WriteLine($"Account {parts[0]}");
            }
            server.Start();
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
