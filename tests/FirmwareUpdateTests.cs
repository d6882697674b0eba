/*
 * Drives the firmware update dialogs end to end against the shared StandInFixture printer and
 * checks both the message boxes shown and the bytes the printer received. FirmwareFile writes a
 * temporary file of seeded random bytes. Update fills a dialog's file box, presses Update, pumps
 * the UI until the dialog's updateThread ends, then returns the collected boxes. Each test records
 * the length of standIn.Capture() beforehand and inspects only the bytes captured after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using Xunit;

namespace Tests
{
    public class FirmwareUpdateTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// One fixture instance is shared by every test of this class, so printer state set in one
        /// test is still there in the next.
        /// </summary>
        private readonly StandInFixture standIn;

        public FirmwareUpdateTests(StandInFixture standIn)
        {
            this.standIn = standIn;
            // Clears the firmware the printer holds so that the Firmware assertion only passes if
            // the current test's transfer stored it.
            standIn.Printer.Firmware = null;
        }

        private static string FirmwareFile(int size)
        {
            byte[] firmware = new byte[size];
            // Seeding with the size makes the content repeatable: two files of the same size hold
            // the same bytes.
            new Random(size).NextBytes(firmware);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, firmware);
            return file;
        }

        /// <summary>
        /// Runs open, which shows an update dialog; in it chooses the file, presses Update, lets
        /// the UI run until the transfer's thread ends and closes it. Returns the messages shown.
        /// </summary>
        private static List<string> Update(Action open, string file)
        {
            Form shown = null;
            List<string> boxes = Dialogs.Run(open, dialog =>
            {
                shown = dialog;
                Dialogs.Field<TextBox>(dialog, "txtFile").Text = file;
                Dialogs.Press(dialog, "btnUpdate_Click", "btnUpdate");
                Thread worker = Dialogs.Field<Thread>(dialog, "updateThread");
                // A null worker means no transfer thread was started, and the loop ends at once.
                // Otherwise it pumps UI messages every 10 ms while the thread lives, for at most
                // 30 seconds, so a hung transfer still reaches the assertions.
                for (DateTime end = DateTime.Now.AddSeconds(30); worker != null && worker.IsAlive && DateTime.Now < end; Thread.Sleep(10))
                {
                    Application.DoEvents();
                }
                // One more pass runs any work the thread queued for the UI thread just before it
                // ended, so its message box is shown and counted before the dialog closes.
                Application.DoEvents();
                dialog.Close();
            });
            // the callers do not dispose it; its finalizer would fail once the UI has gone
            shown.Dispose();
            return boxes;
        }

        [Theory]
        [InlineData("TP805", true, 1024)]
        [InlineData("PT562", false, 512)]
        public void FWUpdateSendsTheFileInPacketsWithTheDFUCommandFirstWhereItsDialogAsks(string model, bool dfuCommand, int packet)
        {
            string file = FirmwareFile(3000);
            int before = standIn.Capture().Length;
            List<string> boxes = UtilityStartTests.InMainWindow(new UtilityStartTests(standIn).ListWith(model), "", main =>
                Update(() => Dialogs.Press(main, "btnFWUpdate_Click", "btnFWUpdate"), file));
            Assert.Equal(new[] { ResourceMine.FontDownloadSuccess }, boxes);
            Assert.Equal(File.ReadAllBytes(file), standIn.Printer.Firmware);
            // Code page 28591 (ISO-8859-1) maps each byte to one character, so bytes above 0x7F
            // survive the conversion to a string.
            string sent = Encoding.GetEncoding(28591).GetString(standIn.Capture().Skip(before).ToArray());
            // For TP805 the expected text starts with the four-byte DFU prefix, then the header
            // line with size 3000 and packet 1024; PT562 sends no prefix and packet 512.
            Assert.StartsWith((dfuCommand ? "\x1D\x75\x55\xAA" : "") + "\x1B\x1C& V1 download firmware 3000 " + packet + "\r\n", sent);
        }

        [Fact]
        public void AYModemFileArrivesWholeWithTheBlockThePrinterRefusedSentAgain()
        {
            string file = FirmwareFile(3000);
            // The printer refuses block 2 once, so the dialog must send that block a second time.
            standIn.Printer.NakBlockOnce = 2;
            int before = standIn.Capture().Length;
            Assert.Equal(new[] { ResourceMine.FontDownloadSuccess }, Update(() => new FormDFUUpdata(standIn.Connect("TP80C")) { FileType = "YMode" }.ShowDialog(), file));
            Assert.Equal(File.ReadAllBytes(file), standIn.Printer.Firmware);
            byte[] sent = standIn.Capture().Skip(before).ToArray();
            // After the same DFU prefix, the first block carries number 0 and its complement 0xFF.
            Assert.Equal(new byte[] { 0x1D, 0x75, 0x55, 0xAA, 0x01, 0x00, 0xFF }, sent.Take(7));
            byte[] secondBlock = { 0x02, 0x02, 0xFD };
            // Block 2's number and complement (0x02 + 0xFD = 0xFF) should appear exactly twice in
            // the captured bytes: once for the refused copy and once for the resend.
            Assert.Equal(2, Enumerable.Range(0, sent.Length - 2).Count(i => sent.Skip(i).Take(3).SequenceEqual(secondBlock)));
        }

        [Fact]
        public void UpdateWithoutAFileAsksForOneAndSettingsThatCannotBeReadAreTold()
        {
            using (FormDFUUpdata form = new FormDFUUpdata(standIn.Connect("TP805")))
            {
                // Update with the file box left empty shows only noChoiceFile.
                Assert.Equal(new[] { ResourceMine.noChoiceFile }, Dialogs.Run(() => Dialogs.Press(form, "btnUpdate_Click", "btnUpdate")));
            }
            // a COM-only model on a TCP/IP row
            List<string> boxes = Update(() => new FormDFUByYModem { ComSetting = "127.0.0.1:9100" }.ShowDialog(), FirmwareFile(10));
            // The failure box joins three resource texts with the rejected setting appended after
            // a space.
            Assert.Equal(new[] { ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + ResourceMine.parameterError + " 127.0.0.1:9100" }, boxes);
        }
    }
}
