/*
 * Tests the models' parameter dialogs against the printer held by StandInFixture. Each test opens
 * a dialog, then sets or reads its controls by field name through Dialogs.Field and presses Write
 * through Dialogs.Press. It then checks the message box texts and what reached
 * standIn.Printer.Keys and Actions. Round-trip tests open a second dialog on the same BasePrinter,
 * so its load path reads back what the first wrote. The fixture is shared by the class's tests, so
 * a test that depends on a key's prior value sets or removes that key itself first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using BRITETO.PrinterSetting.CommonCommand;
using Xunit;

namespace Tests
{
    public class ParameterSettingTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture standIn;

        public ParameterSettingTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Shows the dialog; once it has loaded, onOpen reads or sets its controls; then it closes.
        /// Returns the texts of the message boxes it showed. onOpen runs from the dialog's own
        /// message loop, so that the boxes it opens are answered; the dialog closes even when
        /// onOpen throws.
        /// </summary>
        private static List<string> Show(Form form, Action<Form> onOpen)
        {
            // ShowDialog blocks until the dialog closes, so the callback is queued with
            // BeginInvoke and runs from the dialog's own loop. The Close in finally is what lets
            // ShowDialog return.
            return Dialogs.Run(() => form.ShowDialog(), f => f.BeginInvoke((Action)(() => { try { onOpen(f); } finally { f.Close(); } })));
        }

        /// <summary>
        /// Paper mode, density and speed are chosen by list index. The position is set as raw text,
        /// so out-of-range or fractional values can be typed as a user would.
        /// </summary>
        private static void SetN31(Form f, int paper, int density, int speed, string position)
        {
            Dialogs.Field<ComboBox>(f, "cmbJudgePaperMode").SelectedIndex = paper;
            Dialogs.Field<ComboBox>(f, "cmbPrintDensity").SelectedIndex = density;
            Dialogs.Field<ComboBox>(f, "cmbPrintSpeed").SelectedIndex = speed;
            Dialogs.Field<TextBox>(f, "txtFeedAfterLocation").Text = position;
        }

        /// <summary>
        /// Paper mode comes back as an index, density and speed as their displayed texts, then the
        /// position text and the range tip. The tip differs by model, for example "(-10~10)mm" for
        /// N31 and "(0~10)mm" for the HD100 and R9 dialogs.
        /// </summary>
        private static string[] N31Shown(Form f)
        {
            return new[]
            {
                Dialogs.Field<ComboBox>(f, "cmbJudgePaperMode").SelectedIndex.ToString(),
                Dialogs.Field<ComboBox>(f, "cmbPrintDensity").Text,
                Dialogs.Field<ComboBox>(f, "cmbPrintSpeed").Text,
                Dialogs.Field<TextBox>(f, "txtFeedAfterLocation").Text,
                Dialogs.Field<Label>(f, "lblFeedAfterLocation_Tip").Text
            };
        }

        /// <summary>
        /// Only the first stored byte of a key is compared.
        /// </summary>
        private byte Key(short key)
        {
            return standIn.Printer.Keys[key][0];
        }

        [Fact]
        public void N31WrittenValuesLoadBack()
        {
            BasePrinter printer = standIn.Connect("N31");
            List<string> boxes = Show(new FormSetting_N31(printer), f =>
            {
                // Speed is set at index 3 but read back by its text, which the assertion below
                // expects to be "4".
                SetN31(f, 2, 9, 3, "-5");
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
            });
            // The write ends with a reset action. The test waits until the fixture's printer has
            // recorded it, so the second dialog loads the values this write left.
            standIn.WaitFor(() => standIn.Printer.Actions.Contains(Command_Key.DO_reset_printer));
            string[] shown = null;
            // Boxes from both dialogs go into one list, so the single Assert.Empty covers the
            // write and the reload.
            boxes.AddRange(Show(new FormSetting_N31(printer), f => shown = N31Shown(f)));
            Assert.Empty(boxes);
            Assert.Equal(new[] { "2", "9", "4", "-5", "(-10~10)mm" }, shown);
            Assert.Contains(PrinterGDS.DO_save_param_zone, standIn.Printer.Actions);
        }

        [Fact]
        public void N31PositionOutOfRangeIsRefused()
        {
            // Removing the key first means any write of the position would recreate it. The final
            // assertion that it is still absent shows the refused value never reached the printer.
            standIn.Printer.Keys.Remove(Command_Key.PARA_position_to_cut);
            List<string> boxes = Show(new FormSetting_N31(standIn.Connect("N31")), f =>
            {
                // 11 is one above the top of the -10 to 10 range.
                Dialogs.Field<TextBox>(f, "txtFeedAfterLocation").Text = "11";
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
            });
            Assert.Equal(new[] { "The position must be a whole number from -10 to 10." }, boxes);
            Assert.False(standIn.Printer.Keys.ContainsKey(Command_Key.PARA_position_to_cut));
        }

        [Fact]
        public void N31BTNameAndPinLoadBack()
        {
            BasePrinter printer = standIn.Connect("N31BT");
            List<string> boxes = Show(new FormSetting_N31BT(printer), f =>
            {
                Dialogs.Field<TextBox>(f, "txtBluetoothName").Text = "Counter 7";
                Dialogs.Field<TextBox>(f, "txtPassword").Text = "4321";
                Dialogs.Field<CheckBox>(f, "chkSimplePairing").Checked = false;
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
            });
            string[] shown = null;
            boxes.AddRange(Show(new FormSetting_N31BT(printer), f => shown = new[]
            {
                Dialogs.Field<TextBox>(f, "txtBluetoothName").Text,
                Dialogs.Field<TextBox>(f, "txtPassword").Text,
                Dialogs.Field<CheckBox>(f, "chkSimplePairing").Checked.ToString()
            }));
            Assert.Empty(boxes);
            Assert.Equal(new[] { "Counter 7", "4321", "False" }, shown);
        }

        [Fact]
        public void N31BTShortPinIsRefused()
        {
            // Seeds a known four-byte PIN, so the last assertion can show that the refused "12"
            // left it unchanged.
            standIn.Printer.Keys[Command_Key.PARA_bt_pwd] = new byte[] { 0x30, 0x30, 0x30, 0x30 };
            List<string> boxes = Show(new FormSetting_N31BT(standIn.Connect("N31BT")), f =>
            {
                Dialogs.Field<TextBox>(f, "txtPassword").Text = "12";
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
            });
            Assert.Equal(new[] { "The PIN must be at least 4 ASCII characters." }, boxes);
            Assert.Equal(new byte[] { 0x30, 0x30, 0x30, 0x30 }, standIn.Printer.Keys[Command_Key.PARA_bt_pwd]);
        }

        [Fact]
        public void A400WrittenValuesLoadBack()
        {
            BasePrinter printer = standIn.Connect("HM-A400");
            List<string> boxes = Show(new FormSetting_A400(printer), f =>
            {
                Dialogs.Field<ComboBox>(f, "cmbPaperType").SelectedIndex = 4;
                Dialogs.Field<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 3;
                Dialogs.Field<ComboBox>(f, "cmbStandBy").SelectedIndex = 15;
                Dialogs.Field<ComboBox>(f, "comboBox2").SelectedIndex = 12;
                Dialogs.Field<TextBox>(f, "txtFeedAfterLocation").Text = "4";
                Dialogs.Field<TextBox>(f, "textBox1").Text = "2";
                Dialogs.Field<ComboBox>(f, "comboBox4").SelectedIndex = 1;
                Dialogs.Field<ComboBox>(f, "comboBox1").SelectedIndex = 1;
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
            });
            string[] shown = null;
            boxes.AddRange(Show(new FormSetting_A400(printer), f => shown = new[]
            {
                Dialogs.Field<ComboBox>(f, "cmbPaperType").Text,
                Dialogs.Field<ComboBox>(f, "cmbPrintDensity").SelectedIndex.ToString(),
                Dialogs.Field<ComboBox>(f, "cmbStandBy").Text,
                Dialogs.Field<ComboBox>(f, "comboBox2").Text,
                Dialogs.Field<TextBox>(f, "txtFeedAfterLocation").Text,
                Dialogs.Field<TextBox>(f, "textBox1").Text,
                Dialogs.Field<ComboBox>(f, "comboBox4").SelectedIndex.ToString(),
                Dialogs.Field<ComboBox>(f, "comboBox1").SelectedIndex.ToString()
            }));
            // Unlike the N31 dialogs, the A400 write shows one success box, and reading shows
            // none.
            Assert.Equal(new[] { "Settings succeeded." }, boxes);
            Assert.Equal(new[] { "3寸黑标", "3", "15", "120", "4", "2", "1", "1" }, shown);
            // The standby choice at index 15, shown back as "15", is stored under
            // PARA_suspend_time as these four bytes.
            Assert.Equal(new byte[] { 0x84, 0x03, 0, 0 }, standIn.Printer.Keys[Command_Key.PARA_suspend_time]);
        }

        [Fact]
        public void AStarPrinterIsSwitchedToEscForItsDialogAndBack()
        {
            // Makes the fixture's printer answer as STAR. The finally returns it to ESC, so later
            // tests on the shared fixture see the default.
            standIn.Printer.Protocol = (byte)BasePrinter.STAR_PROTOCOL;
            try
            {
                // Remembers how much was captured so far, so only bytes sent by this test are
                // searched.
                int before = standIn.Capture().Length;
                List<string> boxes = UtilityStartTests.InMainWindow(new UtilityStartTests(standIn).ListWith("MPTEII"), "", main =>
                    Dialogs.Run(() => Dialogs.Press(main, "Do", "btnParameterSetting")));
                // Code page 28591 (ISO-8859-1) maps each byte to one char, so the switch sequences
                // match byte for byte and string indexes are byte offsets.
                Func<string> sent = () => Encoding.GetEncoding(28591).GetString(standIn.Capture().Skip(before).ToArray());
                // TheProtocolIsAskedAndSwitched shows these two sequences switching the printer to
                // ESC and to STAR.
                string toEsc = "\x1B\x1B\x80\x00", toStar = "\x1B\x1B\x80\x01";
                Assert.Empty(boxes);
                // The switch back to STAR is sent after the dialog, so the test waits for it to
                // appear.
                standIn.WaitFor(() => sent().Contains(toStar));
                // The ESC switch must be present (index at least 0) and come before the first STAR
                // switch.
                Assert.InRange(sent().IndexOf(toEsc), 0, sent().IndexOf(toStar));
            }
            finally
            {
                standIn.Printer.Protocol = (byte)BasePrinter.ESC_PROTOCOL;
            }
        }

        [Fact]
        public void A400KeepsAValueItCannotShowAndRefusesAFraction()
        {
            // 125 is a power-off value the dialog has no entry for. The last assertion shows that
            // writing leaves it untouched.
            standIn.Printer.Keys[Command_Key.PARA_power_off_time] = new byte[] { 125, 0, 0, 0 };
            // A zero start position lets the wait below tell when the dialog's write of it
            // arrives.
            standIn.Printer.Keys[Command_Key.PARA_position_to_print] = new byte[] { 0, 0 };
            standIn.Printer.Keys[Command_Key.PARA_print_density] = new byte[] { 0 };
            List<string> boxes = Show(new FormSetting_A400(standIn.Connect("HM-A400")), f =>
            {
                // the key filter lets '.' through
                Dialogs.Field<TextBox>(f, "textBox1").Text = "1.";
                // "1." is not a whole number, so this write is refused with the start-position
                // range message formatted with 0 and 5.
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
                Dialogs.Field<TextBox>(f, "textBox1").Text = "1";
                // The whole number 1 passes and gives "Settings succeeded.", and the wait below
                // expects 8 as the stored first byte.
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
            });
            // the start position is written after the power-off time
            standIn.WaitFor(() => standIn.Printer.Keys[Command_Key.PARA_position_to_print][0] == 8);
            Assert.Equal(new[] { string.Format(ResourceMine.StartPageBritetoPosRange, 0, 5), "Settings succeeded." }, boxes);
            Assert.Equal(new byte[] { 125, 0, 0, 0 }, standIn.Printer.Keys[Command_Key.PARA_power_off_time]);
        }

        [Theory]
        [InlineData("HD100")]
        [InlineData("R9")]
        public void MissingModelDialogsWriteThroughTheSameKeys(string model)
        {
            // Both dialogs derive from FormSetting_N31 and are built without a printer, so it is
            // supplied through SetPrinter before showing.
            FormSetting_N31 form = model == "HD100" ? (FormSetting_N31)new FormSetting_HD100() : new FormSetting_Seagull();
            form.SetPrinter(standIn.Connect(model));
            string[] shown = null;
            List<string> boxes = Show(form, f =>
            {
                // Paper 1, density 4, speed index 0 and position 3 are expected to be stored as 1,
                // 4, 1 and 24, so speed index 0 becomes 1 and position 3 becomes 24.
                SetN31(f, 1, 4, 0, "3");
                Dialogs.Press(f, "btnWrite_Click", "btnWrite");
                // Controls are read right after the write in the same dialog, with no reload.
                shown = N31Shown(f);
            });
            Assert.Empty(boxes);
            Assert.Equal("(0~10)mm", shown[4]);
            Assert.Equal(new byte[] { 1, 4, 1, 24 }, new[] { Key(Command_Key.PARA_paper_mode), Key(Command_Key.PARA_print_density), Key(Command_Key.PARA_print_speed), Key(Command_Key.PARA_position_to_cut) });
        }
    }
}
