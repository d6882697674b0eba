/*
 * Tests the OposSample FuncTest form by invoking its private handlers through reflection. Each
 * press checks three results: lblInfo's text, the texts of the message boxes the form showed, and
 * the contents of opos-output.txt in the base directory. xUnit builds a fresh instance per test,
 * so the constructor deletes the output file and creates a new form, and Dispose runs the closing
 * handler so the devices are free for the next test. Press keeps pumping events for a settle time,
 * so boxes and output raised by device events after the handler returns are also collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OposSample_CSharp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Presses FuncTest's buttons through its own handlers on the OPOS stand-in. A timer closes
    /// each message box the form shows and keeps its text.
    /// </summary>
    public class OposSampleTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// The devices' output is read back from this file; deleting it at construction means each
        /// test sees only its own output.
        /// </summary>
        private readonly string output = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "opos-output.txt");
        /// <summary>
        /// Box texts in the order the boxes were closed, which is newest first when boxes stack.
        /// </summary>
        private readonly List<string> boxes = new List<string>();
        private readonly FuncTest form;

        public OposSampleTests()
        {
            // FuncTest opens LOGO.bmp and opos.bmp from the current folder; the build copies them here.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(output);
            form = new FuncTest();
        }

        public void Dispose()
        {
            // Releases the devices as closing the form does, so that the next test can claim them.
            typeof(FuncTest).GetMethod("FuncTest_FormClosing", Private).Invoke(form, new object[] { form, null });
            form.Dispose();
        }

        [Fact]
        public void CheckHealthShowsTheHealthText()
        {
            // The CheckHealth text appears both in lblInfo and in a box, and one test-print line
            // is written.
            Assert.Equal("Interactive HCheck: Successful", Press("Do", "btnCheckHealth"));
            Assert.Equal(new[] { "Interactive HCheck: Successful" }, boxes);
            Assert.Equal("[Interactive HCheck: test print]\n", Output());
        }

        [Fact]
        public void CutPaperCuts()
        {
            // lblInfo and the box differ by a space, so each is compared with its own text.
            Assert.Equal("CutPaper .", Press("Do", "btnCutPaper"));
            Assert.Equal(new[] { "CutPaper." }, boxes);
            Assert.Equal("[cut 75%]\n", Output());
        }

        [Fact]
        public void PrintNormalPrintsStylesAndBothLogos()
        {
            Assert.Equal("Print sample style text.", Press("Do", "btnPrintNormal"));
            Assert.Equal(new[] { "Print sample style text." }, boxes);
            string text = Output();
            Assert.StartsWith("ESC|tL:\nESC|cA[bitmap LOGO.bmp, 64x32 dots, as is, centre]\n", text);
            Assert.Contains("ESC|!uC:ESC|!uCSampleCode\n", text);
            Assert.Contains("Text:PrintNormal text test.\nESC|bL:\nESC|50uFESC|cA[bitmap LOGO.bmp", text);
            Assert.Contains("ESC|uCESC|2CIt's Bottom Log.\n", text);
        }

        [Fact]
        public void PrintBarcodePrintsCode128AndQrCode()
        {
            Assert.Equal("Print Barcode sample.", Press("Do", "btnPrintBarcode"));
            Assert.Equal(new[] { "Print Barcode sample." }, boxes);
            Assert.Contains("[Code128 barcode \"123456789012\", height 50, width 3, left, text below]\n", Output());
            Assert.Contains("[QR code barcode \"1234567890abcdefghijklmnopqrstuvwxyzabcd\", height 200, width 200, centre, text below]\n", Output());
        }

        [Fact]
        public void PrintImagePrintsOposBmpTwice()
        {
            Assert.Equal("Print opos.bmp .", Press("Do", "btnPrintImage"));
            // The box shows a path text while lblInfo names only the file; the second bitmap is
            // scaled to width 200 and centred.
            Assert.Equal(new[] { "Print program_install_path\\opos.bmp ." }, boxes);
            Assert.Equal("[bitmap opos.bmp, 128x64 dots, as is, left]\n[bitmap opos.bmp, 128x64 dots, width 200, centre]\n", Output());
        }

        [Fact]
        public void TransactionPrintsTheReceiptWithTaxAndChange()
        {
            Assert.Equal("Transaction Completed.", Press("Do", "btnTransaction"));
            Assert.Equal(new[] { "Transaction Completed." }, boxes);
            string text = Output();
            Assert.StartsWith("ESC|cA[bitmap LOGO.bmp", text);
            Assert.Contains("orangesESC|rA$50.00\n", text);
            // Tax is 5.0% of the $150.00 subtotal, which is $7.50.
            Assert.Contains("ESC|uCtax   5.0%                         ESC|rA$150.00\n", text);
            // Total $150.00 + $7.50 = $157.50; a $200.00 payment leaves $200.00 − $157.50 = $42.50
            // change.
            Assert.Contains("ESC|bCESC|2CtotalESC|rA$157.50\nCustomer's paymentESC|rA$200.00\nChangeESC|rA$42.50\n", text);
            Assert.EndsWith("[Code128 barcode \"12345678901234567890\", height 100, width 300, centre, text below]\n", text);
        }

        [Fact]
        public void PageModePlacesEachRowAtItsPosition()
        {
            Assert.Equal("PageMode Completed.", Press("Do", "btnPageMode"));
            Assert.Equal(new[] { "PageMode Completed." }, boxes);
            string text = Output();
            // Each row is written after an [at x,y] marker inside a page area of 0,0,512,800, and
            // the barcode row is followed by the end-of-page marker.
            Assert.StartsWith("[page, area 0,0,512,800]\n", text);
            Assert.Contains("[at 0,60] ESC|4CESC|cAESC|2uC     OPOS Store     \n", text);
            Assert.Contains("[at 0,330] orangesESC|rA$50.00\n", text);
            Assert.Contains("[at 0,490] [Code128 barcode \"123456789012\", height 100, width 260, centre, text below]\n[end of page]\n", text);
        }

        [Fact]
        public void RotatePrintsTheReceiptTurnedLeft()
        {
            Assert.Equal("RotatePrint Completed.", Press("Do", "btnRotateMode"));
            Assert.Equal(new[] { "RotatePrint Completed." }, boxes);
            string text = Output();
            Assert.StartsWith("[rotated left 90, barcodes too, bitmaps too]\nESC|2lFESC|4CESC|bCReceipt", text);
            Assert.Contains("ESC|!uC Receipt SN: 1234567890\n", text);
            Assert.EndsWith("[Code128 barcode \"1234567890\", height 50, width 3, centre, text below]\n[end of rotation]\n", text);
        }

        [Fact]
        public void AsyncReportsEachRequestInTurn()
        {
            // Asynchronous requests finish after the handler returns, so events are pumped for
            // 1500 ms.
            Assert.Equal("AsyncMode Test Completed.", Press("Do", "btnAsync", 1500));
            // Box task IDs run from 1 to 5 while the output numbers the tasks from 0 to 4.
            Assert.Equal(Enumerable.Range(1, 5).Select(id => "TaskID:\"" + id + "\" has completed!"), boxes);
            Assert.Equal(string.Concat(Enumerable.Range(0, 5).Select(id => "AsyncMode task:\"" + id + "\" has completed.\n")), Output());
        }

        [Fact]
        public void UnknownPrinterNameFailsToOpen()
        {
            // An unknown device name makes Open fail, so no output file is created and Output() is
            // not called here.
            typeof(FuncTest).GetField("strPrinter", Private).SetValue(form, "NoSuchPrinter");
            Press("Do", "btnCutPaper");
            Assert.Equal(new[] { "PosPrinter Failed Open: The registry does not contain a key for the specified device name!",
                "Cann't print anything due to printer fail!" }, boxes);
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void AfterTheFormClosesThePrinterOpensAgain()
        {
            Press("Do", "btnCutPaper");
            // The closing handler releases the devices, and the next press opens and claims the
            // printer again, producing a second cut.
            typeof(FuncTest).GetMethod("FuncTest_FormClosing", Private).Invoke(form, new object[] { form, null });
            Press("Do", "btnCutPaper");
            Assert.Equal(new[] { "CutPaper.", "CutPaper." }, boxes);
            Assert.Equal("[cut 75%]\n[cut 75%]\n", Output());
        }

        [Fact]
        public void DevicesClaimedElsewhereAreClosedAgainAndOpenOnceReleased()
        {
            // The test opens and claims both devices itself first, so the form's claims fail with
            // the exclusive-right messages.
            var printer = new OposPOSPrinter_CCO.OPOSPOSPrinter();
            var drawer = new OposCashDrawer_CCO.OPOSCashDrawer();
            printer.Open("PosPrinter");
            printer.ClaimDevice(1000);
            drawer.Open("CashDrawer");
            drawer.ClaimDevice(1000);
            Press("Do", "btnCutPaper");
            Press("Do_CashDrawer", "btnCashDrawerCheckHealth");
            Assert.Equal(new[] { "Fails to get the exclusive right for the device.", "Cann't print anything due to printer fail!",
                "Cashdrawer failed to get the exclusive right for the device.", "Cann't control CashDrawer due to CashDrawer fail!" }, boxes);
            // Closing the test's own objects releases their claims, so the same presses then
            // succeed.
            printer.Close();
            drawer.Close();
            boxes.Clear();
            Press("Do", "btnCutPaper");
            Press("Do_CashDrawer", "btnCashDrawerCheckHealth");
            Assert.Equal(new[] { "CutPaper.", "HCheck: Successful, drawer closed" }, boxes);
        }

        [Fact]
        public void DrawerCheckHealthShowsTheHealthText()
        {
            Assert.Equal("HCheck: Successful, drawer closed", Press("Do_CashDrawer", "btnCashDrawerCheckHealth"));
            Assert.Equal(new[] { "HCheck: Successful, drawer closed" }, boxes);
        }

        [Fact]
        public void OpenDrawerOpensItUntilItIsPushedShut()
        {
            // Six seconds of pumping lets the drawer open and then close within the press; the
            // boxes are sorted because their order is not asserted.
            Press("Do_CashDrawer", "btnOpenDrawer", 6000);
            Assert.Equal(new[] { "CashDrawer Closed!", "CashDrawer Opened!", "Open CashDrawer Success!" }, boxes.OrderBy(b => b));
            Assert.Equal("[drawer opened]\n[drawer closed]\n", Output());
        }

        [Fact]
        public void WaitForCloseReturnsWhenTheDrawerCloses()
        {
            Press("Do_CashDrawer", "btnOpenDrawer");
            // The open's boxes are cleared so only WaitForClose's boxes are compared.
            boxes.Clear();
            Press("Do_CashDrawer", "btnWaitForClose");
            Assert.Equal(new[] { "CashDrawer Closed!", "WaitForDrawerClose Success!" }, boxes.OrderBy(b => b));
            Assert.Equal("[drawer opened]\n[drawer closed]\n", Output());
        }

        [Fact]
        public void QueryStatusTellsTheDrawerIsClosed()
        {
            Press("Do_CashDrawer", "btnQueryDrawerStatus");
            Assert.Equal(new[] { "CashDrawer is closed!" }, boxes);
        }

        [Fact]
        public void UnknownDrawerNameFailsToOpen()
        {
            typeof(FuncTest).GetField("strCashDrawer", Private).SetValue(form, "NoSuchDrawer");
            Press("Do_CashDrawer", "btnOpenDrawer");
            Assert.Equal(new[] { "Cashdrawer failed to open: The registry does not contain a key for the specified device name!",
                "Cann't control CashDrawer due to CashDrawer fail!" }, boxes);
        }

        /// <summary>
        /// Calls the handler with the named button as sender, lets posted events run for settleMs,
        /// and returns lblInfo's text.
        /// </summary>
        private string Press(string handler, string button, int settleMs = 200)
        {
            var closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                // Only the newest box: one shown over another closes first.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form);
                if (box != null)
                {
                    // The text is taken from the box form's private msgbox_text field before the
                    // box closes.
                    boxes.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.Close();
                }
            };
            // A WinForms timer ticks on the UI thread, including inside a box's modal loop, so it
            // can close a box that blocks the handler.
            closer.Start();
            // The button itself is passed as sender, because some handlers, such as Do, act on
            // whichever button they receive.
            typeof(FuncTest).GetMethod(handler, Private).Invoke(form, new[] { Field(button), EventArgs.Empty });
            // Pumps events for settleMs so boxes and output raised after the handler returns are
            // collected before the timer stops.
            for (DateTime end = DateTime.Now.AddMilliseconds(settleMs); DateTime.Now < end; Thread.Sleep(10))
            {
                Application.DoEvents();
            }
            closer.Stop();
            return ((Label)Field("lblInfo")).Text;
        }

        private object Field(string name)
        {
            return typeof(FuncTest).GetField(name, Private).GetValue(form);
        }

        private string Output()
        {
            // File.ReadAllText throws when nothing was written, so tests that expect no output
            // check File.Exists instead.
            return File.ReadAllText(output);
        }
    }
}
