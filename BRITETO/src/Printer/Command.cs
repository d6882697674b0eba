/*
 * Gives each device command a fixed integer from 1 to 29, one per member with no gaps or repeats,
 * so a member keeps its number even if members are reordered.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// The device commands that BasePrinter carries out.
    /// </summary>
    public enum Command
    {
        /// <summary>
        /// Numbering starts at 1, so default(Command), which is 0, matches no member.
        /// </summary>
        GET_HardwareInfo = 1,
        PrinterConfigure_HardwareInfo_Read = 2,
        PrinterConfigure_HardwareInfo_Send = 3,
        TransmitOnlinePrinter = 4,
        TransmitOnlinePrinter_R = 5,
        TransmitErrorState = 6,
        SET_ID = 7,
        SET_SN = 8,
        TransmitPaperSensorState = 9,
        GET_ID = 10,
        GET_SN = 11,
        PRINT_ID = 12,
        PRINT_SN = 13,
        GET_MN = 14,
        GET_PN = 15,
        GET_MAC = 16,
        SET_MN = 17,
        SET_PN = 18,
        SET_MAC = 19,
        GET_IDTSPL = 20,
        GET_SNTSPL = 21,
        GET_MNTSPL = 22,
        GET_PNTSPL = 23,
        SET_IDTSPL = 24,
        SET_SNTSPL = 25,
        SET_MNTSPL = 26,
        SET_PNTSPL = 27,
        PRINT_IDTSPL = 28,
        PRINT_SNTSPL = 29
    }
}
