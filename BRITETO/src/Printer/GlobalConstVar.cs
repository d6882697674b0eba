/*
 * Holds shared settings as public static fields: culture codes, port type names, model and company
 * identifiers, area codes, two read-wait values, feature keys, serial handshaking codes and the
 * column layout of a port-settings table. The fields are static but neither const nor readonly, so
 * a reassignment anywhere changes the value every reader sees. Some groups must agree with values
 * built elsewhere; for example, the handshaking codes match the item values that GlobalDalnerixVar
 * builds for its handshaking list.
 */
using System;

namespace BRITETO.Printer
{
    /**
   * 全局常量类
   */
    public class GlobalConstVar
    {
        /**
        * culture en-US
        */
        public static string Culture_en_US = "en-US";	// {english}

        /**
         * culture zh-CN
         */
        public static string Culture_zh_CN = "zh-CN";	// {chinese}

        /**
         * culture zh-TW
         */
        public static string Culture_zh_TW = "zh-TW";	// {chinese}

        /**
         * culture pt-BR
         */
        public static string Culture_pt_BR = "pt-BR"; // {Portuguese}



        /** 与dll中经过验证的对应关系相同,PortTypeX具体定义为: */

        /**
         * usb port type
         */
        public static string PortTypeUSB = "USB";

        /**
         * com port type
         */
        public static string PortTypeCOM = "COM";

        /**
         * lpt port type
         */
        public static string PortTypeLPT = "LPT";

        /**
         * eth port type
         */
        public static string PortTypeETH = "ETH";

        public static string TTName_BRITETO_DALNERIX = "BRITETO_DALNERIX";

        public static string CoName_HS_B = "HS_B";
        public static string CoName_Dalveto = "Dalveto";

        /// <summary>
        /// Customer area is 1 and factory area is 0; code checking for the factory area tests
        /// against 0, which is also the default value of an int.
        /// </summary>
        public static int Area_1_Customer = 1;
        public static int Area_0_Factory = 0;


        /// <summary>
        /// Two separate wait values, 50 and 100, so a caller can choose the shorter or the longer
        /// wait; their unit is set by the code that reads them.
        /// </summary>
        public static int CWaitTimeBeforeRead01 = 50;
        public static int CWaitTimeBeforeRead02 = 100;

        /// <summary>
        /// Feature keys whose string value is the field name without the leading C, so a key found
        /// in data can be traced back to its field by adding that letter.
        /// </summary>
        public static string CFTNNo_IsbtnHardwareInfo_NotFactory = "FTNNo_IsbtnHardwareInfo_NotFactory";
        public static string CFTNNo_IsButtonIDSN_NotFactory = "FTNNo_IsButtonIDSN_NotFactory";
        public static string CFTNNo_IsbtnFactorySetting_NotFactory = "FTNNo_IsbtnFactorySetting_NotFactory";
        public static string CFTNNo_SetCutterMode_NotFactory = "FTNNo_SetCutterMode_NotFactory";
        public static string CFTNNo_IsbtnCheckCRC_NotFactory = "FTNNo_IsbtnCheckCRC_NotFactory";
        public static string CFTNNo_IsbtnDevicePara_NotFactory = "FTNNo_IsbtnDevicePara_NotFactory";
        public static string CFTNNo_SetSensorFeed_NotFactory = "FTNNo_SetSensorFeed_NotFactory";
        public static string CFTNNo_IsbtnSetBTFunction_NotFactory = "FTNNo_IsbtnSetBTFunction_NotFactory";
        public static string CFTNNo_btnEthernetSetting_NotFactory = "FTNNo_btnEthernetSetting_NotFactory";
        public static string CFTNNo_IsbtnDownloadWebPage_NotFactory = "FTNNo_IsbtnDownloadWebPage_NotFactory";

        public static string CFTNNo_PrintText_TP80BE = "FTNNo_PrintText_TP80BE";
        public static string CFTNNo_PrintText_N31BT = "FTNNo_PrintText_N31BT";
        public static string CFTNNo_IsbtnPrintConfigInfo_Type01 = "FTNNo_IsbtnPrintConfigInfo_Type01";
        public static string CFTNNo_IsbtnPrintConfigInfo_Type02 = "FTNNo_IsbtnPrintConfigInfo_Type02";
        public static string CFTNNo_BlockPrint_CmdType01 = "FTNNo_BlockPrint_CmdType01";
        public static string CFTNNo_DFU_Type1_DfuFile = "FTNNo_DFU_Type1_DfuFile";

        public static string CFTNNo_SelectProgramLanguage_HM_E300 = "FTNNo_SelectProgramLanguage_HM_E300";

        /// <summary>
        /// Handshaking codes 0 to 4 follow the order of the five-entry list in
        /// GlobalDalnerixVar.SetHandshakingByPrintModelName (CTS, XOFF, RTS, CTS_2, RTS_CTS), so
        /// reordering either side breaks the match between a stored code and its caption.
        /// </summary>
        public static int Value_Handshaking_CTS = 0;
        public static int Value_Handshaking_XOFF = 1;
        public static int Value_Handshaking_RTS = 2;
        public static int Value_Handshaking_CTS_2 = 3;
        public static int Value_Handshaking_RTS_CTS = 4;

        /// <summary>
        /// Auto flags are the strings "Y" and "N", so tests must match the text exactly, including
        /// case; PortUSB holds the same "USB" text as PortTypeUSB.
        /// </summary>
        public static String UsbAutoIsY = "Y";
        public static String UsbAutoIsN = "N";
        public static String PortUSB = "USB";

        /// <summary>
        /// Column positions 0 to 7 of the port-settings table; each ColN_ index pairs with the
        /// ColName_ entry of the same suffix, so adding or reordering a column means changing both
        /// lists together.
        /// </summary>
        public static int ColN_ID = 0;
        public static int ColN_DriverName = 1;
        public static int ColN_PortType = 2;
        public static int ColN_PortSettings = 3;
        public static int ColN_DisplayInfo = 4;
        public static int ColN_Notes = 5;
        public static int ColN_PortSettingsPos = 6;
        public static int ColN_PortSettingsPosIs = 7;
        public static string ColName_ID = "ID";
        public static string ColName_DriverName = "DriverName";
        public static string ColName_PortType = "PortType";
        public static string ColName_PortSettings = "PortSettings";
        public static string ColName_DisplayInfo = "DisplayInfo";
        public static string ColName_Notes = "Notes";
        public static string ColName_PortSettingsPos = "PortSettingsPos";
        public static string ColName_PortSettingsPosIs = "PortSettingsPosIs";


    }
}
