using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public class FormDownloadFonts : Form
    {
        public FormDownloadFonts(BasePrinter printer) : this(printer, "")
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode) : this(printer, mode, false)
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode, bool b)
        {
        }
    }
}
