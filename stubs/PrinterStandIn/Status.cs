// Stand-in, not a printer: the status queries and the protocol switch.
namespace PrinterStandIn
{
    public partial class StandIn
    {
        private void AddStatusCommands()
        {
            // 1B 1B 08: which protocol the printer speaks (0 ESC, 1 TSPL, 2 STAR, 3 CPCL)
            On((s, d, i, n) => { s.Reply(Protocol); return 3; }, 0x1B, 0x1B, 0x08);
            // 1B 1B 80 n: switch to ESC (0) or STAR (1)
            On((s, d, i, n) => n < 4 ? 0 : Take(4, () => Protocol = (byte)(d[i + 3] == 1 ? 2 : 0)), 0x1B, 0x1B, 0x80);
            // ESC ! ?: TSPL status, 0x40 cover open, 0x04 paper out
            On((s, d, i, n) => { s.Reply((byte)((CoverOpen ? 0x40 : 0) | (PaperOut ? 0x04 : 0))); return 3; }, 0x1B, 0x21, 0x3F);
            // ESC 9 F: the utility sends it before GS r 1; nothing to answer
            On((s, d, i, n) => 3, 0x1B, 0x39, 0x46);
            // GS r 1: paper sensor, 0x0C paper out
            On((s, d, i, n) => { s.Reply((byte)(PaperOut ? 0x0C : 0)); return 3; }, 0x1D, 0x72, 0x01);
            // DLE EOT n: real-time status
            On((s, d, i, n) => n < 3 ? 0 : Take(3, () => s.Reply(RealTimeStatus(d[i + 2]))), 0x10, 0x04);
        }

        /// <summary>
        /// DLE EOT n: 1 printer (0x08 offline), 2 offline cause (0x04 cover open, 0x20 paper
        /// out), 3 errors, 4 paper sensor (0x60 paper out); bits 1 and 4 are always set.
        /// </summary>
        private byte RealTimeStatus(byte n)
        {
            int status = 0x12;
            if (n == 1 && (PaperOut || CoverOpen))
            {
                status |= 0x08;
            }
            else if (n == 2)
            {
                status |= (CoverOpen ? 0x04 : 0) | (PaperOut ? 0x20 : 0);
            }
            else if (n == 4 && PaperOut)
            {
                status |= 0x60;
            }
            return (byte)status;
        }

        private static int Take(int count, System.Action action)
        {
            action();
            return count;
        }
    }
}
