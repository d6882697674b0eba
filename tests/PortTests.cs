/*
 * Tests the port layer and the connection settings. TCP, parallel and USB ports are built from
 * settings by PortUtility and asked for one status byte through Ask. The parallel and USB device
 * files are socat pseudo-terminals forwarding to the fixture's TCP port. Other tests cover a read
 * timeout against a listener that never replies, and PrinterConnectSettings parsing each port
 * type's configure string. They also cover a write and read of the connection table XML, and how
 * CurrentError.ExceptionHandler treats prompt and background errors.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;
using Xunit;

namespace Tests
{
    public class PortTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture standIn;

        public PortTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Opens the port for a single query and closes it in finally even when the assertion
        /// fails. Exactly one reply byte must be read. The queries used start 0x10 0x04, the
        /// ESC/POS DLE EOT real-time status request.
        /// </summary>
        private static byte[] Ask(IPort port, params byte[] query)
        {
            port.OpenPort();
            try
            {
                port.WriteData(query, 0, query.Length);
                byte[] reply = new byte[1];
                Assert.Equal(1, port.ReadData(reply, 0, 1));
                return reply;
            }
            finally
            {
                port.ClosePort();
            }
        }

        /// <summary>
        /// A socat pseudo-terminal at a path that reaches the stand-in, as a device file does.
        /// </summary>
        private Process DeviceFile(string path)
        {
            // socat's pty address makes a pseudo-terminal in raw mode with echo off and links it
            // at path. Its other end connects to the fixture printer's TCP port on loopback.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + path + ",raw,echo=0 tcp:127.0.0.1:" + standIn.Printer.Port) { UseShellExecute = false });
            // socat creates the link asynchronously, so this polls for up to 50 × 100 ms, about
            // five seconds. The process is returned either way, and the caller kills it.
            for (int i = 0; i < 50 && !File.Exists(path); i++)
            {
                Thread.Sleep(100);
            }
            return socat;
        }

        [Fact]
        public void TcpPortAsksTheStatusAndReadsTheReply()
        {
            standIn.Printer.PaperOut = true;
            IPort port = PortUtility.CreatePortObjectFromPortSettins(standIn.Settings);
            Assert.Equal("TCPIP", port.PortType);
            // With PaperOut set, status request 4 is expected to answer 0x72.
            Assert.Equal(0x72, Ask(port, 0x10, 0x04, 0x04)[0]);
            standIn.Printer.PaperOut = false;
        }

        [Fact]
        public void DeviceFilePortsReachThePrinter()
        {
            // A GUID-named temp folder keeps the names lp0 and N31 apart from other runs. It is
            // deleted recursively once both socat processes are killed.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Process lpt = DeviceFile(Path.Combine(folder, "lp0"));
            Process usb = DeviceFile(Path.Combine(folder, "N31"));
            try
            {
                IPort parallel = PortUtility.CreatePortObjectFromPortSettins(new ParallelPortSettings { PortName = Path.Combine(folder, "lp0") });
                Assert.Equal(0x12, Ask(parallel, 0x10, 0x04, 0x01)[0]);

                // With AutoFind at its default, the USB port is found through a device file named
                // after the model, here N31, in DeviceFolder.
                USBObject byModel = (USBObject)PortUtility.CreatePortObjectFromPortSettins(new USBSettings { ModelName = "N31", DeviceFolder = folder });
                Assert.Equal(0x12, Ask(byModel, 0x10, 0x04, 0x03)[0]);
                Assert.False(byModel.IsUsbLPT);

                // With AutoFind off, Position 2 reaches a device even though no file is named A3.
                IPort byPosition = PortUtility.CreatePortObjectFromPortSettins(new USBSettings { ModelName = "A3", AutoFind = false, Position = 2, DeviceFolder = folder });
                Assert.Equal(0x12, Ask(byPosition, 0x10, 0x04, 0x02)[0]);

                // A3 with AutoFind at its default has no matching file, so opening throws
                // ExceptionData.
                IPort missing = PortUtility.CreatePortObjectFromPortSettins(new USBSettings { ModelName = "A3", DeviceFolder = folder });
                ExceptionData notFound = Assert.Throws<ExceptionData>(() => missing.OpenPort());
                Assert.Contains("BRITETO.ProvideBase.ExceptionData", notFound.Message);
            }
            finally
            {
                lpt.Kill();
                usb.Kill();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AReadWithNoReplyTimesOut()
        {
            // Port 0 lets the OS choose a free port. The listener never accepts or writes, so the
            // connection opens but no byte arrives.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            IPort port = PortUtility.CreatePortObjectFromPortSettins(new TCPIPSettings { IPAddress = "127.0.0.1", Port = ((IPEndPoint)silent.LocalEndpoint).Port });
            // Keeps the wait at 200 ms; ReadData must then throw TimeoutException.
            port.ReadTimeout = 200;
            port.OpenPort();
            try
            {
                Assert.Throws<TimeoutException>(() => port.ReadData(new byte[1], 0, 1));
            }
            finally
            {
                port.ClosePort();
                silent.Stop();
            }
        }

        [Fact]
        public void EachSettingsStringFillsItsSettings()
        {
            SerialPortSettings com = new SerialPortSettings();
            // Comma-separated fields in order: port name, baud rate, data bits, parity name,
            // stop-bits name and handshake as a number, matching the order of the assertion.
            PrinterConnectSettings.SetPortSettingsByConfigureString(com, "/dev/ttyS1,115200,7,Even,Two,1", "", "");
            Assert.Equal(new object[] { "/dev/ttyS1", 115200, 7, System.IO.Ports.Parity.Even, System.IO.Ports.StopBits.Two, 1 },
                new object[] { com.PortName, com.BaudRate, com.DataBits, com.Parity, com.StopBits, com.Handshake });

            ParallelPortSettings lpt = new ParallelPortSettings();
            PrinterConnectSettings.SetPortSettingsByConfigureString(lpt, "/dev/lp0", "", "");
            Assert.Equal("/dev/lp0", lpt.PortName);

            TCPIPSettings tcp = new TCPIPSettings();
            // The TCP string splits at the colon into address and port.
            PrinterConnectSettings.SetPortSettingsByConfigureString(tcp, "192.168.1.87:9100", "", "");
            Assert.Equal("192.168.1.87", tcp.IPAddress);
            Assert.Equal(9100, tcp.Port);

            USBSettings usb = new USBSettings();
            // For USB the first string is the model name and the second the position.
            // GlobalConstVar.UsbAutoIsN turns AutoFind off.
            PrinterConnectSettings.SetPortSettingsByConfigureString(usb, "Printer1400", "2", GlobalConstVar.UsbAutoIsN);
            Assert.Equal("Printer1400", usb.ModelName);
            Assert.False(usb.AutoFind);
            Assert.Equal(2, usb.Position);
        }

        [Theory]
        [InlineData("COM", "/dev/ttyS1,fast,8,None,One,0")]
        [InlineData("LPT", " ")]
        [InlineData("TCP/IP", "192.168.1:9100")]
        [InlineData("USB", "")]
        public void AMalformedSettingsStringIsRefused(string portType, string configure)
        {
            // Any port type other than COM, LPT or USB falls through to TCP/IP settings.
            IPortSettings settings = portType == "COM" ? new SerialPortSettings() : portType == "LPT" ? (IPortSettings)new ParallelPortSettings()
                : portType == "USB" ? (IPortSettings)new USBSettings() : new TCPIPSettings();
            // Each case fails differently: a non-numeric baud rate, a blank LPT name, a three-part
            // address, or an empty USB model. The message is ResourceMine.parameterError, a space,
            // then the string as given.
            Assert.Equal(ResourceMine.parameterError + " " + configure,
                Assert.Throws<ArgumentException>(() => PrinterConnectSettings.SetPortSettingsByConfigureString(settings, configure, "", "")).Message);
        }

        [Fact]
        public void TheConnectionTableSurvivesAWriteAndARead()
        {
            // A GUID-based name gives the table a file of its own, removed in finally through
            // GetXMLFileName.
            string table = "Test" + Guid.NewGuid().ToString("N");
            DataTable written;
            PrinterConnectSettings.InitDataTableFromXML(out written, table);
            // Eight values, one for each column of the table InitDataTableFromXML created.
            written.Rows.Add("1", "N31", "TCP/IP", "127.0.0.1:9100", "N31 | TCP/IP | 127.0.0.1:9100", "", "", "");
            PrinterConnectSettings.WriteXML(written, table);
            try
            {
                DataTable read;
                PrinterConnectSettings.InitDataTableFromXML(out read, table);
                Assert.Equal(written.Rows[0].ItemArray, read.Rows[0].ItemArray);
            }
            finally
            {
                File.Delete(PrinterConnectSettings.GetXMLFileName(table));
            }
        }

        /// <summary>
        /// Keeps the last text passed to ShowMessage, so the test can see whether the handler
        /// prompted.
        /// </summary>
        private class Shown : IShowMessage
        {
            public string Message;

            public void ShowMessage(string message)
            {
                Message = message;
            }
        }

        [Fact]
        public void TheHandlerShowsAPromptAndLogsABackgroundError()
        {
            Shown form = new Shown();
            // Path of the error log; the GUID mark makes this test's entry unique within it.
            string log = BaseLogger.CombineLogFileFullName("", "Error", "log", true, 0);
            string mark = Guid.NewGuid().ToString();

            CurrentError.ExceptionHandler.ProcessException(form, new ExceptionData(new Exception(), "shown " + mark, ExceptionAction.Prompt));
            Assert.Equal("shown " + mark, form.Message);
            // A Prompt error is only shown: its mark must not be in the log, which may not exist
            // yet.
            Assert.False(File.Exists(log) && File.ReadAllText(log).Contains(mark));

            form.Message = null;
            // A BackGround error is logged and not shown. The mark sits in the inner exception's
            // message, so finding it in the log shows that message is written.
            CurrentError.ExceptionHandler.ProcessException(form, new ExceptionData(new Exception(mark), "logged", ExceptionAction.BackGround));
            Assert.Null(form.Message);
            Assert.Contains(mark, File.ReadAllText(log));
        }
    }
}
