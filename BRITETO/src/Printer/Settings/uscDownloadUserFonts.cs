/*
 * Sends a user-chosen font file of a chosen font type to the printer set by SetPrinter, on a
 * background thread with progress and cancel. btnDownload_Click reads the inputs on the UI thread,
 * locks the controls and starts DownloadFonts. The printer reports Begin, packet and Error notices
 * to ReceiveNotice, which updates the label and progress bar. downloadCompleted reports the
 * outcome and unlocks the controls after a success, an error or a cancel.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Globalization;
using System.IO;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    public partial class uscDownloadUserFonts : UserControl
    {
        /// <summary>
        /// Kept so the cancel handler can wait for the worker to end.
        /// </summary>
        private Thread downloadThread = null;
        public BasePrinter printer = null;
        private string fontType;
        private string fontFile;
        /// <summary>
        /// Written by the worker and read by downloadCompleted to choose between the success and
        /// failure message.
        /// </summary>
        private bool ok = false;
        /// <summary>
        /// Progress throttle state: tempInc is the packets to skip between bar updates, tempNo
        /// counts packets since the last update.
        /// </summary>
        private int tempTotal;
        private int tempNo;
        private int tempInc;
        private bool cancel = false;

        public uscDownloadUserFonts()
        {
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter p)
        {
            printer = p;
        }

        /// <summary>
        /// Acts only while a download is running, which is when the Cancel button is shown.
        /// </summary>
        public void CancelDownload()
        {
            if (this.btnCancel.Visible)
            {
                btnCancel_Click(this.btnCancel, new EventArgs());
            }
        }

        public void SelectFile(object sender, EventArgs e)
        {
            openFileDialog1.Filter = ResourceMine.allFile+"|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.ValidateNames = true;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
              string strFilePath = openFileDialog1.FileName;
              FileInfo fi = new FileInfo(strFilePath);
              // The limit is 3060 × 1024 = 3,133,440 bytes; a larger file is refused and the text
              // box keeps its previous value.
              if (fi.Length > (3060 * 1024))
              {
                System.Windows.Forms.MessageBox.Show(ResourceMine.FileTooBig);
                return;
              }
                txtSelectedFile.Text = openFileDialog1.FileName;
            }
        }
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSelectedFile.Text))
            {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return;
            }
            // Read on the UI thread before the worker starts, the font type lower-cased.
            fontType = comboBox1.Text.ToLower();
            fontFile = txtSelectedFile.Text;

            comboBox1.Enabled = false;
            
            this.txtSelectedFile.Enabled = false;
            this.btnSelectFile.Enabled = false;

            pbDownload.Visible = true;
            this.lblStatus.Visible = true;

            this.btnDownload.Visible = false;
            this.btnCancel.Visible = true;

            ok = false;
            downloadThread = new Thread(new ThreadStart(DownloadFonts));
            // A background thread does not keep the process alive if the application closes
            // mid-download.
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        private void DownloadFonts()
        {
            // Matches the worker's culture to GlobalConst.CurCulture so any text produced on this
            // thread uses the same language as the UI.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);
            printer.SetDownloadEvent(lblStatus, new DownloadNoticeEvent(ReceiveNotice));
            ok = printer.DownloadUserFont(fontFile, fontType);
            // A failure was told by its Error notice and a cancel restored the controls, so only a
            // success is told here, marshalled to the UI thread.
            if (ok)
            {
                lblStatus.Invoke(new EventHandler(downloadCompleted), this, new EventArgs());
            }
        }

        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
          this.lblStatus.Text = e.StringHelper();
            lblStatus.Refresh();
            if (e.EventType == DownloadNoticeEventType.Begin)
            {
                ProgressBarAction("Maximum", e.TotalPackageCount);
                tempTotal = e.TotalPackageCount;
                // With 250 packets tempInc is 2, so the bar moves on every fourth packet; below
                // 100 packets tempInc is 0 and it moves on every second packet.
                tempInc = tempTotal / 100;
                tempNo = 0;
            }
            else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
            {
                if (tempNo > tempInc)
                {
                    ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                    tempNo = 0;
                }
                else
                {
                    tempNo++;
                }
            }
            else if (e.EventType == DownloadNoticeEventType.Error)
            {
                // The notice itself is passed on so the failure message can include its
                // ErrorMessage.
                downloadCompleted(this, e);
            }
        }

        private void ProgressBarAction(string info, int amount)
        {
            // Names are compared case-insensitively; any other name does nothing.
            if (String.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
            {
                pbDownload.Maximum = amount;
                pbDownload.Value = 0;
                pbDownload.Visible = true;
                pbDownload.Step = 1;
                pbDownload.Minimum = 0;
                pbDownload.Refresh();
            }
            else if (String.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
            {
                pbDownload.Value = amount;
                pbDownload.Refresh();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.printer.CancelCommunication = true;
                // Waits 1 s after setting the flag, then until the worker has stopped, letting its
                // notices through, before the controls are restored, so a late end does not reach
                // the next download.
                Thread.Sleep(1000);
                while (!downloadThread.Join(10))
                {
                    Application.DoEvents();
                }
                downloadCompleted(sender, e);
            }
            catch { }
        }

        private void downloadCompleted(object sender, EventArgs e)
        {
            // A cancel skips the result message and only restores the controls.
            if (sender != this.btnCancel)
            {
                if (ok)
                {
                    pbDownload.Value = pbDownload.Maximum;
                }
                // The error cause is appended only when the call came from an Error notice
                // carrying DownloadNoticeEventArgs.
                MessageBox.Show((ok ? ResourceMine.FontDownloadSuccess : ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : "")));
            }

            comboBox1.Enabled = true;
            txtSelectedFile.Enabled = true;

            btnDownload.Enabled = true;
            btnDownload.Visible = true;
            btnCancel.Visible = false;

            btnSelectFile.Enabled = true;
        }

        private void uscDownloadFonts_Load(object sender, EventArgs e)
        {
            // Selecting the first font type on load means comboBox1.Text is never empty when a
            // download starts.
            comboBox1.SelectedIndex = 0;
       }

    }
}
