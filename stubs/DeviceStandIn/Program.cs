// A stand-in for the antenna-switching unit (a device, not rebuilt): DeviceStandIn <port>, then input lines on stdin.
namespace DeviceStandIn
{
    using System;
    using System.Threading;

    static class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: DeviceStandIn <port>; stdin lines: band 20m, tx on, tx off");
                return 1;
            }
            var unit = new Unit();
            Console.WriteLine("unit listening on 127.0.0.1:" + unit.Start(port));
            string line;
            while ((line = Console.ReadLine()) != null) unit.Apply(line);
            // Without stdin the unit keeps serving until it is killed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
