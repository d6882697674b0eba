// Stand-in, not a printer: the firmware update, by the DFU command and a YModem receiver.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PrinterStandIn
{
    public partial class StandIn
    {
        /// <summary>
        /// The last firmware file received whole, by YModem or as the download "firmware"; it is
        /// also written beside the capture file, as CAPTUREFILE.firmware.
        /// </summary>
        public byte[] Firmware;
        /// <summary>
        /// The YModem block of this number is answered NAK once (a bad line), -1 for none.
        /// </summary>
        public int NakBlockOnce = -1;

        private DateTime loaderSince = DateTime.MaxValue;
        private Session loaderSession;
        private bool receiving;
        private int firmwareSize;
        private int nextBlock;
        private bool eotSeen;
        private readonly List<byte> received = new List<byte>();

        /// <summary>
        /// The DFU command (GS u U AA) restarts the printer into its loader; then YModem blocks
        /// (SOH or STX, number, its complement, 128 or 1024 bytes, CRC-16) and EOT are taken.
        /// </summary>
        private void AddFirmwareCommands()
        {
            On((s, d, i, n) => Take(4, () =>
            {
                loaderSince = DateTime.Now;
                loaderSession = s;
            }), 0x1D, 0x75, 0x55, 0xAA);
            On((s, d, i, n) => Block(s, d, i, n, 128), 0x01);
            On((s, d, i, n) => Block(s, d, i, n, 1024), 0x02);
            On(EndOfFile, 0x04);
            On((s, d, i, n) => receiving ? Take(1, () => receiving = false) : -1, 0x18);
        }

        /// <summary>
        /// One second after the DFU command the loader asks for a YModem file (C), unless other
        /// data came first; called while a connection is quiet.
        /// </summary>
        private void Loader(Session s)
        {
            if (s == loaderSession && (DateTime.Now - loaderSince).TotalSeconds >= 1)
            {
                loaderSince = DateTime.MaxValue;
                receiving = true;
                nextBlock = 0;
                s.Reply(0x43);
            }
        }

        private void KeepFirmware(byte[] file)
        {
            Firmware = file;
            File.WriteAllBytes(capturePath + ".firmware", file);
        }

        private int Block(Session s, byte[] d, int i, int n, int size)
        {
            if (!receiving)
            {
                return -1;
            }
            if (n < size + 5)
            {
                return 0;
            }
            int crc = 0;
            for (int k = i + 3; k < i + 3 + size; k++)
            {
                crc ^= d[k] << 8;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
                }
            }
            int number = d[i + 1];
            if (d[i + 2] != (byte)~number || crc != (d[i + 3 + size] << 8 | d[i + 4 + size]) || number == NakBlockOnce)
            {
                NakBlockOnce = -1;
                s.Reply(0x15);
                return size + 5;
            }
            if (number == (byte)nextBlock && nextBlock == 0)
            {
                string[] info = Encoding.ASCII.GetString(d, i + 3, size).Split('\0');
                if (info[0] == "")
                {
                    // the empty block 0 ends the batch
                    receiving = false;
                    s.Reply(0x06);
                    return size + 5;
                }
                firmwareSize = int.Parse(info[1].Split(' ')[0]);
                received.Clear();
                eotSeen = false;
                nextBlock = 1;
                s.Reply(0x06, 0x43);
            }
            else if (number == (byte)nextBlock)
            {
                for (int k = i + 3; k < i + 3 + size; k++)
                {
                    received.Add(d[k]);
                }
                nextBlock++;
                s.Reply(0x06);
            }
            else
            {
                // a block sent again after its ACK was lost
                s.Reply(0x06);
            }
            return size + 5;
        }

        /// <summary>
        /// The first EOT is answered NAK, the second ACK and C for the next file's block 0; the
        /// file is then kept, cut to the size block 0 gave.
        /// </summary>
        private int EndOfFile(Session s, byte[] d, int i, int n)
        {
            if (!receiving || nextBlock == 0)
            {
                return -1;
            }
            if (!eotSeen)
            {
                eotSeen = true;
                s.Reply(0x15);
                return 1;
            }
            KeepFirmware(received.GetRange(0, Math.Min(firmwareSize, received.Count)).ToArray());
            nextBlock = 0;
            s.Reply(0x06, 0x43);
            return 1;
        }
    }
}
