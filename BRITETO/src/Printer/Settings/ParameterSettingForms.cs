using BRITETO.PrinterSetting;

namespace BRITETO.Printer.Settings
{
    // The parameter dialogs of models that have none of their own: each is FormSetting_N31
    // (paper mode, density, speed, cut position), opened as its caller opens it.

    public class FormSetting_Deli_581 : FormSetting_N31
    {
        public FormSetting_Deli_581(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_Deli_801 : FormSetting_N31
    {
        public FormSetting_Deli_801(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_ELGIN_i8 : FormSetting_N31
    {
        public FormSetting_ELGIN_i8(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_PM382_K : FormSetting_N31
    {
        public FormSetting_PM382_K(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_Printer1400 : FormSetting_N31
    {
        public FormSetting_Printer1400(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_TP585 : FormSetting_N31
    {
        public FormSetting_TP585(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_TP80BE : FormSetting_N31
    {
        public FormSetting_TP80BE(BasePrinter printer) : base(printer)
        {
        }
    }
}
