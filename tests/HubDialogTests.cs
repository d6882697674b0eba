/*
 * Writes settings through each dialog's private handlers and reads them back, using printers
 * obtained from standIn.Connect(model). Most write tests set a value, overwrite the control with
 * something else, read again and expect the written value back, so a read that left the control
 * untouched would fail. State placed on the shared fixture printer, such as PaperOut and
 * UserSettingReply, is put back in finally blocks. Counts taken before an action, of printed text
 * or captured bytes, let a test compare only what that action produced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using BRITETO.ProvideBase;
using JalnoTra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Printer Test and Advanced Settings hubs and the dialogs they open, through the
    /// dialogs' own handlers with a printer on the stand-in.
    /// </summary>
    public class HubDialogTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture standIn;

        public HubDialogTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        private static T Field<T>(object form, string name)
        {
            return Dialogs.Field<T>(form, name);
        }

        [Fact]
        public void HubsEnableAButtonForTheModelsOfItsListOnly()
        {
            // Each hub gets the model both as a connected printer and as a comma-wrapped list;
            // only the button's Enabled state after construction is checked, with no dialog shown.
            Assert.False(Field<Button>(new FormAdvancedSettings(standIn.Connect("TP808"), ",TP808,", 0), "btnCLSLearnFlag").Enabled);
            Assert.True(Field<Button>(new FormAdvancedSettings(standIn.Connect("N41BT"), ",N41BT,", 0), "btnCLSLearnFlag").Enabled);
            Assert.False(Field<Button>(new FormPrinterTest(standIn.Connect("MT800"), ",MT800,"), "btnPrintText").Enabled);
            Assert.True(Field<Button>(new FormPrinterTest(standIn.Connect("TP808"), ",TP808,"), "btnPrintText").Enabled);
        }

        [Theory]
        [InlineData("HM-A400", typeof(FormSetBTFunction2))]
        [InlineData("TP808", typeof(FormSetBTFunction))]
        [InlineData("Q21BT", typeof(FormSetBTFunction))]
        public void BluetoothOpensTheDialogOfTheModel(string model, Type dialog)
        {
            Type opened = null;
            FormAdvancedSettings hub = new FormAdvancedSettings(standIn.Connect(model), "," + model + ",", 0);
            Assert.True(Field<Button>(hub, "btnSetBTFunction").Enabled);
            // The callback records the type of whichever dialog the shared Do handler opened for
            // the Bluetooth button, then closes it so Run can return.
            Dialogs.Run(() => Dialogs.Press(hub, "Do", "btnSetBTFunction"), f => { opened = f.GetType(); f.Close(); });
            Assert.Equal(dialog, opened);
        }

        [Theory]
        [InlineData("TP808", 0, nameof(MyResources.noPaper))]
        [InlineData("MPT-III", 0, nameof(MyResources.msgPNR))]
        [InlineData("MT800", 0, nameof(MyResources.noPaper))]
        [InlineData("HT100", 1, nameof(MyResources.HT_Status_LabelEnd))]
        [InlineData("SM-L200", 2, nameof(MyResources.noPaper))]
        [InlineData("D45", 1, nameof(MyResources.noPaper))]
        public void StatusShowsPaperOut(string model, int protocol, string message)
        {
            // PaperOut stays set on the shared printer until the finally block clears it, even if
            // an assertion fails.
            standIn.Printer.PaperOut = true;
            try
            {
                // WhichProtocol is set before SetPrinter, in the same order as the other status
                // tests.
                FormPrinterStatus form = new FormPrinterStatus { WhichProtocol = protocol };
                form.SetPrinter(standIn.Connect(model));
                Dialogs.Press(form, "btnFreshPrinterStatus_Click", "btnFreshPrinterStatus");
                // The expected text is looked up by property name (a static property, hence the
                // null target) so InlineData can carry it with nameof; Contains allows other
                // status lines around it.
                Assert.Contains((string)typeof(MyResources).GetProperty(message).GetValue(null), Field<TextBox>(form, "txtBoxPrinterStatus").Text);
            }
            finally
            {
                standIn.Printer.PaperOut = false;
            }
        }

        [Theory]
        [InlineData("MPT-III", 0, nameof(MyResources.ReciveDataError))]
        [InlineData("TP808", 0, null)]
        [InlineData("D45", 1, null)]
        [InlineData("SM-L200", 2, null)]
        public void StatusOfAPrinterThatDoesNotAnswerIsNotShownAsReady(string model, int protocol, string message)
        {
            // Port 0 lets the OS pick a free port. The listener accepts connections but nothing
            // ever reads from them or answers, so the printer connects and then waits for a reply
            // that never comes.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                // The printer is built directly rather than through standIn so that its TCP
                // settings point at the silent listener.
                BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
                printer.SetPortsettings(new TCPIPSettings { IPAddress = "127.0.0.1", Port = ((IPEndPoint)silent.LocalEndpoint).Port });
                FormPrinterStatus form = new FormPrinterStatus { WhichProtocol = protocol };
                form.SetPrinter(printer);
                List<string> boxes = Dialogs.Run(() => Dialogs.Press(form, "btnFreshPrinterStatus_Click", "btnFreshPrinterStatus"));
                // the model's own read tells it in the status box, the others' by the timeout
                Assert.Equal(message == null ? new[] { new TimeoutException().Message } : new string[0], boxes);
                // Models whose timeout is reported in a box leave the status box empty; MPT-III
                // writes ReciveDataError there instead.
                Assert.Equal(message == null ? "" : (string)typeof(MyResources).GetProperty(message).GetValue(null), Field<TextBox>(form, "txtBoxPrinterStatus").Text);
            }
            finally
            {
                silent.Stop();
            }
        }

        [Theory]
        [InlineData("TP808", 0, "Hello\r\n\r\n\r\n")]
        [InlineData("TP585", 0, "Hello\r\n\r\n\r\n")]
        [InlineData("TP80BE", 0, "Hello\r\n\r\n\r\n")]
        [InlineData("D45", 1, "CLS\r\nSIZE 50 mm,30 mm\r\nTEXT 10,10,\"0\",0,1,1,\"Hello\"\r\nPRINT 1\r\n")]
        [InlineData("HM-T300PRO", 0, "^XA\r\n^LL154\r\n^FO50,30^A@N,50,50,E:SIMSUN.TTF^FDHello^FS\r\n^XZ\r\n\r\n\r\n\r\n")]
        [InlineData("N31BT", 0, "! 0 200 200 80 1\r\nTEXT 5 0 30 40 Hello\r\nPRINT\r\n\r\n\r\n\r\n")]
        public void TypedTextIsPrintedByTheModelsPath(string model, int protocol, string printed)
        {
            // Text printed by earlier tests stays in the shared printer, so only what follows this
            // length is compared.
            int before = standIn.Printer.PrintedText(Encoding.ASCII).Length;
            FormPrintTextTest form = new FormPrintTextTest { WhichProtocol = protocol };
            form.SetPrinter(standIn.Connect(model));
            Field<TextBox>(form, "txtPrintText").Text = "Hello";
            Dialogs.Press(form, "btnPrint_Click", "btnPrint");
            // Waits until at least the expected number of characters has arrived, then requires an
            // exact match, so extra output also fails the test. For ESC-style models the expected
            // output is the typed text followed by three line breaks.
            standIn.WaitFor(() => standIn.Printer.PrintedText(Encoding.ASCII).Length >= before + printed.Length);
            Assert.Equal(printed, standIn.Printer.PrintedText(Encoding.ASCII).Substring(before));
        }

        [Fact]
        public void HardwareWrittenReadsBack()
        {
            FormSettingHardware form = new FormSettingHardware(standIn.Connect("TP808"));
            ComboBox fiscal = Field<ComboBox>(form, "cmbIsFiscal");
            // Flips the index between 0 and 1: a printer reporting 0 is written 1, and the box is
            // then set back to 0 before the read.
            int wanted = 1 - fiscal.SelectedIndex;
            fiscal.SelectedIndex = wanted;
            Assert.Equal(new[] { MyResources.SavingSettingOK }, Dialogs.Run(() => Dialogs.Press(form, "Do", "btnWrite")));
            fiscal.SelectedIndex = 1 - wanted;
            Dialogs.Press(form, "Do", "btnRead");
            Assert.Equal(wanted, fiscal.SelectedIndex);
            // The black mark sensor box reads back as index 0 after the write.
            Assert.Equal(0, Field<ComboBox>(form, "cmbBlackMarkSensor").SelectedIndex);
        }

        private FormSetingIDSN IdSn(string model)
        {
            FormSetingIDSN form = new FormSetingIDSN();
            form.SetPrinter(standIn.Connect(model));
            // Runs the form's Load handler, with btnRead as sender, so the boxes start from the
            // printer's current ID and SN.
            Dialogs.Press(form, "FormSetingIDSN_Load", "btnRead");
            return form;
        }

        [Fact]
        public void IdAndSnWriteThatFailsIsTold()
        {
            FormSetingIDSN form = IdSn("TP808");
            Field<TextBox>(form, "txtSNL").Text = "8a";
            Field<TextBox>(form, "txtPrinterID").Text = "BOARD-7";
            Field<TextBox>(form, "txtPrinterSN").Text = "SN000123";
            // "8a" in txtSNL makes the write fail with .NET's FormatException message for text
            // that does not parse, and that message is the only box shown.
            Assert.Equal(new[] { "Input string was not in a correct format." }, Dialogs.Run(() => Dialogs.Press(form, "DO", "btnWrite")));
        }

        [Fact]
        public void IdAndSnWrittenReadBack()
        {
            FormSetingIDSN form = IdSn("TP808");
            TextBox id = Field<TextBox>(form, "txtPrinterID");
            TextBox sn = Field<TextBox>(form, "txtPrinterSN");
            id.Text = "BOARD-7";
            sn.Text = "SN000123";
            Assert.Equal(new[] { "Command is Send." }, Dialogs.Run(() => Dialogs.Press(form, "DO", "btnWrite")));
            // After a successful write the SN box is cleared, while the ID box keeps its text; the
            // ID box is emptied by hand so the read must refill it.
            Assert.Equal("", sn.Text);
            id.Text = "";
            Dialogs.Press(form, "DO", "btnRead");
            Assert.Equal(new[] { "BOARD-7", "SN000123" }, new[] { id.Text, sn.Text });
        }

        [Fact]
        public void AnEmptySnIsRefused()
        {
            FormSetingIDSN form = IdSn("TP808");
            Field<TextBox>(form, "txtPrinterID").Text = "BOARD-7";
            Field<TextBox>(form, "txtPrinterSN").Text = " ";
            // A space-only SN counts as empty: the write is refused with "SN" prefixed to noEmpty.
            Assert.Equal(new[] { "SN" + MyResources.noEmpty }, Dialogs.Run(() => Dialogs.Press(form, "DO", "btnWrite")));
        }

        private static void AddAndSave(Form list, string item)
        {
            // Add puts the typed item in the list, and Save then stores it, so each call leaves
            // one more saved entry.
            Field<TextBox>(list, "txtItem").Text = item;
            Dialogs.Press(list, "Do", "btnAdd");
            Dialogs.Press(list, "Do", "btnSave");
        }

        [Fact]
        public void PrinterNamesEditedForAMakerFillItsList()
        {
            // Removing both list files makes the maker and name lists start empty; File.Delete
            // does nothing when a file is absent.
            File.Delete(BaseLogger.GetWriteableAppDataPath() + "Manufacturer.txt");
            File.Delete(BaseLogger.GetWriteableAppDataPath() + "PrinterList.ini");
            FormSetingIDSN form = IdSn("TP808");
            ComboBox makers = Field<ComboBox>(form, "cmbFactoryInfo");
            ComboBox names = Field<ComboBox>(form, "cmbPrinterName");
            Dialogs.Run(() => Dialogs.Press(form, "btnEditFN_Click", "btnEditFN"), f => AddAndSave(f, "Acme"));
            Dialogs.Run(() => Dialogs.Press(form, "btnEditFN_Click", "btnEditFN"), f => AddAndSave(f, "Zeta"));
            // Printer names are stored under the selected maker, so selecting Acme (index 0) first
            // puts POS-80 and POS-58 under it.
            makers.SelectedIndex = 0;
            Dialogs.Run(() => Dialogs.Press(form, "btnEditPN_Click", "btnEditPN"), f => AddAndSave(f, "POS-80"));
            Dialogs.Run(() => Dialogs.Press(form, "btnEditPN_Click", "btnEditPN"), f => AddAndSave(f, "POS-58"));
            makers.SelectedIndex = 1;
            // Switching to Zeta shows no names, and switching back brings Acme's names back in the
            // order they were added.
            Assert.Empty(names.Items);
            makers.SelectedIndex = 0;
            Assert.Equal(new[] { "Acme", "Zeta" }, makers.Items.Cast<string>());
            Assert.Equal(new[] { "POS-80", "POS-58" }, names.Items.Cast<string>());
        }

        [Fact]
        public void BlackMarkChangesWrittenReadBack()
        {
            BasePrinter printer = standIn.Connect("TP808");
            FormBlackMarkSetting form = new FormBlackMarkSetting();
            form.SetPrinter(printer);
            Dialogs.Press(form, "FormBlackMarkSetting_Load", "btnRead");
            TextBox start = Field<TextBox>(form, "txtPrintStartPosition");
            CheckBox cut = Field<CheckBox>(form, "chkAutoCutPaper");
            bool wanted = !cut.Checked;
            // A negative print start position is accepted and read back as written.
            start.Text = "-3";
            cut.Checked = wanted;
            Assert.Equal(new[] { MyResources.SavingSettingOK }, Dialogs.Run(() => Dialogs.Press(form, "Do", "btnWrite")));
            // Both controls are moved off the written values so the read has to restore them.
            start.Text = "0";
            cut.Checked = !wanted;
            Dialogs.Press(form, "Do", "btnRead");
            // The port is closed after the read but before the assertions, which only check the
            // controls.
            printer.ClosePort();
            Assert.Equal("-3", start.Text);
            Assert.Equal(wanted, cut.Checked);
        }

        [Theory]
        [InlineData("TP808", "txtPrintStartPosition", "-", "0")]
        [InlineData("TP808", "txtCutterStartPosition", " ", "0")]
        [InlineData("TP808-i", "txtPrintStartPosition", "20", "10")]
        public void BlackMarkPositionLeftIsKeptWithinItsLimits(string model, string box, string typed, string kept)
        {
            BasePrinter printer = standIn.Connect(model);
            FormBlackMarkSetting form = new FormBlackMarkSetting();
            form.SetPrinter(printer);
            Dialogs.Press(form, "FormBlackMarkSetting_Load", "btnRead");
            // CheckValue runs with the port closed, so the limit it applies is decided by what the
            // Load read already fetched.
            printer.ClosePort();
            Field<TextBox>(form, box).Text = typed;
            // CheckValue is called with the edited box as sender: "-" and " " become "0", and 20
            // on TP808-i is brought down to 10.
            Dialogs.Press(form, "CheckValue", box);
            Assert.Equal(kept, Field<TextBox>(form, box).Text);
        }

        private FormCLSLearnFlag LearnFlag()
        {
            FormCLSLearnFlag form = new FormCLSLearnFlag();
            form.SetPrinter(standIn.Connect("N41BT"));
            return form;
        }

        [Fact]
        public void LearnFlagIsReadAndKept()
        {
            standIn.Printer.LearnFlag = 7;
            FormCLSLearnFlag form = LearnFlag();
            // Reading shows the flag value and leaves the printer's flag at 7.
            Dialogs.Press(form, "btnRead_Click", "btnRead");
            Assert.Equal("7", Field<TextBox>(form, "txtFlagValue").Text);
            Assert.Equal(7, standIn.Printer.LearnFlag);
        }

        [Fact]
        public void LearnFlagWriteClearsIt()
        {
            standIn.Printer.LearnFlag = 7;
            int before = standIn.Capture().Length;
            Assert.Equal(new[] { MyResources.sendCodeSuccess }, Dialogs.Run(() => Dialogs.Press(LearnFlag(), "btnWrite_Click", "btnWrite")));
            // before counts bytes, and ASCII decoding yields one character per byte, so
            // Substring(before) starts exactly at this write's output, which must be the whole
            // command line and nothing else.
            standIn.WaitFor(() => Encoding.ASCII.GetString(standIn.Capture()).Substring(before) == "ZZZCLSLEARNFLAG\r\n");
            Assert.Equal(0, standIn.Printer.LearnFlag);
        }

        private static FormUSBSetting Usb(BasePrinter printer)
        {
            FormUSBSetting form = new FormUSBSetting();
            form.SetPrinter(printer);
            // The Load handler, with btnSetting as sender, fills the radios from the printer's
            // current USB mode.
            Dialogs.Press(form, "FormUSBSetting_Load", "btnSetting");
            return form;
        }

        [Theory]
        [InlineData("TP808")]
        [InlineData("TP80BE")]
        public void UsbModeSetReadsBack(string model)
        {
            BasePrinter printer = standIn.Connect(model);
            FormUSBSetting form = Usb(printer);
            // Inverts the current choice and sets both radios explicitly so the pair always names
            // one mode.
            bool toVS = !Field<RadioButton>(form, "rdoVS").Checked;
            Field<RadioButton>(form, "rdoVS").Checked = toVS;
            Field<RadioButton>(form, "rdoUSB").Checked = !toVS;
            Assert.Equal(new[] { MyResources.SavingSettingOK }, Dialogs.Run(() => Dialogs.Press(form, "btnSetting_Click", "btnSetting")));
            // A second form loads the mode afresh from the printer, so the assertion checks the
            // printer and not the first form's controls.
            Assert.Equal(toVS, Field<RadioButton>(Usb(printer), "rdoVS").Checked);
        }

        [Fact]
        public void UsbModeIsKeptWhenThePrinterRefusesTheSettingMode()
        {
            byte mode = standIn.Printer.UsbMode;
            // With this reply the printer refuses the setting mode, so the dialog reports
            // CodePageFailure and the printer's UsbMode must stay unchanged.
            standIn.Printer.UserSettingReply = new byte[] { 0x30 };
            try
            {
                FormUSBSetting form = Usb(standIn.Connect("TP808"));
                Field<RadioButton>(form, "rdoVS").Checked = mode != 0x30;
                Field<RadioButton>(form, "rdoUSB").Checked = mode == 0x30;
                Assert.Equal(new[] { MyResources.CodePageFailure }, Dialogs.Run(() => Dialogs.Press(form, "btnSetting_Click", "btnSetting")));
                Assert.Equal(mode, standIn.Printer.UsbMode);
            }
            finally
            {
                // Put back in finally so later tests on the shared fixture get the { 0x31 } reply
                // again.
                standIn.Printer.UserSettingReply = new byte[] { 0x31 };
            }
        }

        private static FormSetBTFunction Bluetooth(BasePrinter printer)
        {
            FormSetBTFunction form = new FormSetBTFunction(printer);
            // Load, with btnSetMask as sender, reads the current Bluetooth settings into the
            // radios.
            Dialogs.Press(form, "FormSetBTFunction_Load", "btnSetMask");
            return form;
        }

        [Fact]
        public void BluetoothMultiLinkSetReadsBack()
        {
            BasePrinter printer = standIn.Connect("TP808");
            FormSetBTFunction form = Bluetooth(printer);
            bool on = !Field<RadioButton>(form, "rdbLFD").Checked;
            Field<RadioButton>(form, "rdbLFD").Checked = on;
            Field<RadioButton>(form, "rdbLFE").Checked = !on;
            Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Dialogs.Run(() => Dialogs.Press(form, "Do", "btnSetMask")));
            Assert.Equal(on, Field<RadioButton>(Bluetooth(printer), "rdbLFD").Checked);
        }

        [Fact]
        public void BluetoothOfAModelWithoutNamedKeysIsSetByItsCommands()
        {
            // The printer's Named keys include the quote characters, so the lookups below use the
            // same quoted strings.
            standIn.Printer.Named["\"bt_multiconn\""] = "disable";
            standIn.Printer.Named["\"bt_randomaddr\""] = "enable";
            FormSetBTFunction form = Bluetooth(standIn.Connect("N31BT"));
            Field<RadioButton>(form, "rdbLFD").Checked = true;
            Field<RadioButton>(form, "rdbLFE").Checked = false;
            Field<RadioButton>(form, "radioButton2").Checked = false;
            Field<RadioButton>(form, "radioButton1").Checked = true;
            Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Dialogs.Run(() => Dialogs.Press(form, "Do", "btnSetMask")));
            // The success box can appear before every command has reached the printer, so the test
            // polls for bt_randomaddr to become disable before checking bt_multiconn.
            standIn.WaitFor(() => standIn.Printer.Named["\"bt_randomaddr\""] == "disable");
            Assert.Equal("enable", standIn.Printer.Named["\"bt_multiconn\""]);
        }

        [Fact]
        public void BluetoothOfTheQ21BTSetKeepsItsSettingsHidden()
        {
            FormSetBTFunction form = new FormSetBTFunction(standIn.Connect("Q21BT"));
            // Visible only reports true once the form is shown, so without Show the assertion
            // would pass whatever the form did.
            form.Show();
            try
            {
                Assert.False(Field<GroupBox>(form, "groupBox3").Visible);
            }
            finally
            {
                form.Close();
            }
        }

        private FormSetBTFunction2 SetBluetoothName(string name, string pin)
        {
            FormSetBTFunction2 form = new FormSetBTFunction2(standIn.Connect("HM-A400"));
            Field<TextBox>(form, "txtLymc").Text = name;
            Field<TextBox>(form, "txtPassword").Text = pin;
            // The boxes are emptied after the write so a later read must fill them from the
            // printer.
            Dialogs.Press(form, "buttonSetLymc_Click", "buttonSetLymc");
            Field<TextBox>(form, "txtLymc").Text = "";
            Field<TextBox>(form, "txtPassword").Text = "";
            return form;
        }

        [Fact]
        public void BluetoothNameAndPinWrittenReadBack()
        {
            FormSetBTFunction2 form = SetBluetoothName("Shop 1", "4321");
            Dialogs.Press(form, "btnRead_Click", "btnRead");
            Assert.Equal(new[] { "Shop 1", "4321" }, new[] { Field<TextBox>(form, "txtLymc").Text, Field<TextBox>(form, "txtPassword").Text });
        }

        [Fact]
        public void BluetoothRestoreBringsBackTheFactorySettings()
        {
            FormSetBTFunction2 form = SetBluetoothName("Shop 2", "4321");
            Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Dialogs.Run(() => Dialogs.Press(form, "Do", "btnRestorePara")));
            Dialogs.Press(form, "btnRead_Click", "btnRead");
            // After restore the read yields the name "BT Printer" and PIN "0000", replacing the
            // "Shop 2" and "4321" written before.
            Assert.Equal(new[] { "BT Printer", "0000" }, new[] { Field<TextBox>(form, "txtLymc").Text, Field<TextBox>(form, "txtPassword").Text });
        }
    }
}
