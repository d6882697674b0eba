using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormPrinterTest : Form
    {
        public FormPrinterTest(BasePrinter printer, string printerName)
        {
        }

        public bool IsFactory { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsRAD { get; set; }
        public bool IsTechnical { get; set; }
    }
}
