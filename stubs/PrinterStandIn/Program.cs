// Stand-in, not a printer: a console program that plays one receipt/label printer on
// 127.0.0.1:PORT for the utility's TCP/IP port (and, through socat, for its LPT and USB device
// files). It records every byte it is sent in the capture file and answers what the utility asks.
using System;
using System.Threading;

namespace PrinterStandIn
{
    public static class Program
    {
        /// <summary>
        /// PrinterStandIn.exe PORT CAPTUREFILE [--protocol N] [--paper-out] [--cover-open]
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: PrinterStandIn.exe PORT CAPTUREFILE [--protocol N] [--paper-out] [--cover-open]");
                return 2;
            }
            StandIn printer = new StandIn(int.Parse(args[0]), args[1]);
            for (int i = 2; i < args.Length; i++)
            {
                if (args[i] == "--protocol")
                {
                    printer.Protocol = byte.Parse(args[++i]);
                }
                else if (args[i] == "--paper-out")
                {
                    printer.PaperOut = true;
                }
                else if (args[i] == "--cover-open")
                {
                    printer.CoverOpen = true;
                }
            }
            printer.Start();
            Console.WriteLine("printer stand-in on 127.0.0.1:" + printer.Port + ", capture " + args[1]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
