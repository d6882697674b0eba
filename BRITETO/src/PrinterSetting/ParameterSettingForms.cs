/*
 * Gives each of these printer models its own settings-dialog type that adds no members to
 * FormSetting_N31, so all share its fields, layout and behaviour. The types differ only in
 * construction: eight pass a BasePrinter to the base constructor, FormSetting_MPT_EII takes a
 * protocol number, and the other sixteen have only the implicit parameterless constructor.
 */
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    // The parameter dialogs of models that have none of their own: each is FormSetting_N31
    // (paper mode, density, speed, cut position), opened as its caller opens it.

    public class FormSetting_TP80 : FormSetting_N31
    {
        /// <summary>
        /// Hands the printer straight to FormSetting_N31's constructor, so the base sets up the
        /// dialog for that printer before this empty body runs.
        /// </summary>
        public FormSetting_TP80(BasePrinter printer) : base(printer)
        {
        }
    }

    /// <summary>
    /// With no constructor declared, the compiler supplies a public parameterless one that calls
    /// FormSetting_N31's parameterless constructor, so these types need no printer when created.
    /// </summary>
    public class FormSetting_118_Seagull : FormSetting_N31
    {
    }

    public class FormSetting_D21 : FormSetting_N31
    {
    }

    public class FormSetting_D31S : FormSetting_N31
    {
    }

    public class FormSetting_DL886 : FormSetting_N31
    {
    }

    public class FormSetting_DL886W : FormSetting_N31
    {
    }

    public class FormSetting_DL888C : FormSetting_N31
    {
    }

    public class FormSetting_EW300B : FormSetting_N31
    {
        public FormSetting_EW300B(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_FJ : FormSetting_N31
    {
        public FormSetting_FJ(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_HD5880 : FormSetting_N31
    {
    }

    public class FormSetting_HT : FormSetting_N31
    {
    }

    public class FormSetting_KM218BT : FormSetting_N31
    {
    }

    public class FormSetting_MPT725 : FormSetting_N31
    {
    }

    public class FormSetting_MPT_EII : FormSetting_N31
    {
        /// <summary>
        /// No base call is written, so FormSetting_N31's parameterless constructor runs first and
        /// sees WhichProtocol at its prior value; the protocol is stored only after the base has
        /// finished.
        /// </summary>
        public FormSetting_MPT_EII(int protocol)
        {
            WhichProtocol = protocol;
        }
    }

    public class FormSetting_OS486 : FormSetting_N31
    {
        public FormSetting_OS486(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_PAT : FormSetting_N31
    {
    }

    public class FormSetting_PM271 : FormSetting_N31
    {
    }

    public class FormSetting_PM381 : FormSetting_N31
    {
    }

    public class FormSetting_PT566 : FormSetting_N31
    {
        public FormSetting_PT566(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_Protech : FormSetting_N31
    {
    }

    public class FormSetting_Q21 : FormSetting_N31
    {
    }

    public class FormSetting_R42P : FormSetting_N31
    {
        public FormSetting_R42P(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_TP808i : FormSetting_N31
    {
        public FormSetting_TP808i(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_VL : FormSetting_N31
    {
    }

    public class FormSetting_WT567 : FormSetting_N31
    {
        public FormSetting_WT567(BasePrinter printer) : base(printer)
        {
        }
    }
}
