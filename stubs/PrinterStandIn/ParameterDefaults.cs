// Stand-in, not a printer: the values a fresh printer holds in the keys the parameter dialogs read.
namespace PrinterStandIn
{
    public partial class StandIn
    {
        /// <summary>
        /// Print speed 2 (one of the speeds the dialogs offer) and the Bluetooth name; the PIN is
        /// among the Bluetooth settings. Every other key starts at 0.
        /// </summary>
        private void AddParameterDefaults()
        {
            Keys[202] = new byte[] { 2, 0 };
            Keys[104] = Gb2312.GetBytes("BT-Printer");
        }
    }
}
