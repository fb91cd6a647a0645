// Stands in for the number server: starts Server on 127.0.0.1 and runs until Enter or the process
// ends. Usage: NumberServer.exe <port> <data folder>
using System;
using System.Threading;

namespace NumberServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Usage: NumberServer.exe <port> <data folder>");
                return 2;
            }
            using (new Server(port, args[1]))
            {
                Console.WriteLine($"Number server stand-in on http://127.0.0.1:{port}/, data in {args[1]}");
                if (Console.In.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
