using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public class FormDFUUpdata : Form
    {
        public FormDFUUpdata(BasePrinter printer)
        {
        }

        public string FileType { get; set; }
    }

    public class FormDFUByYModem : Form
    {
        public void SetPrinter(BasePrinter printer)
        {
        }

        public string ComSetting { get; set; }
    }

    public class FormGDL : Form
    {
        public FormGDL(BasePrinter printer)
        {
        }
    }
}
