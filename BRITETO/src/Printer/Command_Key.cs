/*
 * Builds the binary key/value frames a BasePrinter understands and sends them over its port. A
 * frame is a fixed header made of control characters 27 and 28 plus "& V1 ", then a "setkey",
 * "getkey" or "do" verb, then CR LF; key frames add a level byte, a two-byte key with the low byte
 * first, a length byte and the value bytes. The PARA_ constants are the key numbers, and the
 * comments beside them give each key's value type. For each value type there are three setters:
 * SetVal only writes; SetValResult also makes one read of a three-byte acknowledgement; the
 * MY_NewSetVal_ methods poll for that acknowledgement for about three seconds and throw
 * TimeoutException if it never arrives. The setters open the port themselves, but the GetVal
 * readers neither open nor close it, so they depend on a port that is already open. Every outgoing
 * frame is encoded with GB2312, which keeps the ASCII header at one byte per character, so fixed
 * byte offsets can be patched after encoding.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 打印机命令参数常量
    /// </summary>

    public class Command_Key
    {
        public static string CMD_End = "\r\n";
        /// <summary>
        /// Seven characters: the two control characters and "&amp; V1 ". With the six-letter verb
        /// and the two-character CMD_End, the header fills bytes 0 to 14, which is why every key
        /// frame writes its fields from index 15.
        /// </summary>
        public static string Begin_CMD = ((char)27).ToString() + ((char)28) + "& V1 ";
        public static string Get_CMD = "getkey";
        public static string Set_CMD = "setkey";
        /// <summary>
        /// The quotes are part of the action text that follows "do " on the wire.
        /// </summary>
        public static string DO_reset_printer = "\"reset_printer\"";
        /// <summary>
        /// Key numbers are grouped by hundreds: identity below 100, ports and radios (Ethernet,
        /// Bluetooth, UART, Wi-Fi) in the 100s, paper and print mechanics in the 200s, character
        /// sets and print protocol in the 300s, and device behaviour such as sleep, power-off,
        /// buzzer and menu language in the 400s.
        /// </summary>
        public static short PARA_sn_number = 1; //(short): sn-number bytes
        public static short PARA_board_id = 2;//(short) : 1 bytes
        public static short PARA_manu_name = 3;//(string): manufactur's name
        public static short PARA_printer_name = 4;//(string): printer name
        public static short PARA_hardware_id = 5;//(string):physical hardwre vesion

        public static short PARA_eth_dhcp = 100;//(short):dhcp option
        public static short PARA_eth_ipaddr = 101;//(4B):ip address bytes
        public static short PARA_eth_subnetmask = 102;//(4B) :subnet mask bytes
        public static short PARA_eth_gateway = 103;//(4B):gateway bytes
        public static short PARA_bt_name = 104;//(string):bluetooth device name
        public static short PARA_bt_name_HM_A400 = 116;//(string):bluetooth device name

        public static short PARA_bt_pwd = 105;//(6B) bluetooth pairing pwd bytes
        public static short PARA_bt_need_pwd = 106;//(short):whether bt-pwd is needed
        public static short PARA_bt_mac = 107;//(6B):bluetooth device mac address bytes
        public static short PARA_bt_small_app = 115;//(short)
        public static short PARA_bt_multiconn = 118;//(short)
        public static short PARA_bt_svcmask = 119;//(short)
        public static short PARA_bt_mode = 138;//(short)

        public static short PARA_uart_baudrate = 108; //(4byte):115200,57600 etc..
        public static short PARA_uart_parity = 109; //(short):parity 0-none, 1-odd, 2-even
        public static short PARA_uart_stopbits = 110; //(short): stop bits 1,2..
        public static short PARA_uart_databits = 111; //(short): number of data bits 0-7 and ..
        public static short PARA_uart_flow_mode = 112;//(short): flow control mode 0,1,2 ..
        public static short PARA_eth_mac = 113;//(string): ethernet device mac address string  eg: 00-16-61-0C-CB-02
        public static short PARA_usb_interface_select = 114;//(short):: usb interface select0 usb-com 1 usb-custom
        public static short PARA_com_port_select = 137;//(short)

        public static short PARA_wifi_mode = 120;//(short): wifi work mode ; 0-ap mode, 1-sta mode
        public static short PARA_wifi_pwd_require = 121;//(short): wifi pwd require option; 0-no pwd, 1-need pwd
        public static short PARA_wifi_ap_ssid = 122;//(string): wifi ap ssid
        public static short PARA_wifi_ap_pwd = 123;//(string): wifi ap pwd,configure pwd need > 8 char
        public static short PARA_wifi_sta_ssid = 124;//(string): wifi sta ssid
        public static short PARA_wifi_sta_pwd = 125;//(string): wifi sta pwd
        public static short PARA_bt_ver = 127;//string
        public static short PARA_wifi_ap_ip = 128;//(string): wifi ap ip address
        public static short PARA_wifi_sta_ip = 129;//(string): wifi sta ip address
        public static short PARA_wifi_dhcp_enable = 130;//(short): wifi dhcp enable 0-disable, 1-enable 


        public static short PARA_paper_ad_val = 200;//(4B)paper ad value for judging paper empty
        public static short PARA_mark_width = 201;//(short)locating mark width unit is dots
        public static short PARA_print_speed = 202;//(short) 
        public static short PARA_print_density = 203;//(short)
        public static short PARA_print_width = 204;//(short) unit is chinese character
        public static short PARA_cut_mode = 205;//(short): 0 --nocut, 1-cut after cover-in, 2 cut after line-feed
        public static short PARA_paper_mode = 206;//(short): 0 -disable paper check,  1 normal paper mode , 2- black label
        public static short PARA_position_to_print = 207; //(short) distance to print, in step
        public static short PARA_position_to_cut = 208; //(short) distance to cut, in step
        public static short PARA_power_on_action = 209; //(short) 0-> print present, 1: web
        public static short PARA_max_feed_length = 210;//(short) max feed length
        public static short PARA_locat_res_index = 211;//(short) 0-16, 1-8, 2-4, 3-2, 4-1
        public static short PARA_locat_pwm_ratio = 212;//(short) locating reflecthion ratio 
        public static short PARA_cut_enable = 213;//(short) 0-disable cutter, 1-enable cutter
        public static short PARA_auto_line_feed = 214;//(short) 0-auto line feed,  1-manual
        public static short PARA_feed_after_cover_in = 215;//(short) feed after cover in dist
        public static short PARA_dpi = 216;//(short) 0-203 1-300
        public static short PARA_cover_cut = 217;//(short) 0-cover close no cut, 1- cover close cut
        public static short PARA_poweron_cut = 218;//(short) 0-poweron not cut, 1- poweron cut
        public static short PARA_cut_buzzer_enable = 219;//(short) 0-disable, 1-enable

        public static short PARA_blacklabel_position = 230;//(short)
        public static short PARA_feed_after_power_on = 234;//(short) feed after power on dist



        public static short PARA_chinese_mode = 300;//(short) : 0- taiwan, 1- japanees, 2- koreaun hanguk 3-GB 4-UTF8
        public static short PARA_character_code_page = 301;//(short) 0-cp437 english, 1-cp850 multi-lingual ,2-cp860, 3-cp863, 4-cp865, 5-cp862, 6-cp866
        public static short PARA_international_character = 302;//(short)0 USA(America), -france, -germany,
					                                                          //-UK, -Denmark1, -Sweden, -Italy, -spain1, -Japan,
					                                                          //-Norway, -Denmark2, -Spain2, -Erin, -Latina
        public static short PARA_select_encode = 303;//(short) 0-cp437 english, 1-cp850 multi-lingual, 2-cp9860, 3-cp8583,4- cp1257
        public static short PARA_arabic_print_mode = 304;//(short) 0-single line, 1-complex
        public static short PARA_saving_top = 305;//(short) saving finance article above  top dist, in step
	    public static short PARA_saving_buttom = 306;//(short) saving finance article above  buttom dist, in step	
	    public static short PARA_saving_line = 307;//(short)saving finance article above  middle line position, in step
        public static short PARA_saving_feed = 308;//(short) saving finance distance between two finance article, in step
        public static short PARA_saving_barcode = 309;//(short) 0, disable, 1-enable
        public static short PARA_vietnamese = 310; //(short) 0-cp1258 standard, 1- chinese mod
        public static short PARA_protocol = 312; //(short) 0-line , 1-page

        public static short PARA_suspend_time = 400;//(short) unit: 0.5 hour, gui change it to min range is [1- 24 * 2], i.e [1-48]
        public static short PARA_power_off_time = 401;//(short) power off time unit : hour, range [24-10000]
        public static short PARA_menu_language = 402;//(short) 0-english, 1-simple chinese, 2-traditional chinese
        public static short PARA_buzzer_enable = 403;//(short) 0-disable buzzer, 1-enable buzzer
        public static short PARA_buzzer_volum = 404;//(short) 0-3, normal, light, none, heavy
        public static short PARA_customer_id = 405;//(short) hardware id
        public static short PARA_back_light = 414;//(short) 0-3
        public static short PValue_bt_mode_on = 1;//(short)
        public static short PValue_bt_mode_off = 0; 


        /// <summary>
        /// The printer that every instance method writes to and reads from. It is handed in, not
        /// created here, and only DoActive and the MY_NewSetVal_ methods ever close its port.
        /// </summary>
        private BasePrinter printer;

        public Command_Key(BasePrinter print)
        {
            printer = print;
        }

        //判断是否能否启服务
        public bool DoActive(string sActive)
        {
            // Remembers whether the port was already open, so the finally block closes it only
            // when this call opened it; a port the caller opened stays open.
            bool beopen = printer.IsPortOpen;
            string writeString;
            try
            {
                if (!beopen)
                    printer.OpenPort();
                if (printer.IsPortOpen)
                {
                    // For example, DoActive(DO_reset_printer) sends the header, then do
                    // "reset_printer" with its quotes, then CR LF, and returns whether the write
                    // succeeded.
                    writeString = Begin_CMD + "do " + sActive + CMD_End;
                    return printer.WriteData(System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString), writeString.Length);
                }
                else
                    return false;
            }
            finally
            {
                if (!beopen && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        //写短字符串内容
        public bool SetVal(byte ParaLev, short ParaKey, string sValue, bool IsLower, byte ValLen)
        {

            // Opens the port on every call and leaves it open afterwards; nothing in this method
            // closes it.
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                // The four '0' characters reserve bytes 15 to 18 for level, key and length, and
                // the value text starts at byte 19. When IsLower is set, the value is lower-cased
                // before encoding.
                string writeString = Begin_CMD + Set_CMD + CMD_End + "0000" + (IsLower ? sValue.ToLower() : sValue);
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                // The key is split with the low byte first: PARA_wifi_ap_ssid (122) becomes 0x7A,
                // 0x00.
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00)>>8);
                // The length byte is the caller's ValLen, not the encoded length of sValue.
                ss[18] = ValLen;
                // The frame is sized from ValLen, not from the encoded text. Bytes past the text
                // stay zero, so "abc" with ValLen 8 gives a 27-byte frame ending in five zero
                // bytes. The copy below needs ValLen to be at least the text's byte count; a
                // GB2312 Chinese character takes two bytes.
                byte[] tmpS = new byte[19 + ValLen];
                for (int k = 0; k < ss.Length; k++)
                    tmpS[k] = ss[k];

                // Returns only whether the write succeeded; no reply is read.
                return printer.WriteData(tmpS, tmpS.Length);
            }
            else
                return false;
        }

        //写短字符串内容
        public bool SetValResult(byte ParaLev, short ParaKey, string sValue, bool IsLower, byte ValLen)
        {

            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + "0000" + (IsLower ? sValue.ToLower() : sValue);
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00)>>8);
                ss[18] = ValLen;
                byte[] tmpS = new byte[19 + ValLen];
                for (int k = 0; k < ss.Length; k++)
                    tmpS[k] = ss[k];

                if (printer.WriteData(tmpS, tmpS.Length))
                {
                    byte[] bb = new byte[3];
                    int oo;
                    // Makes a single read of up to three bytes. If the reply arrives split across
                    // reads, the method returns false here, whereas the polling MY_NewSetVal_
                    // variants rebuild a split reply.
                    oo = printer.ReadData(ref bb, 0, bb.Length);
                    if (oo == 3)
                    {
                        // The first two reply bytes are the echoed key, read by BitConverter in
                        // host byte order, which matches the low-byte-first key on little-endian
                        // machines. The third byte must be 0 for success.
                        short cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Sends the same frame as SetVal(string), then waits up to about three seconds for the
        /// three-byte acknowledgement. Returns true only when the acknowledgement echoes ParaKey
        /// with a zero status byte; returns false on a refused acknowledgement, a failed write or a
        /// closed port. If fewer than three bytes arrive, it closes the port and throws
        /// TimeoutException.
        /// </summary>
        public bool MY_NewSetVal_String(byte ParaLev, short ParaKey, string sValue, bool IsLower, byte ValLen)
        {
            string writeString;
            bool isOK = false;
            bool result = false;

            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                writeString = Begin_CMD + Set_CMD + CMD_End + "0000" + (IsLower ? sValue.ToLower() : sValue);
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = ValLen;
                byte[] tmpS = new byte[19 + ValLen];
                for (int k = 0; k < ss.Length; k++)
                    tmpS[k] = ss[k];

                // A failed write skips the wait and falls through to close the port and return
                // false.
                isOK = printer.WriteData(tmpS, tmpS.Length);

                if (isOK)
                {
                    int ni = 0;
                    byte[] bb = new byte[3];
                    byte[] tmpb = new byte[3];
                    int nt = 0, n_trm = 0;
                    short cc = 0;
                    // Start time of the 3000 ms budget; elapsed time is measured with GetTickDiff
                    // against Environment.TickCount.
                    int t_ErrB = Environment.TickCount;

                    int nTimeOutVal = 3 * 1000;
                    // Each round reads whatever part of the reply is ready into tmpb, appends it
                    // to bb at offset nt, and sleeps 50 ms. The loop ends once three bytes are in,
                    // or once at least five rounds have run and 3000 ms have passed since the
                    // write.
                    do
                    {
                        n_trm = 0;
                        try
                        {
                            // A read timeout is swallowed, so a slow printer only costs another
                            // round; n_trm stays 0 for that round.
                            n_trm = printer.ReadData(ref tmpb, 0, tmpb.Length);
                        }
                        catch (System.TimeoutException)
                        {
                        }
                        if (n_trm > 0)
                        {
                            
                            // Pieces are appended in order, so a reply that arrives as one byte
                            // and then two is rebuilt whole in bb.
                            for (int ki = 0; ki < n_trm; ki++)
                                bb[nt + ki] = tmpb[ki];
                            nt += n_trm;
                        }

                        if (GlobalCmnVar.GetTickDiff(t_ErrB, Environment.TickCount) >= nTimeOutVal && ni > 5)
                            break;

                        // TempLog has an empty body, so this call has no effect.
                        if (ni >= 1)
                            GlobalCmnVar.TempLog("");
                        
                        System.Threading.Thread.Sleep(50);
                        if (nt >= 3)
                            break;
                    } while (++ni < 5 || GlobalCmnVar.GetTickDiff(t_ErrB, Environment.TickCount) < nTimeOutVal);

                    // Anything short of three bytes counts as a timeout. The port is closed before
                    // throwing so the exception does not leave it open.
                    if (nt == 3)
                    {
                        cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            result = true;
                    }
                    else
                    {
                        printer.ClosePort();
                        throw new System.TimeoutException();
                    }
                }
                // Reached on both the accepted and the refused acknowledgement, so the port is
                // closed either way.
                printer.ClosePort();
                return result;
            }
            return false;
        }


        /// <summary>
        /// Builds a fixed 20-byte frame: five '0' placeholders fill bytes 15 to 19, then the length
        /// byte 1 and the single value byte overwrite bytes 18 and 19.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, byte sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + "00000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00)>>8);
                ss[18] = 1;
                ss[19] = sValue;
                return printer.WriteData(ss, ss.Length);

            }
            else
                return false;
        }

        /// <summary>
        /// Sends the same 20-byte frame as SetVal(byte) and makes one three-byte acknowledgement
        /// read, checked as in the string overload.
        /// </summary>
        public bool SetValResult(byte ParaLev, short ParaKey, byte sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + "00000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = 1;
                ss[19] = sValue;

                if (printer.WriteData(ss, ss.Length))
                {
                    byte[] bb = new byte[3];
                    int oo;

                    oo = printer.ReadData(ref bb, 0, bb.Length);

                    if (oo == 3)
                    {
                        short cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Sends the SetVal(byte) frame, then does the same polling wait, port closing and
        /// TimeoutException as MY_NewSetVal_String.
        /// </summary>
        public bool MY_NewSetVal_Byte(byte ParaLev, short ParaKey, byte sValue)
        {
            string writeString;
            bool isOK = false;
            bool result = false;

            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                writeString = Begin_CMD + Set_CMD + CMD_End + "00000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = 1;
                ss[19] = sValue;
                isOK = printer.WriteData(ss, ss.Length);

                if (isOK)
                {
                    int ni = 0;
                    byte[] bb = new byte[3];
                    byte[] tmpb = new byte[3];
                    int nt = 0, n_trm = 0;
                    short cc = 0;
                    int t_ErrB = Environment.TickCount;
                    int nTimeOutVal = 3 * 1000;
                    do
                    {
                        n_trm = 0;
                        try
                        {
                            n_trm = printer.ReadData(ref tmpb, 0, tmpb.Length);
                        }
                        catch (System.TimeoutException)
                        {
                        }
                        if (n_trm > 0)
                        {
                            for (int ki = 0; ki < n_trm; ki++)
                                bb[nt + ki] = tmpb[ki];
                            nt += n_trm;
                        }
                        if (GlobalCmnVar.GetTickDiff(t_ErrB, Environment.TickCount) >= nTimeOutVal && ni > 5)
                            break;

                        if (ni >= 1)
                            GlobalCmnVar.TempLog("");
                        
                        System.Threading.Thread.Sleep(50);
                        if (nt >= 3)
                            break;
                    } while (++ni < 5 || GlobalCmnVar.GetTickDiff(t_ErrB, Environment.TickCount) < nTimeOutVal);

                    if (nt == 3)
                    {
                        cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            result = true;
                    }
                    else
                    {
                        printer.ClosePort();
                        throw new System.TimeoutException();
                    }
                }
                printer.ClosePort();
                return result;
            }
            return false;
        }

        /// <summary>
        /// Builds a 21-byte frame with length 2 and the value low byte first.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, short sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + "000000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00)>>8);
                ss[18] = 2;
                // For example, 300 is sent as 0x2C, 0x01, and -1 as 0xFF, 0xFF.
                ss[19] = (byte)((sValue & 0x00ff));
                ss[20] = (byte)((sValue & 0xFF00)>>8);
                return printer.WriteData(ss, ss.Length);
            }
            else
                return false;
        }

        /// <summary>
        /// Sends the same 21-byte frame as SetVal(short) and makes one three-byte acknowledgement
        /// read.
        /// </summary>
        public bool SetValResult(byte ParaLev, short ParaKey, short sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + "000000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = 2;
                ss[19] = (byte)((sValue & 0x00ff));
                ss[20] = (byte)((sValue & 0xFF00) >> 8);
                if (printer.WriteData(ss, ss.Length))
                {
                    byte[] bb = new byte[3];
                    int oo;

                    oo = printer.ReadData(ref bb, 0, bb.Length);

                    if (oo == 3)
                    {
                        short cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds a 23-byte frame with length 4 and the value low byte first: 115200 (0x0001C200)
        /// goes out as 0x00, 0xC2, 0x01, 0x00.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, int sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + "00000000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = 4;
                ss[19] = (byte)((sValue & 0x000000ff));
                ss[20] = (byte)((sValue & 0x0000ff00) >> 8);
                ss[21] = (byte)((sValue & 0x00ff0000) >> 16);
                // 0xff000000 is a uint literal, so this expression is evaluated as long. The shift
                // still yields only the top byte, including for negative values.
                ss[22] = (byte)((sValue & 0xff000000) >> 24);
                return printer.WriteData(ss, ss.Length);
            }
            else
                return false;
        }

        /// <summary>
        /// Sends the same 23-byte frame as SetVal(int) and makes one three-byte acknowledgement
        /// read.
        /// </summary>
        public bool SetValResult(byte ParaLev, short ParaKey, int sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + "00000000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = 4;
                ss[19] = (byte)((sValue & 0x000000ff));
                ss[20] = (byte)((sValue & 0x0000ff00) >> 8);
                ss[21] = (byte)((sValue & 0x00ff0000) >> 16);
                ss[22] = (byte)((sValue & 0xff000000) >> 24);
                if (printer.WriteData(ss, ss.Length))
                {
                    byte[] bb = new byte[3];
                    int oo;

                    oo = printer.ReadData(ref bb, 0, bb.Length);

                    if (oo == 3)
                    {
                        short cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Sends the SetVal(int) frame, then does the same polling wait, port closing and
        /// TimeoutException as MY_NewSetVal_String.
        /// </summary>
        public bool MY_NewSetVal_Int(byte ParaLev, short ParaKey, int sValue)
        {
            string writeString;
            bool isOK = false;
            bool result = false;

            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                writeString = Begin_CMD + Set_CMD + CMD_End + "00000000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = 4;
                ss[19] = (byte)((sValue & 0x000000ff));
                ss[20] = (byte)((sValue & 0x0000ff00) >> 8);
                ss[21] = (byte)((sValue & 0x00ff0000) >> 16);
                ss[22] = (byte)((sValue & 0xff000000) >> 24);
                isOK = printer.WriteData(ss, ss.Length);

                if (isOK)
                {
                    int ni = 0;
                    byte[] bb = new byte[3];
                    byte[] tmpb = new byte[3];
                    int nt = 0, n_trm = 0;
                    short cc = 0;
                    int t_ErrB = Environment.TickCount;
                    int nTimeOutVal = 3 * 1000;
                    do
                    {
                        n_trm = 0;
                        try
                        {
                            n_trm = printer.ReadData(ref tmpb, 0, tmpb.Length);
                        }
                        catch (System.TimeoutException)
                        {
                        }
                        if (n_trm > 0)
                        {
                            for (int ki = 0; ki < n_trm; ki++)
                                bb[nt + ki] = tmpb[ki];
                            nt += n_trm;
                        }

                        if (GlobalCmnVar.GetTickDiff(t_ErrB, Environment.TickCount) >= nTimeOutVal && ni > 5)
                            break;

                        if (ni >= 1)
                            GlobalCmnVar.TempLog("");

                        System.Threading.Thread.Sleep(50);
                        if (nt >= 3)
                            break;
                    } while (++ni < 5 || GlobalCmnVar.GetTickDiff(t_ErrB, Environment.TickCount) < nTimeOutVal);

                    if (nt == 3)
                    {
                        cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            result = true;
                    }
                    else
                    {
                        printer.ClosePort();
                        throw new System.TimeoutException();
                    }
                }
                printer.ClosePort();
                return result;
            }
            return false;
        }

        public bool SetVal(byte ParaLev, short ParaKey, byte[] sValue)
        {
            int k;
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                // sValue.Length + 4 placeholders make the frame 19 + sValue.Length bytes, so a
                // 4-byte IP address gives 23 bytes and an empty array gives the bare 19-byte
                // header with length 0.
                string writeString = Begin_CMD + Set_CMD + CMD_End + new string('0', sValue.Length + 4);
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00)>>8);
                // The length field is one byte, so the cast keeps only the low 8 bits of
                // sValue.Length.
                ss[18] = (byte)(sValue.Length);
                for (k = 0; k < sValue.Length; k++)
                    ss[19 + k] = sValue[k];

                return printer.WriteData(ss, ss.Length);
            }
            else
                return false;
        }

        /// <summary>
        /// Sends the same frame as SetVal(byte[]) and makes one three-byte acknowledgement read.
        /// </summary>
        public bool SetValResult(byte ParaLev, short ParaKey, byte[] sValue)
        {
            int k;
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string writeString = Begin_CMD + Set_CMD + CMD_End + new string('0', sValue.Length + 4);
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = (byte)(sValue.Length);

                for (k = 0; k < sValue.Length; k++)
                    ss[19 + k] = sValue[k];

                if (printer.WriteData(ss, ss.Length))
                {
                    byte[] bb = new byte[3];
                    int oo;

                    oo = printer.ReadData(ref bb, 0, bb.Length);

                    if (oo == 3)
                    {
                        short cc = BitConverter.ToInt16(bb, 0);
                        if (cc == ParaKey && bb[2] == 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }


        /// <summary>
        /// Requests a key and returns the reply as GB2312 text. The request carries ValLen in byte
        /// 18; after a 100 ms pause the reply is read into a 256-byte buffer, with 0 passed to
        /// ReadDataUtilEOF as the end marker.
        /// </summary>
        public string GetVal(byte ParaLev, short ParaKey, byte ValLen)
        {
            string writeString;
            byte[] readString = new byte[256];
            try
            {
                writeString = Begin_CMD + Get_CMD + CMD_End + "0000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                int retTempLen = 0;
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00)>>8);
                ss[18] = ValLen;
                // The write result is ignored; a failed write shows up only as an empty or short
                // read.
                printer.WriteData(ss, ss.Length);
                System.Threading.Thread.Sleep(100);
                retTempLen = printer.ReadDataUtilEOF(readString, 0, 0, readString.Length);
                // A trailing 0 byte is left out of the text, so "abc" followed by 0 (four bytes)
                // decodes to "abc". A zero or negative count gives an empty string.
                if (retTempLen > 0)
                    return System.Text.Encoding.GetEncoding("gb2312").GetString(readString, 0, ((readString[retTempLen - 1] == 0) ? (retTempLen - 1) : retTempLen));
                else
                    return "";
            }
            catch (Exception ex)
            {
                // Any exception is shown in a message box and turned into an empty string, so the
                // caller cannot tell an error from an empty value.
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Uses the same request, pause, read and error handling as GetVal(byte, short, byte).
        /// </summary>
        public string MY_GetVal(byte ParaLev, short ParaKey, byte ValLen)
        {
            string writeString;
            byte[] readString = new byte[256];
            try
            {
                writeString = Begin_CMD + Get_CMD + CMD_End + "0000";
                byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
                int retTempLen = 0;
                ss[15] = ParaLev;
                ss[16] = (byte)((ParaKey & 0x00ff));
                ss[17] = (byte)((ParaKey & 0xFF00) >> 8);
                ss[18] = ValLen;
                printer.WriteData(ss, ss.Length);
                System.Threading.Thread.Sleep(100);
                retTempLen = printer.ReadDataUtilEOF(readString, 0, 0, readString.Length);
                if (retTempLen > 0)
                    return System.Text.Encoding.GetEncoding("gb2312").GetString(readString, 0, ((readString[retTempLen - 1] == 0) ? (retTempLen - 1) : retTempLen));
                else
                    return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Returns the number of bytes read, or -1 when none came. bRLen only goes into the
        /// request; the read itself is bounded by bR.Length.
        /// </summary>
        public int GetVal(byte ParaLev, short ParaKey, ref byte[] bR, byte bRLen)
        {
            string writeString = Begin_CMD + Get_CMD + CMD_End + "0000";
            int oo;
            byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
            ss[15] = ParaLev;
            ss[16] = (byte)((ParaKey & 0x00ff));
            ss[17] = (byte)((ParaKey & 0xFF00)>>8);
            ss[18] = bRLen;
            printer.WriteData(ss, ss.Length);
            System.Threading.Thread.Sleep(100);
            oo = printer.ReadData(ref bR, 0, bR.Length);
            if (oo > 0)
                return oo;
            else
                return -1;
        }

        public int GetVal(byte ParaLev, short ParaKey, ref int bR)
        {
            string writeString = Begin_CMD + Get_CMD + CMD_End + "0000";
            int oo;

            byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
            ss[15] = ParaLev;
            ss[16] = (byte)((ParaKey & 0x00ff));
            ss[17] = (byte)((ParaKey & 0xFF00)>>8);
            ss[18] = 4;
            printer.WriteData(ss, ss.Length);
            System.Threading.Thread.Sleep(100);
            byte[] bb = new byte[4];
            oo = printer.ReadData(ref bb, 0, bb.Length);
            // Bytes are assembled low first: 0x00, 0xC2, 0x01, 0x00 gives 194*256 + 1*65536 =
            // 115200. bR is set even when nothing was read, and then comes out 0 from the fresh
            // buffer.
            bR = bb[0] + bb[1] * 256 + bb[2] * 256 * 256 + bb[3] * 256 * 256 * 256;
            if (oo > 0)
                return oo;
            else
                return -1;
        }

        public int GetVal(byte ParaLev, short ParaKey, ref byte bR)
        {
            string writeString = Begin_CMD + Get_CMD + CMD_End + "0000";
            int oo;
            byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
            ss[15] = ParaLev;
            ss[16] = (byte)((ParaKey & 0x00ff));
            ss[17] = (byte)((ParaKey & 0xFF00)>>8);
            ss[18] = 1;
            printer.WriteData(ss, ss.Length);
            System.Threading.Thread.Sleep(100);
            byte[] bb = new byte[1];
            oo = printer.ReadData(ref bb, 0, bb.Length);
            // bR is assigned before the count check, so it is 0 when nothing arrived.
            bR = bb[0];
            if (oo > 0)
                return oo;
            else
                return -1;
        }

        public int GetVal(byte ParaLev, short ParaKey, ref short bR)
        {
            string writeString = Begin_CMD + Get_CMD + CMD_End + "0000";
            int oo;
            byte[] ss = System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
            ss[15] = ParaLev;
            ss[16] = (byte)((ParaKey & 0x00ff));
            ss[17] = (byte)((ParaKey & 0xFF00)>>8);
            ss[18] = 2;
            printer.WriteData(ss, ss.Length);
            System.Threading.Thread.Sleep(50);
            byte[] bb = new byte[2];
            oo = printer.ReadData(ref bb, 0, bb.Length);
            // Low byte first: 0x2C, 0x01 gives 44 + 256 = 300. A high byte of 128 or more wraps
            // negative through the short cast, so 0xFF, 0xFF gives -1.
            bR = (short)(bb[0] + bb[1] * 256);
            if (oo > 0)
                return oo;
            else
                return -1;
        }

        /// <summary>
        /// Returns the same bytes DoActive writes, without touching any port.
        /// </summary>
        public static byte[] GetDoActiveCMD(string sActive)
        {
            string writeString = Begin_CMD + "do " + sActive + CMD_End;
            return System.Text.Encoding.GetEncoding("gb2312").GetBytes(writeString);
        }

        //自行添加读取缓冲区指定长度内容
        public int MY1CmdI_ReadDataUtilEOF(byte[] buffer, int offset, byte eof, int maxSize)
        {
            // Forwards the caller's buffer, offset, end byte and limit to the printer and returns
            // its count unchanged.
            return printer.ReadDataUtilEOF(buffer, offset, eof, maxSize);
        }
        public void MYCmdI_ClearReadBuf()//自己编写的清楚消息缓冲区
        {
            byte[] ss = new byte[256];
            int retTempLen;
            try
            {
                // Reads up to 256 bytes with 0 as the end marker and discards them, so leftover
                // input is not taken as the reply to the next request. Errors are shown in a
                // message box, not thrown.
                retTempLen = printer.ReadDataUtilEOF(ss, 0, 0, ss.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }


}
