/*
 * Each class adds nothing to FormSetting_N31 but its name, apart from one that sets a protocol.
 * Classes with no constructor get the language's default one, which calls FormSetting_N31's
 * parameterless constructor. They are therefore built without a printer, while the classes that
 * declare a BasePrinter constructor pass theirs straight to the base.
 */
using BRITETO.Printer;

namespace BRITETO.PrinterSetting.CommonCommand
{
    // The parameter dialogs of models that have none of their own: each is FormSetting_N31
    // (paper mode, density, speed, cut position), opened as its caller opens it.

    public class FormDIPSettingPPTII_A : FormSetting_N31
    {
    }

    /// <summary>
    /// The printer is handed to the base constructor unchanged; no setting of the model's own is
    /// added.
    /// </summary>
    public class FormParaSet_HC_L388 : FormSetting_N31
    {
        public FormParaSet_HC_L388(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetingDIP_TP80A : FormSetting_N31
    {
    }

    public class FormSetingDIP_TP80AB : FormSetting_N31
    {
    }

    public class FormSetting_106B_SF : FormSetting_N31
    {
    }

    public class FormSetting_106B_Seagull : FormSetting_N31
    {
    }

    public class FormSetting_A300 : FormSetting_N31
    {
    }

    public class FormSetting_A300S : FormSetting_N31
    {
    }

    public class FormSetting_BBJ : FormSetting_N31
    {
    }

    public class FormSetting_E200 : FormSetting_N31
    {
    }

    public class FormSetting_HD : FormSetting_N31
    {
    }

    public class FormSetting_HD100 : FormSetting_N31
    {
    }

    public class FormSetting_KM108 : FormSetting_N31
    {
    }

    public class FormSetting_KM108BT : FormSetting_N31
    {
    }

    public class FormSetting_LPG4NoNet : FormSetting_N31
    {
    }

    public class FormSetting_M240 : FormSetting_N31
    {
    }

    public class FormSetting_M601 : FormSetting_N31
    {
    }

    public class FormSetting_MLP2 : FormSetting_N31
    {
    }

    public class FormSetting_MPD2 : FormSetting_N31
    {
    }

    public class FormSetting_MPT23 : FormSetting_N31
    {
    }

    public class FormSetting_MPT2BT4 : FormSetting_N31
    {
    }

    public class FormSetting_MPT2_LV : FormSetting_N31
    {
    }

    public class FormSetting_MPT8 : FormSetting_N31
    {
    }

    public class FormSetting_MPT8C : FormSetting_N31
    {
        public FormSetting_MPT8C(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_N41 : FormSetting_N31
    {
    }

    public class FormSetting_R42_Seagull : FormSetting_N31
    {
    }

    public class FormSetting_SF106S : FormSetting_N31
    {
    }

    public class FormSetting_SMP_240L : FormSetting_N31
    {
    }

    public class FormSetting_SM_L300 : FormSetting_N31
    {
        /// <summary>
        /// This constructor implicitly runs FormSetting_N31's parameterless constructor first.
        /// WhichProtocol is set only after that, so the base constructor sees its default value.
        /// </summary>
        public FormSetting_SM_L300(int protocol)
        {
            WhichProtocol = protocol;
        }
    }

    public class FormSetting_Seagull : FormSetting_N31
    {
    }

    public class FormSetting_ShangMi : FormSetting_N31
    {
    }

    public class FormSetting_T220C : FormSetting_N31
    {
    }

    public class FormSetting_T300 : FormSetting_N31
    {
    }

    public class FormSetting_T300PRO : FormSetting_N31
    {
        /// <summary>
        /// Like the other printer-taking forms, this one only forwards the printer; there is no
        /// parameterless way to create it.
        /// </summary>
        public FormSetting_T300PRO(BasePrinter printer) : base(printer)
        {
        }
    }
}
