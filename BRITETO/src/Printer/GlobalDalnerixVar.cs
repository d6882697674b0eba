/*
 * Keeps the selected printer's model and port type in static fields and offers helpers built
 * around them. One helper drains a printer's pending input, opening and closing the port itself
 * only when needed. Others fill and select combo box items and translate between parallel value
 * and index arrays. SetHandshakingByPrintModelName rebuilds three parallel handshaking arrays for
 * a model; these start out null, so it must run before anything reads them. The test and warning
 * routines do nothing unless GlobalUtilityVar.GIsDebug is true.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// selected printer class
    /// </summary>
    public class GlobalDalnerixVar
    {
        /// <summary>
        /// selected printer model name, set when create tmpPrinter
        /// </summary>
        public static string ModelName = "";

        /// <summary>
        /// selected printer port type (USB, LPT, ...)
        /// </summary>
        public static string PortType = "";

        /// <summary>
        /// Two separate DevData instances, created when the type is first used and shared by every
        /// caller for the life of the process.
        /// </summary>
        public static DevData DevDataR = new DevData();
        public static DevData DevDataW = new DevData();

        public static void DoCreate()
        {
            DoTest();
        }

        public static void DoDestory()
        {
        }

        /// <summary>
        /// Reads into a 256-byte scratch buffer, overwriting it each time, until ReadDataS returns
        /// 0; the data read is thrown away. A TimeoutException also ends the drain silently.
        /// Because the inner finally runs first, the port is closed before the exception is
        /// swallowed.
        /// </summary>
        public static void ClearReadBuffer(BasePrinter printer)
        {
            int res = 0;
            Byte[] readBuffer = new Byte[256];
            int readBufferOffset = 0;
            int readBufferSize = readBuffer.Length;
            bool IsOpenedHere = false;
            try
            {
                try
                {
                    // The port is closed afterwards only if it was opened here, so a caller that
                    // already had it open keeps it open.
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                        IsOpenedHere = true;
                    }
                    do
                    {
                        res = printer.ReadDataS(ref readBuffer, readBufferOffset, readBufferSize, true);
                    } while (res != 0);
                }
                finally
                {
                    if (IsOpenedHere)
                        printer.ClosePort();
                }
            }
            catch (TimeoutException)
            {
            }
        }
        /** 
     * set combobox item by text, and return
     * success if finded item
     *
     * @param fCmb1 {TComboBox}
     * @param fText {String}
     * @resturn true if find item
     */
        public static bool SetComboBoxItemByText(System.Windows.Forms.ComboBox tmpfCmb1, String tmpfText)
        {
            // Selects the first item whose ToString() equals the text exactly (case-sensitive). If
            // there is no match, the current selection is left as it was and false is returned.
            int i = 0;
            bool tmpfRes = false;
            for (i = 0; i <= tmpfCmb1.Items.Count - 1; i++)
            {
                if (tmpfText == tmpfCmb1.Items[i].ToString())
                {
                    tmpfCmb1.SelectedIndex = i;
                    tmpfRes = true;
                    break;
                }
            }
            return tmpfRes;
        }
        /** 
      * set combobox items by string[] items
      * @param fCmb1
      * @param fItems {Array of string}
      */
        public static void SetComboBoxItems(System.Windows.Forms.ComboBox tmpfCmb1, String[] tmpfItems)
        {
            // Replaces all items in array order; duplicates are kept and a null array throws from
            // the foreach.
            tmpfCmb1.Items.Clear();
            foreach (String getStdData in tmpfItems)
            {
                tmpfCmb1.Items.Add(getStdData);
            }
        }


        /**
     * item value -> item index
     */
        public static int ItemValue2ItemIndex(String tmpValue, String[] tmpfItemValues, int[] tmpfItemIndexs, ref int tmpfRes)
        {
            // Scans the values in parallel with the index array and returns the index at the first
            // matching position. For example, values {"0","1"} and indexes {0,1} with "1" give 1
            // and tmpfRes 1, while "7" gives 0 and tmpfRes 0. Because 0 is also a valid index,
            // callers must check tmpfRes.
            tmpfRes = 0;
            int tmpfIdx = 0;

            for (int i = 0; i <= tmpfItemValues.Length - 1; i++)
            {
                if (tmpfItemValues[i] == tmpValue)
                {
                    tmpfIdx = tmpfItemIndexs[i];
                    tmpfRes = 1;
                    break;
                }
            }

            return tmpfIdx;
        }

        public static String ItemIndex2ItemValue(int tmpValue, String[] tmpfItemValues, int[] tmpfItemIndexs, ref int tmpfRes)
        {
            // Inverse of ItemValue2ItemIndex: finds the first position holding the index and
            // returns the value there, or "" with tmpfRes 0 when no position matches.
            tmpfRes = 0;
            String tmpfVal = "";

            for (int i = 0; i <= tmpfItemIndexs.Length - 1; i++)
            {
                if (tmpfItemIndexs[i] == tmpValue)
                {
                    tmpfVal = tmpfItemValues[i];
                    tmpfRes = 1;
                    break;
                }
            }

            return tmpfVal;
        }


        public static void SetParaByPrintModelName(string tmpfMn)
        {
            SetHandshakingByPrintModelName(tmpfMn);
        }

        public static string[] Handshaking_Values;
        public static string[] Handshaking_Captions;
        public static int[] Handshaking_ItemIndexs;
        /// <summary>
        /// The three arrays are always built with the same length, and each value string equals its
        /// item index, so ItemValue2ItemIndex and ItemIndex2ItemValue map "1" and 1 to each other.
        /// </summary>
        public static void SetHandshakingByPrintModelName(String tmpfMn)
        {
            // Wrapping the name in commas means it matches only a comma-bounded entry, not part of
            // a longer name. The Type1 list is checked first, so a model in both lists gets the
            // DTR/DSR and XON/XOFF pair.
            if (GlobalConst.FTN_Handshaking_Type1.Contains("," + tmpfMn + ","))
            {
                Handshaking_Values = new String[2];
                Handshaking_Captions = new String[2];
                Handshaking_ItemIndexs = new int[2];

                Handshaking_Values[0] = "0";
                Handshaking_Captions[0] = GlobalLangVar.SLang_Handshaking_DTR_DSR;
                Handshaking_ItemIndexs[0] = 0;

                Handshaking_Values[1] = "1";
                Handshaking_Captions[1] = GlobalLangVar.SLang_Handshaking_XON_XOFF;
                Handshaking_ItemIndexs[1] = 1;
            }
            else if (GlobalConst.FlowControl_TP585.Contains("," + tmpfMn + ","))
            {
                Handshaking_Values = new String[2];
                Handshaking_Captions = new String[2];
                Handshaking_ItemIndexs = new int[2];

                Handshaking_Values[0] = "0";
                Handshaking_Captions[0] = GlobalLangVar.SLang_Handshaking_CTS;
                Handshaking_ItemIndexs[0] = 0;

                Handshaking_Values[1] = "1";
                Handshaking_Captions[1] = GlobalLangVar.SLang_Handshaking_XOFF;
                Handshaking_ItemIndexs[1] = 1;
            }
            else
            {
                // Models in neither list get all five modes, coded 0 to 4 as in
                // GlobalConstVar.Value_Handshaking_*.
                Handshaking_Values = new String[5];
                Handshaking_Captions = new String[5];
                Handshaking_ItemIndexs = new int[5];

                Handshaking_Values[0] = "0";
                Handshaking_Captions[0] = GlobalLangVar.SLang_Handshaking_CTS;
                Handshaking_ItemIndexs[0] = 0;

                Handshaking_Values[1] = "1";
                Handshaking_Captions[1] = GlobalLangVar.SLang_Handshaking_XOFF;
                Handshaking_ItemIndexs[1] = 1;

                Handshaking_Values[2] = "2";
                Handshaking_Captions[2] = GlobalLangVar.SLang_Handshaking_RTS;
                Handshaking_ItemIndexs[2] = 2;

                Handshaking_Values[3] = "3";
                Handshaking_Captions[3] = GlobalLangVar.SLang_Handshaking_CTS_2;
                Handshaking_ItemIndexs[3] = 3;

                Handshaking_Values[4] = "4";
                Handshaking_Captions[4] = GlobalLangVar.SLang_Handshaking_RTS_CTS;
                Handshaking_ItemIndexs[4] = 4;
            }
        }

        /**
     * call in MainForm.formActivated()
     */
        public static void DoTestAfterMainFormOk()
        {
            // Runs only in debug mode; the result of the Contains call is not used.
            if (GlobalUtilityVar.GIsDebug == true)
            {
                GlobalConst.FTN_AdvancedS_BtType1.Contains("printer.ModelName");
            }
        }

        /**
     * when packaging, jump this method
     */
        public static void ShowSetupWarn()
        {
            // In debug mode only, shows a pre-release checklist, with the text passed through
            // GlobalCmnVar.GetDLangStr.
            if (GlobalUtilityVar.GIsDebug == true)
            {
                System.Windows.Forms.MessageBox.Show(
                    GlobalCmnVar.GetDLangStr("1:编译基础库之前去掉调试信息(DDir,...);" +
                        "2:确定PrinterConnectSettings.xml列是否正确;" +
                        "3:确定版本是否正确(包括文件信息,主界面标题,安装包版本)" +
                        "4:确定打印机列表是否正确(特别是 产线工具 和 P36专用工具)..."));
            }
        }

        public static void DoTest()
        {
            // DoTest and DoTest01 each return at once unless debug mode is on; DoCreate reaches
            // them through DoTest.
            if (!GlobalUtilityVar.GIsDebug)
            {
                return;
            }
            DoTest01();
        }

        public static void DoTest01()
        {
            if (!GlobalUtilityVar.GIsDebug)
            {
                return;
            }
            bool IsSame1 = false;
            bool IsSame2 = false;
            bool IsSame3 = false;
            if (IsSame1 == true && IsSame2 == false)
            {
            }
        }

    }
}
