/*
 * Tests BasePrinter and its key helpers against the fixture's printer. Command_Key and PrinterGDS
 * write and read keyed values, and each real-time status command answers one byte. Serial number,
 * MAC and hardware info round-trip, and text is sent in a chosen encoding. Protocol queries and
 * code-table captions map as expected. One test uses a TcpListener that never answers, to show
 * what reads with no reply return.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

namespace Tests
{
    public class PrinterTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture standIn;

        public PrinterTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void KeysWrittenReadBack()
        {
            BasePrinter printer = standIn.Connect("N31");
            Command_Key keys = new Command_Key(printer);
            // GetVal returns the number of bytes it read: 1 for the byte density, 2 for the short
            // cut position.
            keys.SetVal(1, Command_Key.PARA_print_density, (byte)5);
            keys.SetVal(1, Command_Key.PARA_position_to_cut, (short)-24);
            // The Bluetooth name uses a 12-byte field, and the same length is given when reading
            // it.
            keys.SetVal(1, Command_Key.PARA_bt_name, "Counter 2", false, 12);
            byte density = 0;
            short cut = 0;
            Assert.Equal(1, keys.GetVal(1, Command_Key.PARA_print_density, ref density));
            Assert.Equal(2, keys.GetVal(1, Command_Key.PARA_position_to_cut, ref cut));
            Assert.Equal("Counter 2", keys.GetVal(1, Command_Key.PARA_bt_name, 12));
            printer.ClosePort();
            Assert.Equal(new object[] { (byte)5, (short)-24 }, new object[] { density, cut });
        }

        [Fact]
        public void NamedKeysWrittenReadBack()
        {
            PrinterGDS gds = new PrinterGDS(standIn.Connect("HT100"));
            gds.SetVal(PrinterGDS.PARA_serial_no, "SN-0042", false);
            Assert.Equal("SN-0042", gds.GetVal(PrinterGDS.PARA_serial_no));
            // DoActive sends an action rather than a value. The fixture's printer records it
            // asynchronously, so the test waits before checking that it is the last action.
            gds.DoActive(PrinterGDS.DO_save_param);
            standIn.WaitFor(() => standIn.Printer.Actions.Contains(PrinterGDS.DO_save_param));
            Assert.Equal(PrinterGDS.DO_save_param, standIn.Printer.Actions[standIn.Printer.Actions.Count - 1]);
        }

        [Fact]
        public void EachRealTimeStatusIsAsked()
        {
            BasePrinter printer = standIn.Connect("TP80BE");
            // With CoverOpen set, the four queries are expected to answer 0x1A, 0x16, 0x12 and
            // 0x12 in that order.
            standIn.Printer.CoverOpen = true;
            printer.OpenPort();
            try
            {
                byte[] status = new byte[4];
                Command[] commands = { Command.TransmitOnlinePrinter, Command.TransmitOnlinePrinter_R, Command.TransmitErrorState, Command.TransmitPaperSensorState };
                for (int i = 0; i < commands.Length; i++)
                {
                    byte[] one = new byte[1];
                    printer.SendSimpleCommand(commands[i]);
                    Assert.Equal(1, printer.ReadData(ref one, 0, 1));
                    status[i] = one[0];
                }
                Assert.Equal(new byte[] { 0x1A, 0x16, 0x12, 0x12 }, status);
            }
            finally
            {
                printer.ClosePort();
                standIn.Printer.CoverOpen = false;
            }
        }

        [Fact]
        public void DeviceInformationWrittenReadsBack()
        {
            BasePrinter printer = standIn.Connect("TP80BE");
            // The port is never opened here and IsPortOpen is false afterwards, so each of these
            // calls opens and closes it itself.
            printer.SetDeviceAnyInfo("SN12345", Command.SET_SN);
            printer.SetDeviceAnyInfo("0011223344AB", Command.SET_MAC);
            // Eight bytes are sent, and the read below returns only the last four.
            printer.SetPrinterHardwareInfo(new byte[] { 0, 0, 0, 0, 0xFF, 0xFE, 0xFF, 0xFF }, Command.PrinterConfigure_HardwareInfo_Send);
            Assert.Equal("SN12345", printer.GetPrinterAnyInfo(Command.GET_SN));
            Assert.Equal("0011223344AB", printer.GetPrinterAnyInfo(Command.GET_MAC));
            Assert.Equal(new byte[] { 0xFF, 0xFE, 0xFF, 0xFF }, printer.GetPrinterHardwareInfo(Command.PrinterConfigure_HardwareInfo_Read));
            Assert.False(printer.IsPortOpen);
        }

        [Fact]
        public void TextIsPrintedInTheChosenEncoding()
        {
            int before = standIn.Capture().Length;
            // "Größe" in ISO-8859-1 is five bytes, with ö as 0xF6 and ß as 0xDF. It is followed by
            // CR LF and four more bytes, 11 in all, which the wait counts from the earlier length.
            standIn.Connect("TP80BE").PrintText("Größe", "iso-8859-1", 1, true);
            standIn.WaitFor(() => standIn.Capture().Length >= before + 11);
            byte[] sent = standIn.Capture();
            // The segment leaves out whatever was captured before this test.
            Assert.Equal(new byte[] { 0x47, 0x72, 0xF6, 0xDF, 0x65, 0x0D, 0x0A, 0x1D, 0x56, 0x42, 0x01 }, new ArraySegment<byte>(sent, before, sent.Length - before));
        }

        [Fact]
        public void AKeyWithNoAnswerReadsAsNothing()
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            // Built without the fixture, so its port points at the silent listener.
            BasePrinter printer = PrinterUtility.CreatePrinterObject("N31");
            printer.SetPortsettings(new TCPIPSettings { IPAddress = "127.0.0.1", Port = ((IPEndPoint)silent.LocalEndpoint).Port });
            printer.OpenPort();
            try
            {
                byte density = 0;
                // With no answer, a value key reads as -1 and a string key as "".
                Assert.Equal(-1, new Command_Key(printer).GetVal(1, Command_Key.PARA_print_density, ref density));
                Assert.Equal("", new Command_Key(printer).GetVal(1, Command_Key.PARA_bt_name, 12));
                // The protocol query falls back to the protocol already set, here TSPL.
                Assert.Equal(BasePrinter.TSPL_PROTOCOL, Protocol(printer, BasePrinter.TSPL_PROTOCOL));
            }
            finally
            {
                printer.ClosePort();
                silent.Stop();
            }
        }

        /// <summary>
        /// Presets iWhichProtocol before asking. A result unlike the preset shows the printer
        /// answered, while an equal result may mean no answer.
        /// </summary>
        private static int Protocol(BasePrinter printer, int before)
        {
            printer.iWhichProtocol = before;
            return printer.QueryProtocol();
        }

        [Fact]
        public void TheProtocolIsAskedAndSwitched()
        {
            BasePrinter printer = standIn.Connect("TP80BE");
            // TSPL is preset but ESC comes back, so the printer answered, even though the port is
            // not open.
            Assert.Equal(BasePrinter.ESC_PROTOCOL, Protocol(printer, BasePrinter.TSPL_PROTOCOL));
            printer.OpenPort();
            // 0x1B 0x1B 0x80 0x01 switches the printer to STAR; the same prefix with 0x00 switches
            // it back to ESC.
            printer.WriteData(new byte[] { 0x1B, 0x1B, 0x80, 0x01 }, 4);
            Assert.Equal(BasePrinter.STAR_PROTOCOL, printer.QueryProtocol());
            printer.WriteData(new byte[] { 0x1B, 0x1B, 0x80, 0x00 }, 4);
            printer.ClosePort();
            // the switch back is handled on the closed connection's own thread: wait for it
            standIn.WaitFor(() => standIn.Printer.Protocol == BasePrinter.ESC_PROTOCOL);
            Assert.Equal(BasePrinter.ESC_PROTOCOL, printer.QueryProtocol());
        }

        [Fact]
        public void CodeTableCaptionsGiveTheirNumbers()
        {
            BasePrinter printer = PrinterUtility.CreatePrinterObject("TP80BE");
            // Numbers depend on protocol: the Windows-1252 table is 16 by default but 32 under
            // STAR_PROTOCOL.
            Assert.Equal(16, printer.GetCodeTableIndex("WPC1252", ""));
            Assert.Equal(17, printer.GetCodeTableIndex("PC866(Cyrillic #2)", ""));
            Assert.Equal(0, printer.GetCodeTableIndex("CP437", ""));
            Assert.Equal(32, printer.GetCodeTableIndex("1252(Windows Latin-1)", "", BasePrinter.STAR_PROTOCOL));
            Assert.Equal(96, printer.GetCodeTableIndex("Thai 42", "", BasePrinter.STAR_PROTOCOL));
            // An unknown caption throws ArgumentException with ResourceMine.CodePageFailure, a
            // space and the caption.
            Assert.Equal(ResourceMine.CodePageFailure + " Klingon", Assert.Throws<ArgumentException>(() => printer.GetCodeTableIndex("Klingon", "")).Message);
            // The reverse lookup gives the caption for table number "2".
            Assert.Equal("PC850(Multilingual)", printer.GetPATCodeTableIndex("", "2"));
        }
    }
}
