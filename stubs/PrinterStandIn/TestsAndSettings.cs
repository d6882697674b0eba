// Stand-in, not a printer: the model statuses, the black-mark, learn-flag, USB-mode and Bluetooth
// commands of the printer test and advanced settings dialogs, and the values they start from.
using System;
using System.Text;

namespace PrinterStandIn
{
    public partial class StandIn
    {
        /// <summary>
        /// The black-mark block: use, sensor position (0 left, 1 centre, 2 left B), auto-locate,
        /// auto-cut, print start sign and dots (little-endian), cut start sign and dots.
        /// </summary>
        public readonly byte[] BlackMark = { 1, 0, 1, 1, 0, 40, 0, 0, 0, 0 };
        /// <summary>
        /// The black mark's length in dots.
        /// </summary>
        public int MarkLength = 23;
        public byte LearnFlag = 1;
        /// <summary>
        /// USB mode of the GS ( E models: 0x30 virtual serial port, 0x31 USB printer.
        /// </summary>
        public byte UsbMode = 0x31;
        /// <summary>
        /// The answer to GS ( E "IN": 0x31, or 37 20 00 on the models that answer so.
        /// </summary>
        public byte[] UserSettingReply = { 0x31 };

        private static readonly byte[] Engineering = { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01 };

        private void AddTestAndSettingCommands()
        {
            // hardware bytes: black-mark and cover sensors; cutter and 80 mm width
            Keys[5] = new byte[] { 0x30, 0x05, 0x00, 0x00 };
            ResetBluetooth();
            // ESC @ and ESC S (standard mode): nothing to answer
            On((s, d, i, n) => 2, 0x1B, 0x40);
            On((s, d, i, n) => 2, 0x1B, 0x53);
            // ESC v: paper sensor, 0x0C paper out
            On((s, d, i, n) => { s.Reply((byte)(PaperOut ? 0x0C : 0)); return 2; }, 0x1B, 0x76);
            // 1B 12 73: 13 status bytes, [0] 0x01 paper out, 0x10 cover open
            On((s, d, i, n) =>
            {
                byte[] status = new byte[13];
                status[0] = (byte)((PaperOut ? 0x01 : 0) | (CoverOpen ? 0x10 : 0));
                s.Reply(status);
                return 3;
            }, 0x1B, 0x12, 0x73);
            // STAR 1B 1E 7B 7D 05: 9 status bytes, [2] 0x20 cover open, [5] 0x08 paper out
            On((s, d, i, n) =>
            {
                byte[] status = new byte[9];
                status[2] = (byte)(CoverOpen ? 0x20 : 0);
                status[5] = (byte)(PaperOut ? 0x08 : 0);
                s.Reply(status);
                return 5;
            }, 0x1B, 0x1E, 0x7B, 0x7D, 0x05);
            On(BlackMarkCommand, Engineering);
            // GS ( F pL pH a m nL nH: print (a=1) or cut (a=2) start position, m=1 backwards
            On((s, d, i, n) => n < 9 ? 0 : Take(9, () => Array.Copy(d, i + 6, BlackMark, d[i + 5] == 1 ? 4 : 7, 3)), 0x1D, 0x28, 0x46, 0x04, 0x00);
            // GS ( M: save the settings; they are kept already
            On((s, d, i, n) => n < 7 ? 0 : 7, 0x1D, 0x28, 0x4D, 0x02, 0x00);
            // the learn flag: CLS answers it and clears it, GET answers it
            On((s, d, i, n) => { s.Reply(LearnFlag); LearnFlag = 0; return 17; }, Encoding.ASCII.GetBytes("ZZZCLSLEARNFLAG\r\n"));
            On((s, d, i, n) => { s.Reply(LearnFlag); return 17; }, Encoding.ASCII.GetBytes("ZZZGETLEARNFLAG\r\n"));
            // GS ( E: read the USB mode (fn 0x10 a=2), user setting mode "IN" / "OUT", set it (fn 0x0F a=2)
            On((s, d, i, n) => n < 7 ? 0 : Take(7, () => s.Reply(0x37, 0x21, 0x10, 0x02, UsbMode, 0x00)), 0x1D, 0x28, 0x45, 0x02, 0x00, 0x10);
            On((s, d, i, n) => n < 8 ? 0 : Take(8, () => s.Reply(UserSettingReply)), 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01);
            On((s, d, i, n) => n < 8 ? 0 : Take(8, () => UsbMode = d[i + 7]), 0x1D, 0x28, 0x45, 0x03, 0x00, 0x0F, 0x02);
            On((s, d, i, n) => n < 9 ? 0 : Take(9, () => s.Reply(0x37, 0x20, 0x00)), 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02);
            // DC2 B R n / DC2 B M n: Bluetooth random address / multi-link on (1) or off (0)
            On((s, d, i, n) => n < 4 ? 0 : Take(4, () => Named["\"bt_randomaddr\""] = d[i + 3] == 1 ? "enable" : "disable"), 0x12, 0x42, 0x52);
            On((s, d, i, n) => n < 4 ? 0 : Take(4, () => Named["\"bt_multiconn\""] = d[i + 3] == 1 ? "enable" : "disable"), 0x12, 0x42, 0x4D);
            // 1B 1B 0A: the Bluetooth module's update mode
            On((s, d, i, n) => Take(3, () => Actions.Add("\"bt_enter_ota\"")), 0x1B, 0x1B, 0x0A);
            On(Utilities, Encoding.ASCII.GetBytes("! UTILITIES\r\n"));
        }

        /// <summary>
        /// The engineering commands after DC2 and their letter: R reads the block, B R the mark
        /// length; O, F, C n set use, auto-locate, auto-cut; L, M, N the sensor position; B W lo hi
        /// the mark length.
        /// </summary>
        private int BlackMarkCommand(Session s, byte[] d, int i, int n)
        {
            int at = i + Engineering.Length;
            if (n <= Engineering.Length)
            {
                return 0;
            }
            char letter = (char)d[at];
            int need = "OFC".IndexOf(letter) >= 0 ? 2 : letter != 'B' ? 1 : n > Engineering.Length + 1 && d[at + 1] == 'W' ? 4 : 2;
            if (n < Engineering.Length + need)
            {
                return 0;
            }
            if (letter == 'R')
            {
                s.Reply(BlackMark);
            }
            else if (letter == 'B' && need == 2)
            {
                s.Reply((byte)(MarkLength & 0xFF), (byte)(MarkLength >> 8));
            }
            else if (letter == 'B')
            {
                MarkLength = d[at + 2] | (d[at + 3] << 8);
            }
            else if (need == 2)
            {
                BlackMark[letter == 'O' ? 0 : letter == 'F' ? 2 : 3] = d[at + 1];
            }
            else
            {
                BlackMark[1] = (byte)(letter - 'L');
            }
            return Engineering.Length + need;
        }

        /// <summary>
        /// CPCL "! UTILITIES" lines up to PRINT; R-REST_BT restores the Bluetooth settings.
        /// </summary>
        private int Utilities(Session s, byte[] d, int i, int n)
        {
            int end = IndexOf(d, i, n, Encoding.ASCII.GetBytes("PRINT\r\n"));
            if (end < 0)
            {
                return 0;
            }
            if (Encoding.ASCII.GetString(d, i, end - i).Contains("\r\nR-REST_BT\r\n"))
            {
                ResetBluetooth();
            }
            return end + 7 - i;
        }

        /// <summary>
        /// The Bluetooth settings as they leave the factory: on, named, PIN 0000 asked, random
        /// address (small app) on, multi-link off.
        /// </summary>
        private void ResetBluetooth()
        {
            Keys[138] = new byte[] { 1 };
            Keys[116] = Gb2312.GetBytes("BT Printer");
            Keys[105] = Gb2312.GetBytes("0000");
            Keys[106] = new byte[] { 1 };
            Keys[115] = new byte[] { 1 };
            Keys[107] = new byte[] { 0x66, 0x55, 0x44, 0x33, 0x22, 0x11 };
            Named["\"bt_svcmask\""] = "0001";
            Named["\"bt_multiconn\""] = "disable";
            Named["\"bt_randomaddr\""] = "enable";
            Named["\"bt_get_version\""] = "1.0";
        }
    }
}
