using BRITETO.PrinterSetting;

namespace BRITETO.Printer
{
    // The parameter dialogs of models that have none of their own: each is FormSetting_N31
    // (paper mode, density, speed, cut position), opened as its caller opens it.

    public class FormSetting_SPL900 : FormSetting_N31
    {
        public FormSetting_SPL900(BasePrinter printer) : base(printer)
        {
        }
    }
}
