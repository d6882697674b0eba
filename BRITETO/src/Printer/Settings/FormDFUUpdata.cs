/*
 * Runs a firmware transfer on a background thread so the dialog stays responsive. The Update click
 * first calls the Connect hook, disables both buttons, registers ReceiveNotice for the printer's
 * download notices, then calls DownloadFirmware off the UI thread. The notices drive the status
 * label and progress bar; success, or an Error notice, ends in UpdateCompleted, which shows the
 * result and re-enables the buttons. Closing the form raises the printer's CancelCommunication
 * flag. FormDFUByYModem can start without a printer and builds one in Connect; FormGDL fixes the
 * packet mode.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Sends a chosen firmware file to the printer (BasePrinter.DownloadFirmware), with the DFU
    /// command first unless bSendCMD is cleared: as a binary in packets for the FileType "Update_Bin" or none,
    /// by YModem for "YMode" and the other types, which come from the YModem callers.
    /// </summary>
    public class FormDFUUpdata : Form
    {
        protected BasePrinter printer;
        private TextBox txtFile;
        private Button btnSelect;
        private Button btnUpdate;
        private ProgressBar pbUpdate;
        private Label lblStatus;
        /// <summary>
        /// Set by the transfer thread and read by UpdateCompleted to choose its message. It is
        /// reset to false before each run, so an Error notice during that run reports a failure.
        /// </summary>
        private bool ok;
        private Thread updateThread;

        public FormDFUUpdata(BasePrinter printer)
        {
            this.printer = printer;
            // Sending the DFU command is on by default; callers clear it after construction to
            // skip that command.
            bSendCMD = true;
            InitializeComponent();
        }

        public string FileType { get; set; }

        public bool bSendCMD { get; set; }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { RestoreDirectory = true })
            {
                dialog.Filter = "Firmware (*.bin)|*.bin|" + ResourceMine.allFile + "|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (txtFile.Text == "")
            {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return;
            }
            try
            {
                // Connect runs before the buttons are disabled, so if it throws the dialog returns
                // still usable and nothing is sent.
                Connect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + ErrorExceptionHandler.MessageOf(ex));
                return;
            }
            btnSelect.Enabled = false;
            btnUpdate.Enabled = false;
            ok = false;
            // A null FileType or "Update_Bin" means packets; any other type means YModem. For
            // example, FormGDL gives packets, and FormDFUByYModem ("YMode") gives YModem.
            bool yModem = FileType != null && FileType != "Update_Bin";
            string fileName = txtFile.Text;
            // The handler is registered before the thread starts, so the Begin notice, which sets
            // the progress maximum, is not missed.
            printer.SetDownloadEvent(lblStatus, new DownloadNoticeEvent(ReceiveNotice));
            updateThread = new Thread(() =>
            {
                ok = printer.DownloadFirmware(fileName, yModem, bSendCMD);
                if (ok)
                {
                    // Invoke runs UpdateCompleted on the label's UI thread. EventArgs.Empty is
                    // enough here because, with ok true, UpdateCompleted never casts e.
                    lblStatus.Invoke(new EventHandler(UpdateCompleted), this, EventArgs.Empty);
                }
            });
            updateThread.IsBackground = true;
            updateThread.Start();
        }

        /// <summary>
        /// Makes the printer ready to be sent to, when the dialog has to make it.
        /// </summary>
        protected virtual void Connect()
        {
        }

        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            lblStatus.Text = e.StringHelper();
            lblStatus.Refresh();
            if (e.EventType == DownloadNoticeEventType.Begin)
            {
                // Begin sets Maximum before any packet value arrives, so later values stay within
                // the bar's range.
                pbUpdate.Maximum = e.TotalPackageCount;
                pbUpdate.Value = 0;
            }
            else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
            {
                pbUpdate.Value = e.TotalDownloadedPackageCount;
            }
            else if (e.EventType == DownloadNoticeEventType.Error)
            {
                // An Error notice ends the run here; ok is still false, so the failure message is
                // shown with the notice's error text.
                UpdateCompleted(this, e);
            }
            pbUpdate.Refresh();
        }

        private void UpdateCompleted(object sender, EventArgs e)
        {
            // The cast to DownloadNoticeEventArgs is reached only in the failure branch, which the
            // Error notice calls with its own arguments.
            MessageBox.Show(ok ? ResourceMine.FontDownloadSuccess : ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage);
            btnSelect.Enabled = true;
            btnUpdate.Enabled = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (printer != null)
            {
                // printer can be null in FormDFUByYModem until SetPrinter or Connect has given it
                // one.
                printer.CancelCommunication = true;
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.txtFile = new TextBox { Location = new Point(10, 12), Width = 300, ReadOnly = true, TabIndex = 0 };
            this.btnSelect = new Button { Text = "Select...", Location = new Point(320, 10), Size = new Size(90, 25), TabIndex = 1 };
            this.btnUpdate = new Button { Text = "Update", Location = new Point(320, 45), Size = new Size(90, 25), TabIndex = 2 };
            this.pbUpdate = new ProgressBar { Location = new Point(10, 80), Size = new Size(400, 18), TabIndex = 3 };
            this.lblStatus = new Label { Location = new Point(10, 105), Size = new Size(400, 18), TabIndex = 4 };
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.Controls.AddRange(new Control[] { txtFile, btnSelect, btnUpdate, pbUpdate, lblStatus });
            this.ClientSize = new Size(420, 130);
            this.Text = "Firmware update";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>
    /// The firmware update by YModem: over the printer's port when SetPrinter gave one, else over
    /// the COM port of ComSetting ("port,baud,data bits,parity,stop bits,handshake").
    /// </summary>
    public class FormDFUByYModem : FormDFUUpdata
    {
        public FormDFUByYModem() : base(null)
        {
            FileType = "YMode";
        }

        public void SetPrinter(BasePrinter printer)
        {
            this.printer = printer;
        }

        public string ComSetting { get; set; }

        protected override void Connect()
        {
            // A printer is built only the first time; later clicks reuse it, so a changed
            // ComSetting has no effect after the first Update.
            if (printer == null)
            {
                SerialPortSettings settings = new SerialPortSettings();
                // The two empty strings are passed as they stand; the configure string supplies
                // the serial settings.
                PrinterConnectSettings.SetPortSettingsByConfigureString(settings, ComSetting, "", "");
                printer = PrinterUtility.CreatePrinterObject("");
                printer.SetPortsettings(settings);
            }
        }
    }

    /// <summary>
    /// The general download: a file sent in packets, as a binary firmware file.
    /// </summary>
    public class FormGDL : FormDFUUpdata
    {
        public FormGDL(BasePrinter printer) : base(printer)
        {
            FileType = "Update_Bin";
        }
    }
}
