// Stand-in for an HP printer (a device, not rebuilt): a console program, run with mono, that serves on
// 127.0.0.1 what the project calls on a printer. See StandInPrinter.cs.
using System;
using System.Threading;

namespace StandIn
{
    public static class Program
    {
        // usage: StandInPrinter.exe PASSWORD [--role ROLE] [--discovery NAME MODEL]
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: StandInPrinter.exe PASSWORD [--role ROLE] [--discovery NAME MODEL]");
                Environment.Exit(2);
            }
            int role = Array.IndexOf(args, "--role");
            int discovery = Array.IndexOf(args, "--discovery");
            using (StandInPrinter printer = new StandInPrinter(args[0], role > 0 ? args[role + 1] : "admin"))
            {
                Console.WriteLine("stand-in printer: " + printer.BaseAddress);
                if (discovery > 0)
                {
                    printer.AnswerDiscovery(args[discovery + 1], args[discovery + 2]);
                    Console.WriteLine("stand-in printer: answering SNMP on udp 161 and mDNS on udp 5353");
                }
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
