// Starts the Syvario server stand-in (see SyvarioServerStandIn) until the process is stopped.
using System;
using System.Threading;

namespace SyvarioServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            var server = new SyvarioServerStandIn(args.Length > 0 ? args[0] : "http://127.0.0.1:8080/");
            server.Start();
            Console.WriteLine($"ServerUrl          {server.ServerUrl}");
            Console.WriteLine($"ClientServiceUrl   {server.ServerUrl}{SyvarioServerStandIn.CLIENT_SERVICE_PATH}");
            Console.WriteLine($"TransferServiceUrl {server.ServerUrl}{SyvarioServerStandIn.TRANSFER_SERVICE_PATH}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
