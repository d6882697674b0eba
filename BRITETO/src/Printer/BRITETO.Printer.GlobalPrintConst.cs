/*
 * Printer model names kept as compile-time string constants whose values are the exact model text;
 * GlobalUtilityVar.GDbgModelName, for instance, holds the same text as PMN_PM281_K.
 */
namespace BRITETO.Printer
{
    public class GlobalPrintConst
    {
        public const string PMN_BRITETO650 = @"BRITETO650";
        public const string Briteto_Printer1400 = @"Printer1400";
        public const string PMN_HM_A400 = @"HM-A400";//(1)HM-A400系列(包括故障模式), 含HM-A400C\HM-A402\HM-A400,HM-A400B,HM-A403 ( 参数-11 )
        public const string PMN_N31 = @"N31";//(2)N31系列(只带标签模式,不带凭条)
        public const string PMN_N31BT = @"N31BT";//(3)N31BT系列(只带标签模式,不带凭条),带蓝牙
        public const string PMN_RP1000 = @"RP1000";//(4)RP1000系列(纯凭条系列,不带标签模式)
        public const string PMN_RP950 = @"RP950";//(5)RP950系列
        /// <summary>
        /// The numbering restarts at (1) here, which starts a second group of models.
        /// </summary>
        public const string PMN_PM281_K = @"PM281-K";//(1)PM281-K系列
        public const string PMN_PM382_K = @"PM382-K";//(2)PM382-K系列
        public const string PMN_FFSP5000L_J = @"FFSP5000L+";

        public const string PMN_A3 = @"A3";
        /// <summary>
        /// The __1 suffix on this constant and on PMN_HM_T220C__1 is only in the identifier; the
        /// string values have no suffix.
        /// </summary>
        public const string PMN_RW80L__1 = @"RW80L";
        public const string PMN_A5 = @"A5";
        public const string PMN_TP80BL = @"TP80BL";
        public const string PMN_POS80FL = @"POS80FL";
        public const string PMN_N31R  = @"N31R";
        public const string PMN_XPRT_085HF=@"XPRT-085HF";
        public const string PMN_HM_T220C__1=@"HM-T220C";

    }
}
