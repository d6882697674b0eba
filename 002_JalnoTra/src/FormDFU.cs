using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormDFU : Form
    {
        public FormDFU(BasePrinter printer)
        {
        }

        public bool bSendCMD { get; set; }
    }
}
