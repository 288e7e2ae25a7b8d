// Starts the account server stand-in on 127.0.0.1 at the port given as the first argument
// (5080 by default) and serves until the process is stopped.
using System;
using System.Threading;

namespace ToyStubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            AccountServer server = new AccountServer(port);
            Console.WriteLine("Account server stand-in listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
