/*
 * Holds the fixed model-name arrays for each OEM company and picks one of them through the static
 * SupportPrinterList property, using the static company field as the selector. Each read of the
 * property first checks for a marker file on drive C, and if a companion text file is also there
 * it loads its lines into DemoSupportPrinterList. The switch then returns a static array chosen by
 * company alone. For DEBUG it instead builds a new array that joins 29 of the lists. The two
 * constructors only forward a model name to BasePrinter.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// Printer type whose class-level data is the model catalogue; instances carry only the model
    /// name handed to the BasePrinter constructor, while all lists and the company selector are
    /// static and shared by every instance.
    /// </summary>
    public class Standard : BasePrinter
    {
        #region 固定支持机型
        /// <summary>
        /// Selector read by SupportPrinterList on every access, so assigning it later changes what
        /// the next read returns. The starting value BRITETO has no case of its own in the switch,
        /// so it reaches the default branch and yields BRITETOSupportPrinterList.
        /// </summary>
        public static OemCompany company = OemCompany.BRITETO;
        /// <summary>
        /// Main list, returned for Dealer, for the default branch and as the first block of the
        /// DEBUG list. Several smaller lists repeat some of its names (LPQ58, TP806, HLP106A,
        /// MPT725 and others). Any list that is joined with it, as in DEBUG, therefore carries
        /// those names twice.
        /// </summary>
        internal readonly static string[] BRITETOSupportPrinterList = { "TP582", "TP582G", "TP583", "TP80A", "TP80AB", "TP80B", "TP80BE", "TP80C", "TP80CL", "TP585", "TP801", "TP805", "TP805L", "TP806", "TP806BM", "TP806L", "TP808", "TP808-H", "TP808S", "TP808-i", "TP808-Si", "TP585i", "TP809", "TS-300M", "TS-300", "KP806", "KP806PLUS", "SP-L900", "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)", "D21", "D31", "D31S", "D31L", "D31X", "D45", "D45BT", "HD58", "HD80", "LPQ58", "HY58", "Q21", "Q21BT", "LPQ80", "HY80", "Q31", "Q31BT", "EW300B", "LPQ118", "HY118", "Q41", "YT102", "LPG4", "HD100", "HD300", "HT100", "HT130", "HT300", "HT300R", "HT330", "HY880", "JT888", "MLP2", "MPD2", "MPT-II", "MPT-III", "MPS3", "MPT-II(BT4.0)", "MPTEII","MPTII-LV", "HT3000", "HY980", "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "HLP106S-UE", "HLP106S-PBU", "AR5C", "MPT8", "MT800", "M81", "PT561", "PT562", "PT566", "PT567", "PT72A", "PT723C", "MPT58-LV", "N31", "N41", "N41BT", "N42S", "N51", "R42", "R42D", "R42P", "HD2000", "HY3000", "HM-C400", "HM-Z3", "HM-A300", "HM-A300S", "HM-A400", "bang-S1", "HM-T300", "HM-T300PRO", "HM-E200", "HM-E300", "HM-T220", "HM-T320", "P35", "E210_C", "WT567", "OS486", "MPT725", "R9", "PM382-K", "N31BT", "N31R", "A3", "TP80BL", "HM-T220C" };
        /// <summary>
        /// Its three names (LPQ80, LPQ58 and LPQ118) all appear in BRITETOSupportPrinterList too;
        /// only DALNERIX_LPQ returns this narrower array.
        /// </summary>
        internal readonly static string[] DALNERIX_LPQSupportPrinterList = { "LPQ80", "LPQ58", "LPQ118" };
        /// <summary>
        /// Returned only for DALNERIX_FFSP. FFKP6E01+ also forms the whole of
        /// FFKP6E01SupportPrinterList, which FFKP6E01 gets.
        /// </summary>
        internal readonly static string[] DALNERIX_FFSPSupportPrinterList = { "FFSPB000", "FFSP1000+", "FFSP1U01+", "FFSP1U02+", "FFSP5000+", "FFSP5U01+", "FFSP6U01+", "FFSP6U02+", "FFSP6X03+", "FFKP6E01+", "FFSP8U01+", "FFSP8U01+BM", "FFSP9U01+", "FFSP5000L+" };
        /// <summary>
        /// One-entry list for DALNERIX_TP806BM; the same name sits inside
        /// BRITETOSupportPrinterList.
        /// </summary>
        internal readonly static string[] DALNERIX_TP806BMSupportPrinterList = { "TP806BM" };
        internal readonly static string[] PRINTERSupportPrinterList = { "TP801" };
        internal readonly static string[] PR7120SupportPrinterList = { "PR-7120" };
        /// <summary>
        /// Returned for BRITETO_G and also copied into the DEBUG list. KT312 is shared with
        /// PRTPRTSupportPrinterList and PT723C with the main list.
        /// </summary>
        internal readonly static string[] BRITETO_GSupportPrinterList = { "MPT725", "MPT725-V", "PT723C", "KT312" };
        internal readonly static string[] BRITETO_TP805LSupportPrinterList = { "TP805L" };
        internal readonly static string[] BRITETO_HCSupportPrinterList = { "HC-L388" };

        /// <summary>
        /// Each field from here on is returned by exactly one case of the SupportPrinterList
        /// switch. Some are also copied into the DEBUG list; all names are kept exactly as written.
        /// </summary>
        internal readonly static string[] ADLERSupportPrinterList = { "TP-100", "TP-400", "TP700", "TP-800", "TP-900" };
        internal readonly static string[] ADPOSSupportPrinterList = { "TM-58L", "SPRINT" };
        internal readonly static string[] AGSupportPrinterList = { "AG85L" };
        internal readonly static string[] AIBAOSupportPrinterList = { "12080", "12086" };
        internal readonly static string[] AisinoSupportPrinterList = { "WT-810", "WT-820" };
        internal readonly static string[] AOKIASupportPrinterList = { "AK760" };
        internal readonly static string[] BAYAMAXSupportPrinterList = { "BP-250", "BP-206", "BP-260" };
        internal readonly static string[] BESTSupportPrinterList = { "BEST G42D" };
        internal readonly static string[] CASSupportPrinterList = { "BTP-300", "BTP-301" };
        internal readonly static string[] CB5VSupportPrinterList = { "CB5V" };
        internal readonly static string[] CBXSupportPrinterList = { "CBX-POS808" };
        internal readonly static string[] DalvetoSupportPrinterList = { "BRITETO650", "Printer1400" };
        internal readonly static string[] COASTLINESupportPrinterList = { "HTP-108K" };
        internal readonly static string[] CST106SupportPrinterList = { "TP-44" };
        /// <summary>
        /// TP-44 also forms the whole of CST106SupportPrinterList, so CST and CST106 both offer
        /// that model, and only CST adds DP-24 and DP-34.
        /// </summary>
        internal readonly static string[] CSTSupportPrinterList = { "DP-24", "DP-34", "TP-44" };
        internal readonly static string[] DatavanSupportPrinterList = { "TP805" };
        internal readonly static string[] DeliSupportPrinterList = { "DL-730C", "DL-740C", "DL-886A","DL-886AW", "DL-886B","DL-886BW", "DL-820T", "DL-888B", "DL-888C", "DL-888D", "DL-888E", "DL-888F","DL-888T", "DL-825T", "DL-920T", "DL-925T", "DL-999D", "DL-999T","DL-X1", "DL-X3" };
        internal readonly static string[] DeliPOSSupportPrinterList = { "DL-581P", "DL-581PW", "DL-801P" };
        /// <summary>
        /// Returned for DASCOM, not for a company named DT, and it is the second block copied into
        /// the DEBUG list.
        /// </summary>
        internal readonly static string[] DTSupportPrinterList = { "DT-230", "DT-210" };
        internal readonly static string[] DuraPosSupportPrinterList = { "DPT200-URE-BK" };
        internal readonly static string[] ElementSupportPrinterList = { "RW873", "RW973", "RW80L" };
        internal readonly static string[] ElginSupportPrinterList = { "ELGIN i9", "ELGIN i7", "ELGIN i8" };
        internal readonly static string[] ELGIN_106SupportPrinterList = { "ELGIN L42 PRO" };
        internal readonly static string[] EliteposSupportPrinterList = { "TP30C" };
        internal readonly static string[] FECSupportPrinterList = { "TP-6030" };
        internal readonly static string[] FFKP6E01SupportPrinterList = { "FFKP6E01+" };
        internal readonly static string[] FiscatSupportPrinterList = { "MAX 58", "MAX80X" };
        internal readonly static string[] FlashSupportPrinterList = { "OS486" };
        internal readonly static string[] FlytechSupportPrinterList = { "K144HS0" };
        internal readonly static string[] HKASupportPrinterList = { "HKA57", "HKA80" };
        /// <summary>
        /// The three names here also appear in BRITETOSupportPrinterList, and TP806 appears again
        /// in RETSOL and UtmostTest lists.
        /// </summary>
        internal readonly static string[] HSSupportPrinterList = { "TP806", "TP808", "TP808-H" };
        /// <summary>
        /// PM382-K also appears in BRITETOSupportPrinterList.
        /// </summary>
        internal readonly static string[] HS_BSupportPrinterList = {"PM251", "PM271","PM381","PM281-K","PM382-K" };
        internal readonly static string[] JANZSupportPrinterList = { "JZ-PT250", "JZ-PT350" };
        internal readonly static string[] JensenSupportPrinterList = { "JPOS873" };
        internal readonly static string[] KMSupportPrinterList = { "KM-100", "KM-1100", "KM-100S", "KM-100HD", "KM-108", "KM-108BT", "KM-118", "KM-118BT", "KM-118C", "KM-118HD", "KM-200", "KM-200SP", "KM-218", "KM-218M", "KM-218BT", "KM-218PRE", "KM-300BU", "KM-300S","CI250" };
        internal readonly static string[] KM_ASupportPrinterList = { "KM-118Q", "KM-118A", "KM-118Z", "KM-118N", "KM-118K" };
        internal readonly static string[] KoresSupportPrinterList = { "Endura RP32USE" };
        internal readonly static string[] KposSupportPrinterList = { "KPOS HY80" };
        internal readonly static string[] DALNERIX_TP80CL_1_SupportPrinterList = { "TP80CL" };
        internal readonly static string[] LANDISupportPrinterList = { "KP806" };
        internal readonly static string[] LWSupportPrinterList = { "LW-888" };
        /// <summary>
        /// Holds the single entries of LWSupportPrinterList and QRSupportPrinterList together. LWQR
        /// gets both names, while LW and QR get one each.
        /// </summary>
        internal readonly static string[] LWQRSupportPrinterList = { "LW-888", "QR-580" };
        internal readonly static string[] MPRINTSupportPrinterList = { "G58", "G80", "G80i", "G91" };
        internal readonly static string[] MIRSupportPrinterList = { "RPMB" };
        internal readonly static string[] MITSUSupportPrinterList = { "RP-809" };
        internal readonly static string[] MKTSupportPrinterList = { "POS58A(ETH)", "POS58A(LPT)", "POS58A(COM)", "POS58C", "POS80A", "POS80AB", "POS80B", "POS80BL", "POS80C", "POS80CL", "POS80D", "POS80E", "POS80F", "POS80FE", "POS80G", "POS80H", "POS80GL", "POS80FL" };
        /// <summary>
        /// Copied last into the DEBUG list. Most of its names, such as HLP106A, LPG4 and JT888,
        /// also sit in the main list, so DEBUG output holds them twice.
        /// </summary>
        internal readonly static string[] MKTHLPSupportPrinterList = { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42S", "G42D" };
        /// <summary>
        /// Returned for the company TY, not for a company named Multipurpose.
        /// </summary>
        internal readonly static string[] MultipurposeSupportPrinterList = { "Multipurpose Printer" };
        internal readonly static string[] ONIXSupportPrinterList = { "TP40" };
        internal readonly static string[] OXHOOSupportPrinterList = { "TP85", "TP90" };
        internal readonly static string[] PakindaSupportPrinterList = { "KD-100", "HLP106E" };
        internal readonly static string[] PANACHESupportPrinterList = { "VT400" };
        internal readonly static string[] PATSupportPrinterList = { "PAT-120" };
        internal readonly static string[] PICCOSupportPrinterList = { "PICCO" };
        internal readonly static string[] PPOSSupportPrinterList = { "STEP-5", "STEP-5e" };
        internal readonly static string[] POS_DSupportPrinterList = { "BASIC 230", "PRO 260 STYLE", "TP300 PRO" };
        internal readonly static string[] POSLABSupportPrinterList = { "TP805" };
        internal readonly static string[] ProtechSupportPrinterList = { "PDAC-9100" };
        internal readonly static string[] PRTPRTSupportPrinterList = { "KT312" };
        internal readonly static string[] QRSupportPrinterList = { "QR-580" };
        internal readonly static string[] RAISERSupportPrinterList = { "TP 3260" };
        internal readonly static string[] RCHSupportPrinterList = { "PRP 100" };
        /// <summary>
        /// No switch case returns this list directly. It is read only by the DEBUG branch, where it
        /// is counted first in the length sum but copied in after ZUMASupportPrinterList.
        /// </summary>
        internal readonly static string[] ReferencePrinterList = { "TM-T88IV", "TM-T88V", "EasyCoder PX4i" };
        internal readonly static string[] RETSOLSupportPrinterList = { "RTP-80", "TP806", "TP806L" };
        internal readonly static string[] SATSupportPrinterList = { "SAT15TUS", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE" };
        internal readonly static string[] SFSupportPrinterList = { "HM-R300" };
        internal readonly static string[] SICARSupportPrinterList = { "WL88S" };
        internal readonly static string[] SMSupportPrinterList = { "LTP04347","PT483CB1" };
        internal readonly static string[] SPSupportPrinterList = { "SP2430" };
        internal readonly static string[] StarSupportPrinterList = { "SM-L200", "SM-L204", "SM-L300", "SM-L304" };
        internal readonly static string[] SUNSOSupportPrinterList = { "WTP-800", "WTP-801" };
        internal readonly static string[] SyncrownSupportPrinterList = { "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250", "SMP-L258", "SMP-L380" };
        internal readonly static string[] TengenSupportPrinterList = { "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601" };
        /// <summary>
        /// Returned for TP80X_TOOL. Unlike most lists it includes names that also appear under
        /// other companies, such as DT-210, WT-810, SMP-R381 and HKA80.
        /// </summary>
        internal readonly static string[] TP80X_TOOLSupportPrinterList = { "TP801", "TP805", "TP806", "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A", "DT-210", "DT-230", "WT-810", "WT-820", "SMP-R381", "SMP-R385", "SMP-R386", "MAX80I", "MAX80II", "MAX80III", "TM-80", "TM-90", "POS-801", "POS-805", "SGPR-300", "PR-7100", "PR-7110", "P80-A", "MPRINT G80", "HKA80" };
        internal readonly static string[] TyssoSupportPrinterList = { "MP-3310" };
        internal readonly static string[] Unnion_TSupportPrinterList = { "UNTP18" };
        /// <summary>
        /// Returned for the company UT; every name in it also appears in BRITETOSupportPrinterList.
        /// </summary>
        internal readonly static string[] UtmostTestSupportPrinterList = { "TP801", "TP805", "TP806" };
        internal readonly static string[] VENUSSupportPrinterList = { "XPRT-085H", "XPRT-085HF" };
        internal readonly static string[] VerifoneSupportPrinterList = { "VER92" };
        internal readonly static string[] VLSupportPrinterList = { "RIPACPRINT"};
        internal readonly static string[] Vline80SupportPrinterList = { "Vline80", "Vline80L" };
        /// <summary>
        /// WINTEC and Wintec below are separate fields because C# identifiers are case sensitive.
        /// The switch has a distinct case for OemCompany.WINTEC and for OemCompany.Wintec, each
        /// returning its own list.
        /// </summary>
        internal readonly static string[] WINTECSupportPrinterList = { "WIN92PT" };
        internal readonly static string[] WintecSupportPrinterList = { "PP-82" };
        internal readonly static string[] WT567SupportPrinterList = { "WT567" };
        internal readonly static string[] YUNSUNSupportPrinterList = { "Q56C" };
        /// <summary>
        /// The last entry holds Chinese characters. It is stored as given like every other name,
        /// and the array is also copied into the DEBUG list.
        /// </summary>
        internal readonly static string[] YiBaoSupportPrinterList = { "DK888", "DK888Pro", "DK800", "DK800Pro", "SK888", "SK888Plus", "SK800", "S2", "京麦S2" };
        internal readonly static string[] ZUMASupportPrinterList = { "ZUMA 310D" };
        /// <summary>
        /// Returned for UNICOPOS_Company; the name carries its company in parentheses, so it is a
        /// different string from the plain TP80BE.
        /// </summary>
        internal readonly static string[] UNICOPOS_Printers = { "TP80BE(UNICOPOS)" };
        /// <summary>
        /// Zero-length but not null, so BRITETO_Label gets an empty array that callers can iterate
        /// without a null check.
        /// </summary>
        internal readonly static string[] BRITETOLabelSupportPrinterList = { };
        internal readonly static string[] MKT_A5_SupportPrinterList = { "A5" };
        #endregion

        #region 自定义机型
        /// <summary>
        /// Starts as null. The getter writes to it in two ways: from the external list file when
        /// the marker file exists, and as the joined array when company is DEBUG. In the DEBUG case
        /// the second write replaces whatever the file read left.
        /// </summary>
        static string[] DemoSupportPrinterList = null;
        static string[] TempSupportPrinterList = null;
        /// <summary>
        /// Returns a shared static array, not a copy, for every company except DEBUG. A caller that
        /// writes into the returned array changes the list seen by all later readers.
        /// </summary>
        internal static string[] SupportPrinterList
        {
            get
            {
                // Runs on every read of the property, so each access may touch the disk.
                // File.Exists returns false rather than throwing when the file is missing or
                // cannot be checked, and then the file block is skipped entirely.
                if (File.Exists(@"C:\xx20190807083000\dfile20190807083000.txt"))
                {
                    // Four null slots. This is what DemoSupportPrinterList holds if the marker
                    // file exists but the companion list file does not.
                    DemoSupportPrinterList = new string[4];
                    if (File.Exists(@"C:\xx20190807083000\briteto20190807083000_txt"))
                    {
                        // The using block closes the reader when reading ends, including when an
                        // exception leaves the block.
                        using (StreamReader sr = new StreamReader(@"C:\xx20190807083000\briteto20190807083000_txt"))
                        {
                            String line;
                            List<string> Briteto1 = new List<string>();

                            // ReadLine returns null only at end of stream, which ends the loop.
                            // Every line, including a blank one, is inspected.
                            while ((line = sr.ReadLine()) != null)
                            {
                                // Drops only lines whose first character is a semicolon. A line
                                // with no semicolon gives IndexOf -1 and is kept, and so is a
                                // blank line. For example, ";note" is skipped, while "TP80A;x" is
                                // kept whole with its suffix.
                                if (line.IndexOf(";") != 0)
                                {
                                    Briteto1.Add(line);
                                }
                            }
                            // Sized exactly to the kept lines, so a file holding only comment
                            // lines produces a zero-length array rather than null.
                            DemoSupportPrinterList = new string[Briteto1.Count];
                            for (int i = 0; i < Briteto1.Count; i++)
                            {
                                DemoSupportPrinterList[i] = Briteto1[i];
                            }
                        }
                    }
                }
                // Chooses the returned array by company only; the file-reading block above has no
                // influence on this choice. Each case returns at once, so no case falls through.
                switch (company)
                {
                    // Dealer and the default branch both return the main BRITETO list.
                    case OemCompany.Dealer:
                        return BRITETOSupportPrinterList;
                    case OemCompany.DASCOM:
                        return DTSupportPrinterList;
                    case OemCompany.Aisino:
                        return AisinoSupportPrinterList;
                    case OemCompany.AG:
                        return AGSupportPrinterList;
                    case OemCompany.ZUMA:
                        return ZUMASupportPrinterList;
                    case OemCompany.MKT:
                        return MKTSupportPrinterList;
                    case OemCompany.Elgin:
                        return ElginSupportPrinterList;
                    case OemCompany.Syncrown:
                        return SyncrownSupportPrinterList;
                    case OemCompany.Dalveto:
                        return DalvetoSupportPrinterList;
                    case OemCompany.STAR:
                        return StarSupportPrinterList;
                    case OemCompany.MPRINT:
                        return MPRINTSupportPrinterList;
                    case OemCompany.PANACHE:
                        return PANACHESupportPrinterList;
                    case OemCompany.Fiscat:
                        return FiscatSupportPrinterList;
                    case OemCompany.KM:
                        return KMSupportPrinterList;
                    case OemCompany.KM_A:
                        return KM_ASupportPrinterList;
                    case OemCompany.LW:
                        return LWSupportPrinterList;
                    case OemCompany.SF:
                        return SFSupportPrinterList;
                    case OemCompany.QR:
                        return QRSupportPrinterList;
                    case OemCompany.RCH:
                        return RCHSupportPrinterList;
                    case OemCompany.LWQR:
                        return LWQRSupportPrinterList;
                    case OemCompany.CAS:
                        return CASSupportPrinterList;
                    case OemCompany.CST:
                        return CSTSupportPrinterList;
                    case OemCompany.Jensen:
                        return JensenSupportPrinterList;
                    case OemCompany.CST106:
                        return CST106SupportPrinterList;
                    case OemCompany.DALNERIX_LPQ:
                        return DALNERIX_LPQSupportPrinterList;
                    case OemCompany.DALNERIX_FFSP:
                        return DALNERIX_FFSPSupportPrinterList;
                    case OemCompany.MKT_HLP:
                        return MKTHLPSupportPrinterList;
                    case OemCompany.SP:
                        return SPSupportPrinterList;
                    case OemCompany.Kores:
                        return KoresSupportPrinterList;
                    case OemCompany.Kpos:
                        return KposSupportPrinterList;
                    case OemCompany.DALNERIX_TP80CL_1_Company:
                        return DALNERIX_TP80CL_1_SupportPrinterList;
                    case OemCompany.CB5V:
                        return CB5VSupportPrinterList;
                    case OemCompany.VL:
                        return VLSupportPrinterList;
                    case OemCompany.POS_D:
                        return POS_DSupportPrinterList;
                    case OemCompany.Flash:
                        return FlashSupportPrinterList;
                    case OemCompany.PAT:
                        return PATSupportPrinterList;
                    case OemCompany.SM:
                        return SMSupportPrinterList;
                    case OemCompany.HKA:
                        return HKASupportPrinterList;
                    case OemCompany.PPOS:
                        return PPOSSupportPrinterList;
                    case OemCompany.Datavan:
                        return DatavanSupportPrinterList;
                    case OemCompany.HS:
                        return HSSupportPrinterList;
                    case OemCompany.HS_B:
                        return HS_BSupportPrinterList;
                    case OemCompany.DALNERIX_TP806BM:
                        return DALNERIX_TP806BMSupportPrinterList;
                    case OemCompany.TY:
                        return MultipurposeSupportPrinterList;
                    case OemCompany.CBX:
                        return CBXSupportPrinterList;
                    case OemCompany.POSLAB:
                        return POSLABSupportPrinterList;
                    case OemCompany.Protech:
                        return ProtechSupportPrinterList;
                    case OemCompany.TP80X_TOOL:
                        return TP80X_TOOLSupportPrinterList;
                    case OemCompany.UT:
                        return UtmostTestSupportPrinterList;
                    case OemCompany.Tengen:
                        return TengenSupportPrinterList;
                    case OemCompany.LANDI:
                        return LANDISupportPrinterList;
                    case OemCompany.COASTLINE:
                        return COASTLINESupportPrinterList;
                    case OemCompany.PICCO:
                        return PICCOSupportPrinterList;
                    case OemCompany.AOKIA:
                        return AOKIASupportPrinterList;
                    case OemCompany.ADLER:
                        return ADLERSupportPrinterList;
                    case OemCompany.ADPOS:
                        return ADPOSSupportPrinterList;
                    case OemCompany.ONIX:
                        return ONIXSupportPrinterList;
                    case OemCompany.OXHOO:
                        return OXHOOSupportPrinterList;
                    case OemCompany.JANZ:
                        return JANZSupportPrinterList;
                    case OemCompany.YUNSUN:
                        return YUNSUNSupportPrinterList;
                    case OemCompany.Deli:
                        return DeliSupportPrinterList;
                    case OemCompany.DeliPOS:
                        return DeliPOSSupportPrinterList;
                    case OemCompany.DuraPos:
                        return DuraPosSupportPrinterList;
                    case OemCompany.YiBao:
                        return YiBaoSupportPrinterList;
                    case OemCompany.AIBAO:
                        return AIBAOSupportPrinterList;
                    case OemCompany.Flytech:
                        return FlytechSupportPrinterList;
                    case OemCompany.PRTPRT:
                        return PRTPRTSupportPrinterList;
                    case OemCompany.Pakinda:
                        return PakindaSupportPrinterList;
                    case OemCompany.BEST:
                        return BESTSupportPrinterList;
                    case OemCompany.ELGIN_106:
                        return ELGIN_106SupportPrinterList;
                    case OemCompany.Elitepos:
                        return EliteposSupportPrinterList;
                    case OemCompany.Unnion_T:
                        return Unnion_TSupportPrinterList;
                    case OemCompany.RAISER:
                        return RAISERSupportPrinterList;
                    case OemCompany.RETSOL:
                        return RETSOLSupportPrinterList;
                    case OemCompany.Element:
                        return ElementSupportPrinterList;
                    case OemCompany.BRITETO_G:
                        return BRITETO_GSupportPrinterList;
                    case OemCompany.BRITETO_HC:
                        return BRITETO_HCSupportPrinterList;
                    case OemCompany.BRITETO_TP805L:
                        return BRITETO_TP805LSupportPrinterList;
                    case OemCompany.FEC:
                        return FECSupportPrinterList;
                    case OemCompany.SAT:
                        return SATSupportPrinterList;
                    case OemCompany.MIR:
                        return MIRSupportPrinterList;
                    case OemCompany.MITSU:
                        return MITSUSupportPrinterList;
                    case OemCompany.SICAR:
                        return SICARSupportPrinterList;
                    case OemCompany.SUNSO:
                        return SUNSOSupportPrinterList;
                    case OemCompany.BAYAMAX:
                        return BAYAMAXSupportPrinterList;
                    case OemCompany.Tysso:
                        return TyssoSupportPrinterList;
                    case OemCompany.VENUS:
                        return VENUSSupportPrinterList;
                    case OemCompany.Verifone:
                        return VerifoneSupportPrinterList;
                    case OemCompany.Vline80:
                        return Vline80SupportPrinterList;
                    case OemCompany.PR7120:
                        return PR7120SupportPrinterList;
                    case OemCompany.FFKP6E01:
                        return FFKP6E01SupportPrinterList;
                    case OemCompany.WINTEC:
                        return WINTECSupportPrinterList;
                    case OemCompany.Wintec:
                        return WintecSupportPrinterList;
                    case OemCompany.WT567:
                        return WT567SupportPrinterList;
                    case OemCompany.PRINTER:
                        return PRINTERSupportPrinterList;
                    case OemCompany.UNICOPOS_Company:
                        return UNICOPOS_Printers;
                    // The Performax list is created on the first request and stored in the static
                    // field. Later requests return that same array instance.
                    case OemCompany.Performax_Company:
                        if (Performax_Printers == null)
                        {
                            Performax_Printers = new string[] { "RP1000" };
                        }
                        return Performax_Printers;
                    // Same lazy pattern as Performax: Quatronic_Printers stays null until a
                    // Quatronic_Company request creates its one-entry array.
                    case OemCompany.Quatronic_Company:
                        if (Quatronic_Printers == null)
                        {
                            Quatronic_Printers = new string[] { "RP950" };
                        }
                        return Quatronic_Printers;
                    case OemCompany.BRITETO_Label:
                        return BRITETOLabelSupportPrinterList;
                    case OemCompany.MKT_A5:
                        return MKT_A5_SupportPrinterList;
                    // Builds a fresh array on each DEBUG read by joining 29 fixed lists end to
                    // end. Duplicates between lists are kept, not merged.
                    case OemCompany.DEBUG:
                        // Total slot count. Every list summed here must have a matching copy loop
                        // below and the reverse. An extra loop would overrun the array with
                        // IndexOutOfRangeException, and a missing one would leave null slots at
                        // the end.
                        int len = ReferencePrinterList.Length + BRITETOSupportPrinterList.Length + DTSupportPrinterList.Length + VLSupportPrinterList.Length + SMSupportPrinterList.Length + ZUMASupportPrinterList.Length + FiscatSupportPrinterList.Length + ElginSupportPrinterList.Length + HKASupportPrinterList.Length + KMSupportPrinterList.Length + KM_ASupportPrinterList.Length + SyncrownSupportPrinterList.Length + PPOSSupportPrinterList.Length + DeliSupportPrinterList.Length + DeliPOSSupportPrinterList.Length + ELGIN_106SupportPrinterList.Length + YUNSUNSupportPrinterList.Length + YiBaoSupportPrinterList.Length + AIBAOSupportPrinterList.Length + FlytechSupportPrinterList.Length + TengenSupportPrinterList.Length + AOKIASupportPrinterList.Length + ADLERSupportPrinterList.Length + PakindaSupportPrinterList.Length + Unnion_TSupportPrinterList.Length + RETSOLSupportPrinterList.Length + MKTHLPSupportPrinterList.Length + BRITETO_GSupportPrinterList.Length + StarSupportPrinterList.Length;
                        // A new array on every call, so earlier DEBUG results handed out are not
                        // changed by later reads.
                        DemoSupportPrinterList = new string[len];

                        // Running write position shared by all loops; each loop continues where
                        // the last stopped. For example, after the main list, DTSupportPrinterList
                        // adds 2, VLSupportPrinterList adds 1 and SMSupportPrinterList adds 2, so
                        // n has moved 5 past the main list's length.
                        int n = 0;
                        for (int i = 0; i < BRITETOSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = BRITETOSupportPrinterList[i];
                        }
                        for (int i = 0; i < DTSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = DTSupportPrinterList[i];
                        }
                        for (int i = 0; i < VLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = VLSupportPrinterList[i];
                        }
                        for (int i = 0; i < SMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = SMSupportPrinterList[i];
                        }
                        for (int i = 0; i < FiscatSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = FiscatSupportPrinterList[i];
                        }
                        for (int i = 0; i < ZUMASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = ZUMASupportPrinterList[i];
                        }

                        // The copy order, not the order of the sum, decides positions. The
                        // reference models land after the ZUMA entry even though their length is
                        // added first.
                        for (int i = 0; i < ReferencePrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = ReferencePrinterList[i];
                        }
                        for (int i = 0; i < ElginSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = ElginSupportPrinterList[i];
                        }
                        for (int i = 0; i < HKASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = HKASupportPrinterList[i];
                        }
                        for (int i = 0; i < KMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = KMSupportPrinterList[i];
                        }
                        for (int i = 0; i < KM_ASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = KM_ASupportPrinterList[i];
                        }
                        for (int i = 0; i < SyncrownSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = SyncrownSupportPrinterList[i];
                        }
                        for (int i = 0; i < PPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = PPOSSupportPrinterList[i];
                        }
                        for (int i = 0; i < DeliSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = DeliSupportPrinterList[i];
                        }
                        for (int i = 0; i < DeliPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = DeliPOSSupportPrinterList[i];
                        }
                        for (int i = 0; i < ELGIN_106SupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = ELGIN_106SupportPrinterList[i];
                        }
                        for (int i = 0; i < YUNSUNSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = YUNSUNSupportPrinterList[i];
                        }
                        for (int i = 0; i < YiBaoSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = YiBaoSupportPrinterList[i];
                        }
                        for (int i = 0; i < AIBAOSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = AIBAOSupportPrinterList[i];
                        }
                        for (int i = 0; i < FlytechSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = FlytechSupportPrinterList[i];
                        }
                        for (int i = 0; i < TengenSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = TengenSupportPrinterList[i];
                        }
                        for (int i = 0; i < AOKIASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = AOKIASupportPrinterList[i];
                        }
                        for (int i = 0; i < ADLERSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = ADLERSupportPrinterList[i];
                        }
                        for (int i = 0; i < PakindaSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = PakindaSupportPrinterList[i];
                        }
                        for (int i = 0; i < Unnion_TSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = Unnion_TSupportPrinterList[i];
                        }
                        for (int i = 0; i < RETSOLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = RETSOLSupportPrinterList[i];
                        }
                        for (int i = 0; i < BRITETO_GSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = BRITETO_GSupportPrinterList[i];
                        }
                        for (int i = 0; i < StarSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = StarSupportPrinterList[i];
                        }
                        // MKTHLPSupportPrinterList is summed before BRITETO_G and Star but copied
                        // after them. That is harmless because only the totals must agree.
                        for (int i = 0; i < MKTHLPSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[n++] = MKTHLPSupportPrinterList[i];
                        }
                        // At this point n equals len, since the loops cover the same 29 lists the
                        // sum counted.
                        return DemoSupportPrinterList;
                    // Any company without its own case, including the initial BRITETO value, gets
                    // the main list.
                    default:
                        return BRITETOSupportPrinterList;
                }
            }
        }

        /// <summary>
        /// Null until the first Performax_Company read of SupportPrinterList fills it. It is
        /// internal, so code elsewhere in the assembly can set it first, and the getter then
        /// returns that array unchanged.
        /// </summary>
        internal static string[] Performax_Printers;
        #endregion

        /// <summary>
        /// Forwards an empty model name to BasePrinter. The model lists above are static and are
        /// not affected by which constructor is used.
        /// </summary>
        public Standard() : base("") { }

        /// <summary>
        /// Forwards the caller's model name unchanged to BasePrinter. This class does no checking
        /// of the name against SupportPrinterList.
        /// </summary>
        public Standard(string strModelName) : base(strModelName) { }

        #region oem
        /// <summary>
        /// Null until the first Quatronic_Company read of SupportPrinterList assigns its one-entry
        /// array. Like Performax_Printers, it is kept if already set.
        /// </summary>
        internal static string[] Quatronic_Printers;
        #endregion

    }
}
