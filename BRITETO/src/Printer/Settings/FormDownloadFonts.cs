using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Downloads a font file to the printer through uscDownloadUserFonts. The mode its caller
    /// names is the kind of download the printer is told ("" for a user font); the font type
    /// chosen in the control follows it.
    /// </summary>
    public class FormDownloadFonts : Form
    {
        private uscDownloadUserFonts uscDownloadUserFonts1;

        public FormDownloadFonts(BasePrinter printer) : this(printer, "")
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode) : this(printer, mode, false)
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode, bool b)
        {
            InitializeComponent();
            this.Text = mode == "HeadFile" ? "Download head file" : "Font download";
            printer.DownloadKind = mode;
            uscDownloadUserFonts1.SetPrinter(printer);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            uscDownloadUserFonts1.CancelDownload();
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.uscDownloadUserFonts1 = new uscDownloadUserFonts { Location = new Point(5, 5), AutoSize = true };
            this.Controls.Add(uscDownloadUserFonts1);
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Padding = new Padding(0, 0, 5, 5);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
