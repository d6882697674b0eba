using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormAdvancedSettings : Form
    {
        public FormAdvancedSettings(BasePrinter printer, string printerName, int protocol)
        {
        }

        public bool IsFactory { get; set; }
        public bool IsDealer { get; set; }
    }
}
