// Stand-in, not a printer: the keyed parameters behind the "ESC FS & V1 " frames.
using System;
using System.Collections.Generic;
using System.Text;

namespace PrinterStandIn
{
    public partial class StandIn
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");

        /// <summary>
        /// Numbered keys (getkey / setkey): the bytes last written, by key number.
        /// </summary>
        public readonly Dictionary<int, byte[]> Keys = new Dictionary<int, byte[]>();
        /// <summary>
        /// Named keys (get / set), by quoted name.
        /// </summary>
        public readonly Dictionary<string, string> Named = new Dictionary<string, string>();
        /// <summary>
        /// The actions done ("do"), in order.
        /// </summary>
        public readonly List<string> Actions = new List<string>();

        private void AddKeyCommands()
        {
            On(KeyFrame, 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20);
        }

        /// <summary>
        /// "ESC FS & V1 " then "getkey\r\n" level key(2) length, "setkey\r\n" level key(2)
        /// length value, or a text line: "do NAME", "get NAME", "set NAME VALUE".
        /// </summary>
        private int KeyFrame(Session s, byte[] d, int i, int n)
        {
            string verb = Gb2312.GetString(d, i + 7, Math.Min(n - 7, 8));
            if (verb == "getkey\r\n" || verb == "setkey\r\n")
            {
                if (n < 19 || (verb == "setkey\r\n" && n < 19 + d[i + 18]))
                {
                    return 0;
                }
                int key = d[i + 16] | (d[i + 17] << 8);
                int length = d[i + 18];
                if (verb == "setkey\r\n")
                {
                    byte[] value = new byte[length];
                    Array.Copy(d, i + 19, value, 0, length);
                    Keys[key] = value;
                    return 19 + length;
                }
                byte[] reply = new byte[length];
                byte[] stored;
                if (Keys.TryGetValue(key, out stored))
                {
                    Array.Copy(stored, reply, Math.Min(length, stored.Length));
                }
                s.Reply(reply);
                return 19;
            }
            int end = IndexOf(d, i + 7, n - 7, 0x0D, 0x0A);
            if (end < 0)
            {
                return 0;
            }
            string line = Gb2312.GetString(d, i + 7, end - i - 7);
            string[] words = line.Split(new char[] { ' ' }, 3);
            if (words[0] == "do")
            {
                Actions.Add(words[1]);
            }
            else if (words[0] == "set" && words.Length == 3)
            {
                Named[words[1]] = words[2];
            }
            else if (words[0] == "get")
            {
                s.Reply(NamedValue(words[1]));
            }
            return end + 2 - i;
        }

        /// <summary>
        /// A named key's value, ended by 00; "printer_status" is the 20 status bytes.
        /// </summary>
        private byte[] NamedValue(string name)
        {
            if (name == "\"printer_status\"")
            {
                byte[] status = new byte[20];
                status[18] = (byte)(PaperOut ? 0x10 : 0);
                status[17] = (byte)(CoverOpen ? 0x20 : 0);
                return status;
            }
            string value;
            Named.TryGetValue(name, out value);
            return Gb2312.GetBytes((value ?? "") + "\0");
        }

        private static int IndexOf(byte[] d, int start, int count, params byte[] what)
        {
            for (int k = start; k + what.Length <= start + count; k++)
            {
                if (Match(what, d, k) == what.Length)
                {
                    return k;
                }
            }
            return -1;
        }
    }
}
