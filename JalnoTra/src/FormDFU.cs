using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace JalnoTra
{
    /// <summary>
    /// The firmware update of the DFU models: the DFU command, unless bSendCMD is cleared, then
    /// the file in packets.
    /// </summary>
    public class FormDFU : FormDFUUpdata
    {
        public FormDFU(BasePrinter printer) : base(printer)
        {
        }
    }
}
