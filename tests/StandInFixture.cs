using System;
using System.IO;
using System.Net.Sockets;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using PrinterStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A printer stand-in on a free port of 127.0.0.1, with its capture in a temporary file, and
    /// printers connected to it over TCP/IP.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        public readonly StandIn Printer;
        public readonly string CapturePath = Path.GetTempFileName();

        public StandInFixture()
        {
            // the per-user files (printer table, logs) of the tests go to a folder of their own
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "printer-utility-tests"));
            Printer = new StandIn(0, CapturePath);
            Printer.Start();
        }

        public TCPIPSettings Settings
        {
            get { return new TCPIPSettings { IPAddress = "127.0.0.1", Port = Printer.Port }; }
        }

        public BasePrinter Connect(string model)
        {
            BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
            printer.SetPortsettings(Settings);
            return printer;
        }

        /// <summary>
        /// Waits until the stand-in has handled what was sent.
        /// </summary>
        public void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Reads the capture while the stand-in may append to it; both sides share it for reading
        /// and writing, as Mono refuses any other pair with a sharing violation.
        /// </summary>
        public byte[] Capture()
        {
            using (FileStream capture = new FileStream(CapturePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (MemoryStream read = new MemoryStream())
            {
                capture.CopyTo(read);
                return read.ToArray();
            }
        }

        public void Dispose()
        {
            Printer.Stop();
            File.Delete(CapturePath);
            File.Delete(CapturePath + ".firmware");
        }
    }
}
