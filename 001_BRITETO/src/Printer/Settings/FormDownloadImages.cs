using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public class FormDownloadImages : Form
    {
        public FormDownloadImages(BasePrinter printer, bool flash, int protocol)
        {
        }
    }
}
