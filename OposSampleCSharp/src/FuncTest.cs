/*
 * Drives a receipt printer and a cash drawer through their OPOS control objects from a Windows
 * Forms test panel. Every printer button's click goes to Do and every drawer button's click goes
 * to Do_CashDrawer. Each of these first opens, claims and enables its device if that has not
 * happened yet, then runs the branch whose button matches the sender. Whether a device is open is
 * kept in two flags, which the open and close helpers set and clear, so an open device is reused
 * by later clicks until the form closes. Device names come from appSettings, and status updates
 * and asynchronous completions are reported in message boxes.
 */
namespace OposSample_CSharp
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Holds both control objects for the life of the form and keeps each device open between
    /// clicks. The long list of constants gives names to the numeric codes passed to the control
    /// objects and compared against their results.
    /// </summary>
    public class FuncTest : Form
    {
        /// <summary>
        /// Each flag becomes true only after its open helper has finished every step. The close
        /// helpers reset it, and Do and Do_CashDrawer test it to decide whether to open the device
        /// first.
        /// </summary>
        private Boolean isOpenedPrinter = false, isOpenedCashDrawer = false;
        //Opos
        private OposPOSPrinter_CCO.OPOSPOSPrinter posprinter1;
        /// <summary>
        /// Both control objects are created once in the constructor; Open is not called until a
        /// button first needs the device.
        /// </summary>
        private OposCashDrawer_CCO.OPOSCashDrawer cashdrawer1;
        /// <summary>
        /// Device names passed to Open; the constructor fills them from appSettings, falling back
        /// to the literal names when a key is missing.
        /// </summary>
        private String strPrinter = null, strCashDrawer = null; 
        //Common Value
        private const int OPOS_S_CLOSED = 1;  		               /* The device is closed. */
        private const int OPOS_S_IDLE = 2;  		               /* The device is open and idle. */
        private const int OPOS_S_BUSY = 3;  		               /* The device is open and busy. */
        private const int OPOS_S_ERROR = 4;	                   /* The device is in an error state. */
        /// <summary>
        /// The open helpers compare ResultCode against this after Open, ClaimDevice and enabling,
        /// and Do_CashDrawer compares the OpenDrawer and WaitForDrawerClose return values against
        /// it.
        /// </summary>
        private const int OPOS_SUCCESS = 0;
        private const int OPOS_E_CLOSED = 101;
        private const int OPOS_E_CLAIMED = 102;                    /* The device has already been claimed. */
        private const int OPOS_E_NOTCLAIMED = 103;                 /* You must claim the device before using it. */
        private const int OPOS_E_NOSERVICE = 104;                  /* The specified device could not be found. */
        private const int OPOS_E_DISABLED = 105;                   /* Device is not enabled. */
        private const int OPOS_E_ILLEGAL = 106;                    /* Illegal request */
        private const int OPOS_E_NOHARDWARE = 107;                 /* The device is not connected or capable. */
        private const int OPOS_E_OFFLINE = 108;                    /* The device is offline. */
        private const int OPOS_E_NOEXIST = 109;                    /* The file does not exist. */
        private const int OPOS_E_EXISTS = 110;                     /* The file already exists. */
        private const int OPOS_E_FAILURE = 111;
        private const int OPOS_E_TIMEOUT = 112;
        private const int OPOS_E_BUSY = 113;
        private const int OPOS_E_EXTENDED = 114;
        private const int OPOS_E_DEPRECATED = 115;	               /* The method has been deprecated and is no longer usable. */
        private const int OPOSERR = 100;
        /// <summary>
        /// Its value, 200, is also passed as the last two numeric arguments of WaitForDrawerClose
        /// in Do_CashDrawer.
        /// </summary>
        private const int OPOSERREXT = 200;
        private const int OPOS_EX_NOTSUPPORTED = 300;		       /* Not implemented on this device. */
        /// <summary>
        /// Has the same value, 301, as OPOS_OR_ALREADYOPEN below; the open helpers switch on
        /// OpenResult using only the OPOS_OR_ and OPOS_ORS_ names, so the two never meet in one
        /// switch.
        /// </summary>
        private const int OPOS_EX_BADPARAM = 301;		           /* One or more of the parameters passed to this method are wrong. */
        //Printer Value
        private const int OPOS_ESTATS_ERROR = 280;                 /* Printer Statistics */
        private const int OPOS_ESTATS_DEPENDENCY = 282;
        private const int OPOS_EFIRMWARE_BAD_FILE = 281;           /* Printer Firmware */
        //Opos Exceptions
        private const int OPOS_OR_ALREADYOPEN = 301;               /* Open Result code. */
        /// <summary>
        /// The OpenResult values from OPOS_OR_ALREADYOPEN through OPOS_ORS_CONFIG each get a fixed
        /// message in both open helpers. OPOS_ORS_SPECIFIC has no case there, so a result of 450
        /// falls through to the numeric text.
        /// </summary>
        private const int OPOS_OR_REGBADNAME = 302;
        private const int OPOS_OR_REGPROGID = 303;	               /* Couldn't convert ProgID to a CLSID. */
        private const int OPOS_OR_CREATE = 304;	                   /* Couldn't create UIO. */
        private const int OPOS_OR_BADIF = 305;  		           /* UIO doesn't support required interface. */
        private const int OPOS_OR_FAILEDOPEN = 306; 		       /* UIO failed Open(). */
        private const int OPOS_OR_BADVERSION = 307;		           /* UIO is for a version of the standard this CCO doesn't support. */
        private const int OPOS_ORS_NOPORT = 401;
        private const int OPOS_ORS_NOTSUPPORTED = 402;
        private const int OPOS_ORS_CONFIG = 403;
        private const int OPOS_ORS_SPECIFIC = 450;                 /* The low 8 bits are error-specific. */
        //GetPropertyNumber and SetPropertyNumber property list
        private const int OPOS_BC_NONE = 0;
        private const int OPOS_BC_NIBBLE = 1;
        private const int OPOS_BC_DECIMAL = 2;
        private const int OPOS_CH_INTERNAL = 1;                    /* CheckHealthLevel */
        private const int OPOS_CH_EXTERNAL = 2;
        private const int OPOS_CH_INTERACTIVE = 3;
        private const int OPOS_PR_NONE = 0;                        /* PowerReporting */
        private const int OPOS_PR_STANDARD = 1;
        private const int OPOS_PR_ADVANCED = 2;
        private const int OPOS_PN_DISABLED = 0;                    /* PowerNotify */
        private const int OPOS_PN_ENABLED = 1;
        private const int OPOS_PS_UNKNOWN = 2000;                  /* PowerState */
        private const int OPOS_PS_ONLINE = 2001;
        private const int OPOS_PS_OFF = 2002;
        private const int OPOS_PS_OFFLINE = 2003;
        private const int OPOS_PS_OFF_OFFLINE = 2004;
        private const int OPOS_CFV_FIRMWARE_OLDER = 1;             /* CompareFirmwareVersion firmwareResult */
        private const int OPOS_CFV_FIRMWARE_SAME = 2;
        private const int OPOS_CFV_FIRMWARE_NEWER = 3;
        private const int OPOS_CFV_FIRMWARE_DIFFERENT = 4;
        private const int OPOS_CFV_FIRMWARE_UNKNOWN = 5;
        private const int OPOS_EL_OUTPUT = 1;                      /* ErrorEvent locus */
        private const int OPOS_EL_INPUT = 2;
        private const int OPOS_EL_INPUT_DATA = 3;
        private const int OPOS_ER_RETRY = 11;                      /* ErrorEvent response */
        private const int OPOS_ER_CLEAR = 12;
        private const int OPOS_ER_CONTINUEINPUT = 13;
        private const int OPOS_SUE_POWER_ONLINE = 2001;            /*  StatusUpdate data */
        private const int OPOS_SUE_POWER_OFF = 2002;
        private const int OPOS_SUE_POWER_OFFLINE = 2003;
        private const int OPOS_SUE_POWER_OFF_OFFLINE = 2004;
        private const int OPOS_SUE_UF_PROGRESS = 2100;
        private const int OPOS_SUE_UF_COMPLETE = 2200;
        private const int OPOS_SUE_UF_COMPLETE_DEV_NOT_RESTORED = 2205;
        private const int OPOS_SUE_UF_FAILED_DEV_OK = 2201;
        private const int OPOS_SUE_UF_FAILED_DEV_UNRECOVERABLE = 2202;
        private const int OPOS_SUE_UF_FAILED_DEV_NEEDS_FIRMWARE = 2203;
        private const int OPOS_SUE_UF_FAILED_DEV_UNKNOWN = 2204;
        private const int OPOS_FOREVER = -1;
        //Printer
        private const int PTR_S_JOURNAL = 1;                       /* ErrorStation */
        private const int PTR_S_RECEIPT = 2;
        private const int PTR_S_SLIP = 4;
        /// <summary>
        /// Station values are bit flags, so each pair is the sum of its singles: journal 1 plus
        /// receipt 2 gives 3, journal plus slip 4 gives 5, and receipt plus slip gives 6. Every
        /// printer call in this form passes PTR_S_RECEIPT alone.
        /// </summary>
        private const int PTR_S_JOURNAL_RECEIPT = 3;
        private const int PTR_S_JOURNAL_SLIP = 5;
        private const int PTR_S_RECEIPT_SLIP = 6;
        private const int PTR_TP_TRANSACTION = 11;                 /* OPOSPOSPrinter Transaction */
        private const int PTR_TP_NORMAL = 12;
        /// <summary>
        /// Each is 0x8000 added to a combined station value above: 0x8003 is 0x8000 + 3, 0x8005 is
        /// 0x8000 + 5 and 0x8006 is 0x8000 + 6.
        /// </summary>
        private const int PTR_TWO_RECEIPT_JOURNAL = 0x8003;
        private const int PTR_TWO_SLIP_JOURNAL = 0x8005;
        private const int PTR_TWO_SLIP_RECEIPT = 0x8006;
        private const int PTR_CCS_ALPHA = 1;                       /* CharacterSet CapCharacterSet property value */
        private const int PTR_CCS_ASCII = 998;
        private const int PTR_CCS_KANA = 10;
        private const int PTR_CCS_KANJI = 11;
        private const int PTR_CCS_UNICODE = 997;
        private const int PTR_CS_CH = 936;                         /* CapCharacterSet */
        private const int PTR_CS_UNICODE = 997;
        private const int PTR_CS_ASCII = 998;
        private const int PTR_CS_WINDOWS = 999;
        private const int PTR_CS_ANSI = 999;
        private const int PTR_EL_NONE = 1;                         /* ErrorLevel */
        private const int PTR_EL_RECOVERABLE = 2;
        private const int PTR_EL_FATAL = 3;
        private const int PTR_MM_DOTS = 1;                         /* MapMode */
        private const int PTR_MM_TWIPS = 2;
        private const int PTR_MM_ENGLISH = 3;
        private const int PTR_MM_METRIC = 4;
        private const int PTR_COLOR_PRIMARY = 0x0001;              /* SetColor Color property type code */
        private const int PTR_COLOR_CUSTOM1 = 0x0002;
        private const int PTR_COLOR_CUSTOM2 = 0x0004;
        private const int PTR_COLOR_CUSTOM3 = 0x0008;
        private const int PTR_COLOR_CUSTOM4 = 0x0010;
        private const int PTR_COLOR_CUSTOM5 = 0x0020;
        private const int PTR_COLOR_CUSTOM6 = 0x0040;
        private const int PTR_COLOR_CYAN = 0x0100;
        private const int PTR_COLOR_MAGENTA = 0x0200;
        private const int PTR_COLOR_YELLOW = 0x0400;
        /// <summary>
        /// Declared long because 0x80000000 is 2147483648, one more than int.MaxValue, so it cannot
        /// be an int constant.
        /// </summary>
        private const long PTR_COLOR_FULL = 0x80000000L;
        /// <summary>
        /// Apart from UNKNOWN, the cartridge states are single bits that can be combined, so a
        /// state of 3 is REMOVED and EMPTY together; OK is zero, with no bit set.
        /// </summary>
        private const int PTR_CART_UNKNOWN = 0x10000000;           /* RecCartridgeState */
        private const int PTR_CART_OK = 0x00000000;
        private const int PTR_CART_REMOVED = 0x00000001;	       /* one or more flags set for each state */
        private const int PTR_CART_EMPTY = 0x00000002;
        private const int PTR_CART_NEAREND = 0x00000004;
        private const int PTR_CART_CLEANING = 0x00000008; 
        private const int PTR_CN_DISABLED = 0;                     /* CoverNotify */
        private const int PTR_CN_ENABLED = 1;
        private const int PTR_PM_BITMAP = 1;                       /* PrintMode */
        private const int PTR_PM_BARCODE = 2;
        private const int PTR_PM_BM_ROTATE = 4;
        private const int PTR_PM_BC_ROTATE = 8;
        private const int PTR_PM_OPAQUE = 0x0010;
        private const int PTR_PD_LEFT_TO_RIGHT = 1;                /* PageModePrintDirection */
        private const int PTR_PD_BOTTOM_TO_TOP = 2;
        private const int PTR_PD_RIGHT_TO_LEFT = 3;
        private const int PTR_PD_TOP_TO_BOTTOM = 4;
        /// <summary>
        /// The CutPaper button sends 75, the partial cut; switching it to PTR_CP_FULLCUT would send
        /// 100.
        /// </summary>
        private const int PTR_CP_PARTIALCUT = 75;                  /* CutPaper percentage */
        private const int PTR_CP_FULLCUT = 100;
        private const int PTR_PM_PAGE_MODE = 1;                    /* PageModePrint */
        private const int PTR_PM_PRINT_SAVE = 2;
        private const int PTR_PM_NORMAL = 3;
        private const int PTR_PM_CANCEL = 4;
        /// <summary>
        /// The Code128 sample on the barcode button uses LEFT, and every other bar code call uses
        /// CENTER. Every call passes TEXT_BELOW, so the text line goes under each bar code.
        /// </summary>
        private const int PTR_BC_LEFT = -1;                        /* PrintBarCode Alignment */
        private const int PTR_BC_CENTER = -2;
        private const int PTR_BC_RIGHT = -3;
        private const int PTR_BC_TEXT_NONE = -11;                  /* PrintBarCode HRIPosition */
        private const int PTR_BC_TEXT_ABOVE = -12;
        private const int PTR_BC_TEXT_BELOW = -13;
        private const int PTR_BCS_UPCA = 101;                      /* PrintBarCode Symbology */
        private const int PTR_BCS_UPCE = 102;
        private const int PTR_BCS_JAN8 = 103;                      /* PTR_BCS_EAN8 Added by JavaPOS */
        /// <summary>
        /// JAN8 and EAN8 share one value, as do JAN13 and EAN13 and, further down, RSS14 and
        /// GS1DATABAR; either name of a pair selects the same symbology.
        /// </summary>
        private const int PTR_BCS_EAN8 = 103;
        private const int PTR_BCS_JAN13 = 104;                     /* PTR_BCS_EAN13 Added by JavaPOS */
        private const int PTR_BCS_EAN13 = 104; 
        private const int PTR_BCS_TF = 105; 
        private const int PTR_BCS_ITF = 106;
        private const int PTR_BCS_Codabar = 107;
        private const int PTR_BCS_Code39 = 108;
        private const int PTR_BCS_Code93 = 109;
        private const int PTR_BCS_Code128 = 110;
        private const int PTR_BCS_UPCA_S = 111;
        private const int PTR_BCS_UPCE_S = 112;
        private const int PTR_BCS_UPCD1 = 113;
        private const int PTR_BCS_UPCD2 = 114;
        private const int PTR_BCS_UPCD3 = 115;
        private const int PTR_BCS_UPCD4 = 116;
        private const int PTR_BCS_UPCD5 = 117;
        private const int PTR_BCS_EAN8_S = 118;
        private const int PTR_BCS_EAN13_S = 119;
        private const int PTR_BCS_EAN128 = 120;
        private const int PTR_BCS_OCRA = 121;
        private const int PTR_BCS_OCRB = 122;
        private const int PTR_BCS_Code128_Parsed = 123;
        private const int PTR_BCS_RSS14 = 131;
        private const int PTR_BCS_RSS_EXPANDED = 132; 
        private const int PTR_BCS_GS1DATABAR = 131;                /* Was PTR_BCS_RSS14 Added by JavaPOS*/
        private const int PTR_BCS_GS1DATABAR_E = 132; 
        private const int PTR_BCS_GS1DATABAR_S = 133;
        private const int PTR_BCS_GS1DATABAR_E_S = 134;
        private const int PTR_BCS_PDF417 = 201; 
        private const int PTR_BCS_MAXICODE = 202;
        private const int PTR_BCS_DATAMATRIX = 203;
        /// <summary>
        /// The buttons use only this symbology and PTR_BCS_Code128.
        /// </summary>
        private const int PTR_BCS_QRCODE = 204;
        private const int PTR_BCS_UQRCODE = 205;
        private const int PTR_BCS_AZTEC = 206;
        private const int PTR_BCS_UPDF417 = 207;
        private const int PTR_BCS_OTHER = 501;
        /// <summary>
        /// PTR_BM_ASIS goes in the width argument of SetBitmap and PrintBitmap, while LEFT, CENTER
        /// and RIGHT go in the alignment argument. The second PrintBitmap call passes a plain width
        /// of 200 instead of ASIS.
        /// </summary>
        private const int PTR_BM_ASIS = -11;                       /* PrintBitmap Alignment */
        private const int PTR_BM_LEFT = -1;
        private const int PTR_BM_CENTER = -2;
        private const int PTR_BM_RIGHT = -3;
        /// <summary>
        /// Its value 1 is passed to SetBitmap as the bitmap number, and the ESC|1B sequences in the
        /// logo and transaction printing recall that same number.
        /// </summary>
        private const int PTR_BMT_BMP = 1;                         /* PrintBitmap Type */
        private const int PTR_BMT_JPEG = 2;
        private const int PTR_BMT_GIF = 3;
        /// <summary>
        /// The rotation values and the BARCODE and BITMAP flags occupy separate bits (257 is 0x101,
        /// 4096 is 0x1000, 8192 is 0x2000), so adding a flag to a rotation works like a bitwise OR.
        /// </summary>
        private const int PTR_RP_NORMAL = 1; 	                   /* RotatePrint rotation */
        private const int PTR_RP_RIGHT90 = 257;
        private const int PTR_RP_LEFT90	= 258;
        private const int PTR_RP_ROTATE180 = 259;
        private const int PTR_RP_BARCODE = 4096;
        private const int PTR_RP_BITMAP = 8192;
        /// <summary>
        /// These are the SetLogo slots: ESC|tL recalls the TOP logo and ESC|bL recalls the BOTTOM
        /// logo in the PrintNormal test.
        /// </summary>
        private const int PTR_L_TOP = 1;
        private const int PTR_L_BOTTOM = 2;
        private const int PTR_MF_TO_TAKEUP = 1;
        private const int PTR_MF_TO_CUTTER = 2;
        private const int PTR_MF_TO_CURRENT_TOF = 4;
        private const int PTR_MF_TO_NEXT_TOF = 8;
        private const int PTR_PS_UNKNOWN = 0;
        private const int PTR_PS_SIDE1 = 1;
        private const int PTR_PS_SIDE2 = 2;
        private const int PTR_PS_OPPOSITE = 3;
        private const int PTR_RL_HORIZONTAL = 1;                   /* DrawRuledLine */
        private const int PTR_RL_VERTICAL = 2;
        private const int PTR_LS_SINGLE_SOLID_LINE = 1; 
        private const int PTR_LS_DOUBLE_SOLID_LINE = 2; 
        private const int PTR_LS_BROKEN_LINE = 3;
        private const int PTR_LS_CHAIN_LINE = 4;
        /// <summary>
        /// printer_StatusUpdateEvent names only the receipt cover and paper codes from this list.
        /// Every other value, such as PTR_SUE_IDLE (1001), is shown as a bare number.
        /// </summary>
        private const int PTR_SUE_COVER_OPEN = 11;                 /* StatusUpdate event value */
        private const int PTR_SUE_COVER_OK = 12;
        private const int PTR_SUE_JRN_COVER_OPEN = 60;
        private const int PTR_SUE_JRN_COVER_OK = 61;	
        private const int PTR_SUE_REC_COVER_OPEN = 62;
        private const int PTR_SUE_REC_COVER_OK = 63;	
        private const int PTR_SUE_SLP_COVER_OPEN = 64;
        private const int PTR_SUE_SLP_COVER_OK = 65;
        private const int PTR_SUE_JRN_EMPTY = 21;
        private const int PTR_SUE_JRN_NEAREMPTY = 22;
        private const int PTR_SUE_JRN_PAPEROK = 23;
        private const int PTR_SUE_REC_EMPTY = 24;
        private const int PTR_SUE_REC_NEAREMPTY = 25;
        private const int PTR_SUE_REC_PAPEROK = 26;		
        private const int PTR_SUE_SLP_EMPTY = 27;
        private const int PTR_SUE_SLP_NEAREMPTY = 28;
        private const int PTR_SUE_SLP_PAPEROK = 29;
        private const int PTR_SUE_JRN_CARTRIDGE_EMPTY = 41;
        private const int PTR_SUE_JRN_CARTRIDGE_NEAREMPTY = 42;
        private const int PTR_SUE_JRN_HEAD_CLEANING = 43;
        private const int PTR_SUE_JRN_CARTRIDGE_OK = 44;
        private const int PTR_SUE_REC_CARTRIDGE_EMPTY = 45;
        private const int PTR_SUE_REC_CARTRIDGE_NEAREMPTY = 46;
        private const int PTR_SUE_REC_HEAD_CLEANING = 47;	
        private const int PTR_SUE_REC_CARTRIDGE_OK = 48;
        private const int PTR_SUE_SLP_CARTRIDGE_EMPTY = 49;
        private const int PTR_SUE_SLP_CARTRIDGE_NEAREMPTY = 50;
        private const int PTR_SUE_SLP_HEAD_CLEANING = 51;		
        private const int PTR_SUE_SLP_CARTRIDGE_OK = 52;		
        private const int PTR_SUE_IDLE = 1001;
        /// <summary>
        /// Do_CashDrawer compares the drawer's ResultCodeExtended against this value, 201, to
        /// choose its cover-open message.
        /// </summary>
        private const int OPOS_EPTR_COVER_OPEN = 201;              /* OPOS_Exception Extended */
        private const int OPOS_EPTR_JRN_EMPTY = 202;
        private const int OPOS_EPTR_REC_EMPTY = 203;
        private const int OPOS_EPTR_SLP_EMPTY = 204;
        private const int OPOS_EPTR_SLP_FORM = 205;
        private const int OPOS_EPTR_TOOBIG = 206;
        private const int OPOS_EPTR_BADFORMAT = 207;
        private const int OPOS_EPTR_JRN_CARTRIDGE_REMOVED = 208;
        private const int OPOS_EPTR_JRN_CARTRIDGE_EMPTY = 209;
        private const int OPOS_EPTR_JRN_HEAD_CLEANING = 210;		
        private const int OPOS_EPTR_REC_CARTRIDGE_REMOVED = 211;
        private const int OPOS_EPTR_REC_CARTRIDGE_EMPTY = 212;
        private const int OPOS_EPTR_REC_HEAD_CLEANING = 213;		
        private const int OPOS_EPTR_SLP_CARTRIDGE_REMOVED = 214;
        private const int OPOS_EPTR_SLP_CARTRIDGE_EMPTY = 215;
        private const int OPOS_EPTR_SLP_HEAD_CLEANING = 216;		
        //Cashdrawer
        private const int CASH_SUE_DRAWERCLOSED = 0;               /* StatusUpdateEvent status value */
        /// <summary>
        /// cashdrawer_StatusUpdateEvent matches this value and CASH_SUE_DRAWERCLOSED; any other
        /// status is shown as its number.
        /// </summary>
        private const int CASH_SUE_DRAWEROPEN = 1;		           /* Drawer is open. */
        //Instances 
        private String ESC = null; 
        /// <summary>
        /// When true, the Rotate button prints the receipt with shorter padded lines and no serial
        /// line; when false, it uses the wider lines and adds the serial line.
        /// </summary>
        private bool is58printer = false;

        //Controls
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent creates and lays out these controls. It wires every printer button's
        /// Click to Do and every drawer button's Click to Do_CashDrawer, and those handlers tell
        /// the buttons apart by comparing references with sender.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnCheckHealth;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCutPaper;
        private System.Windows.Forms.Button btnPrintImage;
        private System.Windows.Forms.Button btnPrintBarcode;
        private System.Windows.Forms.Button btnPrintNormal;
        private System.Windows.Forms.Button btnPageMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnAsync;
        private System.Windows.Forms.Button btnRotateMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnTransaction;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCashDrawerCheckHealth;
        private System.Windows.Forms.Button btnQueryDrawerStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOpenDrawer;
        private System.Windows.Forms.Button btnWaitForClose;
        /// <summary>
        /// The PrintNormal button prints its current text on the receipt after the style samples.
        /// </summary>
        private System.Windows.Forms.TextBox txtPrintNormal;

        /// <summary>
        /// The device names come from the appSettings PosPrinter and CashDrawer of the program's
        /// config.
        /// </summary>
        public FuncTest()
        {
            // Builds the controls first, because OpenOposCashDrawer later writes to
            // btnQueryDrawerStatus, which exists only after this call.
            InitializeComponent();
            // Only the control objects are created here. No device is opened, claimed or enabled
            // until the first click calls an open helper.
            posprinter1 = new OposPOSPrinter_CCO.OPOSPOSPrinter();
            cashdrawer1 = new OposCashDrawer_CCO.OPOSCashDrawer();
            // The escape character that starts every ESC| sequence.
            ESC = "\x1B";
            // The ?? fallback covers a missing key: with no PosPrinter entry the printer is opened
            // by the name "PosPrinter", and the same holds for "CashDrawer".
            strPrinter = System.Configuration.ConfigurationManager.AppSettings["PosPrinter"] ?? "PosPrinter";
            strCashDrawer = System.Configuration.ConfigurationManager.AppSettings["CashDrawer"] ?? "CashDrawer";
            // The handlers are attached before any Open, so status and completion events from the
            // first open onward reach the message-box handlers.
            posprinter1.OutputCompleteEvent += posprinter1_OutputCompleteEvent;
            posprinter1.StatusUpdateEvent += printer_StatusUpdateEvent;
            cashdrawer1.StatusUpdateEvent += cashdrawer_StatusUpdateEvent;
        }

        //opos commom functions
        private int OpenOposPrinter(String strPrinter)
        {
            // Opens, claims and enables the printer in that order, undoing the earlier steps when
            // a later one fails, and then registers the receipt bitmap. If the printer is already
            // open it returns 0 at once. After an open failure it returns OpenResult; after a
            // claim or enable failure it returns 0, so callers check isOpenedPrinter instead of
            // the value.
            Int32 openResultCode = 0;
            if (!isOpenedPrinter)
            {
                // Success of each call is learned from ResultCode afterwards, not from a return
                // value.
                posprinter1.Open(strPrinter);
                if (posprinter1.ResultCode != OPOS_SUCCESS)
                {
                    openResultCode = posprinter1.OpenResult;
                    // The message starts as the numeric code, so codes with no case below still
                    // show up: an OpenResult of 450 gives "PosPrinter Failed Open: 450!".
                    String m=openResultCode.ToString().Trim();
                    switch(openResultCode)
                    {
                        case OPOS_OR_ALREADYOPEN:
                            m ="Control Object already open";
                            break;
                        case OPOS_OR_REGBADNAME:
                            m="The registry does not contain a key for the specified device name";
                            break;
                        case OPOS_OR_REGPROGID:
                            m="Could not read the device name key's default value, or could not convert this Prog ID to a valid Class ID";
                            break;
                        case OPOS_OR_CREATE:
                            m="Could not create a service object instance";
                            break;
                        case OPOS_OR_BADIF:
                            m="The service object does not support one or more of the method required by its release";
                            break;
                        case OPOS_OR_FAILEDOPEN:
                            m="The service object returned a failure status";
                            break;
                        case OPOS_OR_BADVERSION:
                            m="The service object major version number is not 1";
                            break;
                        case OPOS_ORS_NOPORT:
                            m="Configured port is invalid or inaccessible";
                            break;
                        case OPOS_ORS_NOTSUPPORTED:
                            m="Does not support the specified device";
                            break;
                        case OPOS_ORS_CONFIG:
                            m="Configuration information error";
                            break;
                    }
                    MessageBox.Show("PosPrinter Failed Open: "+m+"!");
                    // Do ignores this value and tests the flag, which is still false here.
                    return openResultCode;
                }
                // Waits up to 1000 ms for exclusive access. On failure, Close undoes the Open so
                // that the next click starts from a closed device.
                posprinter1.ClaimDevice(1000);
                if (posprinter1.ResultCode != OPOS_SUCCESS)
                {
                    posprinter1.Close();
                    MessageBox.Show("Fails to get the exclusive right for the device.");
                    return openResultCode;					
                }
                // Enabling is the last gate. On failure the claim is released before Close, which
                // reverses the order in which they were taken.
                posprinter1.DeviceEnabled = true;
                if (posprinter1.ResultCode != OPOS_SUCCESS)
                {
                    posprinter1.ReleaseDevice();
                    posprinter1.Close();
                    MessageBox.Show("Fails to get the exclusive right for the device.");
                    return openResultCode;					
                }
                // Registers LOGO.bmp as bitmap 1 on the receipt station, at its own width and
                // centered. The ESC|1B sequences in the logo and transaction printing print it
                // from then on.
                posprinter1.SetBitmap(PTR_BMT_BMP,                 /* The bitmap number */
                                        PTR_S_RECEIPT,             /* The printer station ID */
                                        "LOGO.bmp",                /* The bitmap file name */
                                        PTR_BM_ASIS,               /* The width of print area */
                                        PTR_BM_CENTER);            /* The alignment to print. */
                // Set only after every step has run, so a failed attempt leaves the flag false and
                // the next click starts again from the beginning.
                isOpenedPrinter = true;                
            }
            // Here 0 means either a fresh successful open or a printer that was already open.
            return openResultCode;  
 
        }

        /// <summary>
        /// Reverses OpenOposPrinter by disabling, releasing and then closing the printer. It does
        /// nothing when the flag is false, so calling it for a printer that never opened has no
        /// effect.
        /// </summary>
        private void CloseOposPrinter()
        {
            if (isOpenedPrinter)
            {
                posprinter1.DeviceEnabled = false;
                posprinter1.ReleaseDevice();
                posprinter1.Close();
                // Clearing the flag lets the next printer click reopen the device from scratch.
                isOpenedPrinter = false;                 
            }

        }   

        /// <summary>
        /// Runs the same open, claim and enable sequence as the printer helper, but returns Open's
        /// own return value on every path. Unlike the printer helper, it also labels unmatched
        /// OpenResult codes through a default case.
        /// </summary>
        private int OpenOposCashDrawer(String strCashDrawer)
        {
            int intResult = 0;
            int resultErr = 0;
            String errMsg = null; 
            if (!isOpenedCashDrawer)
            {
                // Success is judged by ResultCode below. intResult is only handed back to
                // Do_CashDrawer, which ignores it and tests isOpenedCashDrawer.
                intResult = cashdrawer1.Open(strCashDrawer);
                if (cashdrawer1.ResultCode != OPOS_SUCCESS)
                {
                    resultErr = cashdrawer1.OpenResult;
                    switch (resultErr)
                    {
                        case OPOS_OR_ALREADYOPEN:
                            errMsg = "Control Object already open";
                            break;
                        case OPOS_OR_REGBADNAME:
                            errMsg = "The registry does not contain a key for the specified device name";
                            break;
                        case OPOS_OR_REGPROGID:
                            errMsg = "Could not read the device name key's default value, or could not convert this Prog ID to a valid Class ID";
                            break;
                        case OPOS_OR_CREATE:
                            errMsg = "Could not create a service object instance";
                            break;
                        case OPOS_OR_BADIF:
                            errMsg = "The service object does not support one or more of the method required by its release";
                            break;
                        case OPOS_OR_FAILEDOPEN:
                            errMsg = "The service object returned a failure status";
                            break;
                        case OPOS_OR_BADVERSION:
                            errMsg = "The service object major version number is not 1";
                            break;
                        case OPOS_ORS_NOPORT:
                            errMsg = "Configured port is invalid or inaccessible";
                            break;
                        case OPOS_ORS_NOTSUPPORTED:
                            errMsg = "Does not support the specified device";
                            break;
                        case OPOS_ORS_CONFIG:
                            errMsg = "Configuration information error";
                            break;
                        // An unlisted code such as 450 produces "Cashdrawer failed to open:
                        // OpenResult:450!".
                        default:
                            errMsg = "OpenResult:" + resultErr.ToString().Trim();
                            break;
                    }
                    MessageBox.Show("Cashdrawer failed to open: " + errMsg + "!");
                    return intResult;
                }
                // Uses the same 1000 ms claim wait as the printer. A failed claim closes the
                // drawer again, so the flag stays false.
                cashdrawer1.ClaimDevice(1000);
                if (cashdrawer1.ResultCode != OPOS_SUCCESS)
                {
                    cashdrawer1.Close();
                    MessageBox.Show("Cashdrawer failed to get the exclusive right for the device.");
                    return intResult;
                }
                // On an enable failure the claim is released before Close, as in the printer
                // helper.
                cashdrawer1.DeviceEnabled = true;
                if (cashdrawer1.ResultCode != OPOS_SUCCESS)
                {
                    cashdrawer1.ReleaseDevice();
                    cashdrawer1.Close();
                    MessageBox.Show("Cashdrawer failed to get the exclusive right for the device.");
                    return intResult;
                }
                //Disable QueryStatus button if not supported
                if (cashdrawer1.CapStatus == false)
                    btnQueryDrawerStatus.Enabled = false;
                // Reached only when Open, claim and enable have all succeeded; by then the
                // QueryStatus button may already have been disabled just above.
                isOpenedCashDrawer = true;
            } 
            return intResult;
        }

        /// <summary>
        /// Reverses OpenOposCashDrawer and clears the flag; when the flag is false it does nothing.
        /// </summary>
        private void CloseOposCashDrawer()
        {
            if (isOpenedCashDrawer)
            {                
                cashdrawer1.DeviceEnabled = false;
                cashdrawer1.ReleaseDevice();
                cashdrawer1.Close();
                isOpenedCashDrawer = false;
            }
        }
        
        /// <summary>
        /// Shared Click handler for every printer button. It opens the printer on first use and
        /// stops with a message if the flag is still false afterwards. Then it runs only the branch
        /// whose button reference equals sender, and each branch ends by updating lblInfo.
        /// </summary>
        private void Do(object sender, System.EventArgs e)
        {
            // Several branches share these locals and each branch assigns them afresh, so no value
            // carries over from one click to the next.
            int barWidth;
            string strBarcode;
            double total;
            int receiptWide, index;
            String strDate, strP, strShopName, strTemp;
            string[] strItems;
            float[] itemCosts;
            string strPadding;
            int leftpadding, line, pageWidth, barHeight;
            bool BarCodePrinted;
            int rotateFlags;
            if (!isOpenedPrinter)
            {
                // This runs on the first click and on any click after a failed open. The flag, not
                // the returned code, decides whether to go on.
                OpenOposPrinter(strPrinter);
                if (!isOpenedPrinter)
                {
                    MessageBox.Show("Cann't print anything due to printer fail!");
                    return;
                }
            }
            if (sender == btnCheckHealth)
            {
                // Runs CheckHealth at the interactive level, 3, then shows the service's
                // CheckHealthText in both the label and a message box.
                posprinter1.CheckHealth(OPOS_CH_INTERACTIVE);
                lblInfo.Text = posprinter1.CheckHealthText;
                MessageBox.Show(lblInfo.Text);
            }
            else if (sender == btnCutPaper)
            {
                // Asks for a 75 percent, partial cut; the label and message follow whatever the
                // call's ResultCode was.
                posprinter1.CutPaper(PTR_CP_PARTIALCUT);
                lblInfo.Text = "CutPaper .";
                MessageBox.Show("CutPaper.");
            }
            else if (sender == btnPrintNormal)
            {
                // Starts a receipt transaction: the logos and lines up to the TransactionPrint
                // call with PTR_TP_NORMAL are held and printed together. SetLogo stores the top
                // and bottom logo strings, which ESC|tL and ESC|bL later recall.
                posprinter1.TransactionPrint(PTR_S_RECEIPT, PTR_TP_TRANSACTION);
                //center the Logo image.
                posprinter1.SetLogo(PTR_L_TOP, ESC + "|cA" + ESC + "|1B");
                //Bottom Logo image.
                posprinter1.SetLogo(PTR_L_BOTTOM, 
                    ESC + "|50uF" + ESC + "|cA" + ESC + "|1B" + ESC + "|uC" + ESC + "|2CIt's Bottom Log.\n");
                //ESC|t Logo 
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|tL:\n");//not print the test,please change setup if you work on older or newer machine.
                // Each sample first prints a caption that spells "ESC|..." in plain letters, with
                // no escape byte, and then the real sequence built from the ESC field. Here ESC|tL
                // prints the data SetLogo stored for PTR_L_TOP.
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|tL\n");
                //ESC|b Logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|bC:" + ESC + "|bCSampleCode\n");
                //ESC|#b Logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|bC:" + ESC + "|bCSampleCode\n");
                //ESC|..b Logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|!bC:" + ESC + "|!bCSampleCode\n");
                //ESC|#u Logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|uC:" + ESC + "|uCSampleCode\n");
                //ESC|..u Logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|!uC:" + ESC + "|!uCSampleCode\n");
                //ESC|#C Logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|1C:" + ESC + "|1CSampleCode\n");
                // The ESC|#C character-size samples end with \n, so each prints on its own line.
                // The ESC|N sample after them returns to normal attributes.
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|2C:" + ESC + "|2CSampleCode\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|3C:" + ESC + "|3CSampleCode\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|4C:" + ESC + "|4CSampleCode\n");
                //ESC|rv Logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|rvC:" + ESC + "|rvCSampleCode\n");
                //ESC|N
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|N:" + ESC + "|N Normal\n");
                //Default settings
                posprinter1.PrintNormal(PTR_S_RECEIPT, "Default CodePage:" + posprinter1.CharacterSet.ToString()+"\n");
                
                // CharacterSet in the line above is read from the printer when the line is built.
                // The text box content is sent next, as typed, inside the same transaction.
                posprinter1.PrintNormal(PTR_S_RECEIPT, "Text:" + txtPrintNormal.Text + "\n");
                //ESC|bL bottom logo
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|bL:\n");
                // Recalls the bottom logo stored by SetLogo(PTR_L_BOTTOM) earlier in this branch;
                // no line feed follows it.
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|bL");

                //ESC|90fP Attribute
                posprinter1.PrintNormal(PTR_S_RECEIPT, "ESC|fP\n" + ESC+"|90fP");

                // Ends the transaction that began at the top of this branch, and the queued logos
                // and lines print now.
                posprinter1.TransactionPrint(PTR_S_RECEIPT, PTR_TP_NORMAL);

                lblInfo.Text = "Print sample style text.";
                MessageBox.Show("Print sample style text.");
            }
            else if (sender == btnPrintBarcode)
            {
                // Height and width are read in the current MapMode units.
                barHeight      = 50;
                barWidth       = 3;
                strBarcode     = "123456789012";
                // The 12-digit data is printed first as a caption line and then as a left-aligned
                // Code128 bar code, height 50 and width 3, with its text underneath.
                posprinter1.PrintNormal(PTR_S_RECEIPT, "Code128 Auto:"+strBarcode + '\n');
                posprinter1.PrintBarCode(PTR_S_RECEIPT,            /* Station */
                                           strBarcode,             /* Data, see the CapTransaction to */
                                           PTR_BCS_Code128,        /* The Symbology of barcode */
                                           barHeight,              /* The Data how height to print, depand of: PrintBarCodeCapStyle, type is mils(add zero on End) */
                                           barWidth,               /* The Width to print, depand of: PrintBarCodeCapStyle */
                                           PTR_BC_LEFT,            /* The Alignment of barcode*/
                                           PTR_BC_TEXT_BELOW);     /* The Column Of to print*/
                // 40 characters of digits and lowercase letters for the QR sample, which is sized
                // 200 by 200 and centered.
                strBarcode = "1234567890abcdefghijklmnopqrstuvwxyzabcd";
                posprinter1.PrintNormal(PTR_S_RECEIPT, "QRCode:"+strBarcode + '\n');
                posprinter1.PrintBarCode(PTR_S_RECEIPT,            /* Station */
                                           strBarcode,             /* Data, see the CapTransaction to */
                                           PTR_BCS_QRCODE,          /* The Symobology of barcode */
                                           200,              /* The Data how height to print,*/
                                           200,              /* The Width to print.*/
                                           PTR_BC_CENTER,                 /* The Alignment of barcode*/
                                           PTR_BC_TEXT_BELOW);     /* The Column Of to print*/
                lblInfo.Text = "Print Barcode sample.";
                MessageBox.Show("Print Barcode sample.");
            }
            else if (sender == btnPrintImage)
            {
                // Prints opos.bmp twice: first at its own width (PTR_BM_ASIS) on the left, then at
                // a width of 200 and centered. The label and message below appear whatever the
                // calls returned.
                posprinter1.PrintBitmap(PTR_S_RECEIPT,             /* The printer station ID */
                                        "opos.bmp",            /* The bitmap file name */
                                        PTR_BM_ASIS,               /* The width of print area */
                                        PTR_BM_LEFT);              /* The alignment to print. */
                posprinter1.PrintBitmap(PTR_S_RECEIPT,             /* The printer station ID */
                                        "opos.bmp",                /* The bitmap file name */
                                        200,                       /* The width of print area */
                                        PTR_BM_CENTER);            /* The alignment to print. */
                lblInfo.Text = "Print opos.bmp .";
                MessageBox.Show("Print program_install_path\\opos.bmp .");
            }
            else if (sender == btnTransaction)
            {
                // Item names and prices are kept in parallel arrays indexed 0 to 4, and the loop
                // below walks both together.
                lblInfo.Text = "Transaction in  progressing...";
                strItems = new string[5];
                itemCosts = new float[5];
                // Four-digit year, month and day joined by dashes, printed centered under the
                // header.
                strDate = DateTime.Now.ToString("yyyy-MM-dd");
                // 20 digits used as the Code128 data at the foot of the receipt.
                strP = "12345678901234567890";
                strItems[0] = "apples";
                itemCosts[0] = 10.0f;

                strItems[1] = "grapes";
                itemCosts[1] = 20.0f;
                strItems[2] = "bananas";
                itemCosts[2] = 30.0f;
                strItems[3] = "lemons";
                itemCosts[3] = 40.0f;
                strItems[4] = "oranges";
                itemCosts[4] = 50.0f;

                // Begin printer transaction 
                posprinter1.TransactionPrint(PTR_S_RECEIPT, PTR_TP_TRANSACTION);
                // Bitmap 1, registered by SetBitmap when the printer opened, is printed centered
                // only when the receipt station reports bitmap support.
                if (posprinter1.CapRecBitmap)
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|cA" + ESC + "|1B");
                // ESC|N resets the attributes, ESC|rA on the next line right-aligns that line, and
                // ESC|#uF feeds # units: 20 before the centered date and 30 after it.
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|N123xxstreet,xxxcity,xxxxstate \n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|rATEL 9999-99-9999   C#2\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|20uF");
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|cA" + strDate + "\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|30uF");
                total = 0f;
                // Only the tax line below uses this width, to pad that line by hand.
                receiptWide = posprinter1.RecLineChars;
                // Adds 10 + 20 + 30 + 40 + 50, so total ends at 150. Each price is formatted with
                // "$#.00" (10 becomes "$10.00") and placed after ESC|rA, so it sits at the right
                // edge.
                for (index = 0; index < 5; index++)
                {
                    total += itemCosts[index];
                    strShopName = itemCosts[index].ToString("$#.00");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, 
                        strItems[index] + ESC + "|rA" + strShopName + "\n");
                }

                // A 100-unit feed separates the item list from the totals.
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|100uF");
                strTemp = "Before adding tax";
                // total is 150 here, so this prints "$150.00".
                strShopName = total.ToString("$#.00");
                posprinter1.PrintNormal(PTR_S_RECEIPT,  strTemp + ESC + "|rA" + strShopName + "\n");
                strTemp = "tax   5.0%";
                strPadding= "";
                // Pads by hand to the line width. "tax   5.0%" is 10 characters and strShopName
                // still holds "$150.00", 7 characters, so a 42-character line gets 42 - 17 = 25
                // spaces. PadLeft throws ArgumentOutOfRangeException if RecLineChars is under 17.
                strPadding=strPadding.PadLeft(receiptWide - (strTemp.Length + strShopName.Length), ' ');
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|uC" + strTemp + strPadding + ESC + "|rA" + strShopName + "\n");
                strTemp = "total";
                // 150 * 1.05 is 157.5, which prints as "$157.50" after ESC|bC and ESC|2C.
                strShopName = (total * 1.05).ToString("$#.00");
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|bC" + ESC + "|2C" + strTemp + ESC + "|rA" + 
                    strShopName + "\n");
                strTemp = "Customer's payment";
                // A fixed payment of 200 prints as "$200.00"; the change line then gives 200 -
                // 157.5 = 42.5, shown as "$42.50".
                strShopName = 200.ToString("$#.00");
                posprinter1.PrintNormal(PTR_S_RECEIPT, strTemp + ESC + "|rA" + strShopName + "\n");
                strTemp = "Change";
                strShopName = (200.0f - total * 1.05).ToString("$#.00");
                posprinter1.PrintNormal(PTR_S_RECEIPT, strTemp + ESC + "|rA" + strShopName + "\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|30uF");

                // The footer bar code (height 100, width 300, centered) is sent only when
                // CapRecBarCode is true. Otherwise the receipt ends after the 30-unit feed above.
                if (posprinter1.CapRecBarCode)
                    posprinter1.PrintBarCode(PTR_S_RECEIPT,        /* Station */
                                               strP,               /* Data, see the CapTransaction to */
                                               PTR_BCS_Code128,    /* The Symbology of barcode */
                                               100,                /* The Data how height to print * /depand of: PrintBarCodeCapStyle */
                                               300,                /* The Width to print. */
                                               PTR_BC_CENTER,             /* The Alignment of barcode */
                                               PTR_BC_TEXT_BELOW); /* The Column Of to print, depend of: CapRecBarCode*/
                // End printer transaction
                posprinter1.TransactionPrint(PTR_S_RECEIPT, PTR_TP_NORMAL);

                lblInfo.Text = "Transaction Completed.";
                MessageBox.Show(lblInfo.Text);
            }
            else if (sender == btnPageMode)
            {
                lblInfo.Text = "PageMode in  progressing...";

                total = 0;
                strItems = new string[5];
                itemCosts = new float[5];
                // Uses the same items and prices as the transaction receipt, with a 12-digit
                // string for the bar code.
                strP = "123456789012";
                strItems[0] = "apples";
                itemCosts[0] = 10.0f;

                strItems[1] = "grapes";
                itemCosts[1] = 20.0f;
                strItems[2] = "bananas";
                itemCosts[2] = 30.0f;
                strItems[3] = "lemons";
                itemCosts[3] = 40.0f;
                strItems[4] = "oranges";
                itemCosts[4] = 50.0f;
                barHeight = 20;
                // Bar code support is read once here and checked again before the footer bar code.
                BarCodePrinted = posprinter1.CapRecBarCode;

                // Selects the station that the page mode calls below act on.
                posprinter1.PageModeStation = PTR_S_RECEIPT;

                // Set page mode
                posprinter1.PageModePrint(PTR_PM_PAGE_MODE);

                // Get page width
                pageWidth = Convert.ToInt32(posprinter1.PageModeArea.Substring(0, posprinter1.PageModeArea.IndexOf(',')));
                // PageModeArea reads as "width,height"; only the text before the first comma is
                // kept. For "512,1662", pageWidth is 512 and the print area becomes
                // "0,0,512,800". With no comma, IndexOf gives -1 and Substring throws.
                posprinter1.PageModePrintArea = "0,0," + pageWidth.ToString().Trim() + ",800";
                // Set horizontal(x) position of draw point
                posprinter1.PageModeHorizontalPosition = 0;
                // Set vertical (y) position of draw point
                posprinter1.PageModeVerticalPosition = 0;
                // Resets attributes before the first line is placed at the top of the page area.
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|N");
                strShopName = "OPOS Store";
                // Centering pad: with 42 characters per line, (42 - 10*2) / 4 = 5 by integer
                // division. The loop then adds 5 spaces on each side, so the 10-character name
                // grows to 20. A result of 0 leaves the name unchanged.
                leftpadding=(posprinter1.RecLineChars - strShopName.Length*2) / 4 ;
                for (index = leftpadding; index != 0; index--)
                {
                    strShopName = " " + strShopName + " ";
                }
                // Vertical step between lines, in page units. Each move adds to the position the
                // printer reports at that moment. If nothing else moves it, the draw point goes 60
                // (store name), 120 (address), 150 (phone), 180 (date), then 210 to 330 for the
                // five items, and finally 490 for the bar code.
                line = 30;

                posprinter1.PageModeVerticalPosition  = posprinter1.PageModeVerticalPosition  + 2*line;
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|4C" + ESC + "|cA" + ESC + "|2uC" + strShopName + "\n");
                posprinter1.PageModeVerticalPosition  = posprinter1.PageModeVerticalPosition  + 2*line;
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|rA" + "123xxStreet,xxCity,xxState\n");
                posprinter1.PageModeVerticalPosition  = posprinter1.PageModeVerticalPosition  + line;
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|rA" + "TEL 9999-99-9999\n");
                posprinter1.PageModeVerticalPosition  = posprinter1.PageModeVerticalPosition  + line;
                posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|rA" + DateTime.Now.ToString("yyyy-MM-dd") + "\n");

                // Each item's name and right-aligned price are sent as two PrintNormal calls on
                // one line; only the second call ends the line with a line feed.
                for (index = 0; index < 5; index++)
                {
                    total += itemCosts[index];
                    strShopName = itemCosts[index].ToString("$#.00").Trim();
                    posprinter1.PageModeVerticalPosition  = posprinter1.PageModeVerticalPosition + line;
                    posprinter1.PrintNormal(PTR_S_RECEIPT, strItems[index]);
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|rA" + strShopName + "\n");
                }

                if(BarCodePrinted)
                {          
                    barHeight = 100;
                    // Moves down two line steps plus the bar code height, 60 + 100 = 160, before
                    // drawing the centered Code128.
                    posprinter1.PageModeVerticalPosition  = posprinter1.PageModeVerticalPosition + (2*line +  barHeight);
                    posprinter1.PrintBarCode(PTR_S_RECEIPT,        /* Station */
                                               strP,               /* Data, see the CapTransaction to */
                                               PTR_BCS_Code128,    /* The Symbology of barcode */
                                               barHeight,          /* The Data how height to print */
                                               260,                /* The Width to print. */
                                               PTR_BC_CENTER,      /* The Alignment of barcode */
                                               PTR_BC_TEXT_BELOW); /* TThe Column Of to print*/
                }
                // Prints the composed page and leaves page mode; everything drawn since
                // PageModePrint(PTR_PM_PAGE_MODE) goes to paper with this call.
                posprinter1.PageModePrint(PTR_PM_NORMAL);

                lblInfo.Text = "PageMode Completed.";
                MessageBox.Show(lblInfo.Text);
            }
            else if (sender == btnRotateMode)
            {
                lblInfo.Text = "RotatePrint in progressing...";
                BarCodePrinted = posprinter1.CapRecBarCode;
                // 4096 + 8192 = 12288, and adding PTR_RP_LEFT90 gives 258 + 12288 = 12546. That
                // value means rotate left 90 degrees, with bar codes and bitmaps rotated as well.
                rotateFlags  = PTR_RP_BARCODE + PTR_RP_BITMAP;
                strDate = DateTime.Now.ToString("yyyy-MM-dd");
                strP = "1234567890";

                posprinter1.RotatePrint(PTR_S_RECEIPT,         
                                        PTR_RP_LEFT90 + rotateFlags);  

                // The two layouts differ only in padding width, except that the wider one also
                // prints a serial line.
                if (is58printer)
                {
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|4C" + ESC + "|bCReceipt  " + ESC + "|3C  Mr. Brawn\n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|2uC                             \n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, 
                        strDate + " Received" + ESC + "|N             Phone#(9999)99-9998\n\n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, 
                        ESC + "|2uC" + ESC +  "|3CTotal payment       $" + ESC +  "|4C21.00");
                    // ESC|1C switches back to size 1 and ends the total line, which was sent
                    // without a line feed.
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|1C\n");   
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|uC Details                      \n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|uC   Cloth                18.00 \n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|2uC   CDROM                 2.00 \n\n");
                }
                else
                {
                    // ESC|2lF feeds two lines before the heading, and ESC|4C and ESC|3C change
                    // character size partway through the heading line.
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|2lF" + ESC + "|4C" + ESC + "|bCReceipt     " + 
                        ESC + "|3C           Mr. Brawn\n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|2uC                                                  \n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, strDate + " Received" + ESC + "|N           Phone#(9999)99-9998\n\n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, 
                        ESC + "|2uC" + ESC + "|3CTotal payment                         $" + ESC +  "|4C21.00");
                    posprinter1.PrintNormal(PTR_S_RECEIPT,ESC + "|1C\n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|uC Details                                          \n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|uC   Cloth                                    18.00 \n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|2uC   CDROM                                     2.00 \n\n");
                    posprinter1.PrintNormal(PTR_S_RECEIPT, ESC + "|!uC Receipt SN: " + strP + "\n\n");
                }

                // The bar code is sent while rotation is still on, so the PTR_RP_BARCODE flag
                // applies to it.
                if (BarCodePrinted)
                {
                  posprinter1.PrintBarCode(
                    PTR_S_RECEIPT,
                    strP,PTR_BCS_Code128,
                    50,3, 
                    PTR_BC_CENTER,
                    PTR_BC_TEXT_BELOW);
                }
                // Ends rotated printing and returns the station to normal orientation.
                posprinter1.RotatePrint(PTR_S_RECEIPT, PTR_RP_NORMAL);

                lblInfo.Text = "RotatePrint Completed.";
                MessageBox.Show(lblInfo.Text);
            }
            else if (sender == btnAsync)
            {
                lblInfo.Text = "AsyncMode start";
                // With AsyncMode on, each PrintNormal is queued, and each completion arrives later
                // through posprinter1_OutputCompleteEvent, which shows its ID.
                posprinter1.AsyncMode = true;
                // The argument string is built before PrintNormal runs, so each line carries the
                // OutputID left by the previous request, not the ID this call receives.
                posprinter1.PrintNormal(PTR_S_RECEIPT, "AsyncMode task:\"" + posprinter1.OutputID.ToString().Trim() + "\" has completed.\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, "AsyncMode task:\"" + posprinter1.OutputID.ToString().Trim() + "\" has completed.\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, "AsyncMode task:\"" + posprinter1.OutputID.ToString().Trim() + "\" has completed.\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, "AsyncMode task:\"" + posprinter1.OutputID.ToString().Trim() + "\" has completed.\n");
                posprinter1.PrintNormal(PTR_S_RECEIPT, "AsyncMode task:\"" + posprinter1.OutputID.ToString().Trim() + "\" has completed.\n");
                // Only the status label changes here; each completion gets its own message from
                // the event handler.
                posprinter1.AsyncMode = false;
                lblInfo.Text = "AsyncMode Test Completed.";
            }
        }
        /// <summary>
        /// Shared Click handler for the drawer buttons. Like Do, it opens the drawer on first use,
        /// then runs the branch for the sender.
        /// </summary>
        private void Do_CashDrawer(object sender, System.EventArgs e)
        {
            int intOpenResult, intOpenDrawerCalls;
            bool beginFlag;
            if (!isOpenedCashDrawer)
            {
                OpenOposCashDrawer(strCashDrawer);
                if (!isOpenedCashDrawer)
                {
                    MessageBox.Show("Cann't control CashDrawer due to CashDrawer fail!");
                    return;
                }
            }
            if (sender == btnCashDrawerCheckHealth)
            {
                // Runs a level 3 check on the drawer; CheckHealthText goes to the shared info
                // label and to a message box.
                cashdrawer1.CheckHealth(OPOS_CH_INTERACTIVE);
                lblInfo.Text = cashdrawer1.CheckHealthText;
                MessageBox.Show(lblInfo.Text);
            }
            else if (sender == btnOpenDrawer)
            {
                // intOpenResult keeps the last OpenDrawer return value for the report after the
                // loop, and the counter caps the retries.
                intOpenResult = 0;
                intOpenDrawerCalls = 0;
                beginFlag = true;

                // Calls OpenDrawer again at once while it returns OPOS_E_BUSY, up to 1000 calls in
                // total; any other result ends the loop after one call.
                while (beginFlag)
                {
                    beginFlag = false;
                    try
                    {
                        // Any exception from the call ends the click with a message and is not
                        // retried, even after earlier attempts returned busy.
                        intOpenResult = cashdrawer1.OpenDrawer();
                    }
                    catch
                    {
                        MessageBox.Show("Open CashDrawer Fail!");
                        return;
                    }
                    intOpenDrawerCalls = intOpenDrawerCalls + 1;
                    // On the 1000th call the count is no longer under 1000, so beginFlag stays
                    // false. That call's result, possibly still OPOS_E_BUSY (113), is the one
                    // reported below.
                    if (intOpenDrawerCalls < 1000)
                    {
                        if (intOpenResult == OPOS_E_BUSY)
                        {
                            beginFlag = true;
                        }
                    }
                }
                // Success is judged here by the return value, not by ResultCode.
                if (intOpenResult == OPOS_SUCCESS)
                {
                    MessageBox.Show("Open CashDrawer Success!");
                }
                else
                {
                    // An extended code of 201 gets the cover message; any other failure shows both
                    // the return value and ResultCodeExtended.
                    if (cashdrawer1.ResultCodeExtended == OPOS_EPTR_COVER_OPEN)
                        MessageBox.Show("OpenDrawer Error.\r\nPrinter Cover Open");
                    else
                        MessageBox.Show("OpenDrawer Fail.\r\nResult:" + intOpenResult + 
                            "\r\nResultCodeExtended:" + cashdrawer1.ResultCodeExtended + "!");
                }
            }
            else if (sender == btnWaitForClose)
            {
                intOpenResult = 0;
                // When CapStatus is false this branch does nothing and shows no message; the
                // QueryStatus branch below works the same way.
                if (cashdrawer1.CapStatus == true)
                {
                    // The arguments are beep timeout 1000, beep frequency 1000, then OPOSERREXT's
                    // 200 as beep duration and beep delay. The return value picks the message: 0
                    // success, 112 timeout, anything else shown with ResultCodeExtended.
                    intOpenResult = cashdrawer1.WaitForDrawerClose(
                    1000,
                    1000,
                    OPOSERREXT,
                    OPOSERREXT);
                    if (OPOS_SUCCESS == intOpenResult)
                        MessageBox.Show("WaitForDrawerClose Success!");
                    else if (OPOS_E_TIMEOUT == intOpenResult)
                        MessageBox.Show("TimeOut!");
                    else
                        MessageBox.Show("WaitForDrawerClose Fail.\r\nResult:" + intOpenResult + 
                            "ResultCodeExtended:" + cashdrawer1.ResultCodeExtended + "!");
                }
            }
            else if (sender == btnQueryDrawerStatus)
            {
                if (cashdrawer1.CapStatus == true)
                {
                    // Reads DrawerOpened at click time and reports it as opened or closed.
                    MessageBox.Show("CashDrawer is " + ((cashdrawer1.DrawerOpened)?("opened!"):("closed!")));
                }
            }
        }
        

        /// <summary>
        /// Runs whenever the form closes, including after btnClose. Each helper skips a device that
        /// never opened, so only open devices are released, the drawer first and then the printer.
        /// </summary>
        private void FuncTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseOposCashDrawer();
            CloseOposPrinter();
        }

        /// <summary>
        /// The form has no control box, so this button is the way out; it is also the CancelButton,
        /// so Esc clicks it. Application.Exit raises FormClosing, which releases the devices.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Receives the ID of each finished asynchronous request, so the Async button produces one
        /// message per queued line.
        /// </summary>
        private void posprinter1_OutputCompleteEvent(int outputID)
        {
            MessageBox.Show(String.Format("TaskID:\"{0}\" has completed!",outputID.ToString().Trim()));

        }

        /// <summary>
        /// Maps the receipt station's cover and paper codes (62, 24, 63, 26, 25) to short messages.
        /// Any other code, including journal and slip codes and values such as 2001, is shown as
        /// its number.
        /// </summary>
        private void printer_StatusUpdateEvent(int data)
        {
            if (data == PTR_SUE_REC_COVER_OPEN)
            {
                MessageBox.Show("Cover Opened!");
            }
            else if (data == PTR_SUE_REC_EMPTY)
            {
                MessageBox.Show("Paper Out!");
            }
            else if (data == PTR_SUE_REC_COVER_OK)
            {
                MessageBox.Show("Cover Closed!");
            }
            else if (data == PTR_SUE_REC_PAPEROK)
            {
                MessageBox.Show("Printer Ready!");
            }
            else if (data == PTR_SUE_REC_NEAREMPTY)
            {
                MessageBox.Show("Paper Near End!");
            }
            else
                MessageBox.Show("Printer StatusUpdate:" + data.ToString());
        }
        /// <summary>
        /// 0 and 1 map to closed and opened; any other value is shown as its number.
        /// </summary>
        private void cashdrawer_StatusUpdateEvent(int data)
        {
            if (data == CASH_SUE_DRAWERCLOSED)
            {
                MessageBox.Show("CashDrawer Closed!");
            }
            else if (data == CASH_SUE_DRAWEROPEN)
            {
                MessageBox.Show("CashDrawer Opened!");
            }
            else
                MessageBox.Show("CashDrawer StatusUpdate:" + data.ToString());
        }

        /// <summary>
        /// The devices are released in FuncTest_FormClosing through the close helpers; this
        /// override disposes only the designer container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes (printer functions, receipt printing and cash drawer) plus the
        /// labels and Close button. Layout is suspended while the controls are added and resumed at
        /// the end. It attaches the Click handlers, makes btnClose the CancelButton, hides the
        /// control box and icon, and hooks FormClosing to release the devices.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuncTest));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPrintNormal = new System.Windows.Forms.TextBox();
            this.btnAsync = new System.Windows.Forms.Button();
            this.btnCutPaper = new System.Windows.Forms.Button();
            this.btnPrintImage = new System.Windows.Forms.Button();
            this.btnPrintBarcode = new System.Windows.Forms.Button();
            this.btnPrintNormal = new System.Windows.Forms.Button();
            this.btnCheckHealth = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPageMode = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnTransaction = new System.Windows.Forms.Button();
            this.btnRotateMode = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnWaitForClose = new System.Windows.Forms.Button();
            this.btnCashDrawerCheckHealth = new System.Windows.Forms.Button();
            this.btnQueryDrawerStatus = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOpenDrawer = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPrintNormal);
            this.groupBox1.Controls.Add(this.btnAsync);
            this.groupBox1.Controls.Add(this.btnCutPaper);
            this.groupBox1.Controls.Add(this.btnPrintImage);
            this.groupBox1.Controls.Add(this.btnPrintBarcode);
            this.groupBox1.Controls.Add(this.btnPrintNormal);
            this.groupBox1.Controls.Add(this.btnCheckHealth);
            this.groupBox1.Font = new System.Drawing.Font("Consolas", 9F);
            this.groupBox1.Location = new System.Drawing.Point(9, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 137);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Printer Base Function";
            // 
            // txtPrintNormal
            // 
            this.txtPrintNormal.Location = new System.Drawing.Point(36, 90);
            this.txtPrintNormal.Name = "txtPrintNormal";
            this.txtPrintNormal.Size = new System.Drawing.Size(245, 22);
            this.txtPrintNormal.TabIndex = 11;
            this.txtPrintNormal.Text = "PrintNormal text test.";
            // 
            // btnAsync
            // 
            this.btnAsync.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAsync.Location = new System.Drawing.Point(441, 78);
            this.btnAsync.Name = "btnAsync";
            this.btnAsync.Size = new System.Drawing.Size(108, 43);
            this.btnAsync.TabIndex = 10;
            this.btnAsync.Text = "Async";
            this.btnAsync.UseVisualStyleBackColor = true;
            this.btnAsync.Click += new System.EventHandler(this.Do);
            // 
            // btnCutPaper
            // 
            this.btnCutPaper.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCutPaper.Location = new System.Drawing.Point(173, 29);
            this.btnCutPaper.Name = "btnCutPaper";
            this.btnCutPaper.Size = new System.Drawing.Size(108, 43);
            this.btnCutPaper.TabIndex = 1;
            this.btnCutPaper.Text = "CutPaper";
            this.btnCutPaper.UseVisualStyleBackColor = true;
            this.btnCutPaper.Click += new System.EventHandler(this.Do);
            // 
            // btnPrintImage
            // 
            this.btnPrintImage.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintImage.Location = new System.Drawing.Point(441, 29);
            this.btnPrintImage.Name = "btnPrintImage";
            this.btnPrintImage.Size = new System.Drawing.Size(108, 43);
            this.btnPrintImage.TabIndex = 5;
            this.btnPrintImage.Text = "PrintImage";
            this.btnPrintImage.UseVisualStyleBackColor = true;
            this.btnPrintImage.Click += new System.EventHandler(this.Do);
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintBarcode.Location = new System.Drawing.Point(309, 29);
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Size = new System.Drawing.Size(108, 43);
            this.btnPrintBarcode.TabIndex = 4;
            this.btnPrintBarcode.Text = "PrintBarcode";
            this.btnPrintBarcode.UseVisualStyleBackColor = true;
            this.btnPrintBarcode.Click += new System.EventHandler(this.Do);
            // 
            // btnPrintNormal
            // 
            this.btnPrintNormal.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintNormal.Location = new System.Drawing.Point(309, 78);
            this.btnPrintNormal.Name = "btnPrintNormal";
            this.btnPrintNormal.Size = new System.Drawing.Size(108, 43);
            this.btnPrintNormal.TabIndex = 2;
            this.btnPrintNormal.Text = "PrintNormal";
            this.btnPrintNormal.UseVisualStyleBackColor = true;
            this.btnPrintNormal.Click += new System.EventHandler(this.Do);
            // 
            // btnCheckHealth
            // 
            this.btnCheckHealth.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckHealth.Location = new System.Drawing.Point(36, 29);
            this.btnCheckHealth.Name = "btnCheckHealth";
            this.btnCheckHealth.Size = new System.Drawing.Size(108, 43);
            this.btnCheckHealth.TabIndex = 0;
            this.btnCheckHealth.Text = "CheckHealth";
            this.btnCheckHealth.UseVisualStyleBackColor = true;
            this.btnCheckHealth.Click += new System.EventHandler(this.Do);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblInfo.Location = new System.Drawing.Point(12, 387);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(49, 14);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "      ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 19F);
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(546, 31);
            this.label1.TabIndex = 2;
            this.label1.Text = "Opos PosPrinter/CashDrawer C# Sample  ";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(450, 392);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(108, 43);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPageMode
            // 
            this.btnPageMode.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPageMode.Location = new System.Drawing.Point(209, 32);
            this.btnPageMode.Name = "btnPageMode";
            this.btnPageMode.Size = new System.Drawing.Size(151, 43);
            this.btnPageMode.TabIndex = 8;
            this.btnPageMode.Text = "PageMode";
            this.btnPageMode.UseVisualStyleBackColor = true;
            this.btnPageMode.Click += new System.EventHandler(this.Do);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnTransaction);
            this.groupBox2.Controls.Add(this.btnRotateMode);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnPageMode);
            this.groupBox2.Font = new System.Drawing.Font("Consolas", 9F);
            this.groupBox2.Location = new System.Drawing.Point(9, 187);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(586, 92);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Print Receipt";
            // 
            // btnTransaction
            // 
            this.btnTransaction.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransaction.Location = new System.Drawing.Point(36, 32);
            this.btnTransaction.Name = "btnTransaction";
            this.btnTransaction.Size = new System.Drawing.Size(151, 43);
            this.btnTransaction.TabIndex = 10;
            this.btnTransaction.Text = "Transaction";
            this.btnTransaction.UseVisualStyleBackColor = true;
            this.btnTransaction.Click += new System.EventHandler(this.Do);
            // 
            // btnRotateMode
            // 
            this.btnRotateMode.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRotateMode.Location = new System.Drawing.Point(398, 32);
            this.btnRotateMode.Name = "btnRotateMode";
            this.btnRotateMode.Size = new System.Drawing.Size(151, 43);
            this.btnRotateMode.TabIndex = 9;
            this.btnRotateMode.Text = "Rotate";
            this.btnRotateMode.UseVisualStyleBackColor = true;
            this.btnRotateMode.Click += new System.EventHandler(this.Do);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(53, 251);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "      ";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Consolas", 12F);
            this.lblStatus.ForeColor = System.Drawing.Color.DeepPink;
            this.lblStatus.Location = new System.Drawing.Point(41, 311);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(45, 19);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "    ";
            // 
            // lblNote
            // 
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Location = new System.Drawing.Point(9, 438);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(585, 25);
            this.lblNote.TabIndex = 8;
            this.lblNote.Text = "Note: Default printer which is predefined by setup. Please confirm that has connected via USB and power on.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnWaitForClose);
            this.groupBox3.Controls.Add(this.btnCashDrawerCheckHealth);
            this.groupBox3.Controls.Add(this.btnQueryDrawerStatus);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnOpenDrawer);
            this.groupBox3.Font = new System.Drawing.Font("Consolas", 9F);
            this.groupBox3.Location = new System.Drawing.Point(9, 284);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(586, 92);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CashDrawer";
            // 
            // btnWaitForClose
            // 
            this.btnWaitForClose.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWaitForClose.Location = new System.Drawing.Point(309, 32);
            this.btnWaitForClose.Name = "btnWaitForClose";
            this.btnWaitForClose.Size = new System.Drawing.Size(108, 43);
            this.btnWaitForClose.TabIndex = 11;
            this.btnWaitForClose.Text = "WaitForClose";
            this.btnWaitForClose.UseVisualStyleBackColor = true;
            this.btnWaitForClose.Click += new System.EventHandler(this.Do_CashDrawer);
            // 
            // btnCashDrawerCheckHealth
            // 
            this.btnCashDrawerCheckHealth.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashDrawerCheckHealth.Location = new System.Drawing.Point(36, 32);
            this.btnCashDrawerCheckHealth.Name = "btnCashDrawerCheckHealth";
            this.btnCashDrawerCheckHealth.Size = new System.Drawing.Size(108, 43);
            this.btnCashDrawerCheckHealth.TabIndex = 10;
            this.btnCashDrawerCheckHealth.Text = "CheckHealth";
            this.btnCashDrawerCheckHealth.UseVisualStyleBackColor = true;
            this.btnCashDrawerCheckHealth.Click += new System.EventHandler(this.Do_CashDrawer);
            // 
            // btnQueryDrawerStatus
            // 
            this.btnQueryDrawerStatus.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQueryDrawerStatus.Location = new System.Drawing.Point(441, 32);
            this.btnQueryDrawerStatus.Name = "btnQueryDrawerStatus";
            this.btnQueryDrawerStatus.Size = new System.Drawing.Size(108, 43);
            this.btnQueryDrawerStatus.TabIndex = 9;
            this.btnQueryDrawerStatus.Text = "QueryStatus";
            this.btnQueryDrawerStatus.UseVisualStyleBackColor = true;
            this.btnQueryDrawerStatus.Click += new System.EventHandler(this.Do_CashDrawer);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(53, 251);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "      ";
            // 
            // btnOpenDrawer
            // 
            this.btnOpenDrawer.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenDrawer.Location = new System.Drawing.Point(173, 32);
            this.btnOpenDrawer.Name = "btnOpenDrawer";
            this.btnOpenDrawer.Size = new System.Drawing.Size(108, 43);
            this.btnOpenDrawer.TabIndex = 8;
            this.btnOpenDrawer.Text = "OpenDrawer";
            this.btnOpenDrawer.UseVisualStyleBackColor = true;
            this.btnOpenDrawer.Click += new System.EventHandler(this.Do_CashDrawer);
            // 
            // FuncTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(606, 505);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FuncTest";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opos Sample";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FuncTest_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
