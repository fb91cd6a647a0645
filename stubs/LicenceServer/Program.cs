// Stands in for the licence and update server: starts Server on 127.0.0.1 and runs until Enter or
// the process ends. Usage: LicenceServer.exe <port> <versions folder>
using System;
using System.Threading;

namespace LicenceServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Usage: LicenceServer.exe <port> <versions folder>");
                return 2;
            }
            using (new Server(port, args[1]))
            {
                Console.WriteLine($"Licence server stand-in on http://127.0.0.1:{port}/, versions from {args[1]}");
                if (Console.In.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
