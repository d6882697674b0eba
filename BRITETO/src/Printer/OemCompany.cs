/*
 * Declares the company identifiers as an enum whose members take the values 0, 1, 2 and so on in
 * the order written, so BRITETO is 0 and Dealer is 1, plus DevData, which has no members.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// The company whose models Standard.SupportPrinterList offers.
    /// </summary>
    public enum OemCompany
    {
        /// <summary>
        /// Inserting or reordering members shifts the number of every later member. WINTEC and
        /// Wintec are two separate members because C# names are case-sensitive.
        /// </summary>
        BRITETO, Dealer, DASCOM, Aisino, AG, ZUMA, MKT, Elgin, Syncrown, Dalveto, STAR, MPRINT,
        PANACHE, Fiscat, KM, KM_A, LW, SF, QR, RCH, LWQR, CAS, CST, Jensen, CST106, DALNERIX_LPQ,
        DALNERIX_FFSP, MKT_HLP, SP, Kores, Kpos, DALNERIX_TP80CL_1_Company, CB5V, VL, POS_D,
        Flash, PAT, SM, HKA, PPOS, Datavan, HS, HS_B, DALNERIX_TP806BM, TY, CBX, POSLAB, Protech,
        TP80X_TOOL, UT, Tengen, LANDI, COASTLINE, PICCO, AOKIA, ADLER, ADPOS, ONIX, OXHOO,
        JANZ, YUNSUN, Deli, DeliPOS, DuraPos, YiBao, AIBAO, Flytech, PRTPRT, Pakinda, BEST,
        ELGIN_106, Elitepos, Unnion_T, RAISER, RETSOL, Element, BRITETO_G, BRITETO_HC, BRITETO_TP805L,
        FEC, SAT, MIR, MITSU, SICAR, SUNSO, BAYAMAX, Tysso, VENUS, Verifone, Vline80, PR7120,
        FFKP6E01, WINTEC, Wintec, WT567, PRINTER, UNICOPOS_Company, Performax_Company, Quatronic_Company,
        BRITETO_Label, MKT_A5, DEBUG
    }

    /// <summary>
    /// Device data of the selected model.
    /// </summary>
    public class DevData
    {
    }
}
