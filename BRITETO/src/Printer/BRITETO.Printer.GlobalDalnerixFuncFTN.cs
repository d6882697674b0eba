/*
 * Decides whether a printer model appears in the comma-separated list kept for a feature number.
 * Three static properties hold the default name values. GetFTNIs and GetFTNIsByModelName take
 * whatever they are not given from those properties and pass everything to GetFTNIsByTCMO. That
 * method picks a list by comparing the feature number against a fixed series of constants. It then
 * stores the list in the ref string and searches it for the model wrapped in commas.
 */
using System;
using System.Linq;

namespace BRITETO.Printer
{
    public class GlobalDalnerixFuncFTN
    {
        /// <summary>
        /// These backing fields start empty. Until ModelName is set, GetFTNIs searches for the
        /// empty model. That builds the search string ",,", which matches only a list holding an
        /// empty entry.
        /// </summary>
        private static string _ModelName = "";
        private static string _CoName = "";
        private static string ttname = "";
        //----------------------------------
        public static string ModelName { get => _ModelName; set => _ModelName = value; }
        public static string CoName { get => _CoName; set => _CoName = value; }
        public static string TTName { get => ttname; set => ttname = value; }
        //----------------------------------
        public static bool GetFTNIs(string tmpfFTNNo, ref string tmpfFTNStr)
        {
            // Uses all three stored values, so callers must set ModelName first for the result to
            // mean anything.
            return GetFTNIsByTCMO(TTName, CoName, ModelName, tmpfFTNNo, ref tmpfFTNStr);
        }
        public static bool GetFTNIsByModelName(string tmpfModelName, string tmpfFTNNo, ref string tmpfFTNStr)
        {
            // Only the model is given explicitly here; the other two names still come from the
            // static properties.
            return GetFTNIsByTCMO(TTName, CoName, tmpfModelName, tmpfFTNNo, ref tmpfFTNStr);
        }
        /// <summary>
        /// Returns true when the model appears in the list for the given feature number. tmpfFTNStr
        /// receives that list whether or not the model matches. An unrecognised feature number
        /// leaves tmpfFTNStr empty and returns false.
        /// </summary>
        public static bool GetFTNIsByTCMO(string tmpfTTName,string tmpfCoName, string tmpfModelName, string tmpfFTNNo, ref string tmpfFTNStr)
        {
            bool tmpfBo = false;
            // The model is trimmed of edge commas and then wrapped in commas. This makes "N31"
            // match only a whole entry, so it never matches inside ",N31BT,". Each list must
            // therefore begin and end with a comma.
            string tmpfModelName1 = GlobalCmnDalnerixVar.ModelName2ModelName(tmpfModelName);
            tmpfFTNStr = "";

            // The branches are tried in order with ordinal string equality, and only the first
            // matching constant runs. Each branch sets tmpfFTNStr before testing membership, so
            // the caller receives the list even on a miss.
            if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnHardwareInfo_NotFactory)
            {
                tmpfFTNStr = GlobalConst.FTN_IsbtnHardwareInfo_NotFactory;
                // For example, with the list ",A1,B2," and the model "B2", the search string
                // ",B2," is found and the method returns true. The model "B" builds ",B,", which
                // is not found, so the method returns false.
                if (GlobalConst.FTN_IsbtnHardwareInfo_NotFactory.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    // A hit returns at once. A miss in any branch skips the rest of the chain and
                    // reaches the final return with tmpfBo still false.
                    return tmpfBo;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_PrintText_TP80BE)
            {
                tmpfFTNStr = GlobalConst.FTN_PrintText_TP80BE;
                if (GlobalConst.FTN_PrintText_TP80BE.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    return tmpfBo;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_PrintText_N31BT)
            {
                tmpfFTNStr = GlobalConst.FTN_PrintText_N31BT;
                if (GlobalConst.FTN_PrintText_N31BT.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    return tmpfBo;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type01)
            {
                tmpfFTNStr = GlobalConst.FTN_IsbtnPrintConfigInfo_Type01;
                if (GlobalConst.FTN_IsbtnPrintConfigInfo_Type01.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    return tmpfBo;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type02)
            {
                tmpfFTNStr = GlobalConst.FTN_IsbtnPrintConfigInfo_Type02;
                if (GlobalConst.FTN_IsbtnPrintConfigInfo_Type02.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    return tmpfBo;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_BlockPrint_CmdType01)
            {
                tmpfFTNStr = GlobalConst.FTN_BlockPrint_CmdType01;
                if (GlobalConst.FTN_BlockPrint_CmdType01.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    return tmpfBo;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_DFU_Type1_DfuFile)
            {
                tmpfFTNStr = GlobalConst.FTN_DFU_Type1_DfuFile;
                if (GlobalConst.FTN_DFU_Type1_DfuFile.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    return tmpfBo;
                }
            }
            
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_SelectProgramLanguage_HM_E300)
            {
                tmpfFTNStr = GlobalConst.FTN_SelectProgramLanguage_HM_E300;
                if (GlobalConst.FTN_SelectProgramLanguage_HM_E300.Contains("," + tmpfModelName1 + ","))
                {
                    tmpfBo = true;
                    return tmpfBo;
                }
            }
            // This is reached when the model is not in the chosen list or when no constant matched
            // the feature number. tmpfBo is false in both cases.
            return tmpfBo;

        }//是否在指定清单内
    }
}
