/*
 * Holds the user-facing messages as read-only static properties, each returning a fixed English
 * string that the forms read by name when building their text. Several are fragments joined with
 * other text, so their leading spaces and trailing colons or spaces matter. Some names return the
 * same text, such as coverIsOpen and HT_Status_CoverOpen, which lets each status path keep its own
 * key.
 */
namespace JalnoTra
{
    /// <summary>
    /// The utility's user-facing strings, in English.
    /// </summary>
    public class MyResources
    {
        /// <summary>
        /// Used by the MT-800 status branch for bit 0x01 of the second reply byte.
        /// </summary>
        public static string BUFFER_NOT_EMPTY { get { return "The print buffer is not empty."; } }
        public static string choiceCom { get { return "The port cannot be opened. Check the printer and its connection."; } }
        public static string choicePrinter { get { return "Choose a printer first."; } }
        public static string CodePageFailure { get { return "Setting failed."; } }
        public static string CodePageOK { get { return "Settings sent."; } }
        /// <summary>
        /// Ends in a colon and a space, so detail text can follow it.
        /// </summary>
        public static string communicate { get { return "Communication error: "; } }
        public static string coverIsOpen { get { return "The cover is open."; } }
        public static string cutterError { get { return "Cutter error."; } }
        public static string ERROR_LOW_VOLTAGE { get { return "The voltage is low."; } }
        public static string ERROR_PAPER_STATE { get { return "Paper error."; } }
        public static string ERROR_RIBBON_AUTH { get { return "The ribbon is not recognised."; } }
        /// <summary>
        /// Followed directly by the number in the STAR status text, giving lines such as "ETB
        /// commands counted: 14".
        /// </summary>
        public static string ETBCommandCount { get { return "ETB commands counted: "; } }
        public static string ExecutedETBCommand { get { return "An ETB command has been executed."; } }
        public static string factoryInfo { get { return "Manufacturer"; } }
        public static string hasPaper { get { return "Paper is loaded."; } }
        public static string HT_Status_CoverOpen { get { return "The cover is open."; } }
        public static string HT_Status_CutterError { get { return "Cutter error."; } }
        public static string HT_Status_FormError { get { return "Label format error."; } }
        public static string HT_Status_HeadTooHot { get { return "The print head is too hot."; } }
        public static string HT_Status_IllegalCommand { get { return "Illegal command."; } }
        public static string HT_Status_LabelCalibrating { get { return "Calibrating the label."; } }
        public static string HT_Status_LabelEnd { get { return "Out of labels."; } }
        public static string HT_Status_LabelJumpping { get { return "The label skipped."; } }
        public static string HT_Status_LabelSeizing { get { return "The label is jammed."; } }
        public static string HT_Status_MemoryWriteError { get { return "Memory write error."; } }
        public static string HT_Status_Printing { get { return "Printing."; } }
        public static string HT_Status_RibbonEnd { get { return "Out of ribbon."; } }
        public static string HT_Status_StandBy { get { return "Standing by."; } }
        public static string HT_Status_TOF_Error { get { return "Top of form error."; } }
        /// <summary>
        /// Shown by the MT-800, STAR and TSPL status reads only when none of their flags is set.
        /// </summary>
        public static string IsNormal { get { return "The printer is normal."; } }
        public static string JustSupportComPort { get { return "This function needs a port that reads replies from the printer."; } }
        /// <summary>
        /// Returns the same text as factoryInfo.
        /// </summary>
        public static string MN { get { return "Manufacturer"; } }
        public static string ms1 { get { return "Updating the firmware also writes the machine code."; } }
        public static string ms2 { get { return "Continue?"; } }
        public static string msgPNR { get { return "The printer is not ready."; } }
        public static string msgPR { get { return "The printer is ready."; } }
        /// <summary>
        /// Starts with a space, so it reads as the end of a sentence begun by the text placed
        /// before it.
        /// </summary>
        public static string noEmpty { get { return " must not be empty."; } }
        public static string noPaper { get { return "Out of paper."; } }
        public static string NoSTARFunction { get { return "This function is not available in the STAR command set."; } }
        public static string NoTSPLFunction { get { return "This function is not available in the TSPL command set."; } }
        public static string paperNearEnd { get { return "The paper is near its end."; } }
        public static string PN { get { return "Printer name"; } }
        public static string pressedFeedButton { get { return "The feed button is pressed."; } }
        public static string printerError { get { return "Printer error."; } }
        public static string printerIsOffline { get { return "The printer is offline."; } }
        public static string PrintTextError { get { return "Printing failed: "; } }
        /// <summary>
        /// Shown when a model-specific status reply does not come back at its expected length.
        /// </summary>
        public static string ReciveDataError { get { return "The printer's reply was not received correctly."; } }
        public static string SavingSettingOK { get { return "Settings saved."; } }
        public static string sendCodeSuccess { get { return "Command sent."; } }
        public static string Set115200 { get { return "Downloading fonts over a COM port needs 115200 baud."; } }
        public static string SNLengthErr { get { return "The serial number does not have the set length."; } }
        public static string StoppedTooHot { get { return "Stopped: the print head is too hot."; } }
        /// <summary>
        /// Same text as HT_Status_HeadTooHot; the ESC error query uses this key.
        /// </summary>
        public static string ToHot { get { return "The print head is too hot."; } }
        /// <summary>
        /// Starts and ends with a space, so it sits between two other pieces of text in one
        /// sentence.
        /// </summary>
        public static string tooLong { get { return " is too long, at most "; } }
        public static string unRecoverableError { get { return "Unrecoverable error."; } }
        public static string UnsupportedBlackMark { get { return "This printer has no black mark sensor."; } }
        public static string USBSettingError { get { return "Reading the USB mode failed."; } }
    }
}
