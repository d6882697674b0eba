/*
 * Holds the process-wide OEM configuration object OemTC and a helper that trims commas from model
 * names. CreateOemTC picks a subclass by comparing the company name with GlobalConstVar constants,
 * then calls CheckOemTC, which puts in a CoBritetoOemUnknown when OemTC is still null.
 */
using System;

namespace BRITETO.Printer
{
    public class GlobalCmnDalnerixVar
    {

        //OEM特色,可以识别哪个OEM原厂的需求
        public static CoBase OemTC;//客户专用程序实例化
        public static void DoCreate()
        {
        }
        public static void DoDestory()
        {
        }
        /// <summary>
        /// An unmatched name leaves any OemTC already assigned in place; only a null OemTC becomes
        /// the unknown type.
        /// </summary>
        public  static void CreateOemTC(string tmpfCoName)
        {
            if (tmpfCoName == GlobalConstVar.CoName_HS_B)
            {
                OemTC = new CoBritetoOemHS_B();
            }
            else if (tmpfCoName == GlobalConstVar.CoName_Dalveto)
            {
                OemTC = new CoBritetoOemDalveto();
            }
            
            CheckOemTC();
        }
        public static void CheckOemTC()
        {
                                if ( OemTC==null )
                                {
                                    OemTC = new CoBritetoOemUnknown();
                                }
                                
        }
        /// <summary>
        /// Strips one leading and one trailing comma. For example, ",PM281-K," becomes "PM281-K,"
        /// after the first step and "PM281-K" after the second. The trailing check looks at the
        /// first remaining comma, so "A,B," comes back unchanged.
        /// </summary>
        public static string ModelName2ModelName(string tmpfModelName)
        {
            string tmpfstr1 = tmpfModelName;
            int i = -1;

            if (tmpfstr1 == "")
            {
                return tmpfModelName;
            }
            i = tmpfstr1.IndexOf(",");
            if (i == 0)
            {
                tmpfstr1 = tmpfstr1.Substring(i + 1, ((tmpfstr1.Length) - 1));
            }

            i = tmpfstr1.IndexOf(",");
            if (i == (tmpfstr1.Length - 1))
            {
                tmpfstr1 = tmpfstr1.Substring(0, i);
            }

            return tmpfstr1;
        }
    }
}
