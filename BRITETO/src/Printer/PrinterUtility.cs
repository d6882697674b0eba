namespace BRITETO.Printer
{
    public static class PrinterUtility
    {
        /// <summary>
        /// The printer object for a model (the table's DriverName).
        /// </summary>
        public static BasePrinter CreatePrinterObject(string printerType)
        {
            return new Standard(printerType);
        }
    }
}
