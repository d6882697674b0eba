/*
 * Supplies the user-facing messages and captions as static read-only properties, each returning a
 * fixed English string with no lookup. Some end in ": " or start with a space because callers join
 * them with their own text. Others are patterns with {0} and {1} for string.Format.
 */
namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// The library's user-facing strings, in English. ivheus2f9 and r8u2s94f are kept under
    /// their own names.
    /// </summary>
    public class ResourceMine
    {
        public static string String1 { get { return ""; } }
        public static string allFile { get { return "All files (*.*)"; } }
        public static string BTNameError { get { return "The Bluetooth name may hold only ASCII characters."; } }
        /// <summary>
        /// Unlike BTPWDeError below, this message asks for exactly 4 digits.
        /// </summary>
        public static string BTPWD4Len { get { return "The PIN must be 4 digits."; } }
        public static string BTPWDeError { get { return "The PIN must be at least 4 ASCII characters."; } }
        public static string cannotFindUSBPrinter { get { return "Cannot find the USB printer. Check that it is connected and switched on."; } }
        public static string CodePageFailure { get { return "Setting failed."; } }
        public static string communicationfailure { get { return "Communication failure."; } }
        public static string connectFailure { get { return "Connection failed: the printer did not answer."; } }
        public static string connectSuccess { get { return "Connection succeeded."; } }
        /// <summary>
        /// Starts with a space so it can follow an error text directly.
        /// </summary>
        public static string errorCause { get { return " Cause: "; } }
        public static string errorMessage { get { return "Error: "; } }
        /// <summary>
        /// With the values 1 and 16 this reads "The position must be a whole number from 1 to 16."
        /// </summary>
        public static string FeedAfterLocationRange { get { return "The position must be a whole number from {0} to {1}."; } }
        public static string FileTooBig { get { return "The file is too big."; } }
        public static string fontDownloadFailureAndRestartPrinter { get { return "Download failed. Restart the printer and try again."; } }
        public static string FontDownloadSuccess { get { return "Download succeeded."; } }
        public static string hasNoChoicePrinter { get { return "Choose a printer first."; } }
        /// <summary>
        /// Ends with ": " so the file name can be appended.
        /// </summary>
        public static string ImageUnreadable { get { return "This file is not an image that can be read: "; } }
        public static string IsSureDelete { get { return "Delete the selected printer?"; } }
        /// <summary>
        /// Returns exactly its own property name as its text.
        /// </summary>
        public static string ivheus2f9 { get { return "ivheus2f9"; } }
        public static string justSupplyComTest { get { return "The connection test works only on COM, USB and TCP/IP ports."; } }
        public static string msgPNR { get { return "The printer is not ready."; } }
        public static string msgPR { get { return "The printer is ready."; } }
        public static string noChoiceFile { get { return "Choose a file first."; } }
        /// <summary>
        /// Shown by the configuration form on a failed save. SetPortSettingsByConfigureString also
        /// uses it as the start of its exception message, followed by a space and the rejected
        /// text.
        /// </summary>
        public static string parameterError { get { return "The port settings are not valid."; } }
        public static string PrintConfigureError { get { return "The printer's port type is not known."; } }
        public static string PrinterConfigNotFoundItem { get { return "The printer is not in the printer list."; } }
        public static string printerListIsNull { get { return "The printer list is empty."; } }
        /// <summary>
        /// Returns exactly its own property name as its text.
        /// </summary>
        public static string r8u2s94f { get { return "r8u2s94f"; } }
        public static string readDIPFailure { get { return "Reading the code page from the printer failed."; } }
        public static string SavingSettingOK { get { return "Settings saved."; } }
        public static string SettingsSuccess { get { return "Settings succeeded."; } }
        /// <summary>
        /// Takes the lowest and highest allowed start positions as {0} and {1}.
        /// </summary>
        public static string StartPageBritetoPosRange { get { return "The print start position must be a whole number from {0} to {1}."; } }
        public static string USBSet_USB { get { return "USB printer"; } }
        public static string USBSet_VirtualCom { get { return "Virtual COM port"; } }
        /// <summary>
        /// Used as the caption of the USB panel's check box in the configuration form; the next
        /// string labels the position field.
        /// </summary>
        public static string Word_lblUsbAutoIs { get { return "Find USB automatically"; } }
        public static string Word_lblUsbPos { get { return "USB position"; } }
        public static string Word_No { get { return "No"; } }
        public static string Word_Yes { get { return "Yes"; } }
        /// <summary>
        /// Ends with ": " so the failure detail can be appended.
        /// </summary>
        public static string WriteErrorLog { get { return "Writing the error log failed: "; } }
    }
}
