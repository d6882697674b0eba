/*
 * Offers two buttons, each opening a modal test dialog on the given printer: the status form or
 * the print-text form. A button is disabled when the printer's model appears in that button's list
 * of unsupported models.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// The printer's tests: its status and a printed text, each button disabled for the models
    /// in its NIs list.
    /// </summary>
    public class FormPrinterTest : Form
    {
        private BasePrinter printer;
        private Button btnPrinterStatus;
        private Button btnPrintText;

        public FormPrinterTest(BasePrinter printer, string printerName)
        {
            this.printer = printer;
            // The model name is wrapped in commas so the list lookups below match a whole model
            // name between commas, not part of a longer name.
            string model = "," + printer.ModelName + ",";
            this.btnPrinterStatus = new Button { Text = "Printer status", Location = new Point(12, 12), Size = new Size(180, 30) };
            this.btnPrintText = new Button { Text = "Print text", Location = new Point(12, 50), Size = new Size(180, 30) };
            this.btnPrinterStatus.Enabled = !GlobalConst.NIsbtnPrinterStatus.Contains(model);
            this.btnPrintText.Enabled = !GlobalConst.NIsbtnPrintText.Contains(model);
            // Both buttons share Do, which tells them apart by the sender.
            this.btnPrinterStatus.Click += new EventHandler(this.Do);
            this.btnPrintText.Click += new EventHandler(this.Do);
            this.Controls.AddRange(new Control[] { btnPrinterStatus, btnPrintText });
            this.ClientSize = new Size(204, 92);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Printer test";
        }

        public bool IsFactory { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsRAD { get; set; }
        public bool IsTechnical { get; set; }

        private void Do(object sender, EventArgs e)
        {
            if (sender == btnPrinterStatus)
            {
                // The protocol is set before SetPrinter, since the status read that runs as the
                // dialog loads picks its query by it. SetPrinter opens the port for that read.
                FormPrinterStatus status = new FormPrinterStatus { WhichProtocol = printer.iWhichProtocol };
                status.SetPrinter(printer);
                status.ShowDialog();
            }
            else if (sender == btnPrintText)
            {
                FormPrintTextTest text = new FormPrintTextTest { WhichProtocol = printer.iWhichProtocol };
                text.SetPrinter(printer);
                text.ShowDialog();
            }
        }
    }
}
