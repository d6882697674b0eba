/*
 * Sends named text commands to a printer through BasePrinter and, for "get", reads the reply. Each
 * command line is wrapped in Command_Key.Begin_CMD and CMD_End and encoded as GB2312. Send opens
 * the port, writes the line, runs the optional reply reader and then closes the port only if it
 * was closed before the call, so callers that keep the port open are not disturbed. The name
 * constants include their double quotes, so DoActive(DO_reset_printer) sends do "reset_printer".
 */
using System;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// Named parameters and actions on the Command_Key framing: "do NAME", "get NAME" (answered
    /// by the value ended by 00) and "set NAME VALUE", each a line after "ESC FS & V1 ". Each
    /// opens the port when it is closed and closes it again.
    /// </summary>
    public class PrinterGDS
    {
        public static readonly string DO_reset_printer = "\"reset_printer\"";
        public static readonly string DO_bt_para_reset = "\"bt_para_reset\"";
        public static readonly string DO_bt_enter_ota = "\"bt_enter_ota\"";
        public static readonly string DO_save_param = "\"save_param\"";
        public static readonly string DO_save_param_zone = "\"save_param_zone\"";
        public static readonly string PARA_unlock_para = "\"unlock_para\"";
        public static readonly string PARA_bt_get_version = "\"bt_get_version\"";
        public static readonly string PARA_bt_multiconn = "\"bt_multiconn\"";
        public static readonly string PARA_bt_randomaddr = "\"bt_randomaddr\"";
        public static readonly string PARA_bt_svcmask = "\"bt_svcmask\"";
        public static readonly string PARA_company = "\"company\"";
        public static readonly string PARA_cutter_cnt_reset = "\"cutter_cnt_reset\"";
        public static readonly string PARA_mileage_reset = "\"mileage_reset\"";
        public static readonly string PARA_model = "\"model\"";
        public static readonly string PARA_printer = "\"printer\"";
        public static readonly string PARA_printer_status = "\"printer_status\"";
        public static readonly string PARA_serial_no = "\"serial_no\"";
        public static readonly string PARA_update_method = "\"update_method\"";

        /// <summary>
        /// The same encoding is used to send commands and to decode text replies.
        /// </summary>
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");
        private BasePrinter printer;

        public PrinterGDS(BasePrinter printer)
        {
            this.printer = printer;
        }

        public void DoActive(string name)
        {
            Send("do " + name, null);
        }

        public void SetVal(string name, string value)
        {
            SetVal(name, value, false);
        }

        /// <summary>
        /// Only the value is lowercased; the name is sent unchanged. SetVal(PARA_company, "ABC",
        /// true) sends set "company" abc.
        /// </summary>
        public void SetVal(string name, string value, bool isLower)
        {
            Send("set " + name + " " + (isLower ? value.ToLower() : value), null);
        }

        public string GetVal(string name)
        {
            string value = "";
            Send("get " + name, () =>
            {
                byte[] reply = new byte[256];
                // Reads into a 256-byte buffer and drops one trailing 0 byte. A reply of 'V', '1',
                // 0 gives n = 3 and the value "V1".
                int n = printer.ReadDataUtilEOF(reply, 0, 0, reply.Length);
                value = Gb2312.GetString(reply, 0, n > 0 && reply[n - 1] == 0 ? n - 1 : n);
            });
            return value;
        }

        /// <summary>
        /// Reads count bytes of a binary value; returns the count read.
        /// </summary>
        public int GetVal(string name, ref byte[] buffer, int count)
        {
            // A lambda cannot capture a ref parameter, so the buffer is copied into a local first.
            byte[] reply = buffer;
            int n = 0;
            // The returned count is whatever ReadData reports; it stays 0 only if the read never
            // runs.
            Send("get " + name, () => n = printer.ReadData(ref reply, 0, count));
            return n;
        }

        private void Send(string line, Action readReply)
        {
            // The port's state is recorded first so the finally block leaves it as it was found.
            bool wasOpen = printer.IsPortOpen;
            try
            {
                printer.OpenPort();
                byte[] bytes = Gb2312.GetBytes(Command_Key.Begin_CMD + line + Command_Key.CMD_End);
                printer.WriteData(bytes, bytes.Length);
                if (readReply != null)
                {
                    readReply();
                }
            }
            finally
            {
                // Runs even when the write or the read throws, so a port opened here is always
                // closed again.
                if (!wasOpen)
                {
                    printer.ClosePort();
                }
            }
        }
    }
}
