/*
 * Static helpers shared across the printer code: empty create and destroy hooks, the current
 * culture name from GlobalConst, a lookup from a few fixed keys to localised ResourceMine strings,
 * byte-to-text formatting, tick arithmetic, and message-box and message-number helpers.
 * Command_Key's acknowledgement polling uses GetTickDiff for its 3000 ms budget and calls TempLog,
 * which does nothing.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    public class GlobalCmnVar
    {
        public static void DoCreate()
        {
        }

        public static void DoDestory()
        {
        }

        public static string GetCurCultureName()
        {
            return GlobalConst.CurCulture;
        }

        public static string GetLangStr(string tmpfLK)
        {
            // Any key not listed comes back unchanged, so an unknown key is shown as itself.
            string retS = tmpfLK;
            if (tmpfLK == "USBSet_USB")
            {
                retS = ResourceMine.USBSet_USB;
            }
            else if (tmpfLK == "USBSet_VirtualCom")
            {
                retS = ResourceMine.USBSet_VirtualCom;
            }
            else if (tmpfLK == "RM_cannotFindUSBPrinter")
            {
                retS = ResourceMine.cannotFindUSBPrinter;
            }
            else if (tmpfLK == "RM_Word_lblUsbAutoIs")
            {
                retS = ResourceMine.Word_lblUsbAutoIs;
            }
            else if (tmpfLK == "RM_Word_lblUsbPos")
            {
                retS = ResourceMine.Word_lblUsbPos;
            }
            else if (tmpfLK == "RM_Word_Yes")
            {
                retS = ResourceMine.Word_Yes;
            }
            else if (tmpfLK == "RM_Word_No")
            {
                retS = ResourceMine.Word_No;
            }
            return retS;
        }

        public static string GetDLangStr(string tmpfDLangS1)
        {
            // Returns its argument as is; GetTempLangStr does the same.
            return tmpfDLangS1;
        }

        public static string GetTempLangStr(string tmpfDLangS1)
        {
            return tmpfDLangS1;
        }

        public static string Bytes2Str1(byte[] tmpfBs1)
        {
            string tmpStrSStr = "";
            for (int ks = 0; ks <= (tmpfBs1.Length - 1); ks ++)
            {
                // Each byte is written in decimal after a space: {1, 2, 255} gives " 1 2 255" with
                // a leading space, and an empty array gives an empty string.
                tmpStrSStr = tmpStrSStr + " " + tmpfBs1[ks];
            }

            return tmpStrSStr;
        }

        public static int GetTickDiff(int tmpfAOldTickCount, int tmpfANewTickCount)
        {
            // Absolute difference, so argument order does not matter: 5000 and 8200 give 3200
            // either way.
            return Math.Abs(tmpfANewTickCount - tmpfAOldTickCount);
        }

        public static void TempLog(string tmpf_Log)
        {

        }

        public static void ShowDefDbg(string tmpf_ErrStr)
        {
            MessageBox.Show(tmpf_ErrStr);
        }

        public static void ShowDefErr(string tmpf_ErrStr)
        {
            MessageBox.Show(tmpf_ErrStr);
        }

        public static void ShowDefMsg(string tmpf_MsgStr)
        {
            MessageBox.Show(tmpf_MsgStr);
        }

        public static string GetMsgNoStr(string tmpfMsgNo, string tmpfMsgStr)
        {
            // GetMsgNoStr("7", "Done") gives "(MSG:Done)(MSGNO:7)"; GetErrNoStr builds the same
            // shape with ERRNO.
            return "(MSG:" + tmpfMsgStr + ")(MSGNO:" + tmpfMsgNo + ")";
        }

        public static string GetErrNoStr(string tmpfMsgNo, string tmpfErrStr)
        {
            return "(MSG:" + tmpfErrStr + ")(ERRNO:" + tmpfMsgNo + ")";
        }
    }
}
