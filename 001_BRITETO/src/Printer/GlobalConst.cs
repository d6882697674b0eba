/*
 * Holds a set of process-wide public static fields: a few bool switches and a culture string that
 * start out cleared, then hundreds of strings that are each a list of model entries, mostly
 * separated by commas. Entries often carry a bracketed marker such as [h] or [s], either on every
 * name or only on the last one, and some brackets enclose further names. A few values end in
 * free-text notes. No field is const or readonly, so any code can overwrite a value at runtime and
 * every later reader in the process sees the new value.
 */
namespace BRITETO.Printer
{
    public partial class GlobalConst
    {
        /// <summary>
        /// Static field initializers run once, before any static field of the class is first read,
        /// so this flag is false at startup. It then keeps whatever value is assigned until the
        /// process ends, and nothing here coordinates writes from different threads.
        /// </summary>
        public static bool IsFactory = false;
        public static bool IsDQA = false;
        public static bool IsWriteLog = false;
        /// <summary>
        /// Isi9Cut and Idlft are two more static bools initialized to false. Because they are
        /// fields rather than properties, assigning them runs no validation or notification.
        /// </summary>
        public static bool Isi9Cut = false;
        public static bool Idlft = false;
        /// <summary>
        /// Starts as an empty string rather than null, so instance methods such as Equals or
        /// StartsWith can be called on it before any assignment without throwing
        /// NullReferenceException.
        /// </summary>
        public static string CurCulture = "";
        /// <summary>
        /// hased also starts false. As a public static field it can be set from anywhere, and the
        /// last write wins.
        /// </summary>
        public static bool hased = false;
        #region 打印机
        /// <summary>
        /// These four hold bare names with no bracketed marker. The same text also appears inside
        /// lists below, for example in IsbtnSellPrint_NoTop, but those are separate literals, so
        /// reassigning one of these fields leaves the lists unchanged.
        /// </summary>
        public static string Briteto_Printer1400 = "Printer1400";
        public static string Briteto_LORVITEC_i8 = "LORVITEC-i8";
        /// <summary>
        /// This value mixes ASCII with non-ASCII characters. Ordinal string equality compares
        /// UTF-16 code units, so any string compared with it must contain exactly these characters
        /// to match.
        /// </summary>
        public static string Briteto_R9 = "R9-市电";//市电
        public static string Briteto_TP80BE__QUADETEC = "TP80BE-QUADETEC";
        #endregion

        /// <summary>
        /// AllPrinter and Use58mm hold single bare words without commas or brackets, so splitting
        /// either on ',' yields exactly one element: the whole value.
        /// </summary>
        public static string AllPrinter = "AllPrinter";
        public static string Use58mm = "Use58mm";
        /// <summary>
        /// The model names in this group overlap as prefixes: "PPT-II" begins "PPT-II-A", which
        /// begins "PPT-II-AWP" and "PPT-II-AWF". A String.Contains test for a shorter name
        /// therefore also succeeds on the longer ones, while comparing whole trimmed entries does
        /// not.
        /// </summary>
        public static string PPTII_ADownloadWebPageDelay = "PPT-II-AWP[h]";
        public static string PPTII_ADownloadFontsDelay = "PPT-II-AWF[h]";
        public static string DFUPacketSize512 = "DFU[h]";
        /// <summary>
        /// PPTII_A_Series, UserFontOnePackegIs1024 and PPTII_A_COM_ParameterSetting all hold the
        /// text "PPT-II-A[h]". Each is an independent field, so a model added to one must be added
        /// to every other field that should list it.
        /// </summary>
        public static string PPTII_A_Series = "PPT-II-A[h]";
        /// <summary>
        /// OnePackegIs4096 and PaperWidth56 share the exact value "PPT-II[h]", and neither value
        /// contains the number in its field's name.
        /// </summary>
        public static string OnePackegIs4096 = "PPT-II[h]";
        public static string UserFontOnePackegIs1024 = "PPT-II-A[h]";
        /// <summary>
        /// The second entry is an "API:" token followed by a hex literal rather than a model name.
        /// Splitting on ',' gives "PPT-II-AWP[h]" and " API:0xAD" with a leading space, so entries
        /// need trimming before exact comparison.
        /// </summary>
        public static string OnePackegIs1024 = "PPT-II-AWP[h], API:0xAD";
        /// <summary>
        /// DownOpenStatus and HaveCuter hold single words with no marker, like AllPrinter, in
        /// contrast to the bracketed model lists around them.
        /// </summary>
        public static string DownOpenStatus = "PageSetting";
        public static string HaveCuter = "AutoCut";
        public static string CheckProtocol = "HLP[h]";
        public static string FTN_N_CheckProtocol_Type1 = "T4[h]";
        public static string HLP_SmallLabel = "HLFW-L200[h]";
        public static string LPG4_OnlyUSB = "LPG4[h]";
        /// <summary>
        /// The entry "N31" is also the start of "N31BT" and "N31_N54", which appear in many lists
        /// below. A substring test for "N31" succeeds on all three, while an exact comparison of
        /// "N31[h]" with "N31BT[h]" fails.
        /// </summary>
        public static string DPI300 = "N31[h]";
        /// <summary>
        /// IPS3 to IPS10 each hold one distinct code whose characters do not follow the field's
        /// number. A new IPS field's value cannot be computed from its neighbours and must be
        /// written out.
        /// </summary>
        public static string IPS3 = "P2812[h]";
        public static string IPS4 = "P2814[h]";
        public static string IPS5 = "P2810[h]";
        public static string IPS6 = "P2816[h]";
        public static string IPS7 = "P2818[h]";
        public static string IPS8 = "P284A[h]";
        public static string IPS9 = "P2820[h]";
        public static string IPS10 = "P2822[h]";
        /// <summary>
        /// Each width field holds one model entry, and no value contains the number in its field
        /// name. PaperWidth80 has the same text as TP80BE_EthernetSetting.
        /// </summary>
        public static string PaperWidth56 = "PPT-II[h]";
        public static string PaperWidth80 = "TP80BE[h]";
        public static string PaperWidth108 = "TP108[h]";
        /// <summary>
        /// Names in this value are joined by the word "or" instead of commas, and the first begins
        /// with a question mark. Splitting on ',' therefore returns the whole value as one element.
        /// A300_ParameterSetting also begins with "?".
        /// </summary>
        public static string VersionLength4 = "?1C1 or M601 or TP80BE or TP77XX or TP80V[h]";

        /// <summary>
        /// HLP106B_ParameterSetting holds the same text as HLP106B_Serial, and
        /// LPG4_ParameterSetting the same as LPG4_OnlyUSB. Such pairs do not reference one another,
        /// so changing one value never updates its twin.
        /// </summary>
        public static string HLP106B_ParameterSetting = "HLP106B[h]";
        public static string HLP106B_ParameterSetting_NoEthernet = "HLPQ21[h]";
        public static string EII_ParameterSetting = "EII[h]";
        public static string E200_ParameterSetting = "E200[h]";
        public static string FTN_ParameterSettingT220C = "HM_T220C[h]";
        public static string SM_L300_ParameterSetting = "SM_L300[h]";
        public static string SMP_M240L_ParameterSetting = "SM-M240L[h]";
        public static string N41_ParameterSetting = "HM_N41[h]";
        public static string KM218BT_ParameterSetting = "KM218BT[h]";
        public static string R42_ParameterSetting = "R42[h]";
        public static string R42P_ParameterSetting = "R42P[h]";
        public static string LPG4_ParameterSetting = "LPG4[h]";
        /// <summary>
        /// LPG4_NoEthernet_ParameterSetting carries the [h] marker, while LPG4_NoEthernet on the
        /// next line holds the bare name. An exact comparison between the two values fails even
        /// though the name inside is the same.
        /// </summary>
        public static string LPG4_NoEthernet_ParameterSetting = "LPG4_NoEth[h]";
        public static string LPG4_NoEthernet = "LPG4_NoEth";
        public static string LPG4_NoHot = "NoHot[h]";
        /// <summary>
        /// "KM108" is a prefix of KM108_HasBT's value "KM108BT", so a substring test for "KM108"
        /// also matches "KM108BT". IsbtnBlockPrint_NoFactory lists both names separately.
        /// </summary>
        public static string KM108_ParameterSetting = "KM108[h]";
        public static string KM108_HasBT = "KM108BT";
        public static string UseSeagullDriver = "UseDll[h]";
        public static string COASTLINE_ParameterSetting = "COASTLINE[h]";
        public static string HLP106B_SF_ParameterSetting = "HLP106B-SF[h]";
        public static string HLP106S_UE_ParameterSetting = "HLP106S-UE[h]";
        public static string A300_ParameterSetting = "?A300[h]";
        public static string M601_ParameterSetting = "M601[h]";
        public static string T300_ParameterSetting = "T300[h]";
        public static string T300PRO_ParameterSetting = "T300PRO[h]";
        public static string TP80BE_EthernetSetting = "TP80BE[h]";
        public static string MPT8_ParameterSetting = "MPT8IV[h];";
        public static string MPT8C_ParameterSetting = "MPT8-IV-C[h]";
        public static string MPS3_ParameterSetting = "MPS3II[h]";
        public static string HT_ParameterSetting = "HT[h]";
        public static string HT_NOTBLE_ParameterSetting = "HT-NOTBLE[h]";
        public static string SetCutterMode = "N31_N54[h]";
        public static string HD100_ParameterSetting = "HD100[h]";
        public static string HD100_ParameterSetting_HD2000 = "HD2000[h]";
        /// <summary>
        /// Like Protech_ParameterSetting, this value uses [s] rather than [h]. Its name "HD" is
        /// only two characters, so a substring test for it also succeeds on "HD100", "HD2000",
        /// "HD5880" and "HT-HD".
        /// </summary>
        public static string HD_ParameterSetting = "HD[s]";
        public static string DL_801_ParameterSetting = "DL801[h]";
        /// <summary>
        /// Only the last of the three names carries [h]. Splitting gives "BP80I", " TP80BE" and "
        /// TP70BA[h]", so code that strips or requires a marker per entry must handle entries both
        /// with and without one.
        /// </summary>
        public static string TP80BE_ParameterSetting = "BP80I, TP80BE, TP70BA[h]";
        public static string TP585_ParameterSetting = "TP585[h]";
        public static string FTN_ParameterSetting_LORVITEC_i8 = "LORVITEC-i8[h]";
        public static string FTN_ParameterSetting_PM382_K = "PM382-K[h]";
        public static string DL_581_ParameterSetting = "DL581[h]";
        public static string DL_888CParameterSetting = "DL888C[h]";
        public static string HD5880_ParameterSetting = "HD5880[h]";
        public static string Printer1400_ParameterSetting = "Printer1400[h]";
        /// <summary>
        /// BTNameWithMAC, IsbtnPrintBTName and IsbtnSDPH_UseGDS hold the identical text "HM_T220C,
        /// N41[h]". The entry "N41" is a substring of "HM_N41" and "HMA_N41", which other lists
        /// name as separate models.
        /// </summary>
        public static string BTNameWithMAC = "HM_T220C, N41[h]";
        /// <summary>
        /// TP80_ParameterSetting and TP80TakePaperUseGDS are word-for-word equal but separate
        /// fields, so they stay in step only when both are edited.
        /// </summary>
        public static string TP80_ParameterSetting = "TP80BE, TP80BI[h]";
        public static string TP80CC_ParameterSetting = "TP80CC[h]";
        public static string TP80TakePaperUseGDS = "TP80BE, TP80BI[h]";
        public static string Font_Web = "T650[h]";
        public static string HS_B_ParameterSetting = "HS-B[h]";
        public static string HS_B_381_ParameterSetting = "HS_B381[h]";
        public static string D21_ParameterSetting = "D21[h]";
        public static string DL886_ParameterSetting = "DL886[h]";
        /// <summary>
        /// BoardDesi and DL886W_ParameterSetting both hold "DL886W[h]", while
        /// DL886_ParameterSetting holds "DL886[h]". Since "DL886" is a prefix of "DL886W", only a
        /// whole-entry comparison tells the two apart.
        /// </summary>
        public static string BoardDesi = "DL886W[h]";
        public static string JamesB = "JamesB[h]";
        public static string BangDesi = "BGI-DL[h]";
        public static string DL886W_ParameterSetting = "DL886W[h]";
        public static string FJ_ParameterSetting = "DL581F[h]";
        /// <summary>
        /// Both entries here carry their own [s] marker, unlike lists that mark only the last name.
        /// Splitting on ',' gives "568Line[s]" and " 576Line[s]".
        /// </summary>
        public static string Protech_ParameterSetting = "568Line[s], 576Line[s]";
        public static string PPTII_A_COM_ParameterSetting = "PPT-II-A[h]";
        public static string HC_L388_ParameterSetting = "HC-L388[h]";
        public static string OS486_ParameterSetting = "HC-L388[h]";
        public static string WT567_ParameterSetting = "WT567[h]";
        public static string PT566_ParameterSetting = "PT566[h]";
        public static string TP808i_ParameterSetting = "TP808i[h]";
        public static string HLP106_Serial = "HLP106[h]";
        public static string HLP106B_Serial = "HLP106B[h]";
        /// <summary>
        /// Here every name carries [h] separately. After splitting and trimming, each of the six
        /// elements ends in "[h]", so marker handling must work per entry and not only on the final
        /// element.
        /// </summary>
        public static string SetJianRongESC = "HLP53[h], T800[h], T750[h], T650[h], MPT8II[h], H800[h]";
        public static string StarProtocol = "StarProtocol[h]";
        public static string PPTII_Serial = "PPT-II[h], MPT4II[h]";
        public static string LPQ_Serial = "LPQ[h]";
        public static string TP_Serial = "TP585[h]";
        public static string TP_Serial_No805L = "TP585,TP805[h]";
        /// <summary>
        /// This value contains '.' and '+'. Under ordinal comparison or String.Contains these are
        /// literal characters, so only text containing "TP58.+" itself matches, whereas
        /// TP582G_Serial on the next line holds a plain name.
        /// </summary>
        public static string TP582_Serial = "TP58.+[h]";
        public static string TP582G_Serial = "TP58G[h]";
        public static string TP80B_Serial = "TP80BE[h], TP80BI[h], TP80CC[h]"; 
        public static string KP806_Serial = "KP806[h]";
        public static string YivMox2 = "YivMox2[h]";
        public static string YivDFUMox2 = "YivDFUMox2[h]";
        public static string HaveFunSee = "HaveFunSee[h]";
        public static string KP806PLUS_Serial = "KP806PLUS[h]";
        public static string TP801_Serial = "TP801[h]";
        public static string TP803_Serial = "TP803[h]";
        public static string TP805_Serial = "TP805[h]";
        /// <summary>
        /// TP805L_Serial and TP806_Serial omit the space after the comma. Once each element is
        /// trimmed, "TP805,TP806L[h]" and "TP805, TP806L[h]" split into the same two entries,
        /// "TP805" and "TP806L[h]".
        /// </summary>
        public static string TP805L_Serial = "TP805,TP806L[h]";
        public static string TP806_Serial = "TP806,TP806L[h]";
        public static string TP808_Serial = "TP808[h]";
        public static string SetSensorFeed = "TP809[h]";
        public static string TP809_Serial = "TP809[h]";
        public static string PPD_Serial = "PPD[h]";
        public static string NoWithAir = "TP585, TP581-K, HM-E300[h]";
        public static string CheckNewCMD_TP805 = "TP805US[h]";
        public static string CheckNewCMD_TP806 = "TP806[h]";
        public static string CodepageUseNewCMD = "CP100[h]";
        public static string HM_T300Pro = "HM_T300PRO[h]";
        public static string Black_BackFeed10mm = "TP581-K,TP379F[h]";
        public static string MLP2_Serial = "MLP2[h]";
        public static string LPT_Read_Support_Series = "TP585,PM385-K[h]";
        /// <summary>
        /// HaveRibbon holds a single name with no marker, the same name that IsbtnFactorySetting
        /// lists unmarked further down.
        /// </summary>
        public static string HaveRibbon = "ETP381K";
        public static string MPT8_Serial = "MPT8[h]";
        public static string MT800_Serial = "B1000[h], B1002[h], MT800[h]";
        public static string MPT_II_Serial = "MPT4II[h]";
        public static string MPT_II_LV_Serial = "MPT2II[h]";
        public static string R42_KM200_Serial = "R42[h], KM-200-P[h], HM_S638[h]";
        public static string PPD3_Serial = "PPD3[h]";
        public static string PT561_Serial = "PT561[h]";
        public static string SM_S = "SM-S[h]";
        public static string Deli_POS = "deli[h]";
        public static string PAT_POS = "PAT[h]";
        public static string OA6Cut = "OA6[h]";
        public static string AnQing = "AnQing[h]";
        public static string E200_Serial = "E200[h]";
        public static string FTN_PaperType_T220C = "HM_T220C[h]";
        public static string E300_Serial = "E300[h]";
        public static string CodeTableOneType = "MPT7II[h]";
        public static string MPT_III_Status = "MPT3II[h]";
        public static string NoABICOMP = "DALNERIX_ABICOMP[h]";
        public static string HTHD_Serial = "HT-HD[h], HT-IDLE[h]";

        /// <summary>
        /// In this image group the sizes and widths appear only in the field names, and every value
        /// is still a model list. totalImageSpace256, ImageWidth384 and ImageSize35KB all hold the
        /// same text "HT-HD[h]".
        /// </summary>
        public static string totalImageSpace256 = "HT-HD[h]";
        public static string totalImageSpace512 = "PT-IDLE[h]";
        /// <summary>
        /// The first entry of this list is the word "Get" rather than a model name. Splitting gives
        /// "Get" and " PT-IDLE[h]".
        /// </summary>
        public static string ImageWidthGet = "Get, PT-IDLE[h]";
        public static string ImageWidth384 = "HT-HD[h]";
        public static string ImageWidth576 = "TP808i[h]";
        /// <summary>
        /// Free text follows the marker directly with no comma. Splitting on ',' leaves the note
        /// attached to the single element, and an exact comparison with "HT-HD[h]" fails.
        /// </summary>
        public static string ImageHeight384 = "HT-HD[h]可能影像打印还是有问题";
        public static string ImageSize35KB = "HT-HD[h]";
        public static string ImageSize40KB = "HT-IDLE[h]";
        public static string ImageSize120KB = "TP808[h]";
        public static string ImageSize512KB = "X3[h]";
        public static string ImageTotalSize256 = "KP806[h]";
        public static string ImageTotalSize512 = "KP806[h]";

        public static string DeliLabelPrinter = "default[h]";
        public static string DeliPrinter_Date = "D30803_16_10_18[h]";

        public static string NIsAutoReturnStatus = "N31[h]";
        /// <summary>
        /// This list mixes unmarked names with two marked ones, "X3[h]" first and "X1[h]" last, so
        /// a marker can appear at any position, not only at the end.
        /// </summary>
        public static string NIsHaveConnectTestPrinterList = "X3[h], N31, KM218BT, KM218BP, SPL700, X1[h]";
        /// <summary>
        /// The bracket opened after the first name encloses the remaining ones. Splitting on ','
        /// gives "DL801[h", " DL801CF", " DL801CX" and " DL801CC]", so the bracket halves land in
        /// different elements and no element holds a closed "[h]".
        /// </summary>
        public static string ConnectTestCMD10_04 = "DL801[h, DL801CF, DL801CX, DL801CC]";
        public static string PSHLP106 = "HLP106_3[h]";



        /// <summary>
        /// From here most field names start with Isbtn, NIsbtn, OIsbtn or FTN_ followed by a
        /// feature word. The prefix belongs to the identifier only, and each value follows the same
        /// comma-separated format as above.
        /// </summary>
        public static string NIsbtnManageImage = "LP104, F1200G, SJ1500[h]";
        public static string NIsbtnDownloadImageFMode = "HLP106[h]";
        public static string IsbtnDownloadImageFModeWhenIsFactory = "TP585[h]";
        public static string NIsbtnFontDownload = "LP104, H3[h]";
        public static string COMDownloadFontOnly115200 = "TP808[h]";
        public static string IsbtnFontDownload_COMNot = "TP808[h, TP808i, HAND ONE, K144HSO]";
        public static string IsbtnFontDownloadWhenIsFactory = "LP104, H3[h]";
        public static string IsbtnFontDownload_Vector = "FTN[h]";
        public static string IsbtnFontDownload_50ms_Delay = "HT[h]";
        /// <summary>
        /// This list holds two markers, one after "LP104" and one at the end, so the marker is not
        /// limited to the final name.
        /// </summary>
        public static string NIsbtnCodePageSetting = "LP104[h], KM218T, KM218BT, KM218BP, SJ1500, F1200G, KP806PLUS, KP806, KP806 - PLUS[h]";
        public static string IsbtnCodePageSettingA = "LPG4[h]";
        public static string IsbtnCodePageSetting_Read = "TP800HA3[h],N31[h]";
        /// <summary>
        /// This is the longest list in the table. Some names repeat, with F1200G three times and
        /// HLP53 twice, but for a membership test a repeat changes nothing. The last two names are
        /// joined without a space, "LC-55MC,S1C[h]". Short names such as "S1" and "T31" are
        /// prefixes of "S1C" and "T31-K", and only whole-entry comparison separates them.
        /// </summary>
        public static string IsbtnParameterSetting = "E200, E300, EII, F1200G, H3, HLP106, HLP106B, HLP106B-S, HLP21, HLP53, HLP53, HLPQ21, HM-E300, HM-E300-K, HM-T300, HM-T300-K, HM_N41, HM_T220C, HM_T220C-K, HM_T300PRO, HM_T300PRO-K, HT, HT-HD, HT-IDLE, HT-NOTBLE, KM108, KM218BP, KM218BT, KM218T, L200, LA104, LC-68, LP104, LPG4, MB2II, MS-686S, MT800, PT561, PT566, PT800, R42, SC-68, SJ1500, SM-L300, SM-M240L, SM-S, ST598, T350, T56, T650, T650BT, T658, T800, T80C, T88, T88C, T88CF, TP561, TP566, TP583, TP584C, TP585, TP585C, TP586C, TP801i, TP802i, TP803i, TP80C, TP80CC, THP582C, KM200P, D30, D30-K, DL801, BGI-DL, B326, KM-200-P, JamesB, HC-L388, LPQ80, DL581, DL581F, DL886, DL886W, D21, DL888C, DL700, DL700S, BP80I, TP80BE, T360, TP80B, TP808, TP808i, TP809i, TP806i, H280HA2, TP806ES, LORVITEC-L42, MLP2, M601, A300, LH288, D30803_16_09_01, D30803_16_08_24, D30803_16_09_23, PMX-1200-NU, PT800HA3, EVVERO_A8A, MPT-II, F1200G, KP806, F1200G, DL801CF, DL801CX, DL801CC, ZSC-160, ZSC-160G, ZSC-160F, ZSC-620B, ZSC-621I, ELONG-T1, ELONG-T2, T28, S1, T31, T31-K, ExiqPRO, RP-328, F200PRO, T30PRO, TP581-K, TP581, TP581C, TP380, TP380BT, TP379, TP379T, TP379F, D30803_15_02_25, CT55MC, LC-55MC,S1C[h]";
        public static string CommandTestQueryBuffSize = "FTN[h]";
        /// <summary>
        /// The HLP_ fields below are separate from the unprefixed fields with similar names. For
        /// example, HLP_IsbtnTempletManage and IsbtnTempletManage hold different lists.
        /// </summary>
        public static string HLP_NIsbtnParameterSetting = "HLP53, HLP106, HLPQ21, HLP106B-S, HLP21, HLP106B-UEW, HLP106B, HLP106B-SF[h]";
        public static string HLP_NIsbtnPrintConfigInfo = "HLP53[h]";
        public static string HLP_NIsbtnFactorySetting = "HLP106, HLP106B, HLPQ21[h]";
        public static string HLP_IsbtnTempletManage = "HLP21, HLP106B, HLP106B-S, HLP106[h]";
        public static string HLP_NIsbtnStartLearn = "HLFW-L200, FW-L53[h]";
        public static string HLP_IsbtnBlockPrint = "HLP106[h]";
        public static string HLP_NIsbtnIDSN = "HLPQ21, AQ1[h]";
        public static string HLP_NIsbtnPrintText = "HLP106, HLP106B, HLP106B-S, HLP21[h]";
        public static string HLP_NIsbtnCLSLearnFlag = "HLFW-L200, HLFB-L200, HLP-L110-L250[h]";
        public static string HLP_NIsGetPrinterDriverVersion = "HLPQ21[h]";
        public static string NIsbtnDFU = "HLFB-L200, B326, DL700S, DL700[h]";
        public static string a1 = "0xA1[h]";
        public static string NoAnyTest = "EVVERO_A8A, L200, SJ1500[h]";
        public static string IsbtnBarcodeTest = "DL581, BP80I, TP80BE, T360, TP80B, LPG4, N31, D21, DL888C, H280HA2[h]";
        /// <summary>
        /// The delay named in BarcodeTestDelay2Second, CharacterTestDelay3Second and similar fields
        /// is not stored in their values, which hold only model lists.
        /// </summary>
        public static string BarcodeTestDelay2Second = "DL801, D30, MB2II, THP582C, LC-68[h]";
        public static string IsbtnCharacterTest = "D30803_16_08_24, BP80I, TP80BE, T360, TP80B, LPG4, N31, D21, DL888C, H280HA2, HLP53, EVVERO_A8A,TP809[h]";
        public static string CharacterTestDelay3Second = "TP808[h]";
        /// <summary>
        /// Entries here are literal text: "LPG4_ParameterSetting" and "LPG4_NoEth" are written as
        /// strings. They compare as those characters and do not bring in the value of the field
        /// named LPG4_ParameterSetting.
        /// </summary>
        public static string IsbtnBlockPrint = "BP80I, BookPage4, TP80BE, T360, TP80B, LPG4, LPG4_ParameterSetting, HLFW-L200, HLFB-L200, HLP-L110-L250, KM-108BT,KM108, PPQ-L203, PPV-L321, , PPV-L341, PPV-L342, PPT-II, F1200G, J4, TP301, DL581, DL581F, DL886, DL886W, D21, N31, trace, BGI-DL, I9, JamesB, BP80II, LPG4_NoEth, HC-L388, OS486, HaveFunSee,TP809[h]";
        public static string IsbtnBlockPrint_NoFactory = "KM108BT, KM108[h]";
        public static string IsbtnBlockPrint_1278 = "HLPQ21[h], B326[h]";
        public static string FTN_BlockPrint_CmdType01 = "SXT-L23[h]";
        public static string OIsbtnBlockPrint = "DL801, DL886, DL886W, DL700[h]";
        public static string BlockPrintDelay2Second = "TP808, TP806, TP806ES, TP805, TP803[h]";
        public static string IsbtnPrintConfigInfo = "TP80BE, T360, TP80B, T658, LPG4, D21, N31, BP80I, DL888C, LA104, B326, MST-L3000, H280HA2, EVVERO_A8A, KM108T, MPT4II[h]";
        public static string FTN_IsbtnPrintConfigInfo_Type01 = "SXT-L23[h]";
        /// <summary>
        /// FTN_IsbtnPrintConfigInfo_Type02 and NIsbtnIDSN further down hold the same eighteen names
        /// word for word, with [h] on the first three and the last.
        /// </summary>
        public static string FTN_IsbtnPrintConfigInfo_Type02 = "ZSC-155A[h], ZSC-125X[h], ZSC-128A[h], ZSC-160, ZSC-160G, ZSC-160F, ZSC-620B, ZSC-621I, ELONG-T1, ELONG-T2, T28, S1, T31, T31-K, ExiqPRO, RP-328, F200PRO, T30PRO[h]";
        public static string PrintConfigInfoDelay3Second = "BP80II, J4[h]";
        public static string MPTPrintConfigInfo = "MPT8II, MPT4II, MPT-II-LV[h]";
        public static string CBVVPrintBC = "D21, DL888C, HLP53, N31, BP80I [h]";
        public static string IsbtnCutPaper10Times = "TP808[h],TP80CC[h]";
        /// <summary>
        /// IsbtnHalfCutTest and IsbtnFullCutTest match except that the full-cut list also names
        /// D21. In both, markers sit on several mid-list names as well as at the end.
        /// </summary>
        public static string IsbtnHalfCutTest = "Black, HM_E300, HM_T300, TP80B, TP80BE, T360, TP808, TP808i, TP806i, TP809i, TP806ES, LPG4, N31_N54, DALNERIX_06, DALNERIX_W1[h], DALNERIX_07, HLP106, PT800[h], PT800HA3, TP806, TP806L, TP806LS, LB52[h], MBP3[h], HLP106B, HLP106B-UEW, SM_L300, SM_M240L, HLP106B-S, HLP106B-SF, DL888C, BP80I, H280HA2, TP80BE_i9,TP809[h]";
        public static string IsbtnFullCutTest = "Black, HM_E300, HM_T300, TP80B, TP80BE, T360, TP808, TP808i, TP806i, TP809i, TP806ES, LPG4, N31_N54, DALNERIX_06, DALNERIX_W1[h], DALNERIX_07, HLP106, PT800[h], PT800HA3, TP806, TP806L, TP806LS, LB52[h], MBP3[h], HLP106B, HLP106B-UEW, SM_L300, SM_M240L, HLP106B-S, HLP106B-SF, DL888C, D21, BP80I, H280HA2, TP80BE_i9,TP809[h]";
        public static string CutterTestDelay10Second = "B326[h], DL888C[h], TP809[h]";
        public static string NIsbtnMonyBoxTest1 = "AQ1, AQ1G, AQ2, AQ12, AQ13, AQ22, AQ33, AQ35, PT561, LB52[h], MBP3[h], N31[h], BP80I,AQ6[h], DL801CF, DL801CX, DL801CC[h]";
        public static string NIsbtnMonyBoxTest2 = "Black, PAT[h]";
        public static string IsbtnMoneyBoxTest = "Printer1280_Euro, Printer1364_Arabic[h]";
        public static string PATMoneyBoxTest = "";
        /// <summary>
        /// This uses the same bracketed form as ConnectTestCMD10_04: the names after "TP808" sit
        /// inside the bracket, and after a split on ',' the last element ends with "]".
        /// </summary>
        public static string IsbtnCodePageTest = "TP808[h, TP808i, KP806, KP806PLUS, KP806-PLUS]";
        public static string CodePageTestDelay9Second = "TP585, TP806, TP806L, TP806LS, TP806i, TP808, TP808i[h]";
        public static string CodepageSave = "B326[h]";
        /// <summary>
        /// The last comma-separated element is a note, not a name, so splitting on ',' yields it as
        /// a sixth element after "X6[h]".
        /// </summary>
        public static string NIsbtnPrinterStatus = "N42, N62, N43, X3, X6[h], 上述是霸气三兄弟";
        public static string HTHDPrinterStatus = "HT-HD[h]";
        public static string PPTIIPrinterStatus = "HLPQ21, MPT-II[h]";
        public static string NIsbtnPrintText = "DL700, DL700S, B326, PPQ-L203, MB2II，FTN[h]";
        public static string Isbtn2DCodeTest = "DL888C, TP806, TP806L, TP806LS[h]";
        public static string FTN_N_Isbtn2DCodeTest = "BP80II[h]";
        public static string IsbtnPrintConfigCKSum = "HLPQ21[h]";
        public static string IsbtnPrintReceipt = "Q21, DL888C, HLPQ21, B326, DL700S, DL700, DL801[h]";
        /// <summary>
        /// The entry "AQ1[h]" is followed by "AQ1G" and "AQ1G2", which both begin with "AQ1". A
        /// substring test for AQ1 matches all three, so whole-entry comparison is needed to tell
        /// them apart.
        /// </summary>
        public static string IsbtnRFIDTest = "AQ1[h], AQ1G, DT2, H15, AQ1G2, PMA-1100, T200BH, T200[h]";
        public static string IsbtnCP723 = "PortablePrinter[h]";
        public static string IsbtnGCDS = "HLP106[h]";
        public static string PATGetMaintenData = "PAT[h]";
        public static string IsbtnFontTest = "HTD-T50K[h]";
        public static string IsbtnPrintSample = "HS-B1, HS-B1-Advance[h]";

        public static string IsbtnFWBOPWTest = "LT104A[h], SMH7[h]";
        public static string IsGetFactoryProduceTimeGDS = "LPG4, H3, LB52[h]";
        public static string IsbtnFlashTest = "LP104, H3[h]";
        public static string IsbtnAudioTest = "LP104, H3[h]";
        public static string IsbtnLEDTest = "L200[h]";
        public static string IsbtnBuzzerWTest = "LP104, H3[h]";
        public static string IsbtnScannerTest = "LP104, H3[h]";
        public static string IsbtnSensorTest = "T220[h]";
        public static string IsbtnScanTest = "BJ71B[h]";

        public static string NoAnySet = "CLX, CSM, HLFW-L200, SC-161D, SC-VR8[h]";
        /// <summary>
        /// "HM_T300" is a prefix of "HM_T300-K" and "HM_T300PRO", both listed here alongside it.
        /// The IsbtnSetingAD_ and FTN_ variants below are separate lists, several naming only one
        /// model.
        /// </summary>
        public static string IsbtnSetingAD = "HM_T300PRO[h], HM_T220C[h], G4, HM_T300-K, HM_T300, KM108, KM108BT, K1880, XS988[h]";
        public static string IsbtnSetingAD_NoPaperNearEnd = "PT800[h]";
        public static string IsbtnSetingAD_NewBuzzerVolume = "9PD251[h]";
        public static string FTN_IsbtnSetingAD_PM281_K = "PM281-K[h]";
        public static string IsbtnSetingAD_ReadBuzzerVolume = "TP585C[h]";
        public static string IsbtnSetingAD_OldCMD = "PT800HA3[h]";
        /// <summary>
        /// This entry is the digit 1 plus the marker rather than a model name.
        /// </summary>
        public static string FTN_BuzzerVolume_ValueType1 = "1[h]";
        public static string IsbtnSetingAD_BeepUseGDS = "HM_T300PRO[h]";
        public static string IsbtnSetingAD_NearendGDS = "HM_T220C, G4[h], HM_T300-K, HM_T300[h]";
        public static string IsbtnSetingAD_NoAD = "HM_X11[h]";
        /// <summary>
        /// These three FTN_ fields hold the same single entry but change independently.
        /// </summary>
        public static string FTN_groupBoxCutedSounding_NotVisible = "HM_E300-K[h]";
        public static string FTN_grbSoundValue_NotVisible = "HM_E300-K[h]";
        public static string FTN_gpbPaperNearEnd_NotVisible = "HM_E300-K[h]";
        public static string IsbtnSetingAD_NoExBeep = "TP808[h]";
        public static string NIsbtnHardwareInfo = "PT561, HLP47[h]";
        public static string FTN_IsbtnHardwareInfo_NotFactory = "ZSC-155A[h]";

        /// <summary>
        /// NIsButtonIDSN, NIsbtnIDSN and HLP_NIsbtnIDSN are three different fields whose names
        /// differ by more than case and whose lists share no names.
        /// </summary>
        public static string NIsButtonIDSN = "PT567, HLP106[h]";
        public static string NIsbtnIDSN = "ZSC-155A[h], ZSC-125X[h], ZSC-128A[h], ZSC-160, ZSC-160G, ZSC-160F, ZSC-620B, ZSC-621I, ELONG-T1, ELONG-T2, T28, S1, T31, T31-K, ExiqPRO, RP-328, F200PRO, T30PRO[h]";
        public static string FTN_IsbtnIDSN_WhenFactory = "HM_T300PRO, LORVITEC-i8[h]";
        public static string IsbtnRFID = "PMA-1016[h]";

        public static string TP808SetLanguage = "TP808[h]";
        public static string IsbtnDLEV = "BP80I[h]";
        /// <summary>
        /// HM_T220C-K extends the name HM_T220C, and both are listed in IsbtnSellPrint.
        /// IsbtnSellPrint_KeyCMD marks each of the two separately.
        /// </summary>
        public static string IsbtnSellPrint = "DL888C, PM281-K, PM382-K, HM_N41, HM_N42, LORVITEC-i8, N41, HM_T220C, HM_T220C-K[h]";
        public static string IsbtnSellPrint_KeyCMD = "HM_T220C[h], HM_T220C-K[h]";
        public static string IsbtnSellPrint_NoTop = "Printer1400, HM_T300PRO, HM_T300PRO-K[h]";
        public static string FTN_VerticalSpacingSaving_Type1 = "LORVITEC-i8, HM_T220C, HM_T220C-K, HM_N41[h]";
        public static string FTN_SellPrint_Save_Type1 = "HM_T300PRO, HM_T300PRO-K[h]";
        public static string IsbtnLabelStyleSetting = "HM_N41, LORVITEC-i8, HM_T220C, HM_T220C-K[h]";
        public static string TPSettingNoCrean = "HM_T220C[h], HM_T220C-K[h]";
        public static string IsbtnDIPSetting = "DL888C, D21, SXT-L23, B326, DL801, BP80I, BookPage4, TP80BE, T360, TP808, TP808i, TP806i, TP809i, TP806ES, DL581, JamesB 	, BGI-DL, DL581F，HM_N41, HM_N42, D30803_16_09_01, PM281-K, PM382-K, HM_T220C[h], HM_T220C-K[h]";
        public static string DIPNoBlackMark = "DL801, HM_N41, HM_N42, D30803_16_09_01[h], HLP-L110-L250";
        public static string IsbtnSetPaperWidth = "DL888C, TP806i, TP806ES, TP806L, TP806LS, HLP106B, HLP106B-UEW, HLP106B-S, HLP106B-SF, D21[h]";
        public static string IsbtnEthernetSetting = "TP806, TP806i, TP806L, LPG4, N31_N54, HLP106, HLP106B, HLP106B-S, HLP106B-SF, KM218BT, TP561, TP566, TP58B, THP582C, TP586C, TP80BI, TP80BE_i9, BGI-DL[h]";
        public static string IsbtnStartLearn = "J4, L200, LPG4, FW-L53, N31_N54, LP104[h]";
        public static string IsbtnStartLearn_1202 = "DL886[h]";
        public static string FTN_IsbtnStartLearn_N31 = "N31[h]";
        public static string IsbtnCLSLearnFlag = "FW-L53[h]";
        public static string ParameterSettingTP80AB = "TP808i, TP806LS[h]";
        public static string ParameterSettingTP80A = "TP806, TP806L, TP806i[h]";
        public static string IsbtnMaintenanceCounter = "HM_T220C[h]";
        public static string IsbtnMaintenanceCounter_Type1 = "HM_T220C[h]";
        public static string FTN_PrinterSN_Type1 = "HM_T220C[h]";
        public static string IsbtnClearMaintenanceCounter = "PCrpt100, PT100, MST-L3000[h]";
        public static string HM_E_LanguagePosi = "HM_E300-K[h]";
        public static string IsGDS = "TP808[h], KM218BT[h]";
        public static string KeyCMD = "PCrpt100, HM_T220C, HM_T220C-K, HM_N41[h]";
        public static string WPSN1 = ",N19, HM_N42, L200[h]";
        public static string IsbtnDownloadWebPage = "PT800[h]";
        public static string ParameteSett_EW300B = "EW300B[h]";
        public static string ParameteSett_N31 = "N31[h]";
        public static string ParameteSett_N31BT = "N31BT[h]";
        /// <summary>
        /// ParameteSett_Q21_WithBT names two of this list's entries, and
        /// ParameteSett_Q21_WithProtocol adds PPD3, also listed here. In the WithProtocol value the
        /// marker sits on the second name, "CJ508[h]", with "PPD3" after it unmarked.
        /// </summary>
        public static string ParameteSett_Q21 = "Q21, L200, PPD3, PPQ-P9, MLP2, D30803_16_07_26, D30803_14_01_01, 8201-ML, 8201-ML, 8201-MLP1, 8201-BT, CJ508, ELONG-L132[h]";
        public static string ParameteSett_Q21_WithBT = "8201-BT, CJ508[h]";
        public static string ParameteSett_Q21_WithProtocol = "8201-BT, CJ508[h], PPD3";
        /// <summary>
        /// The bracket after the first name holds the other ten names, so after splitting the
        /// closing "]" ends the last element, " EXiqPRO]".
        /// </summary>
        public static string IsbtnUSBSetting = "TP808[h, TP808i, TP806i, TP806ES, TP806, TP806L, TP806LS, N31, N31BT, EW300B, EXiqPRO]";
        public static string IsUSBSetRead372000 = "N31[h]";
        public static string DLPage1Type = "DL886, DL886W, DL801, DL801X, B326[h]";
        public static string DLPage808Type = "DL888C[h]";
        public static string IsbtnSetManufactureID = "BP80II[h]";
        /// <summary>
        /// The marker falls on "HMA_N42[h]" with one more name after it. The list names "N41",
        /// "HM_N41" and "HMA_N41" as separate entries.
        /// </summary>
        public static string IsbtnBlackMarkSetting = "HM_T300-K, HM_T300, KM108, KM108BT, HC-L388, OS486, BGI-DL, HLFW-L200, HLFB-L200, HLP-L110-L250, H800, HT-IDLE, D30803_16_09_01, N41, KM218T, KM218BT, KM218BP, HM_N41, HM_N42, HMA_N41, HMA_N42[h], HaveFunSee";
        public static string NewBlackMarkSetting = "HMT300KE[h]";
        public static string IsbtnBlackMarkSettingNoRestar = "TP80BE, G4, D30803_16_09_01[h], N41";
        public static string IsbtnBlackMarkSetting_808i = "TP808i, TP806i, TP806ES[h]";
        public static string DIP_OnlyEther = "LPG4_NoEth, AQ1G[h]";
        public static string IsbtnFactorySetting = "PT800[h], PPD3, ETP381K, HMIF[h]";
        public static string IsbtnFactorySetting_NoFact = "BP80I, BookPage4, TP80BE, T360, TP80B, N31, DL881-NF, SM-M240L, HLP106_1, HLP106_2[h]";
        public static string IsbtnFactorySetting_1265 = "HLP106B-S, HLP106-S, HLP106BSF, HLP53[h], D30803_16_07_26";
        public static string IsbtnSetSecretKey = "HM_E300-K[h]";
        public static string PrintOrderSet = "HM_T300-K, HM_E300-K, HM_E300, HM_T300[h]";
        public static string IsbtnSetManufactureDate = "G4, LPG4, HLP47, I9, D30803_16_09_01, LB52, LB52[h]";
        public static string IsbtnU = "D30803_16_08_24[h]";
        public static string IsbtnStandby = "MPT-II[h], AQ6";
        public static string RestoreFacNoMsg = "TP808i[h]";
        public static string IsbtnTempletManage = "L200[h]";
        public static string IsbtnPrintBTName = "HM_T220C, N41[h]";
        public static string IsbtnChangeTO = "MST-L3000, HM_T300PRO, HM_T300PRO-K[h]";
        public static string RetImageSpaceByCMD = "HT-HD[h]";
        public static string IsbtnDLDefaultPrint = "Printer1400[h]";
        public static string IsbtnGeneralDL = "N31, N31BT[h]";
        public static string IsbtnMPT725ParaSet = "MPT-III[h]";
        /// <summary>
        /// IsbtnSetTPBT lists seven names with the last six inside one bracket. IsbtnChangeHead,
        /// IsbtnBRPrinterSetting and IsbtnDomainSetting below give the same seven each with its own
        /// [h]. Split on ',', the first form yields "TP808[h" while the second yields "TP808[h]".
        /// </summary>
        public static string IsbtnSetTPBT = "TP808[h, TP808i, TP806i, TP806ES, TP806, TP806L, TP806LS]";
        public static string DuteTrainA300S = "TP808[h], A300[h]";
        public static string IsbtnSetEthernetMAC = "TP80BE, TP80B, TP808, TP808i, TP809i, TP806i, TP806[h], T360, LPG4, N31_N54, HLP106, KM218BT, KM218BP, TP561, TP566, TP58B, TP586C, THP582C, TP80BI, TP80BE_i9, BGI-DL[h]";
        public static string IsbtnCheckCRC = "HLFW-L200[h]";
        public static string IsbtnHeadLength = "SJ1500[h], X6[h]";
        public static string IsbtnHeadLength_mm = "X6[h]";
        public static string IsbtnHeadLength_GDS = "SJ1500[h]";
        public static string IsbtnTP_Wifi_Set = "TP808i, TP806i, TP806ES[h]";
        public static string IsMobile_Wifi_Set = "TP806, TP806L, TP806LS[h], MB2II";
        public static string FTN_AdvancedS_WifiType1 = "9PD251[h]";
        public static string Is808i_Wifi_Set = "TP808, TP808i[h]";
        public static string IsbtnOpenUSB = "9PD251[h]";
        public static string IsbtnFrontLearn = "B1000, MT800[h], N31_N54, HaveLearn[h], Black";
        public static string IsbtnSetSit = "HTD-T50K[h]";
        public static string IsbtnClearDataWhenError = "PT800[h]";
        public static string IsbtnSelectProgramLanguage = "Printer1364_Arabic[h]";
        public static string ibCDP = "Black[h]";
        public static string IsbtnOnly80 = "BP80I[h]";
        public static string FTN_cmbPaperWidthType1 = "LORVITEC-i8[h]";
        public static string ibPCCC = "Black1[h]";
        public static string IsOnlyCover = "T658[h]";
        public static string IsOnlyFullCover = "B326[h]";
        public static string IsbtnSDPH = "H15[h]";
        public static string IsbtnSDPH_UseGDS = "HM_T220C, N41[h]";
        public static string IsbtnDevicePara = "HM_T300-K, HM_E300, HM_E300-K[h], HM_T300";
        public static string IsbtnAraric = "TP806ES[h]";
        public static string PairBarCodeMid = "TP809, I9[h]";
        public static string SetChineseMode = "CP108[h]";
        public static string IsbtnSetLanguageMode = "KM218BT[h]";
        public static string IsbtnChangeHead = "TP808[h], TP808i[h], TP806i[h], TP806ES[h], TP806[h], TP806L[h], TP806LS[h]";
        public static string IsbtnBRPrinterSetting = "TP808[h], TP808i[h], TP806i[h], TP806ES[h], TP806[h], TP806L[h], TP806LS[h]";
        public static string IsbtnDomainSetting = "TP808[h], TP808i[h], TP806i[h], TP806ES[h], TP806[h], TP806L[h], TP806LS[h]";
        public static string D31SBuyCarden = "D31ISOK3[h]";
        public static string D31SBuyCarden_D31XCMD = "D31_X[h]";
        public static string IsbtnSetPrintDirection = "N41[h], LORVITEC-i8[h]";
        public static string IsbtnDFUByBT = "LORVITEC-i8[h]";
        public static string IsbtnDFUByBT_L200Ver = "L200[h]";
        public static string IsbtnSetLineDot = "HLP106B[h]";
        public static string IsbtnSetBTMAC = "PPT-II-AWP[h], PPT-II-AWF[h], PPT-II-A[h]";
        public static string IsbtnSetBTMACUseGDS = "BGI-DL[h]";
        public static string IsbtnSetBTFunction = "N31BT, Q21BT[h]";
        public static string IsbtnSetBTFunctionUseGDS = "HM_T300-K[h], HM_T300[h]";
        public static string IsbtnSetBTFunctionRS = "LP104[h]";//read and save
        public static string IsbtnSetBTFunctionSave = "H3[h]";
        public static string FrontLearn_N31 = "N31, N31BT, N54[h], N61, N62, N63";
        public static string IsbtnSetBTFunction_Q21BT = "8201-BT, CJ508[h]";
        public static string FTN_AdvancedS_BtType1 = "9PD251[h]";
        public static string IsbtnSetBTFunction_N31 = "N31BT, N31[h]";
        /// <summary>
        /// The 'x' in "N3x" is an ordinary character. Neither an exact comparison nor a substring
        /// test treats it as a digit, so "N3x" matches neither "N31" nor "N31BT". FactoryRestart
        /// also begins with "N3x".
        /// </summary>
        public static string NIsbtnSetBT_MultiLink = "N3x[h]";
        public static string IsbtnBTWifiSwitch = "N31[h]";
        public static string SPL900_ParaSetting = "SPL900[h]";
        /// <summary>
        /// GetVal100ms and GetVal200ms carry their durations only in the field names, and the
        /// values hold single model entries.
        /// </summary>
        public static string GetVal100ms = "N31[h]";
        public static string GetVal200ms = "N54[h]";
        public static string IsbtnSetArabic = "N54, N63[h]";
        public static string IsbtnSetPrintSpeed = "N54BT[h]";
        public static string IsbtnRewindBeforeCut = "N31[h]";
        public static string IsbtnCloudServicesSetting = "N31[h], N31BT[h], N54[h]";
        public static string Isbtn4GSwitch = "AQ6[h]";
        public static string IsbtnFormatFilesSystem = "N31[h]";
        public static string IsbtnQueryRibbon = "HLP53[h]";
        public static string BTMACAddress = "GT300[h]";
        public static string LockPrinterName = "GT300[h]";
        public static string IsProgramType = "N31[h]";
        public static string PPTII_IDSN = "PPT-II[h]";
        public static string IsbtnDLUserFile = "DL801[h], DL801CF, DL801CX, DL801CC";
        public static string IsbtnFileManage = "N31, N31BT, EXiqPRO[h]";
        public static string IsbtnVectorFonts = "N31[h]";
        /// <summary>
        /// This value has no marker at all, unlike the other N31 lists around it.
        /// </summary>
        public static string IsbtnWriteMachineCode = "N31, N31BT";
        /// <summary>
        /// MPT725CutCMD, CutCMD_MPT725 and DFU_MPT725 all hold "MPT725[h]" as independent fields.
        /// </summary>
        public static string MPT725CutCMD = "MPT725[h]";
        public static string CutCMD_TP808 = "TP808[h], TP808i, TP806i, TP806ES, TP806, TP806L, TP806LS";
        public static string CutCMD_MPT725 = "MPT725[h]";
        public static string CutCMD_K144HSO = "K144HSO[h]";
        public static string HaveTwoProtocol = "B1002, TM80T[h]";
        /// <summary>
        /// The three TSPL_ fields hold the same text and stay equal only if all three are edited
        /// when a model joins or leaves.
        /// </summary>
        public static string TSPL_DFU_Command = "N31, N31BT, N54[h]";
        public static string TSPL_GetJourney_Command = "N31, N31BT, N54[h]";
        public static string TSPL_GetVersion_Command = "N31, N31BT, N54[h]";
        public static string ESC_PrinterList = "SPL900[h]";
        public static string TSPL_PrinterList = "N31, N31BT, N54, EW300B[h]";
        public static string CPCL_PrinterList = "HLP44[h]";
        public static string ZPL_PrinterList = "LP104[h]";
        public static string HaveEPL_PrinterList = "ELONG-L132[h]";
        public static string GDSGetProtocol = "DL886, DL886W[h]";
        public static string CapPDF417 = "DL888C[h]";
        public static string NCapQRCode = "GT300_plus, BT8[h]";
        public static string DFU_Command = "PPT-II-A, PPT-II-AWP, PPT-II-AWF, TP808, TP808i, TP806i, TP806i_ES, TP806, TP806L, TP806LS, MPT725, HLPQ21, HLP106, HLP106B, HLP106-S, HLP106B-S, HLP106B-SF, HLP106B-UEW, KP806PLUS, KP806, HM_N41, MPT3II, SM_L300, SM_M240L[h]";
        public static string DFU_Command_NoCall = "PT800[h]";
        public static string DFU_HT100Mode = "TP808, TP808i[h], KP806PLUS[h]";
        public static string DFU_YModem = "HT-HD[h]";
        public static string DFU_YModemUSB = "HT-IDLE[h]";
        public static string DFU_YModemUSB_TSPL = "BJ71[h]";
        public static string DFU_YModemCOM = "L200[h], HLFW-L200, HLFB-L200, HLP-L110-L250[h]";
        public static string FTN_DFU_Type1_DfuFile = "HT-HD, HT-IDLE, HT-NOTBLE[h]";
        public static string DFU_MPT725 = "MPT725[h]";
        /// <summary>
        /// The first name has a closed marker, and the second opens a bracket that encloses KM200P.
        /// Splitting gives "R42[h]", " R42P[h" and " KM200P]". "R42" is also a prefix of "R42P".
        /// </summary>
        public static string DFU_R42P = "R42[h], R42P[h, KM200P]";
        public static string Setting_PrintSpeed = "KM200P[h]";
        public static string FTN_Factory_default_Type1 = "HM_T300PRO[h], HM_T220C[h]";
        public static string FTN_Factory_default_Type2 = "LORVITEC-i8, LORVITEC-L42[h]";
        public static string FTN_RestoreFactorySet_Type1 = "HM_T220C[h]";
        public static string FTN_RestoreFactorySet_Visible = "PM281-K, PM382-K, HM_N41, HM_N42, HMA_N41, HMA_N42";
        public static string FTN_FeedAfterLocation_Type1 = "D30803_16_10_18[h]";
        public static string FTN_USBSet_Type1 = "HM_T300[h], HM_T300-K[h]";
        public static string FTN_Handshaking_Type1 = "HM_T300, HM_T300-K[h]";
        public static string FTN_N_Set_LORVITEC_i8 = "LORVITEC-i8[h]";
        public static string PrintTextByZPL = "LORVITEC-i8, LORVITEC-L42, PM281-K, PM382-K, HM_N41, HM_N42, HMA_N41, HMA_N42[h]";
        public static string PrintCnTextByZPL = "LORVITEC-i8, LORVITEC-L42[h]";
        public static string PrintText_T300PRO = "HM_T300PRO[h], HM_E300-K[h], N41[h], HM_T220C[h]";
        public static string FTN_N_UsbAuto_Printer1400 = "Printer1400[h]";
        public static string FTN_SetingADTipType1;
        public static string BlockPrint_T300PRO = "HM_T300PRO, HM_T220C[h], HM_E300-K[h], N41[h]";
        public static string SelfTest_T300PRO = "HM_T300PRO, HM_T220C[h]";
        public static string SetBTFunction_T300PRO = "HM_T300PRO[h], HM_T220C[h], HM_E300-K[h], N41[h]";
        public static string SetBTParam_T300PRO = "HM_T220C[h]";
        /// <summary>
        /// These four N31 fields hold identical text and are kept in step only by editing each.
        /// </summary>
        public static string SetParam_Level = "N31BT[h], N31[h]";
        public static string PrintSelf_N31 = "N31BT[h], N31[h]";
        public static string LoadIdsn_N31 = "N31BT[h], N31[h]";
        public static string CheckIdsn_N31 = "N31BT[h], N31[h]";
        public static string FTN_N_FDFUUpdata_Comm_PM281_K = "PM281-K[h]";
        public static string FTN_DownloadFonts_Comm_PM281_K = "PM281-K[h], PM382-K[h], HMA_N41[h], HMA_N42[h], HM_N41[h], HM_N42[h]";
        /// <summary>
        /// FontDownload_T300PRO and FontPrint_T300PRO are identical, and each has two bracket
        /// groups. A split on ',' gives "HM_T300PRO[h", " HM_T300PRO-K]", " PM281-K[h" and "
        /// PM382-K]".
        /// </summary>
        public static string FontDownload_T300PRO = "HM_T300PRO[h, HM_T300PRO-K], PM281-K[h, PM382-K]";
        public static string FontPrint_T300PRO = "HM_T300PRO[h, HM_T300PRO-K], PM281-K[h, PM382-K]";
        public static string WifiSet_TP808 = "TP808, TP808i, TP806i, TP806ES, TP806, TP806L, TP806LS[h]";
        public static string SetBT_TP585 = "TP585[h], TP806[h]";
        public static string PrintText_TP585 = "TP585[h], N31[h], N31BT[h]";
        public static string FTN_PrintText_TP80BE = "TP80BE[h], HM_T220C[h], D21[h], HM_N41[h]";
        public static string FTN_PrintText_N31BT = "N31[h], N31BT[h], EW300B[h], Q21[h]";
        /// <summary>
        /// Markers appear after the first and third names rather than at the end, and eight names
        /// follow the last marker unmarked.
        /// </summary>
        public static string FlowControl_TP585 = "TP585[h], TP585C, D30803_16_09_01[h], MLP2, L200, MPT9, HLP106B, HLP106B-UEW, HLP106B-S, HLP106B-SF, NIMA_2015_06_02";
        public static string NotUpdateByCom = "L200[h], MLP2[h], MPT9[h], D30803_16_09_01[h]";
        /// <summary>
        /// Every one of the eighteen names here carries its own [h].
        /// </summary>
        public static string NoPaperNearEnd_TP585i = "TP585[h], HLPQ21[h], AQ1[h], AQ1G[h], AQ1G2[h], AQ1G2Y[h], AQ1G8[h], AQ31[h], AQ35[h], KM200P[h], MBP3[h], MLP2[h], ST580[h], PCM511[h], PMA-1100[h], PT561[h], LB52[h], X6[h]";
        public static string FactoryUnlock_N31BT = "N31BT[h]";
        public static string PrintSpeed_TP585i = "TP585[h]";
        /// <summary>
        /// The four X3 fields, like the four X1 fields below, each hold only that one name and can
        /// diverge if edited separately.
        /// </summary>
        public static string ParameterSetting_X3 = "X3[h]";
        public static string SelfPrint_X3 = "X3[h]";
        public static string LabelPosition_X3 = "X3[h]";
        public static string RestoreFactory_X3 = "X3[h]";

        /// <summary>
        /// The closing bracket here encloses "XT406", so the split gives " N63[h" and " XT406]".
        /// </summary>
        public static string NoPrintInfoPage_FunctionSimple = "N31BT, N31, N54, N62, N63[h, XT406]";
        public static string ShowLogo_KM = "KM218BT, KM218T[h]";
        public static string PrintMileage_N31 = "N31BT, N31[h], BP80I";
        public static string IsBtnLabelPosition = "BJ71B[h]";
        public static string ParameterSetting_X1 = "X1[h]";
        public static string SelfPrint_X1 = "X1[h]";
        public static string RestoreFactory_X1 = "X1[h]";
        public static string UpdateFirmware_X1 = "X1[h]";
        /// <summary>
        /// From here several values end in a note after a full-width comma (U+FF0C). Splitting on
        /// the ASCII ',' does not break there, so the note stays in the same element as
        /// "HM_E300[h]".
        /// </summary>
        public static string FTN_SelectProgramLanguage_HM_E300 = "HM_E300[h]，PC版工程助手不支持";
        public static string UpdateFirmwareDfuBin = "HM_N41[h]，机型不支持";
        public static string IsBtnRfidTest_Advanced = "HM_T220C[h]，机型不支持";
        public static string FTN_Setting_AutoCutter_NotVisible = "HM_T220C[h]，机型不支持";
        public static string RestoreRestartTip = "FTN[h], PM281, PM382-K, HM_N41, HMA_N41, HM_N42, HMA_N42";
        public static string UpdateFirmwareBin = "HM_N41[h]，机型不支持";
        public static string SetBT_T300PRO = "HM_T300PRO[h]，机型不支持";
        /// <summary>
        /// The single entry here is a command tag rather than a model name, and it too is followed
        /// by a full-width comma and a note.
        /// </summary>
        public static string TsplExcept = "TSPL-EXCEPT-CMD[h]， TSPL打印语言中排除不支持的命令";
        /// <summary>
        /// This note follows an ASCII comma instead, so a split on ',' makes it a second element,
        /// unlike the full-width notes around it.
        /// </summary>
        public static string HalfCutCmd_TP80C = "TP80CC[h], 机型不支持半切";
        public static string FactoryRestart = "N3x, PT561[h]，机器没有确定的工厂初始化完成";
        public static string VectorFontLength_13 = "N31, N54[h]，中文矢量字体只支持13个字母";
        /// <summary>
        /// This value and those of GetVersion_GetValue and PrintText_N31 hold an entry built from
        /// the field's own name with an N in front. FTN_DFUUpdateCompletedMsgNoRestart holds its
        /// own name unchanged.
        /// </summary>
        public static string UsbComNeedRefreshPrinter = "NUsbComNeedRefreshPrinter[h]，串口或者USB打印机需要刷新列表";
        public static string FTN_DFUUpdateCompletedMsgNoRestart = "FTN_DFUUpdateCompletedMsgNoRestart[h]，";
        public static string FTN_Cmc_Form01 = "0x5A = CP437: Cyrillic[h]，文本转化的时候不写这样写";
        /// <summary>
        /// These three fields hold "HM_T220C[h]" followed by a full-width comma with nothing after
        /// it. Under exact comparison their values differ from plain "HM_T220C[h]" values such as
        /// IsbtnMaintenanceCounter's.
        /// </summary>
        public static string FTN_Cmc_Type01 = "HM_T220C[h]，";
        public static string FTN_CutOpNum_Type01 = "HM_T220C[h]，";
        public static string FTN_SetArabic_Type01 = "HM_T220C[h]，";
        /// <summary>
        /// Free text follows the final marker with no separator, as in ImageHeight384, so the last
        /// element is not a clean "TP806i[h]".
        /// </summary>
        public static string BlackMarkLimit_TP808 = "TP808[h], TP808i[h], TP806i[h]黑标限制时使用";
        public static string GetVersion_GetValue = "NGetVersion_GetValue[h]，没见过这样写的";
        /// <summary>
        /// The note after the first full-width comma contains further full-width commas, so
        /// splitting on U+FF0C would produce several note pieces rather than one.
        /// </summary>
        public static string PrintSelf_configguration_page = "DL886, DL886W[h]，打印自检上的configuration page，感觉DL700还可以打印更详细的自检，D21和D30803_16_08_24还可以打印Version info page";
        public static string PrintText_N31 = "NPrintText_N31[h]，感觉N31 2.0写的指令有点多余，特别是设置速度。";
        /// <summary>
        /// NoABICOMP and this field both begin with the same entry. FTN_N_CODEPAGE_DALNERIX_MONGOLIAN
        /// and FTN_N_CODEPAGE_DALNERIX_VISCII below hold identical text, each followed by a note.
        /// </summary>
        public static string FTN_N_CODEPAGE_DALNERIX_ABICOMP = "DALNERIX_ABICOMP[h]，神马代码";
        public static string FTN_N_CODEPAGE_DALNERIX_MONGOLIAN = "HM_T300-K[h]，代码页";
        public static string FTN_N_CODEPAGE_DALNERIX_VISCII = "HM_T300-K[h]，代码页";
    }
}
