/*
 * Tests drive the printer list control, its connection dialog, the main window and the code table
 * form by invoking their event handlers, against a printer table that starts empty for each test.
 * ListWith adds a TP582 or other model through the dialog, then points the new row's port settings
 * at the fixture's listening port, so connection tests and settings reach the fixture while the
 * listed text still shows port 9100. InMainWindow saves that table, starts the main window in a
 * given mode and selects the printer, then resets the static mode state. The code page tests
 * compare only the bytes appended to the capture after the setting button is pressed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using BRITETO.ProvideBase;
using JalnoTra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The utility's printer list, connection dialog and main window, on a fresh printer table.
    /// </summary>
    public class UtilityStartTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture standIn;

        public UtilityStartTests(StandInFixture standIn)
        {
            // xUnit builds a new instance of this class for every test but shares one fixture, so
            // deleting the saved table here gives each test an empty printer list while the
            // listener keeps running.
            this.standIn = standIn;
            File.Delete(PrinterConnectSettings.GetXMLFileName("PrinterConnectSettings"));
        }

        /// <summary>
        /// Fills the connection dialog with a TCP/IP printer and saves.
        /// </summary>
        private static Action<Form> Connection(string model, string address)
        {
            // Closing the form after the save press ends the dialog, so the next dialog in the
            // same test starts fresh.
            return form =>
            {
                Dialogs.Field<ComboBox>(form, "cmbModel").Text = model;
                Dialogs.Field<ComboBox>(form, "cmbPortType").Text = "TCP/IP";
                Dialogs.Field<TextBox>(form, "txtIPAddress").Text = address;
                Dialogs.Field<TextBox>(form, "txtIPPort").Text = "9100";
                Dialogs.Press(form, "btnSave_Click", "btnSave");
                form.Close();
            };
        }

        internal ucPrinterListWithConfigure ListWith(string model)
        {
            ucPrinterListWithConfigure list = new ucPrinterListWithConfigure();
            Dialogs.Run(() => Dialogs.Press(list, "btnAddPrinter_Click", "btnAddPrinter"), Connection(model, "127.0.0.1"));
            Dialogs.Field<System.Data.DataTable>(list, "dtPrinters").Rows[0][GlobalConstVar.ColName_PortSettings] = "127.0.0.1:" + standIn.Printer.Port;
            return list;
        }

        private static string[] Saved()
        {
            DataTable table;
            PrinterConnectSettings.InitDataTableFromXML(out table, "PrinterConnectSettings");
            // Reads the table back from the saved XML, so assertions see what was written, not the
            // control's memory.
            return table.Rows.Cast<DataRow>().Select(r => (string)r[GlobalConstVar.ColName_DisplayInfo]).ToArray();
        }

        [Fact]
        public void AnAddedPrinterIsListedAndSaved()
        {
            ucPrinterListWithConfigure list = ListWith("TP582");
            Assert.Equal("TP582 | TCP/IP | 127.0.0.1:9100", list.lstPrinter.Text);
            Assert.Equal(new[] { "TP582 | TCP/IP | 127.0.0.1:9100" }, Saved());
        }

        [Fact]
        public void APrinterIsModified()
        {
            ucPrinterListWithConfigure list = ListWith("TP582");
            // Modify replaces the selected row, so the count stays at one and only the new model
            // and address are saved.
            Dialogs.Run(() => Dialogs.Press(list, "btnModifyPrinter_Click", "btnModifyPrinter"), Connection("N31", "192.168.1.20"));
            Assert.Equal(new[] { "N31 | TCP/IP | 192.168.1.20:9100" }, Saved());
            Assert.Equal(1, list.GetPrinterCount());
        }

        [Fact]
        public void APrinterIsDeletedWhenTheUserConfirms()
        {
            ucPrinterListWithConfigure list = ListWith("TP582");
            Dialogs.Run(() => Dialogs.Press(list, "btnAddPrinter_Click", "btnAddPrinter"), Connection("N31", "127.0.0.2"));
            // Answers Yes to the confirmation; with two printers listed, one row remains saved.
            Assert.Equal(new[] { ResourceMine.IsSureDelete },
                Dialogs.Run(() => Dialogs.Press(list, "btnDelPrinter_Click", "btnDelPrinter"), null, DialogResult.Yes));
            Assert.Equal(1, Saved().Length);
        }

        [Fact]
        public void AnEmptyAddressIsRefused()
        {
            ucPrinterListWithConfigure list = new ucPrinterListWithConfigure();
            // An empty address is expected to raise the parameter error and leave the saved table
            // empty.
            Assert.Equal(new[] { ResourceMine.parameterError },
                Dialogs.Run(() => Dialogs.Press(list, "btnAddPrinter_Click", "btnAddPrinter"), Connection("TP582", "")));
            Assert.Empty(Saved());
        }

        [Fact]
        public void WithNoPrinterChosenModifyAndThePrinterTypeAskForOne()
        {
            ucPrinterListWithConfigure list = new ucPrinterListWithConfigure();
            Assert.Equal(new[] { ResourceMine.hasNoChoicePrinter }, Dialogs.Run(() => Dialogs.Press(list, "btnModifyPrinter_Click", "btnModifyPrinter")));
            Assert.Equal(new[] { ResourceMine.hasNoChoicePrinter }, Dialogs.Run(() => list.GetCurrentPrinterType()));
        }

        [Fact]
        public void TheConnectionTestTellsWhetherThePrinterAnswers()
        {
            ucPrinterListWithConfigure list = ListWith("TP582");
            Assert.Equal(new[] { ResourceMine.connectSuccess }, Dialogs.Run(() => Dialogs.Press(list, "btnConnectTest_Click", "btnConnectTest")));

            // Repoints the row at port 1 on loopback, where the test expects the connection to
            // fail.
            Dialogs.Field<System.Data.DataTable>(list, "dtPrinters").Rows[0][GlobalConstVar.ColName_PortSettings] = "127.0.0.1:1";
            // The handler is called by reflection, so its ExceptionData arrives wrapped in
            // TargetInvocationException.
            Exception failure = Assert.Throws<TargetInvocationException>(() => Dialogs.Press(list, "btnConnectTest_Click", "btnConnectTest")).InnerException;
            Assert.IsType<ExceptionData>(failure);
            Assert.StartsWith(ResourceMine.communicationfailure, failure.Message);
        }

        /// <summary>
        /// Runs the job on the main window started in the mode, with the list's printer selected.
        /// </summary>
        internal static T InMainWindow<T>(ucPrinterListWithConfigure list, string programType, Func<FormFunctionTest, T> job)
        {
            // The window's own list is a separate control, so the table is saved first for it to
            // find the printer by its text.
            PrinterConnectSettings.WriteXML(Dialogs.Field<DataTable>(list, "dtPrinters"), "PrinterConnectSettings");
            Program.ProgramType = programType;
            FormFunctionTest main = new FormFunctionTest();
            main.Show();
            try
            {
                ucPrinterListWithConfigure shown = Dialogs.Field<ucPrinterListWithConfigure>(main, "ucPrinterListWithConfigure1");
                // FindString gives the index of the first item starting with the text, which
                // selects the same printer.
                shown.lstPrinter.SelectedIndex = shown.lstPrinter.FindString(list.lstPrinter.Text);
                return job(main);
            }
            finally
            {
                // Runs even when the job throws, so a factory-mode test cannot leave later tests
                // in that mode.
                main.Close();
                Program.ProgramType = "";
                GlobalConst.IsFactory = false;
            }
        }

        private static bool[] Rights(ucPrinterListWithConfigure list, string programType)
        {
            // Gives the enabled state of the code page, parameter and advanced buttons, in that
            // order.
            return InMainWindow(list, programType, main => new[] { "btnCodePageSetting", "btnParameterSetting", "btnAdvancedSettings" }.Select(b => Dialogs.Field<Button>(main, b).Enabled).ToArray());
        }

        [Fact]
        public void ButtonsFollowTheModelAndTheStartMode()
        {
            ucPrinterListWithConfigure list = ListWith("TP582");
            ucPrinterListWithConfigure a400 = ListWith("HM-A400");
            // TP582 enables all three; HM-A400 enables only parameters in normal start, and
            // advanced settings too with -Factory.
            Assert.Equal(new[] { true, true, true }, Rights(list, ""));
            Assert.Equal(new[] { false, true, false }, Rights(a400, ""));
            Assert.Equal(new[] { false, true, true }, Rights(a400, "-Factory"));
        }

        [Fact]
        public void NoCodePageChosenIsToldAsASettingFailure()
        {
            // TP582 keeps its code page: the setting goes through SetCodeTable
            FormCodeTableSetting form = new FormCodeTableSetting();
            form.SetPrinter(standIn.Connect("TP582"));
            // Running the Load handler fills the combo; no entry is chosen afterwards.
            Dialogs.Press(form, "FormCodeTableSetting_Load", "cmbCodeTable");
            // The length before the click lets the last assertion prove that nothing was sent.
            int before = standIn.Capture().Length;
            Exception failure = Assert.Throws<TargetInvocationException>(() => Dialogs.Press(form, "btnSetting_Click", "btnSetting")).InnerException;
            Assert.Equal(ResourceMine.CodePageFailure, failure.Message);
            Assert.Equal(before, standIn.Capture().Length);
        }

        private byte[] SetCodePage(int protocol, string caption)
        {
            FormCodeTableSetting form = new FormCodeTableSetting();
            form.SetPrinter(standIn.Connect("N31"));
            // The protocol is set before Load runs, so the captions offered match the protocol
            // under test.
            form.WhichProtocol = protocol;
            Dialogs.Press(form, "FormCodeTableSetting_Load", "cmbCodeTable");
            Dialogs.Field<ComboBox>(form, "cmbCodeTable").Text = caption;
            int before = standIn.Capture().Length;
            Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Dialogs.Run(() => Dialogs.Press(form, "btnSetting_Click", "btnSetting")));
            // The fixture writes the capture on its own, so this polls up to 100 times every 20
            // ms, about 2 seconds.
            standIn.WaitFor(() => standIn.Capture().Length > before);
            // Skipping the earlier length leaves only this setting's bytes, independent of
            // previous tests.
            return standIn.Capture().Skip(before).ToArray();
        }

        [Fact]
        public void ACodePageIsSentAsEscTOrAsTheStarCommand()
        {
            // The same N31 printer gives a different byte sequence for each protocol, chosen with
            // that protocol's caption.
            Assert.Equal(new byte[] { 0x1B, 0x74, 0x10 }, SetCodePage(BasePrinter.ESC_PROTOCOL, "WPC1252"));
            Assert.Equal(new byte[] { 0x1B, 0x1E, 0x7B, 0x7D, 0x07, 0x20 }, SetCodePage(BasePrinter.STAR_PROTOCOL, "1252(Windows Latin-1)"));
        }
    }
}
