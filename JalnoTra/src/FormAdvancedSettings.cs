/*
 * Builds a dialog of six stacked buttons for one printer, enabling each according to whether the
 * printer's model name appears in a GlobalConst list. Every button shares one click handler, which
 * opens the matching settings dialog modally for the same printer. IsFactory is copied into the
 * ID/SN and black-mark dialogs when they are opened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;

namespace JalnoTra
{
    /// <summary>
    /// The printer's advanced settings: hardware, ID and SN, black mark, learn flag, USB mode and
    /// Bluetooth, each button enabled by its GlobalConst list (an NIs list names the models
    /// without it, an Is list the models with it).
    /// </summary>
    public class FormAdvancedSettings : Form
    {
        private BasePrinter printer;
        private Button btnHardwareInfo;
        private Button btnIDSN;
        private Button btnBlackMarkSetting;
        private Button btnCLSLearnFlag;
        private Button btnUSBSetting;
        private Button btnSetBTFunction;

        public FormAdvancedSettings(BasePrinter printer, string printerName, int protocol)
        {
            this.printer = printer;
            // The name is wrapped in commas so it matches only a whole comma-delimited entry; a
            // bare name could also match inside a longer one, as D21 inside D21S.
            string model = "," + printer.ModelName + ",";
            // These first two are negated: the button is enabled unless the model is listed, while
            // the four below are enabled only when it is listed.
            this.btnHardwareInfo = Choice("Hardware info", 0, !GlobalConst.NIsbtnHardwareInfo.Contains(model));
            this.btnIDSN = Choice("ID and SN", 1, !GlobalConst.NIsbtnIDSN.Contains(model));
            this.btnBlackMarkSetting = Choice("Black mark", 2, GlobalConst.IsbtnBlackMarkSetting.Contains(model));
            this.btnCLSLearnFlag = Choice("Learn flag", 3, GlobalConst.IsbtnCLSLearnFlag.Contains(model));
            this.btnUSBSetting = Choice("USB mode", 4, GlobalConst.IsbtnUSBSetting.Contains(model));
            // Enabled when the model is in either of the two Bluetooth lists.
            this.btnSetBTFunction = Choice("Bluetooth", 5, GlobalConst.IsbtnSetBTFunction.Contains(model) || GlobalConst.IsbtnSetBTFunction_Q21BT.Contains(model));
            this.ClientSize = new Size(244, 244);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Advanced settings";
        }

        public bool IsFactory { get; set; }
        public bool IsDealer { get; set; }

        /// <summary>
        /// Places the button at row * 38 pixels below a 12-pixel top margin; row 5 lands at y = 202
        /// and ends at 232, inside the 244-pixel client height. Registers the shared click handler
        /// and adds the button to the form.
        /// </summary>
        private Button Choice(string text, int row, bool enabled)
        {
            Button button = new Button { Text = text, Location = new Point(12, 12 + row * 38), Size = new Size(220, 30), Enabled = enabled };
            button.Click += new EventHandler(this.Do);
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Dispatches on which button raised the click; a disabled button raises no Click, so only
        /// enabled features open.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            if (sender == btnHardwareInfo)
            {
                new FormSettingHardware(printer).ShowDialog();
            }
            else if (sender == btnIDSN)
            {
                // The factory flag is set before SetPrinter and ShowDialog, so the dialog has it
                // when it loads.
                FormSetingIDSN idsn = new FormSetingIDSN { IsFactory = IsFactory };
                idsn.SetPrinter(printer);
                idsn.ShowDialog();
            }
            else if (sender == btnBlackMarkSetting)
            {
                FormBlackMarkSetting blackMark = new FormBlackMarkSetting { IsFactory = IsFactory };
                blackMark.SetPrinter(printer);
                blackMark.ShowDialog();
            }
            else if (sender == btnCLSLearnFlag)
            {
                FormCLSLearnFlag learnFlag = new FormCLSLearnFlag();
                learnFlag.SetPrinter(printer);
                learnFlag.ShowDialog();
            }
            else if (sender == btnUSBSetting)
            {
                FormUSBSetting usb = new FormUSBSetting();
                usb.SetPrinter(printer);
                usb.ShowDialog();
            }
            else if (GlobalConst.JamesB.Contains("," + printer.ModelName + ","))
            {
                new FormSetBTFunction2(printer).ShowDialog();
            }
            else
            {
                new FormSetBTFunction(printer).ShowDialog();
            }
        }
    }
}
