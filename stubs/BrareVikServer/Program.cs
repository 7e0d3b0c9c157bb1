// Stand-in for the BrareVik SOAP server (not the real product): console start.
// Usage: BrareVikServer.exe SESSION-ID PORT SEED-FILE
using System;
using System.Threading;

namespace BrareVikServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: BrareVikServer.exe SESSION-ID PORT SEED-FILE");
                return 2;
            }
            Store store = Store.Load(args[2], args[0]);
            using (Server server = new Server(store, int.Parse(args[1])))
            {
                server.Start();
                Console.WriteLine(server.Url);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
