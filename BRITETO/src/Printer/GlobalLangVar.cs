/*
 * Holds the handshaking mode captions that SetHandshakingByPrintModelName copies into its caption
 * array. They are assignable statics, so a change affects only arrays built after it.
 */
using System;

namespace BRITETO.Printer
{
    public class GlobalLangVar
    {
        #region 握手模式
        /**
       * CTS握手
       */
        public static String SLang_Handshaking_CTS = "RTS_CTS";

        /**
         * XOFF握手
         */
        public static String SLang_Handshaking_XOFF = "XON_XOFF";

        /**
         * RTS握手
         */
        public static String SLang_Handshaking_RTS = "MODE_RTS";

        /**
         * CTS握手
         */
        public static String SLang_Handshaking_CTS_2 = "MODE_CTS";

        /**
         * RTS_CTS握手
         */
        public static String SLang_Handshaking_RTS_CTS = "MODE_RTS_CTS";

        /// <summary>
        /// Used only by the Type1 branch of SetHandshakingByPrintModelName.
        /// </summary>
        public static string SLang_Handshaking_DTR_DSR = "DTR/DSR";
        public static string SLang_Handshaking_XON_XOFF = "XON/XOFF";

        #endregion

    }
}
