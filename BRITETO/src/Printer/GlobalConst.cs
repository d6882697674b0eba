/*
 * Holds a set of process-wide public static members: a few bool switches (properties over private
 * fields) and a culture string, then hundreds of strings that are each a list of model names
 * written as ",A,B,C,", so that a model is looked up with Contains("," + name + ","). Some lists
 * are joined from earlier ones. No field is const or readonly, so any code can overwrite a value
 * at runtime and every later reader in the process sees the new value.
 */
namespace BRITETO.Printer
{
    public partial class GlobalConst
    {
        #region 打印机类型基础值的设置 是否是出厂模式 是否是DQA模式 是否开启日志 切纸刀类型设置 保存控制类目 界面显示设置
        /// <summary>
        /// Process-wide flag read through IsFactory by every form. It starts false, so factory-only
        /// paths stay off until some code sets it.
        /// </summary>
        private static bool _isFactory = false;
        //是否是工厂模式
        public static bool IsFactory
        {
            // Returns the field directly, with no caching or lazy set-up, so the result is
            // whatever the last assignment left, or false if no assignment has run yet.
            get { return _isFactory; }
            // Assigns without validation, logging or notification. A form that read IsFactory
            // earlier keeps acting on that earlier read until it asks the property again.
            set { _isFactory = value; }
        }

        /// <summary>
        /// Process-wide flag shared by every form. It starts false, so DQA-only behaviour is off by
        /// default.
        /// </summary>
        private static bool _isDQA = false;
        //是否是DQA模式
        public static bool IsDQA
        {
            // Each call reads _isDQA afresh. Neither accessor holds any logic, so the property and
            // its field always carry the same value and there is no second copy to drift.
            get { return _isDQA; }
            // Any bool is accepted. Setting IsDQA leaves IsFactory and the other switches
            // untouched; the five flags in this region are separate fields with no link between
            // them.
            set { _isDQA = value; }
        }

        /// <summary>
        /// Starts false, so nothing gated on IsWriteLog is written until some code turns it on.
        /// </summary>
        private static bool _isWriteLog = false;
        //是否开启日志记录
        public static bool IsWriteLog
        {
            // Reads the shared field on every call. A caller that copies the result into a local
            // keeps that copy, so long-running code that has to follow later changes must call the
            // getter again.
            get { return _isWriteLog; }
            // Stores the value as is and can be flipped back at any time. Nothing here tells code
            // that already read the flag that it has changed.
            set { _isWriteLog = value; }
        }

        /// <summary>
        /// Starts false, so the i9 half-cut setting is off until set.
        /// </summary>
        private static bool m_Isi9Cut = false;
        //半切切纸类目的设置
        public static bool Isi9Cut
        {
            // A plain read of m_Isi9Cut. No initializer in this class reads any of the five flags,
            // so changing one never alters which models a list below holds.
            get { return m_Isi9Cut; }
            // There is one flag for the whole process, not one per printer. Setting it applies to
            // every device handled afterwards, whatever model is connected.
            set { m_Isi9Cut = value; }
        }

        /// <summary>
        /// The only flag in this group that starts true.
        /// </summary>
        private static bool m_Idlft = true;
        //保存控制类目
        public static bool Idlft
        {
            // A plain read. Like the other switches, the value lives only in memory; nothing in
            // this class saves it, so each run of the process starts again from the initial value.
            get { return m_Idlft; }
            // Accepts any bool. Because the starting value is true, code that needs the opposite
            // behaviour has to assign false before anything reads the property.
            set { m_Idlft = value; }
        }
        #endregion

        #region 对多语言的配置

        /// <summary>
        /// A bare public field rather than a property, so there is no place for validation and any
        /// string, null included, can be stored. No initializer in this class reads it.
        /// </summary>
        public static string CurCulture = "";
        /// <summary>
        /// Starts false and, like CurCulture, is a field with no accessor, so an assignment takes
        /// effect at once with no side effect. No other field here is built from it.
        /// </summary>
        public static bool hased = false;
        #endregion

        #region 主打打印机型号 就相当于常量赋值
        /// <summary>
        /// A plain static field, not const or readonly. The lists below copy its text once, when
        /// the class is first initialised. Assigning a new name here at run time leaves every list
        /// built from it unchanged. Printer1400_ParameterSetting writes "Printer1400" as literal
        /// text, so it does not follow this field at all.
        /// </summary>
        public static string Briteto_Printer1400 = "Printer1400";//1400
        /// <summary>
        /// IsbtnHalfCutTest, FTN_Factory_default_Type2 and FlowControl_TP585 write "LORVITEC i8" as
        /// literal text instead of joining this field. Changing the value here does not change
        /// those three entries.
        /// </summary>
        public static string Briteto_LORVITEC_i8 = "LORVITEC i8";
        /// <summary>
        /// Joined into many lists below. Because every name is bounded by commas, ",R9," finds this
        /// model but not "R9BT". R9BT is a separate entry in IsGetFactoryProduceTimeGDS.
        /// </summary>
        public static string Briteto_R9 = "R9";
        /// <summary>
        /// The parentheses are part of the name. ",TP80BE," and ",TP80BE(QUADETEC)," are different
        /// entries, which is why lists such as TP80BE_ParameterSetting and Font_Web carry both.
        /// </summary>
        public static string Briteto_TP80BE__QUADETEC = "TP80BE(QUADETEC)";
        #endregion


        #region 配置列表中含有的字段
        /// <summary>
        /// Every list in this region keeps a comma before its first name and after its last, so
        /// each name sits between two commas. A search for ",D31," therefore cannot hit "D31S",
        /// "D31L" or "D31X". A new name must keep the comma after it, or it fuses with the next
        /// one. Spaces, "+", parentheses and Chinese characters are part of a name, so "TP 3260"
        /// and "TP3260" count as different models.
        /// </summary>
        public static string AllPrinter = ",KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,UNTP18,PT72A,WFE-300,FFSP1000,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,CB5V,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80B,SAT23TUS,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MLP2,MPD2,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,AR5C,M81,MPT8,MT800,POS80A,POS80B,POS80C,L-2,L-3,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPT-III,MPS3,M-3,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,KM-300BU,KM-300S," + Briteto_R9 + ",PM281-K,RW80L,A5,HM-T220C,";//出厂上架的机型列表
        /// <summary>
        /// The 58 mm models. LPQ58 and HY58 are here and also in PaperWidth56. Width decisions for
        /// those two can come from either list.
        /// </summary>
        public static string Use58mm = ",DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MLP2,MPD2,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,L-2,M-1,M-5,M-6,MLP58A,LP58B,MPT58-LV,HM-T220C,";
        /// <summary>
        /// PPTII_ADownloadWebPageDelay, PPTII_ADownloadFontsDelay, DFUPacketSize512 and
        /// PPTII_A_Series share most names, but they are four independent strings. Adding a model
        /// to one leaves the other three unchanged. They already differ in places: the fonts list
        /// holds CB5V, FFSPB000 and TP80B, which the other three lack.
        /// </summary>
        public static string PPTII_ADownloadWebPageDelay = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,HTP-108K,PT561,PT562,AR5C,M81,MPT8,MT800,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M-1,M-2,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPS3,M-3,M-6,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,HM-T300PRO," + Briteto_R9 + ",HM-T220C,";
        /// <summary>
        /// Differs from PPTII_ADownloadWebPageDelay in both directions. It adds TP-400, SAT23TUS,
        /// POS80F, DL-801P, KT312, PT723C, MPT725 and MPT725-V. It lacks SM-L300, SM-L304, HD2000
        /// and the twelve names HD100, HD300, HT100, D31L, HT130, HT300, TS-300, TS-300M, HT300R,
        /// HT330, DL-825T and DL-925T. So, for example, HT300 is found in the web-page delay list
        /// but not in this one.
        /// </summary>
        public static string PPTII_ADownloadFontsDelay = ",CB5V,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,KT312,PT723C,MPT725,MPT725-V,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,HTP-108K,PT561,PT562,AR5C,M81,MPT8,MT800,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M-1,M-2,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HY3000,MPS3,M-3,M-6,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,HM-T300PRO," + Briteto_R9 + ",HM-T220C,";
        /// <summary>
        /// Most of these names are also in OnePackegIs1024, PT723C, HM-T220C and the R9 field among
        /// them. HY3000 sits here, in OnePackegIs1024 and in OnePackegIs4096. A model in several
        /// packet-size lists gets the size of whichever list the caller tests first, so adding a
        /// model to one list means checking it against the others.
        /// </summary>
        public static string DFUPacketSize512 = ",KT312,PT723C,MPT725,MPT725-V,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,HTP-108K,PT561,PT562,AR5C,M81,MPT8,MT800,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPTII-LV,MPT-III,M-1,M-2,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPS3,M-3,M-6,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,HM-T300PRO," + Briteto_R9 + ",HM-T220C,";
        /// <summary>
        /// Holds the same members as PPTII_ADownloadWebPageDelay; that list's second YT102 is the
        /// only textual difference, and a repeated name changes no match. DFUPacketSize512 holds
        /// every name here plus KT312, PT723C, MPT725 and MPT725-V. None of the three is built from
        /// another, so keeping them aligned means editing each string.
        /// </summary>
        public static string PPTII_A_Series = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,HTP-108K,PT561,PT562,AR5C,M81,MPT8,MT800,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M-1,M-2,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPS3,M-3,M-6,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,HM-T300PRO," + Briteto_R9 + ",HM-T220C,";

        //同包数据传输为4096的实验机型
        public static string OnePackegIs4096 = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,HT2000,HD2000,XD2000,HY3000,";
        /// <summary>
        /// Holds the same names as OnePackegIs4096, but as a separate string. A model added to one
        /// is not added to the other. HY3000 is also in OnePackegIs1024, so its user-font and
        /// general packet sizes depend on which check runs first.
        /// </summary>
        public static string UserFontOnePackegIs1024 = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,HT2000,HD2000,XD2000,HY3000,";
        //同包数据传输为1024的实验机型
        public static string OnePackegIs1024 = ",EW300B,N31,KM-218M,OS486,CB5V,PT723C,MPT725,MPT725-V,AR5C,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,HTP-108K,MLP2,MLP58A,LP58B,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,MPT-III,M-1,M-2,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HY3000,MPS3,M-3,M-6,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,HM-T300PRO," + Briteto_R9 + ",N31BT,A3,N31R,HM-T220C,";

        //判断打印机是否需要连续两条串口开钱箱命令
        public static string DownOpenStatus = ",L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LP58B,SMP-L258,SMP-L380,";

        /// <summary>
        /// Spelled with "+", as FFSP1000+. AllPrinter carries FFSP1000 without it. Because names
        /// match as whole text, these are two different entries.
        /// </summary>
        public static string HaveCuter = ",KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + ",POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,MAX80X,HKA80,STEP-5,STEP-5e," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";//有切纸工位的机器

        /// <summary>
        /// Holds every LPQ_Serial name plus LP58B and the N31 group: EW300B, N31, KM-218M, N31BT,
        /// A3 and N31R. A new LPQ model that can report its protocol has to be added here as well
        /// as to LPQ_Serial.
        /// </summary>
        public static string CheckProtocol = ",EW300B,N31,KM-218M,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LP58B,L-2,L-3,SMP-L258,SMP-L380,N31BT,A3,N31R,";//只有部分打印机能查询协议类型的打印机型号列表

        /// <summary>
        /// All five names are also in CheckProtocol. This list picks the ones that report protocol
        /// type 1 out of that larger group.
        /// </summary>
        public static string FTN_N_CheckProtocol_Type1 = ",N31,KM-218M,N31BT,A3,N31R,";//能查询打印机协议模式为1的型号
        //标签之间存在间隙的型号，不管是否是label mode打印 必须缩进 47*8=376
        public static string HLP_SmallLabel = ",KM-100,KM-1100,KM-100HD,KM-100S,KM-100NET,ELP-108ES,HT300,TS-300,TS-300M,HT300R,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,HTP-108K,";
        //LPG4模式设置 USB口下载LOGO的机型
        public static string LPG4_OnlyUSB = ",KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,";
        /// <summary>
        /// KM-118HD is also in IPS4 (197*203). The spacing lists overlap elsewhere too. HD100,
        /// HT300 and TS-300 are in both IPS4 and IPS5, and R42 is in IPS5 and IPS7. For such
        /// models, the list the caller tests first decides the spacing.
        /// </summary>
        public static string DPI300 = ",KM-118HD,";
        //打印间距类型 180*180DPI
        public static string IPS3 = ",L-2,AK760,DP-24,HD58,LPQ58,Q21,Q21BT,HY58,L-3,Q31,HY80,";
        //打印间距类型 197*203DPI
        public static string IPS4 = ",G42,D21,D31,D31S,D31X,KPOS HY80,DP-34,DL-886A,DL-886AW,DL-886B,DL-886BW,HD80,LPQ80,HY118,HT300,TS-300,TS-300M,HT300R,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT330,DL-825T,DL-925T,HY880,HY880,DL-820T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-888E,DL-888T,KM-100,KM-1100,KM-100HD,KM-100S,KM-118BT,KM-118HD,";
        //打印间距类型 203*203DPI
        public static string IPS5 = ",N41,N41BT,N42S,LPQ118,Q41,HY118,HD100,HD300,HT100,D31L,HT300,TS-300,TS-300M,HT300R,HLP106S-E,HLP106S-UE,KM-200,KM-200SP,R42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,KM-218,KM-218BT,KM-218PRE,DL-920T,DL-999D,DL-999T,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,";
        //打印间距类型 180*360DPI
        public static string IPS6 = ",N51," + Briteto_R9 + ",";
        //打印间距类型 300DPI误判信息 设置波特率时有用
        public static string IPS7 = ",HY3000,HLP106S-PBU,R42,R42D,";
        //打印间距类型 360*360DPI
        public static string IPS8 = ",HD2000,";
        //打印间距类型 不写入默认203间距
        public static string IPS9 = "";
        //打印间距类型 406*405DPI
        public static string IPS10 = ",R42P,CI250,";

        //打印纸张的宽度决定了切刀位置
        public static string PaperWidth56 = ",LPQ58,HY58,";
        /// <summary>
        /// Only LPQ80 and HY80. A model that is in none of PaperWidth56, PaperWidth80 or
        /// PaperWidth108 gets no width from these three lists.
        /// </summary>
        public static string PaperWidth80 = ",LPQ80,HY80,";
        /// <summary>
        /// No name here is also in PaperWidth56 or PaperWidth80, so each listed model maps to a
        /// single paper width.
        /// </summary>
        public static string PaperWidth108 = ",LPQ118,HY118,HLP106A,HLP106B,HLP106D,HLP106E,HY880,HY980,LPG4,HD2000,HY3000,G42D,G42S,R42D,R42P,CI250,HT100,HT130,HT300,TS-300,TS-300M,HT330,XT100,XT130,XT300,XT330,HD100,HD130,XD100,XD130,HD300,XD2000,";
        //版本号的读取 做了不同的适配
        public static string VersionLength4 = ",L-2,AK760,DP-24,HD58,LPQ58,Q21,Q21BT,L-3,HD80,LPQ80,Q31,Q31BT,EW300B,LPQ118,Q41,N31BT,A3,";
        //HLP106B型号波特率设置
        public static string HLP106B_ParameterSetting = ",LW-888,QR-580,KM-100,KM-100S,KM-100NET,KD-100,L-5,SP2430,ELP-108ES,HT300,TS-300,TS-300M,HT300R,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,DL-820T,DL-920T,";
        //HLP106B不带以太网 模块
        public static string HLP106B_ParameterSetting_NoEthernet = ",DL-820T,DL-920T,";
        //EII型号设置波特率
        public static string EII_ParameterSetting = ",MPTEII,M-6,SMP-M250,SM-L200,SM-L204,";
        //E200型号波特率设置
        public static string E200_ParameterSetting = ",HM-E200,HM-T220,HM-E300,";
        //E200特殊命令打印type=1
        public static string FTN_ParameterSettingT220C = ",HM-T220C,";
        //SM-300型号设置波特率
        public static string SM_L300_ParameterSetting = ",SM-L300,SM-L304,";
        //SMP_M240L型号设置波特率
        public static string SMP_M240L_ParameterSetting = ",SMP-M240L,";
        //N41型号设置波特率
        public static string N41_ParameterSetting = ",KM-218,KM-218PRE,N51,N41,N41BT,N42S," + Briteto_R9 + ",";
        //KM218BT型号设置波特率
        public static string KM218BT_ParameterSetting = ",KM-218BT,";
        //R42型号设置波特率
        public static string R42_ParameterSetting = ",KM-200,KM-200SP,ELP-188SS,R42,R42D,HY3000,";
        //R42P型号设置波特率
        public static string R42P_ParameterSetting = ",R42P,CI250,";
        //LPG4型号设置波特率
        public static string LPG4_ParameterSetting = ",JT888,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118HD,ELP-168ES,YT102,12080,12086,G42,G42S,G42D,LPG4,HY880,Q56C,";
        //LPG4不带以太网系列
        public static string LPG4_NoEthernet_ParameterSetting = ",BEST G42D,DL-820T,DL-920T,DL-888D,DL-999D,DL-888T,DL-999T,";
        //LPG4不带以太网小热头系列
        public static string LPG4_NoEthernet = ",Q56C,";
        /// <summary>
        /// DL-888D and DL-999D are also in LPG4_NoEthernet_ParameterSetting. DL-888E is not.
        /// </summary>
        public static string LPG4_NoHot = ",DL-888D,DL-999D,DL-888E,";
        //D45 108型号设置波特率
        public static string KM108_ParameterSetting = ",D45,KM-108,KM-118C,";
        //D45 108带蓝牙系列
        public static string KM108_HasBT = ",D45BT,KM-108BT,KM-118BT,";
        //海鸥驱动型号设置波特率 含有海鸥驱动切纸工位的专用
        public static string UseSeagullDriver = ",DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888E,DL-820T,DL-920T,DL-888D,DL-999D,DL-888T,DL-999T,L-2,AK760,DP-24,DP-34,DP-44,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,HY58,HY80,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY118,HT300,TS-300,TS-300M,HT300R,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,YT102,LPG4,HY880,HY880,LPQ118,Q41,HD100,HD300,HT100,D31L,HT130,HT330,DL-825T,DL-925T,HD2000,HY3000,";
        //COASTLIN型号的波特率设置
        public static string COASTLINE_ParameterSetting = ",HTP-108K,";
        //HLP106BS型号设置波特率
        public static string HLP106B_SF_ParameterSetting = ",HLP106S,";
        //HLP106S_UE型号设置波特率 包括HLP106S-PBU
        public static string HLP106S_UE_ParameterSetting = ",HLP106S-E,HLP106S-UE,HLP106S-PBU,KM-1100,";
        //A300设置波特率
        public static string A300_ParameterSetting = ",KM-300BU,KM-300S,";
        //M601设置波特率
        public static string M601_ParameterSetting = ",ELP-M601,HM-Z3,HM-A300,HM-R300,";
        //T300设置波特率
        public static string T300_ParameterSetting = ",HM-T300,";
        /// <summary>
        /// ",HM-T300," in T300_ParameterSetting never matches "HM-T300PRO", so the PRO model is
        /// kept in its own list.
        /// </summary>
        public static string T300PRO_ParameterSetting = ",HM-T300PRO,";
        //TP80BE特定波特率的以太网串口 主要是底层端口和命令需要不一致
        public static string TP80BE_EthernetSetting = ",TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,RW80L,A5,TP80BL,POS80FL,";
        //添加切刀的指令设置
        public static string MPT8_ParameterSetting = ",M81,MPT8,M-8,";
        //特殊切刀指令的设置
        public static string MPT8C_ParameterSetting = ",MT800,";
        //特殊切刀指令的设置
        public static string MPS3_ParameterSetting = ",MPS3,M-3,";
        /// <summary>
        /// The HT, TS-300, D31L and DL-x25T models, plus KM-100HD. KM-100HD is also in IsGDS,
        /// IsbtnDLDefaultPrint and IsbtnSetEthernetMAC.
        /// </summary>
        public static string HT_ParameterSetting = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,KM-100HD,";
        /// <summary>
        /// Both names also sit in HT_ParameterSetting. This list singles out the two TS-300 models
        /// within that group.
        /// </summary>
        public static string HT_NOTBLE_ParameterSetting = ",TS-300,TS-300M,";
        /// <summary>
        /// TP808_Serial without TP808-i, TP808-Si and TP585i. SetSensorFeed, just below, also
        /// leaves out PDAC-9100.
        /// </summary>
        public static string SetCutterMode = ",TP-6030,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,XPRT-085HF,";//设置切纸后走纸的距离
        //实现HD100机型的蓝牙设置命令
        public static string HD100_ParameterSetting = ",HD100,HD300,HD2000,";
        //实现HD2000设备的蓝牙配置命令
        public static string HD100_ParameterSetting_HD2000 = ",HD2000,";
        /// <summary>
        /// A single comma with no name, so no comma-wrapped model name is ever found in it.
        /// </summary>
        public static string HD_ParameterSetting = ",";
        //实现DL-80型号的蓝牙设置命令
        public static string DL_801_ParameterSetting = ",FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,";
        //TP80BE型号 设置蓝牙名字等
        public static string TP80BE_ParameterSetting = ",TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,POS80GL," + Briteto_Printer1400 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,RW80L,A5,TP80BL,POS80FL,";
        /// <summary>
        /// TP80BE_ParameterSetting leaves TP585 out, while TP80BE_EthernetSetting, Font_Web and
        /// DLPage1Type keep it, so this one-name list is the parameter-setting list that names
        /// TP585. Because names are bounded by commas, ",TP585," never matches "TP585i", a separate
        /// entry with one-name lists of its own such as PrintSpeed_TP585i.
        /// </summary>
        public static string TP585_ParameterSetting = ",TP585,";
        //Lorvitec 特殊的固件烧录方式的机器
        public static string FTN_ParameterSetting_LORVITEC_i8 = "," + Briteto_LORVITEC_i8 + ",";
        //PM382-K 特殊的固件烧录方式的机器
        public static string FTN_ParameterSetting_PM382_K = ",PM382-K,";
        //DL-581系列
        public static string DL_581_ParameterSetting = ",TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,";
        //DL-888C设置蓝牙名字 随机个3位数字
        public static string DL_888CParameterSetting = ",DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888E,";
        //HD5880以号码为结尾 随机5位 通过串口查询MAC地址
        public static string HD5880_ParameterSetting = ",HD58,HD80,";
        //打印机1400 设置 通过串口查询mac
        public static string Printer1400_ParameterSetting = ",Printer1400,";
        //含有带MAC地址的打印机型号
        public static string BTNameWithMAC = ",D45BT,KM-108BT,KM-118BT,KM-218BT,A300,D31S,D31X,TP80A,TP80AB,POS80AB,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,HD100,HD130,HD300,HD330,HM-E200,HM-E300,HM-T220,HM-T320,HM-T220C,";
        //TP80的基础的项目
        public static string TP80_ParameterSetting = ",UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,SMP-R381,SMP-R385,SMP-R386,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,FFSP5000L+,XPRT-085HF,";
        //TP80CC的基础项目
        public static string TP80CC_ParameterSetting = ",UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,KP806PLUS,POS80A,STEP-5e,";
        //TP80DG打印机GDS方式发出切纸命会影响打印任务的打印
        public static string TP80TakePaperUseGDS = ",KP806PLUS,";
        //参数配置Ethernet 以太网页面芯片支持的打印机
        public static string Font_Web = ",TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,TP80BL,POS80FL,";
        /// <summary>
        /// PM251 and PM271 only. TP805_Serial and IsbtnFontDownload_COMNot list them together with
        /// PM381, but for this setting PM381 sits in HS_B_381_ParameterSetting instead. The two
        /// HS_B lists share no name, so each of PM251, PM271, PM381 and PM281-K belongs to exactly
        /// one of them.
        /// </summary>
        public static string HS_B_ParameterSetting = ",PM251,PM271,";
        /// <summary>
        /// Pairs PM381 with PM281-K. PM281-K also has many one-name FTN_ lists, such as
        /// FTN_IsbtnSetingAD_PM281_K, FTN_BuzzerVolume_ValueType1 and
        /// FTN_gpbPaperNearEnd_NotVisible, none of which names PM381, so the two models share this
        /// list but match differently in those checks.
        /// </summary>
        public static string HS_B_381_ParameterSetting = ",PM381,PM281-K,";
        /// <summary>
        /// Only D21, D31 and KPOS HY80. The comma bounds keep D31S, D31X and D31L out even though
        /// their text starts with "D31". D31L's settings list is HT_ParameterSetting, and D21S,
        /// found in IsbtnSetSit and IsbtnSetBTFunctionSave, is not here either.
        /// </summary>
        public static string D21_ParameterSetting = ",D21,D31,KPOS HY80,";
        /// <summary>
        /// ",DL-886A," cannot match "DL-886AW", so the two W models are kept in
        /// DL886W_ParameterSetting below, and each of the four DL-886 names belongs to exactly one
        /// of the two lists. DeliLabelPrinter holds all four together.
        /// </summary>
        public static string DL886_ParameterSetting = ",DL-886A,DL-886B,";
        /// <summary>
        /// bang-S1 is also the only entry of BangDesi, and HM-A300S with bang-S1 makes up
        /// DuteTrainA300S, so this list is the widest of the three. HM-C400 is in neither of the
        /// other two; it also appears in NoAnyTest and NIsbtnDFU.
        /// </summary>
        public static string BoardDesi = ",HM-A300S,bang-S1,HM-C400,";
        /// <summary>
        /// HM-A400 alone. The same single name fills FTN_PrinterSN_Type1,
        /// IsbtnMaintenanceCounter_Type1, FTN_AdvancedS_WifiType1, FTN_AdvancedS_BtType1,
        /// NIsbtnSetBT_MultiLink and FTN_IsbtnPrintConfigInfo_Type02, each a separate string, so
        /// dropping the model means editing every one of them.
        /// </summary>
        public static string JamesB = ",HM-A400,";
        /// <summary>
        /// A subset of BoardDesi: bang-S1 matches both lists, while HM-A300S and HM-C400 match only
        /// BoardDesi. The name is written in lower case here and everywhere else in this class, and
        /// an ordinal Contains check matches only that exact spelling.
        /// </summary>
        public static string BangDesi = ",bang-S1,";
        /// <summary>
        /// Pairs with DL886_ParameterSetting above. DL-886AW and DL-886BW are also the only DL-886
        /// names in IsbtnSetBTFunction, which leaves out the plain A and B models.
        /// </summary>
        public static string DL886W_ParameterSetting = ",DL-886AW,DL-886BW,";
        /// <summary>
        /// K144HS0 alone. The same single name is the whole of IsbtnOpenUSB,
        /// IsbtnClearDataWhenError, PairBarCodeMid, IsbtnSetPrintSpeed and CutCMD_K144HSO, so the
        /// model is singled out by several one-name lists rather than by one shared group.
        /// </summary>
        public static string FJ_ParameterSetting = ",K144HS0,";
        /// <summary>
        /// PDAC-9100 alone, as are IsUSBSetRead372000, IsbtnSetLineDot and
        /// UsbComNeedRefreshPrinter. The model is also in larger lists such as TP808_Serial and
        /// SetCutterMode, so it can match a group list and this one at the same time.
        /// </summary>
        public static string Protech_ParameterSetting = ",PDAC-9100,";
        /// <summary>
        /// The (COM) pair and SAT15TUS. Parentheses are part of each name, so ",PPTII-A(COM),"
        /// matches neither plain PPTII-A nor the (ETH) and (LPT) variants, which this list leaves
        /// out. SAT15TUS carries no suffix but is grouped with the (COM) pair here, as it is in
        /// PPTII_Serial.
        /// </summary>
        public static string PPTII_A_COM_ParameterSetting = ",PPTII-A(COM),POS58A(COM),SAT15TUS,";
        /// <summary>
        /// HC-L388 alone. It is also the only entry of DFU_YModemUSB_TSPL, and together with
        /// HM-C400 it makes up NoAnyTest.
        /// </summary>
        public static string HC_L388_ParameterSetting = ",HC-L388,";
        /// <summary>
        /// OS486 alone, like IsbtnBlockPrint_NoFactory, IsbtnBlockPrint_1278 and
        /// IsbtnFactorySetting_1265. OS486 is also in larger lists such as OnePackegIs1024 and
        /// IsbtnFactorySetting_NoFact, so more than one list can match it at once.
        /// </summary>
        public static string OS486_ParameterSetting = ",OS486,";
        /// <summary>
        /// WT567 alone. With PT566 it forms IsbtnStartLearn_1202, and both appear together in
        /// IsbtnFactorySetting_NoFact and RetImageSpaceByCMD. The comma bounds keep ",WT567," from
        /// matching any longer name.
        /// </summary>
        public static string WT567_ParameterSetting = ",WT567,";
        /// <summary>
        /// PT566 alone. ",PT566," does not match PT567, a separate entry that appears in
        /// IsbtnBlockPrint, IsbtnPrintConfigInfo, IsbtnFactorySetting and DFU_YModemUSB but has no
        /// one-name list.
        /// </summary>
        public static string PT566_ParameterSetting = ",PT566,";
        /// <summary>
        /// The same three names fill IsbtnFlashTest, IsbtnLEDTest, Is808i_Wifi_Set, Isbtn4GSwitch,
        /// IsbtnBlackMarkSettingNoRestar and IsbtnBlackMarkSetting_808i, and they close the literal
        /// part of NIsbtnDFU. Every one is a separate string, so adding a fourth model of this kind
        /// means editing each.
        /// </summary>
        public static string TP808i_ParameterSetting = ",TP808-i,TP808-Si,TP585i,";
        //HLP106一代固件
        public static string HLP106_Serial = ",LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100S,KM-100NET,HTP-108K,SP2430,L-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000," + Briteto_R9 + ",";
        //HLP106二代固件
        public static string HLP106B_Serial = ",LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,KM-100NET,HTP-108K,L-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000," + Briteto_R9 + ",";
        //打印机通过厂商ID和设备号来写入译名
        public static string SetJianRongESC = ",TP85,TP90,";
        //基于Star协议的打印机 读取打印机ID的特殊性 查询打印机ID的方法
        public static string StarProtocol = ",MPTEII,M-6,SMP-M250,SM-L200,SM-L300,SM-L304,SM-L204,";
        //部分带PPTII 的打印机
        public static string PPTII_Serial = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,MPT58-LV,HKA57,";
        //LPQ型号需要特殊读取打印机版本号内容
        public static string LPQ_Serial = ",DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,";
        //TP型号包含的所有机型
        public static string TP_Serial = ",UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        //TP非805L机型
        public static string TP_Serial_No805L = ",UNTP18,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,";
        //TP582电量 连接方式查询的一套
        public static string TP582_Serial = ",TP582,TP583,";
        /// <summary>
        /// ",TP582," in TP582_Serial cannot match "TP582G", so TP582G needs this list of its own.
        /// </summary>
        public static string TP582G_Serial = ",TP582G,";
        //TP80B型号
        public static string TP80B_Serial = ",TP80B,SAT23TUS,";
        //KP806型号包含机型
        public static string KP806_Serial = ",KP806,FFSP5000+,";
        //HM-300Pro和bang-S1公用
        public static string YivMox2 = ",HM-A300S,HM-T300PRO,HM-A400,HM-C400,bang-S1,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,R42P,CI250,MT800,EW300B,N31,KM-218M,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,N31BT,A3,TP80BL,POS80FL,N31R,";
        /// <summary>
        /// Not a subset of YivMox2: DL-X3 and HM-T220C appear only here.
        /// </summary>
        public static string YivDFUMox2 = ",HM-A300S,HM-T300PRO,HM-A400,bang-S1,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,HM-C400,R42P,CI250,MT800,POS80GL,DL-X3," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + ",TP80BL,POS80FL,HM-T220C,";
        //部分HMP提示缺少打印机型号
        public static string HaveFunSee = ",HM-A300S,HM-T300PRO,HM-A400,HM-C400,bang-S1,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,R42P,CI250,MT800,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,N31BT,TP80BL,POS80FL,";
        //KP806PLUS型号包含
        public static string KP806PLUS_Serial = ",KP806PLUS,";
        /// <summary>
        /// TP80CC_ParameterSetting holds these twelve names plus KP806PLUS and STEP-5e. The two
        /// buzzer-volume lists write the same twelve out by hand instead of joining this field, so
        /// a model added here does not reach them, unlike TP805_Serial, which both of them join.
        /// </summary>
        public static string TP801_Serial = ",UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,POS80A,";
        /// <summary>
        /// Opens with the nine names KT312 to PT483CB1 that also head AllPrinter, then holds every
        /// TP801_Serial name except PT72A and every TP809_Serial name, all written out rather than
        /// joined. A model added to either of those lists is therefore not added here. MAX80III is
        /// in no other list of this class.
        /// </summary>
        public static string TP803_Serial = ",KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,UNTP18,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,POS80A,SMP-R381,MAX80III,JZ-PT350,STEP-5e,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,";
        /// <summary>
        /// MAX80I here, MAX80II in TP806_Serial and MAX80III in TP803_Serial are distinct names.
        /// ",MAX80I," never matches the longer two. This whole list is also joined into both
        /// buzzer-volume lists, so a model added here gains those settings.
        /// </summary>
        public static string TP805_Serial = ",PT72A,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP808-i,TP808-Si,TP585i,POS80B,SMP-R385,MAX80I,HKA80,DT-210,WT-810,LORVITEC i7,TP80A,TP80AB,POS80AB,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        /// <summary>
        /// Joined whole into IsbtnSetingAD_NewBuzzerVolume and IsbtnSetingAD_ReadBuzzerVolume. A
        /// model added or removed here changes those two lists as well.
        /// </summary>
        public static string TP805L_Serial = ",PT72A,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        /// <summary>
        /// ImageTotalSize256 holds all of these names plus the TP809_Serial group, written out as
        /// text, so a model added here is not added there. ",TP806," does not match TP806L or
        /// TP806BM; TP806BM is listed here in its own right, while TP806L belongs to TP805L_Serial.
        /// </summary>
        public static string TP806_Serial = ",WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,LORVITEC i9,MAX80II,WT-820,STEP-5,";
        /// <summary>
        /// Joined whole into both buzzer-volume lists. DLPage808Type holds the same names but is a
        /// separate string, so it must be kept in step by hand.
        /// </summary>
        public static string TP808_Serial = ",TP-6030,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,XPRT-085HF,";
        //除去释放的切纸 其他项目都包含通讯设置项目
        public static string SetSensorFeed = ",TP-6030,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,XPRT-085HF,";
        //TP809型号包含
        public static string TP809_Serial = ",TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,";
        /// <summary>
        /// PPD_Serial and PPD3_Serial both hold only PPD3, as separate strings.
        /// </summary>
        public static string PPD_Serial = ",PPD3,";
        //不需要连接打印机的情形
        public static string NoWithAir = ",N41BT,N42S,";
        //旧协议判断款
        public static string CheckNewCMD_TP805 = ",PT72A,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,G80i,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,PP-82,POS80B,SMP-R385,MAX80I,HKA80,DT-210,WT-810,LORVITEC i7,TP80A,TP80AB,POS80AB,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        /// <summary>
        /// The same names as TP806_Serial, with TP806BM and TP300 PRO in swapped order. Order has
        /// no effect on membership.
        /// </summary>
        public static string CheckNewCMD_TP806 = ",WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP806BM,TP300 PRO,SAT38TUSE,FFSP6U02+,TP-800,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,LORVITEC i9,MAX80II,WT-820,STEP-5,";
        //CodePage支持新旧指令混合的型号
        public static string CodepageUseNewCMD = ",,";
        /// <summary>
        /// HM-T300PRO alone. The same name alone fills BlockPrint_T300PRO, SelfTest_T300PRO,
        /// SetBTFunction_T300PRO, SetParam_Level, FontDownload_T300PRO, FontPrint_T300PRO,
        /// PrintText_T300PRO, SetBT_T300PRO and VectorFontLength_13, each a separate string.
        /// ",HM-T300," in other lists never matches it.
        /// </summary>
        public static string HM_T300Pro = ",HM-T300PRO,";
        /// <summary>
        /// FFSP8U01+BM alone. ",FFSP8U01+," elsewhere never matches the BM name, so although
        /// TP808_Serial holds both models, only the BM one matches this list.
        /// </summary>
        public static string Black_BackFeed10mm = ",FFSP8U01+BM,";
        //打印机波特率的配置
        public static string MLP2_Serial = ",MLP2,M-5,";
        //支持LPT
        public static string LPT_Read_Support_Series = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,MPT58-LV,HKA57," + TP_Serial;
        //打印机有碳带的型号
        public static string HaveRibbon = ",JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,HLP106B,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,KM-100,KM-1100,KM-100HD,HTP-108K,DL-820T,DL-920T,";
        //串口连接的一套type=0 mpt-8并没有USB口 直连
        public static string MPT8_Serial = ",AR5C,M81,MPT8,MT800,M-8,";
        //MT800型号无切纸动作
        public static string MT800_Serial = ",MT800,";
        //MPT-II系列固件开发途径，区分主从端口进行整理归纳
        public static string MPT_II_Serial = ",MLP2,M-5,";
        /// <summary>
        /// Holds the same two names as MPT_II_Serial. MPTII-LV itself is in neither list.
        /// </summary>
        public static string MPT_II_LV_Serial = ",MLP2,M-5,";
        //KM200之类的旧版打印机
        public static string R42_KM200_Serial = ",KM-200,KM-200SP,ELP-188SS,";
        /// <summary>
        /// Same single name as PPD_Serial. Each list has to be edited on its own.
        /// </summary>
        public static string PPD3_Serial = ",PPD3,";
        //部分打印机文件系统写入方法一致
        public static string PT561_Serial = ",SM-L300,SM-L304,";
        /// <summary>
        /// Joined into IsbtnParameterSetting and CodepageSave, so a model added here reaches both.
        /// </summary>
        public static string SM_S = ",LTP04347,PT483CB1,";
        /// <summary>
        /// Joined into IsbtnParameterSetting, CodepageSave and NIsbtnDFU. Its trailing comma is
        /// what keeps its last name apart from the "K144HS0" that follows it in CodepageSave.
        /// </summary>
        public static string Deli_POS = ",FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,";
        /// <summary>
        /// Same two names as PATGetMaintenData, kept as a separate string. PAT-120 also stands
        /// alone in PATMoneyBoxTest, IsbtnBRPrinterSetting, CommandTestQueryBuffSize,
        /// IsbtnCodePageSetting_Read, ImageWidth576 and ImageSize120KB, none of which names
        /// MP-3310.
        /// </summary>
        public static string PAT_POS = ",PAT-120,MP-3310,";
        //Ip等其他的含有切纸刀的机器
        public static string OA6Cut = ",";
        //含有安庆切刀的机器
        public static string AnQing = ",RIPACPRINT,";
        //E200特殊type=0
        public static string E200_Serial = ",HM-E200,";
        //E200特殊type=1
        public static string FTN_PaperType_T220C = ",,HM-T220C,";
        //E300特殊type=0
        public static string E300_Serial = ",HM-E300,";
        //某些打印机的判断
        public static string CodeTableOneType = ",TP582G,TP582,TP583,POS58C,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,";
        //多协议的打印机
        public static string MPT_III_Status = ",MPT-II,MPTII-LV,MPT-II(BT4.0),MPT-III,M-1,M-2,";
        //无图片ABICOMP协议机型
        public static string NoABICOMP = ",MPT725,MPT725-V,";
        //产量计数器不可清零机型
        public static string HTHD_Serial = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,HT2000,HD2000,XD2000,HY3000,";
        //totalImageSpace等于256
        public static string totalImageSpace256 = ",";
        //totalImageSpace等于512
        public static string totalImageSpace512 = ",LORVITEC i9,PAT-120,MP-3310,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,POS80D,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,XPRT-085HF,";
        //不需要获取宽度的打印机
        public static string ImageWidthGet = ",";
        //ImageWidth等于384
        public static string ImageWidth384 = ",";
        //ImageWidth等于576
        public static string ImageWidth576 = ",PAT-120,";
        //ImageHeight等于384
        public static string ImageHeight384 = ",";
        //ImageSize等于35
        public static string ImageSize35KB = ",";
        //ImageSize等于40
        public static string ImageSize40KB = ",TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,";
        //ImageSize等于120
        public static string ImageSize120KB = ",PAT-120,";
        //ImageSize等于512
        public static string ImageSize512KB = ",M81,MPT8,MT800,M-8,";
        //ImageTotalSize等于256
        public static string ImageTotalSize256 = ",WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,LORVITEC i9,MAX80II,WT-820,STEP-5,";
        //ImageTotalSize等于512
        public static string ImageTotalSize512 = ",TP806L,BP-206,POS80CL,";
        //得力的打印机
        public static string DeliLabelPrinter = ",DL-886A,DL-886AW,DL-886B,DL-886BW,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,DL-825T,DL-925T,";
        //判断已写入日期信息的机型
        public static string DeliPrinter_Date = ",DL-888E,";
        //称之为是不带自动回传的机型判断
        public static string NIsAutoReturnStatus = ",OS486,MAX 58,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LP58B,SMP-M250,SM-L200,SM-L300,SM-L304,SM-L204,MPT58-LV,SMP-L258,SMP-L380,HKA57,MPD2,SMP-M240,SMP-M240L,MPS3,M-3,MPT-II,MPTII-LV,";
        //某些需要特殊需要连接打印机测试的机型
        public static string NIsHaveConnectTestPrinterList = ",MT800,HC-L388,HM-C400,KM-300BU,KM-300S,L-2,AK760,DP-24,DP-34,DP-44,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,Q31BT,EW300B,N31,KM-218M,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,LP58B,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,KM-100,KM-1100,KM-100HD,KM-100S,HTP-108K,ELP-108ES,HY980,HLP106A,LW-888,QR-580,SMP-L258,SMP-L380,SP2430,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,DL-X3,DL-X1," + Briteto_R9 + ",N31BT,A3,N31R,";
        //发出wifimac查询为10 04的设备
        public static string ConnectTestCMD10_04 = ",HM-E200,HM-E300,";
        //通过10 0a命令标识打印机型号
        public static string PSHLP106 = ",HT300,TS-300,TS-300M,HT300R,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,KM-100NET,HTP-108K,DL-820T,DL-920T,";
        //管理图片模式 禁止查询打印机版本号的机型
        public static string NIsbtnManageImage = ",OS486,HC-L388,HM-C400,CB5V,PT561,DL-886A,DL-886AW,HD58,DL-886B,DL-886BW,HD80,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,KT312,PT723C,MPT725,MPT725-V,HM-E200,HM-T220,HM-E300,MPD2,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,PICCO,MAX 58,HKA57,SMP-M240,MPS3,M-3,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,LP58B,MLP58A,MPT58-LV,KM-100,KM-1100,KM-100HD,ELP-108ES,HTP-108K,HLP106B,HY980,HLP106A,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,DP-24,DP-34,AK760,LPQ58,Q21,Q21BT,HY58,LPQ80,Q31,Q31BT,EW300B,N31,KM-218M,HY80,SMP-L258,SMP-L380,L-2,L-3,AR5C,M81,MPT8,MT800,M-8,MLP2,M-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,KM-300BU,KM-300S,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO," + Briteto_R9 + ",N31BT,A3,N31R,HM-T220C,";
        //下载图片时的连接打印机测试的机型
        public static string NIsbtnDownloadImageFMode = ",MT800,HC-L388,SP-L900,SBP10,HM-C400,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,PT561,PAT-120,LORVITEC i9,LORVITEC i7,DL-886A,DL-886AW,HD58,DL-886B,DL-886BW,HD80,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,MPD2,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,SM-L200,SM-L300,SM-L304,SM-L204,KM-100,KM-1100,KM-100HD,HTP-108K,HLP106B,ELP-108ES,HY980,HLP106A,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,MLP2,M-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,KM-300BU,KM-300S,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO," + Briteto_R9 + ",N31BT,A3,N31R,";
        //工厂状态下载图片模式的连接打印机测试不可以的机型
        public static string IsbtnDownloadImageFModeWhenIsFactory = ",MT800,";
        //下载字库需要连接打印机的机型列表
        public static string NIsbtnFontDownload = ",MT800,TP808-i,HC-L388,PAT-120,MPD2,LP58B,TP585i,";
        //COM口下载字库不要115200的机型名单
        public static string COMDownloadFontOnly115200 = ",OS486,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,L-2,AK760,DP-24,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,HTP-108K,PT561,PT562,AR5C,M81,MPT8,MT800,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M-1,M-2,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPS3,M-3,M-6,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,HM-T300PRO," + Briteto_R9 + ",HM-T220C,";
        //判断COMNot的机型
        public static string IsbtnFontDownload_COMNot = ",PM251,PM271,PM381,HM-A400,";
        //灰度点阵字库黑标判断
        public static string IsbtnFontDownloadWhenIsFactory = ",MT800,";
        //矢量字库判断
        public static string IsbtnFontDownload_Vector = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,HD2000,XT100,XT130,XT300,XT330,XD100,XD130,XD300,XD330,";
        //矢量50ms延时判断
        public static string IsbtnFontDownload_50ms_Delay = ",EW300B,N31,KM-218M,N31BT,A3,N31R,";
        //判断打印机能否显示编码页设置
        public static string NIsbtnCodePageSetting = ",MT800,PT566,WT567,OS486,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,HM-T300PRO,HM-T3,HC-L388,HM-C400,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,MPT-II,MPT-III,MPT-II(BT4.0),MPTII-LV,MPTEII,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,PAT-120,MPD2,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,LP58B,KM-100,KM-1100,KM-100HD,HTP-108K,HLP106B,ELP-108ES,HY980,HLP106A,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_R9 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,N31BT,A3,RW80L,A5,TP80BL,POS80FL,N31R,";
        //代码页中 A选项用到的机型
        public static string IsbtnCodePageSettingA = ",RIPACPRINT,";
        //代码页只查询的机器
        public static string IsbtnCodePageSetting_Read = ",PAT-120,";
        //打印参数配置的机型列表
        public static string IsbtnParameterSetting = TP80_ParameterSetting + Deli_POS + SM_S + ",TP808-i,TP808-Si,TP585i,PT566,WT567,OS486,HC-L388,SP-L900,SBP10,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,PDAC-9100,MPT725,MPT725-V,K144HS0,PM251,PM271,PM381,RIPACPRINT,PAT-120,MP-3310,MPD2,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,Q31BT,EW300B,N31,KM-218M,HY80,SMP-M240,SMP-M240L,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,MLP2,MPS3,M-3,MPT-II,MPT-II(BT4.0),MPTII-LV,MPT-III,M-1,M-2,AR5C,M81,MPT8,MT800,M-8,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,L-2,L-3,M-5,M-6,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,MLP58A,LP58B,HKA57,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,KM-300BU,KM-300S,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_R9 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,N31BT,A3,RW80L,A5,TP80BL,POS80FL,N31R,HM-T220C,";
        //需要块打印进行样式添加的机型
        public static string CommandTestQueryBuffSize = ",PAT-120,";
        /// <summary>
        /// Holds no model name. Any search for a comma-wrapped model finds nothing here.
        /// </summary>
        public static string HLP_NIsbtnParameterSetting = ",";
        /// <summary>
        /// Holds no model name, the same as HLP_NIsbtnParameterSetting above.
        /// </summary>
        public static string HLP_NIsbtnPrintConfigInfo = ",";
        //设置默认值的机型列表
        public static string HLP_NIsbtnFactorySetting = ",";
        //块打印样式管理机型列表
        public static string HLP_IsbtnTempletManage = ",HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,";
        //UNI开始学标需要重启
        public static string HLP_NIsbtnStartLearn = ",DP-24,DP-34,AK760,HD58,LPQ58,Q21,Q21BT,HY58,HD80,LPQ80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,DL-X3,DL-X1,";
        //UNICODE块打印类型设置
        public static string HLP_IsbtnBlockPrint = ",KM-100,KM-1100,KM-100HD,KM-100S,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,KM-200,KM-200SP,KM-300BU,KM-300S,";
        //UNICODE_IDSN
        public static string HLP_NIsbtnIDSN = ",";
        //UNI指令专用的一碳行打印DL-X3 DL-X1除外
        public static string HLP_NIsbtnPrintText = ",DL-X3,DL-X1,";
        //UNI指令清除学标标记
        public static string HLP_NIsbtnCLSLearnFlag = ",";
        //UNI 指令驱动版本号
        public static string HLP_NIsGetPrinterDriverVersion = ",KM-300BU,KM-300S,";
        //支持DFU模式的机型列表
        public static string NIsbtnDFU = Deli_POS + ",HM-C400,MPTII-LV,MPT-III,TP808-i,TP808-Si,TP585i,";
        //不支持自动回传的机型添加读取中断内容 1912机型
        public static string a1 = ",KM-1100,";
        //无任何测试的机型
        public static string NoAnyTest = ",HC-L388,HM-C400,";
        /// <summary>
        /// Unlike IsbtnCharacterTest, this list carries the whole TP808_Serial group and SMP-M240,
        /// SMP-M240L, MPT-II, MPT-II(BT4.0), MPTII-LV, M-1, MPS3 and M-3, and it has no HM-E300.
        /// BarcodeTestDelay2Second is a separate string and is not joined here.
        /// </summary>
        public static string IsbtnBarcodeTest = ",UNTP18,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,WTP-300,FFSP6U01+,FFSP6X03+,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,YT102,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SM-L200,SM-L204,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,HM-T220,SMP-M240L,MPTII-LV,POS80A,POS80B,POS80C,M-1,M-2,M-6,MPT58-LV,HKA80,STEP-5,STEP-5e,MPT-III,MPS3,M-3,XPRT-085HF,HM-T220C,";
        //确保条码测试不会失败添加延时的机型
        public static string BarcodeTestDelay2Second = ",TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,PAT-120,";
        /// <summary>
        /// Has none of the TP808_Serial names that IsbtnBarcodeTest and IsbtnCodePageTest carry,
        /// and adds KT312, RIPACPRINT, PAT-120, MP-3310, HM-E300 and MLP58A, which IsbtnBarcodeTest
        /// lacks. Isbtn2DCodeTest is built by joining TP_Serial instead, so it does cover the TP808
        /// group left out here.
        /// </summary>
        public static string IsbtnCharacterTest = ",KT312,RIPACPRINT,UNTP18,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,PAT-120,MP-3310,WTP-300,FFSP6U01+,FFSP6X03+,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,YT102,SMP-R381,SMP-R385,SMP-R386,SMP-M250,SM-L200,SM-L204,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MPTEII,HM-E200,HM-T220,HM-E300,POS80A,POS80B,POS80C,M-2,M-6,MLP58A,HKA80,STEP-5,STEP-5e,MPT-III,HM-T220C,";
        /// <summary>
        /// CharacterTestDelay3Second, BarcodeTestDelay2Second, BlockPrintDelay2Second,
        /// PrintConfigInfoDelay3Second, CutterTestDelay10Second and CodePageTestDelay9Second hold
        /// the same six models as six separate strings. A model that needs the longer wait in every
        /// test has to be added to each one.
        /// </summary>
        public static string CharacterTestDelay3Second = ",TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,PAT-120,";
        //总体的串口一致发送
        public static string IsbtnBlockPrint = ",WT567,EW300B,N31,KM-218M,OS486,PT566,PT567,TP808-Si,TP585i,KT312,PT723C,MPT725,MPT725-V,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,AR5C,M81,MPT8,MT800,POS80A,POS80B,POS80C,L-2,L-3,M-1,M-2,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPT-III,MPS3,M-3,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,KM-300BU,KM-300S,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_R9 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,N31BT,A3,RW80L,A5,TP80BL,POS80FL,N31R,XPRT-085HF,HM-T220C,";
        //不带超级FD消息
        public static string IsbtnBlockPrint_NoFactory = ",OS486,";
        //ESC1278超级FD消息
        public static string IsbtnBlockPrint_1278 = ",OS486,";
        //FTN超级FD消息
        public static string FTN_BlockPrint_CmdType01 = ",N31BT,";
        //Older_ESC超级FD消息
        public static string OIsbtnBlockPrint = ",OS486,LP58B,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,";
        //块打印时添加延时的机型
        public static string BlockPrintDelay2Second = ",TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,PAT-120,";
        //判断打印机能否含有参数打印的机型列表
        public static string IsbtnPrintConfigInfo = ",WT567,OS486,PT566,PT567,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,CB5V,KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,DL-886A,DL-886AW,HD58,DL-886B,DL-886BW,HD80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,SMP-R381,SMP-R385,SMP-R386,SMP-M250,SM-L200,SM-L300,SM-L304,SM-L204,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MPTEII,HM-E200,HM-T220,HM-E300,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,AR5C,M81,MPT8,MT800,POS80A,POS80B,POS80C,M-2,M-6,M-8,MLP58A,LP58B,HKA80,STEP-5,STEP-5e,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPT-III,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,KM-300BU,KM-300S,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_R9 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,N31BT,A3,RW80L,A5,TP80BL,POS80FL,N31R,XPRT-085HF,HM-T220C,";
        //FTN特殊打印配置列表
        public static string FTN_IsbtnPrintConfigInfo_Type01 = ",N31BT,";
        //FTN特殊打印配置列表
        public static string FTN_IsbtnPrintConfigInfo_Type02 = ",HM-A400,";
        /// <summary>
        /// Same six models as the other test-delay lists. Each list is a separate string.
        /// </summary>
        public static string PrintConfigInfoDelay3Second = ",TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,PAT-120,";
        //支持MPT724型号的列表
        public static string MPTPrintConfigInfo = ",MPT-II,MPT-II(BT4.0),MPTII-LV,M-1,M-2,";
        //CB5V型号单独列出来
        public static string CBVVPrintBC = ",CB5V,";
        //切纸动作添加延时5秒的机型列表
        public static string IsbtnCutPaper10Times = ",TP30C,TP80CL,Endura RP32USE,LTP04347,PT483CB1,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,MAX80X,HKA80,STEP-5,STEP-5e,POS80GL," + Briteto_Printer1400 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,";
        //半切
        public static string IsbtnHalfCutTest = ",POS80G,TP-100,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,K144HS0,RIPACPRINT,CAPD347,TP-6030,PAT-120,MP-3310,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,TP585,TP80C,LORVITEC i8,XPRT-085HF,";

        /// <summary>
        /// Full cut and half cut are listed separately. KT312, MPT725 and MPT725-V are only here.
        /// POS80G, TP-100, TP585, TP585i, TP80C and LORVITEC i8 are only in IsbtnHalfCutTest.
        /// </summary>
        public static string IsbtnFullCutTest = ",TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,KT312,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,TP-6030,PAT-120,MP-3310,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,XPRT-085HF,";

        /// <summary>
        /// The same six models as the other delay lists, with the longest wait of the group by
        /// name.
        /// </summary>
        public static string CutterTestDelay10Second = ",TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,PAT-120,";

        /// <summary>
        /// Almost the same names as NIsbtnMonyBoxTest2. LPQ58 and K144HS0 are only in Test2, so the
        /// two money-box tests disagree for those models.
        /// </summary>
        public static string NIsbtnMonyBoxTest1 = ",PT566,AG85L,WT567,OS486,POS80BL,KP806,FFSP5000+,KP806PLUS,LORVITEC i7,G80i,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),HC-L388,HM-C400,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,TP80A,TP80AB,POS80AB,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PPD3,CB5V,PT561,DL-886A,DL-886AW,HD58,DL-886B,DL-886BW,HD80,CAPD347,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,LTP04347,PT483CB1,KT312,PT723C,MPT725,MPT725-V,MPD2,SMP-M240,SMP-M250,SM-L200,SM-L300,SM-L304,SM-L204,MLP2,MPS3,M-3,MPT-III,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,AR5C,M81,MPT8,MT800,M-1,M-2,M-5,M-6,M-8,MLP58A,MPT58-LV,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,KM-300BU,KM-300S,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,TP585,TP585i," + Briteto_R9 + ",PM382-K,FFSP5000L+,N31BT,A3,N31R,HM-T220C,";
        /// <summary>
        /// Differs from NIsbtnMonyBoxTest1 by adding LPQ58 and K144HS0. Any other model added to
        /// one list must be added to the other by hand.
        /// </summary>
        public static string NIsbtnMonyBoxTest2 = ",PT566,AG85L,WT567,OS486,POS80BL,KP806,FFSP5000+,KP806PLUS,LORVITEC i7,G80i,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),HC-L388,HM-C400,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,TP80A,TP80AB,POS80AB,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PPD3,CB5V,PT561,DL-886A,DL-886AW,HD58,DL-886B,DL-886BW,HD80,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,KT312,PT723C,MPT725,MPT725-V,K144HS0,CAPD347,LTP04347,PT483CB1,MPD2,SMP-M240,SMP-M250,SM-L200,SM-L300,SM-L304,SM-L204,MLP2,MPS3,M-3,MPT-III,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,AR5C,M81,MPT8,MT800,M-1,M-2,M-5,M-6,M-8,MLP58A,MPT58-LV,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,KM-300BU,KM-300S,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,TP585,TP585i," + Briteto_R9 + ",PM382-K,LPQ58,FFSP5000L+,N31BT,A3,N31R,HM-T220C,";
        /// <summary>
        /// Many names here, such as AG85L, POS80BL, G58 and TP805L, are also in both
        /// NIsbtnMonyBoxTest lists. Which list the caller tests first decides how those models
        /// behave.
        /// </summary>
        public static string IsbtnMoneyBoxTest = ",AG85L,POS80BL,LORVITEC i7,G80i,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),TP80A,TP80AB,POS80AB,LTP04347,PT483CB1,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,POS58C,DL-581P,DL-581PW,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,TP585,TP585i,FFSP5000L+,";
        /// <summary>
        /// PAT-120 alone, a name that none of NIsbtnMonyBoxTest1, NIsbtnMonyBoxTest2 or
        /// IsbtnMoneyBoxTest holds, so a money-box check for PAT-120 can match only this list.
        /// </summary>
        public static string PATMoneyBoxTest = ",PAT-120,";
        /// <summary>
        /// Unlike IsbtnCharacterTest it carries the TP808_Serial group and the PPTII names SATMR2,
        /// TM-58L, PICCO, MAX 58 and HKA57, but not KT312 or MLP58A. All six names of
        /// CodePageTestDelay9Second are also in this list.
        /// </summary>
        public static string IsbtnCodePageTest = ",RIPACPRINT,UNTP18,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,PAT-120,MP-3310,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,WTP-300,FFSP6U01+,FFSP6X03+,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,YT102,SATMR2,TM-58L,PICCO,MAX 58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M250,SM-L200,SM-L204,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MPTEII,HM-E200,HM-T220,HM-E300,POS80A,POS80B,POS80C,M-2,M-6,HKA80,STEP-5,STEP-5e,MPT-III,XPRT-085HF,HM-T220C,";
        /// <summary>
        /// Same six models as the other test-delay lists. A change here does not reach them.
        /// </summary>
        public static string CodePageTestDelay9Second = ",TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,PAT-120,";
        /// <summary>
        /// Joined from three lists and a literal. AnQing ends with a comma and SM_S starts with
        /// one, so ",," appears between them; that empty entry matches no model. The literal begins
        /// with "K144HS0" and relies on the comma that closes Deli_POS. Without that comma the text
        /// would read "DL-581PWK144HS0", and neither name would stand alone.
        /// </summary>
        public static string CodepageSave = AnQing + SM_S + Deli_POS + "K144HS0,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";

        /// <summary>
        /// HD100, HD300, HT100, HT130 and HT330 are absent here but present in HTHDPrinterStatus,
        /// so for those five the two status lists do not overlap; D31L is in neither. HD2000 and
        /// HY3000 are here and not in HTHDPrinterStatus.
        /// </summary>
        public static string NIsbtnPrinterStatus = ",WT567,OS486,SM-L300,SM-L304,HC-L388,HM-C400,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,MPD2,MLP58A,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HT300,TS-300,TS-300M,HT300R,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,KM-100,KM-1100,KM-100HD,HTP-108K,LW-888,QR-580,AR5C,M81,MPT8,MT800,M-8,MLP2,M-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,SMP-M240,SMP-M240L,MPS3,M-3,MPT-II,MPTII-LV,ELP-M601,KM-300BU,KM-300S,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO," + Briteto_R9 + ",N31BT,A3,N31R,";

        /// <summary>
        /// HT300, TS-300, TS-300M and HT300R are also in NIsbtnPrinterStatus. The order of the two
        /// checks decides how they behave.
        /// </summary>
        public static string HTHDPrinterStatus = ",HD100,HD300,HT100,HT130,HT300,TS-300,TS-300M,HT300R,HT330,";

        /// <summary>
        /// Takes KM-200, KM-200SP and KM-218 but not KM-218BT or KM-218PRE, since ",KM-218,"
        /// matches only the exact name. Those three and the AR5C, M81, MPT8, MT800, M-8 group are
        /// also in NIsbtnPrinterStatus, so for them the order in which the caller tests the two
        /// lists decides the path.
        /// </summary>
        public static string PPTIIPrinterStatus = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,L-2,AK760,PT561,PT562,AR5C,M81,MPT8,MT800,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M-1,M-2,KM-200,KM-200SP,KM-218,HM-T220C,";
        /// <summary>
        /// The plain HLP106S is not here: ",HLP106S," and the three suffixed names never match each
        /// other. HLP_NIsbtnPrintText is a separate list holding DL-X3 and DL-X1, and the two share
        /// no name.
        /// </summary>
        public static string NIsbtnPrintText = ",MT800,PT566,WT567,OS486,HC-L388,HM-C400,HLP106S-E,HLP106S-UE,HLP106S-PBU,";
        /// <summary>
        /// TP_Serial_No805L repeats names that TP_Serial already holds. A name listed twice is
        /// still a single match, so the second join mainly adds the literal models after it. A
        /// model added to either source list reaches this test.
        /// </summary>
        public static string Isbtn2DCodeTest = TP_Serial + TP_Serial_No805L + "K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,PAT-120,MP-3310,";
        /// <summary>
        /// PM382-K is also in Isbtn2DCodeTest through the joined TP_Serial, so it matches both
        /// lists and the order of the two checks decides its handling.
        /// </summary>
        public static string FTN_N_Isbtn2DCodeTest = ",PM382-K,";
        /// <summary>
        /// Follows TP_Serial_No805L at first, without PT72A, but after TP-900 it skips the rest of
        /// the TP809_Serial names, so TP-900 is the only TP809_Serial model here. It is written
        /// out, not joined, so changes to either source list do not reach it.
        /// </summary>
        public static string IsbtnPrintConfigCKSum = ",UNTP18,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,";
        /// <summary>
        /// Same two names as IsbtnLabelStyleSetting. The space is part of each name, and LORVITEC
        /// i8 is not here; that model is named through Briteto_LORVITEC_i8 or its literal text in
        /// other lists, such as FTN_ParameterSetting_LORVITEC_i8.
        /// </summary>
        public static string IsbtnPrintReceipt = ",LORVITEC i9,LORVITEC i7,";
        /// <summary>
        /// HT300R alone. ",HT300," in other lists never matches it. IsbtnRFID and
        /// IsBtnRfidTest_Advanced are different lists that share no name with this one.
        /// </summary>
        public static string IsbtnRFIDTest = ",HT300R,";
        /// <summary>
        /// PT723C alone. It shares IsbtnMPT725ParaSet, LockPrinterName and CutCMD_MPT725 with
        /// KT312, MPT725 and MPT725-V, and this list singles it out from that group of four.
        /// </summary>
        public static string IsbtnCP723 = ",PT723C,";
        /// <summary>
        /// Same two names as SM_S and IsbtnOnly80, each a separate string. SM_S is joined into
        /// IsbtnParameterSetting and CodepageSave, while this list is joined into nothing, so
        /// editing it changes only itself.
        /// </summary>
        public static string IsbtnGCDS = ",LTP04347,PT483CB1,";
        /// <summary>
        /// Same two names as PAT_POS. MP-3310 is in both but in none of the one-name PAT-120 lists.
        /// </summary>
        public static string PATGetMaintenData = ",PAT-120,MP-3310,";
        /// <summary>
        /// PM388 appears only here and in IsbtnPrintSample; MPT725 and MPT725-V are the other two
        /// names.
        /// </summary>
        public static string IsbtnFontTest = ",MPT725,MPT725-V,PM388,";
        /// <summary>
        /// Same three names as IsbtnFontTest, as its own string. IsbtnFWBOPWTest below keeps the
        /// MPT725 pair but drops PM388.
        /// </summary>
        public static string IsbtnPrintSample = ",MPT725,MPT725-V,PM388,";
        /// <summary>
        /// The MPT725 pair only, the same set as DFU_MPT725 and MPT725CutCMD, each a separate
        /// field.
        /// </summary>
        public static string IsbtnFWBOPWTest = ",MPT725,MPT725-V,";
        //暂时做特殊的判断 获取工厂生产时间的机型
        public static string IsGetFactoryProduceTimeGDS = ",N51,N41,N41BT," + Briteto_R9 + ",R9BT,SL42,KM-218,KM-218BT,";
        /// <summary>
        /// Same three names as IsbtnLEDTest. IsbtnBuzzerWTest, IsbtnScannerTest and IsbtnSensorTest
        /// leave out TP585i.
        /// </summary>
        public static string IsbtnFlashTest = ",TP808-i,TP808-Si,TP585i,";
        /// <summary>
        /// Two commas and no name, so no model runs the audio test.
        /// </summary>
        public static string IsbtnAudioTest = ",,";
        /// <summary>
        /// Of these three, only TP808-Si is in IsGDS, and only TP808-i is missing from
        /// DFU_HT100Mode, so the three models part ways in those checks even though they share this
        /// list.
        /// </summary>
        public static string IsbtnLEDTest = ",TP808-i,TP808-Si,TP585i,";
        /// <summary>
        /// TP808-i and TP808-Si only. TP585i, which has the flash and LED tests, is not here.
        /// </summary>
        public static string IsbtnBuzzerWTest = ",TP808-i,TP808-Si,";
        /// <summary>
        /// Same pair as IsbtnBuzzerWTest and IsbtnSensorTest. IsbtnScanTest, a few lines below, is
        /// a different list naming TS-300 and TS-300M, with no model in common.
        /// </summary>
        public static string IsbtnScannerTest = ",TP808-i,TP808-Si,";
        /// <summary>
        /// The third copy of the TP808-i and TP808-Si pair; none of the three test lists is built
        /// from another, so a change has to be made in each by hand.
        /// </summary>
        public static string IsbtnSensorTest = ",TP808-i,TP808-Si,";
        /// <summary>
        /// Same two names as HT_NOTBLE_ParameterSetting. ",TS-300," does not match "TS-300M", which
        /// is why both are written out.
        /// </summary>
        public static string IsbtnScanTest = ",TS-300,TS-300M,";
        /// <summary>
        /// Has no commas and no model name, so a search for any comma-wrapped name finds nothing
        /// here.
        /// </summary>
        public static string NoAnySet = "";
        /// <summary>
        /// Leaves out TP808-i, TP808-Si and TP585i, though they are in TP808_Serial, and every
        /// TP80BE_ParameterSetting name. Every IsbtnSetingAD_NoPaperNearEnd name except K144HS0 is
        /// in this list too, so most near-end exceptions are models of this list.
        /// </summary>
        public static string IsbtnSetingAD = ",UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,KP806,FFSP5000+,PPD3,BP-250,RP-809,POS80E,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,MAX80X,HKA80,STEP-5,STEP-5e,FFSP5000L+,XPRT-085HF,";
        /// <summary>
        /// Nineteen names, with K144HS0 the only one not also in IsbtnSetingAD. TP585i and PM281-K
        /// are not here; they have one-name lists of their own, NoPaperNearEnd_TP585i and
        /// FTN_gpbPaperNearEnd_NotVisible.
        /// </summary>
        public static string IsbtnSetingAD_NoPaperNearEnd = ",DT-210,DT-230,K144HS0,POS80BL,G80i,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PP-82,AG85L,FFKP6E01+,KP806,FFSP5000+,KP806PLUS,PPD3,FFSP5000L+,";
        //需要用新的bel指令设置蜂鸣器音量
        public static string IsbtnSetingAD_NewBuzzerVolume = ",KP806,FFSP5000+,KP806PLUS,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,STEP-5e,TP801,G91,JPOS873,POS80A," + TP805_Serial + ",BTP-301," + TP805L_Serial + ",WL88S,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,LORVITEC i9,MAX80II,WT-820,STEP-5,TP806L,BP-206,POS80CL," + TP808_Serial + ",TP85,BTP-300," + TP809_Serial + ",SATQ10BT,SATQ10USE,PPD3,";
        /// <summary>
        /// PM281-K is not in IsbtnSetingAD but reaches both buzzer-volume lists through the joined
        /// TP805_Serial and TP805L_Serial. It also appears in FTN_BuzzerVolume_ValueType1 and
        /// FTN_SetingADTipType1, each a separate string.
        /// </summary>
        public static string FTN_IsbtnSetingAD_PM281_K = ",PM281-K,";
        //读取蜂鸣器的指令
        public static string IsbtnSetingAD_ReadBuzzerVolume = ",KP806,FFSP5000+,KP806PLUS,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,POS80A," + TP805_Serial + ",BTP-301," + TP805L_Serial + ",WL88S,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,P36,TP806,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,MAX80II,WT-820,STEP-5,TP806L,BP-206,POS80CL," + TP808_Serial + ",TP85,BTP-300," + TP809_Serial + ",TP90,SP-L900,SBP10,SAT38TUSE,SATQ10BT,SATQ10USE,";
        /// <summary>
        /// PPD3 is also in IsbtnSetingAD_NewBuzzerVolume. Which buzzer command it gets depends on
        /// the order of the two checks.
        /// </summary>
        public static string IsbtnSetingAD_OldCMD = ",PPD3,";
        /// <summary>
        /// PM281-K also reaches both buzzer-volume lists through the joined TP805_Serial and
        /// TP805L_Serial, so for it the order of those checks against this list decides its
        /// handling.
        /// </summary>
        public static string FTN_BuzzerVolume_ValueType1 = ",PM281-K,";
        /// <summary>
        /// Same two names as SPL900_ParaSetting and GetVal100ms, as separate strings. Both models
        /// are also in IsbtnSetingAD, so they match the general setting list and this narrower one.
        /// </summary>
        public static string IsbtnSetingAD_BeepUseGDS = ",SP-L900,SBP10,";
        /// <summary>
        /// Empty, with no commas, so no model name is found in it.
        /// </summary>
        public static string IsbtnSetingAD_NearendGDS = "";
        /// <summary>
        /// Also empty; like IsbtnSetingAD_NearendGDS above it matches no model.
        /// </summary>
        public static string IsbtnSetingAD_NoAD = "";
        /// <summary>
        /// One of four PM281-K lists ending in NotVisible, with FTN_grbSoundValue_NotVisible,
        /// FTN_gpbPaperNearEnd_NotVisible and FTN_Setting_AutoCutter_NotVisible. They are separate
        /// strings, so each can change without the others.
        /// </summary>
        public static string FTN_groupBoxCutedSounding_NotVisible = ",PM281-K,";
        /// <summary>
        /// PM281-K alone, like the NotVisible list above; the two are not joined, so adding a model
        /// to one leaves the other as it is.
        /// </summary>
        public static string FTN_grbSoundValue_NotVisible = ",PM281-K,";
        /// <summary>
        /// PM281-K again. IsbtnSetingAD_NoPaperNearEnd does not include it, so this list and that
        /// one share no model.
        /// </summary>
        public static string FTN_gpbPaperNearEnd_NotVisible = ",PM281-K,";
        /// <summary>
        /// Empty like IsbtnSetingAD_NoAD and IsbtnSetingAD_NearendGDS, so no model is matched.
        /// </summary>
        public static string IsbtnSetingAD_NoExBeep = "";
        //通过命令查询打印各项内容
        public static string NIsbtnHardwareInfo = ",TP808-i,TP808-Si,TP585i,WT567,OS486,HC-L388,HM-C400,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,PM251,PM271,PM381,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,KT312,PT723C,MPT725,MPT725-V,MPD2,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,LP58B,MLP58A,MPT58-LV,HKA57,DP-24,DP-34,AK760,L-2,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,L-3,DL-886B,DL-886BW,HD80,LPQ80,Q31,Q31BT,EW300B,N31,KM-218M,HY80,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,M-6,HM-E200,HM-T220,HM-E300,MPS3,M-3,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,AR5C,M81,MPT8,MT800,M-8,MLP2,M-5,ELP-M601,KM-300BU,KM-300S,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T300,HM-T300PRO,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,N31BT,A3,TP80BL,POS80FL,N31R,HM-T220C," + HLP106_Serial;
        /// <summary>
        /// Holds no model name, so nothing is matched.
        /// </summary>
        public static string FTN_IsbtnHardwareInfo_NotFactory = ",";
        //通过一个方法针对不同机型获取名字
        public static string NIsButtonIDSN = ",WT567,OS486,HC-L388,HM-C400,MPD2,SMP-M240,SMP-M240L,MPS3,M-3,MPT-II,MPTII-LV,HLP106S-E,HLP106S-UE,HLP106S-PBU,BASIC 230,TP40,TP30C,TP80CL,POS80G,TP-100,RTP-80,POS80GL," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,POS80FL,";
        /// <summary>
        /// All four names are also in NIsButtonIDSN. This list is the narrower of the two.
        /// </summary>
        public static string NIsbtnIDSN = ",WT567,OS486,HC-L388,MPD2,";
        /// <summary>
        /// PM382-K is in neither NIsButtonIDSN nor NIsbtnIDSN, so among the ID and SN lists here
        /// only this one names it.
        /// </summary>
        public static string FTN_IsbtnIDSN_WhenFactory = ",PM382-K,";
        /// <summary>
        /// Same five names as MPT8_Serial. MPT8_ParameterSetting leaves out AR5C and MT800, and
        /// MT800 has MPT8C_ParameterSetting and MT800_Serial to itself.
        /// </summary>
        public static string IsbtnRFID = ",AR5C,M81,MPT8,MT800,M-8,";
        /// <summary>
        /// TP808_Serial minus SATQ10USE, the same set as GetVal200ms, written as a separate string,
        /// so a change to either list does not reach the other.
        /// </summary>
        public static string TP808SetLanguage = ",TP-6030,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,XPRT-085HF,";
        /// <summary>
        /// The first thirteen names are the IsbtnDLDefaultPrint set in another order; the rest are
        /// TP809_Serial without POS80E. IsbtnGeneralDL shares this core but adds HD2000, SATQ10USE
        /// and POS80E.
        /// </summary>
        public static string IsbtnDLEV = ",HD100,HD300,HT100,D31L,HT130,HT300,HT300R,HT330,DL-825T,DL-925T,TS-300,TS-300M,KM-100HD,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,";
        //sell打印机的配置
        public static string IsbtnSellPrint = ",TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,TP80BE,BASIC 230,POS80FE,LORVITEC i9,LORVITEC i7,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,MAX80X,HKA80,STEP-5,STEP-5e,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        //没有左间隙的打印机
        public static string IsbtnSellPrint_KeyCMD = ",TP80C,TP30C,POS80G,TP-100,," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + ",";
        //没有顶部纵向间隙的打印机
        public static string IsbtnSellPrint_NoTop = ",TP80C,TP30C,POS80G,TP-100,," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + ",";
        //纵向间距设置为0的打印机
        public static string FTN_VerticalSpacingSaving_Type1 = ",," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + ",";
        //sell类型的一些打印机
        public static string FTN_SellPrint_Save_Type1 = ",TP80C,TP30C,TP-100," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + ",POS80GL,";
        //1-1标签机款式型号
        public static string IsbtnLabelStyleSetting = ",LORVITEC i9,LORVITEC i7,";
        //thermal纸张款式设置 分高中低三款
        public static string TPSettingNoCrean = ",TP80A,TP80AB,POS80AB,";
        //DIP开关的设置款式 不同机型的开关有定义
        public static string IsbtnDIPSetting = ",UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,MAX80X,HKA80,STEP-5,STEP-5e,FFSP5000L+,XPRT-085HF,";
        //不带黑标的某些型号
        public static string DIPNoBlackMark = ",TP808,TP808-H,BP-260,TP808S,FFSP8U01+,FFSP8U01+BM,POS80D,XPRT-085HF,";
        //设置打印纸宽度
        public static string IsbtnSetPaperWidth = ",PDAC-9100,PM381,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,MP-3310,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,FFSP5000L+,XPRT-085HF,";
        /// <summary>
        /// Joins the LORVITEC i8 and TP80BE(QUADETEC) fields but not Briteto_Printer1400, and
        /// leaves out TP80CL, TP585 and SATQ10BT while keeping SATQ10USE. Of the PPTII_Serial names
        /// only SATMR2, TM-58L, G58, the (ETH) pair and MAX 58 are here.
        /// </summary>
        public static string IsbtnEthernetSetting = ",LORVITEC i9,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),MAX 58,MAX80X,HKA80,STEP-5,STEP-5e," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,FFSP5000L+,RW80L,A5,XPRT-085HF,";
        //带红外学习useflag
        public static string IsbtnStartLearn = ",PT566,WT567,HC-L388,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000," + Briteto_R9 + ",N31BT,A3,N31R,";
        /// <summary>
        /// Both names are also in IsbtnStartLearn. This list marks those two within that group.
        /// </summary>
        public static string IsbtnStartLearn_1202 = ",PT566,WT567,";
        /// <summary>
        /// All five names are also in IsbtnStartLearn. FrontLearn_N31, IsbtnSetBTFunction_N31,
        /// Setting_PrintSpeed and several FTN_ lists hold the same five, each as its own string.
        /// </summary>
        public static string FTN_IsbtnStartLearn_N31 = ",N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// IsbtnSetManufactureDate holds exactly these names plus DL-888E, written out rather than
        /// joined, so a model added here does not reach it. HLP_NIsbtnCLSLearnFlag, by contrast,
        /// names no model at all.
        /// </summary>
        public static string IsbtnCLSLearnFlag = ",KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000," + Briteto_R9 + ",";
        /// <summary>
        /// ",TP80A," does not match "TP80AB", so TP80A is kept in ParameterSettingTP80A below.
        /// </summary>
        public static string ParameterSettingTP80AB = ",TP80AB,POS80AB,";
        /// <summary>
        /// Kept apart from ParameterSettingTP80AB because whole-name matching treats TP80A and
        /// TP80AB as unrelated models.
        /// </summary>
        public static string ParameterSettingTP80A = ",TP80A,";
        /// <summary>
        /// Every StarProtocol name is here, written out, together with the E200_ParameterSetting
        /// trio, HM-T220C and the four models HM-A300, HM-R300, HM-A300S and HM-A400.
        /// IsbtnClearMaintenanceCounter names only RIPACPRINT, which is not in this list.
        /// </summary>
        public static string IsbtnMaintenanceCounter = ",SMP-M250,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,M-6,HM-E200,HM-T220,HM-E300,HM-A300,HM-R300,HM-A300S,HM-A400,HM-T220C,";
        /// <summary>
        /// HM-A400 is also in IsbtnMaintenanceCounter. This list marks it as the type-1 variant.
        /// </summary>
        public static string IsbtnMaintenanceCounter_Type1 = ",HM-A400,";
        /// <summary>
        /// HM-A400 alone, the same content as IsbtnMaintenanceCounter_Type1 but a different field;
        /// code that tests one does not see edits to the other.
        /// </summary>
        public static string FTN_PrinterSN_Type1 = ",HM-A400,";
        /// <summary>
        /// RIPACPRINT alone, and not a member of IsbtnMaintenanceCounter. The same single name
        /// fills AnQing, IsbtnCodePageSettingA and IsbtnSetLanguageMode.
        /// </summary>
        public static string IsbtnClearMaintenanceCounter = ",RIPACPRINT,";
        /// <summary>
        /// HM-E300 alone. ",HM-E300," never matches HM-E200, and HM-E300 also has E300_Serial,
        /// FTN_Cmc_Form01, FTN_Cmc_Type01, FTN_CutOpNum_Type01 and FTN_SetArabic_Type01 to itself.
        /// </summary>
        public static string HM_E_LanguagePosi = ",HM-E300,";
        /// <summary>
        /// Mixes TP808-Si, the one TP808-family name here, with D31X, the HT_ParameterSetting
        /// names, HD100, HD300, HD2000 and HY3000. D31X is also the only entry of IsbtnSDPH_UseGDS
        /// and D31SBuyCarden_D31XCMD.
        /// </summary>
        public static string IsGDS = ",D31X,TP808-Si,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,KM-100HD,HD2000,HY3000,";
        /// <summary>
        /// Joins three model fields but not Briteto_R9. Every name of IsbtnSellPrint_KeyCMD is also
        /// here, so that narrower list marks models within this one.
        /// </summary>
        public static string KeyCMD = ",EW300B,N31,KM-218M,HM-A300S,HM-A400,bang-S1,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,MT800,HM-T300PRO,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,N31BT,A3,RW80L,A5,TP80BL,POS80FL,N31R,";
        /// <summary>
        /// EW300B alone, the same content as ParameteSett_EW300B. EW300B also heads wider lists
        /// such as CheckProtocol and HaveTwoProtocol.
        /// </summary>
        public static string WPSN1 = ",EW300B,";
        /// <summary>
        /// Of the Ethernet-page family it leaves out TP80C, TP585 and the Printer1400 and LORVITEC
        /// i8 fields, and of TP808_Serial it leaves out TP808-i, TP808-Si and TP585i. Only the
        /// (ETH) variants of the PPTII names are here, not (LPT) or (COM).
        /// </summary>
        public static string IsbtnDownloadWebPage = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),TP-6030,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,TP80BE,BASIC 230,TP40,TP30C,TP80CL,POS80G,TP-100,RTP-80,SAT23TUSE,POS80GL," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,TP80BL,POS80FL,XPRT-085HF,";
        /// <summary>
        /// EW300B alone. It is also in ParameteSett_Q21_WithProtocol and IsbtnSetBTFunction_Q21BT,
        /// which group it with other models, while this list singles it out.
        /// </summary>
        public static string ParameteSett_EW300B = ",EW300B,";
        /// <summary>
        /// N31, KM-218M and A3. N31BT and N31R are handled by ParameteSett_N31BT, so each N31 model
        /// belongs in exactly one of the two.
        /// </summary>
        public static string ParameteSett_N31 = ",N31,KM-218M,A3,";
        /// <summary>
        /// The Bluetooth and R variants of N31. They are kept apart from ParameteSett_N31 above.
        /// </summary>
        public static string ParameteSett_N31BT = ",N31BT,N31R,";
        /// <summary>
        /// ",Q21," and ",Q31," do not match their BT forms, so all four names are written out.
        /// IsbtnSetBTMAC and NIsbtnCodePageSetting carry the same four.
        /// </summary>
        public static string ParameteSett_Q21 = ",Q21,Q21BT,Q31,Q31BT,";
        /// <summary>
        /// Both names are also in ParameteSett_Q21. This list marks the two Bluetooth models in
        /// that group.
        /// </summary>
        public static string ParameteSett_Q21_WithBT = ",Q21BT,Q31BT,";
        /// <summary>
        /// The N31 group plus EW300B. The same set appears in IsbtnHeadLength_GDS.
        /// </summary>
        public static string ParameteSett_Q21_WithProtocol = ",EW300B,N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// Holds TP808-Si but not TP808-i or TP585i, and ends with RIPACPRINT, TP805L and POS80BL.
        /// IsUSBSetRead372000 names only PDAC-9100, which is also in this list.
        /// </summary>
        public static string IsbtnUSBSetting = ",PAT-120,PDAC-9100,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,MP-3310,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-Si,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,KP806PLUS,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,P36,TP806,TP300 PRO,TP806BM,TP806L,BP-206,POS80CL,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,RIPACPRINT,TP805L,POS80BL,XPRT-085HF,";
        /// <summary>
        /// PDAC-9100 alone, a member of IsbtnUSBSetting as well, so a USB check that tests both
        /// lists matches it in each.
        /// </summary>
        public static string IsUSBSetRead372000 = ",PDAC-9100,";
        /// <summary>
        /// Holds the Ethernet-page TP80BE family together with the four model fields except R9. Its
        /// set is close to Font_Web, but the two are separate strings.
        /// </summary>
        public static string DLPage1Type = ",TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,TP80BL,POS80FL,";
        /// <summary>
        /// Carries TP808-i, TP808-Si and TP585i, which IsbtnDownloadWebPage leaves out, so the two
        /// TP808 page lists differ by those three.
        /// </summary>
        public static string DLPage808Type = ",TP-6030,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,XPRT-085HF,";
        /// <summary>
        /// Holds whatever text StarProtocol had when the class was set up; it is not a live link.
        /// Assigning a new string to StarProtocol later leaves this field with the old list, and
        /// the reverse holds too.
        /// </summary>
        public static string IsbtnSetManufactureID = StarProtocol;
        /// <summary>
        /// Black-mark setting. NewBlackMarkSetting, just below, marks the TP806 group within it.
        /// </summary>
        public static string IsbtnBlackMarkSetting = ",PM381,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP806L,BP-206,POS80CL,PP-82,TP-6030,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,POS80D,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,MAX80X,HKA80,STEP-5,STEP-5e,XPRT-085HF,";
        /// <summary>
        /// Every name here is also in IsbtnBlackMarkSetting.
        /// </summary>
        public static string NewBlackMarkSetting = ",KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,";
        /// <summary>
        /// Same three names as IsbtnBlackMarkSetting_808i, as separate strings.
        /// </summary>
        public static string IsbtnBlackMarkSettingNoRestar = ",TP808-i,TP808-Si,TP585i,";
        /// <summary>
        /// Same names as IsbtnBlackMarkSettingNoRestar. Both must be edited together to stay equal.
        /// </summary>
        public static string IsbtnBlackMarkSetting_808i = ",TP808-i,TP808-Si,TP585i,";
        /// <summary>
        /// Same two names as KP806_Serial, as a separate string. Both models are also in
        /// IsbtnDIPSetting, so they match the general DIP list and this one.
        /// </summary>
        public static string DIP_OnlyEther = ",KP806,FFSP5000+,";
        /// <summary>
        /// TP_Serial ends with a comma and the literal starts with one, so the join holds ",," and
        /// that empty entry matches nothing. A model added to TP_Serial also lands here. The same
        /// happens in LPT_Read_Support_Series and Isbtn2DCodeTest, which join TP_Serial as well.
        /// </summary>
        public static string IsbtnFactorySetting = TP_Serial + ",PT566,PT567,WT567,";
        /// <summary>
        /// Names PT566 and WT567, both also in IsbtnFactorySetting, but not PT567. It stops at
        /// plain HLP106S and holds none of the HLP106S-E, -UE or -PBU names, and it joins
        /// Briteto_R9.
        /// </summary>
        public static string IsbtnFactorySetting_NoFact = ",PT566,WT567,OS486,Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,FFSPB000,TP80B,SAT23TUS,POS80F,DL-801P,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PM251,PM271,PM381,PAT-120,PDAC-9100,KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,KM-100NET,HTP-108K,SP2430,L-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000," + Briteto_R9 + ",PM281-K,N31BT,A3,N31R,";
        /// <summary>
        /// OS486 alone. OS486 is also in IsbtnFactorySetting_NoFact but not in IsbtnFactorySetting,
        /// whose TP_Serial part and literal tail both leave it out.
        /// </summary>
        public static string IsbtnFactorySetting_1265 = ",OS486,";
        /// <summary>
        /// LPQ_Serial minus Q21, Q21BT and Q31, written out rather than joined, so a model added to
        /// LPQ_Serial does not appear here.
        /// </summary>
        public static string IsbtnSetSecretKey = ",DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,HY58,DL-886B,DL-886BW,HD80,LPQ80,HY80,L-2,L-3,SMP-L258,SMP-L380,";
        /// <summary>
        /// JZ-PT250 alone; ",JZ-PT250," does not match JZ-PT350, which many other lists hold
        /// alongside it.
        /// </summary>
        public static string PrintOrderSet = ",JZ-PT250,";
        /// <summary>
        /// DL-888E is also the only model in DeliPrinter_Date.
        /// </summary>
        public static string IsbtnSetManufactureDate = ",KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,DL-888E," + Briteto_R9 + ",";
        /// <summary>
        /// The ",," before DP-24 is an empty entry and matches no model.
        /// </summary>
        public static string IsbtnU = ",LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-100S,KM-100NET,HTP-108K,SP2430,L-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,R42,HD2000,HY3000,,DP-24,DP-34,AK760,HD58,LPQ58,HY58,HD80,LPQ80,HY80,L-2,L-3,SMP-L258,SMP-L380,";
        /// <summary>
        /// Copies EII_ParameterSetting once at set-up, so standby covers exactly the five EII
        /// models. Reassigning either field later does not carry over to the other.
        /// </summary>
        public static string IsbtnStandby = EII_ParameterSetting;
        /// <summary>
        /// Same two names as ParameterSettingTP80AB. TP80A is not here, since ",TP80A," and
        /// ",TP80AB," never match each other.
        /// </summary>
        public static string RestoreFacNoMsg = ",TP80AB,POS80AB,";
        /// <summary>
        /// Same two names as A300_ParameterSetting and HLP_NIsGetPrinterDriverVersion.
        /// HLP_IsbtnTempletManage is a wider list holding these two plus six HM and bang models.
        /// </summary>
        public static string IsbtnTempletManage = ",KM-300BU,KM-300S,";
        /// <summary>
        /// The three suffixed HLP106S names, the same set as IsbtnChangeTO and as
        /// HLP106S_UE_ParameterSetting without KM-1100. Plain HLP106S is not matched.
        /// </summary>
        public static string IsbtnPrintBTName = ",HLP106S-E,HLP106S-UE,HLP106S-PBU,";
        /// <summary>
        /// Same three names as IsbtnPrintBTName, as its own string. ZPL_PrinterList also holds
        /// them, with KM-1100 added.
        /// </summary>
        public static string IsbtnChangeTO = ",HLP106S-E,HLP106S-UE,HLP106S-PBU,";
        /// <summary>
        /// Leaves out TP806L, BP-206 and POS80CL, which are exactly the names of ImageTotalSize512,
        /// and LORVITEC i9, which is in totalImageSpace512 and ImageTotalSize256. Other models,
        /// such as TP808, are in this list and in a fixed-size list at once.
        /// </summary>
        public static string RetImageSpaceByCMD = ",PT566,WT567,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        /// <summary>
        /// Same set as IsbtnSetEthernetMAC: the HT_ParameterSetting names plus HD100 and HD300.
        /// IsbtnDLEV holds the same thirteen in another order, which does not affect any match.
        /// </summary>
        public static string IsbtnDLDefaultPrint = ",HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,KM-100HD,";
        /// <summary>
        /// Starts with the IsbtnDLDefaultPrint names in the same order and adds HD2000, SATQ10USE
        /// and the whole TP809_Serial group; SATQ10BT is not here. Compared with IsbtnDLEV the
        /// extra names are HD2000, SATQ10USE and POS80E.
        /// </summary>
        public static string IsbtnGeneralDL = ",HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,KM-100HD,HD2000,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,SATQ10USE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,";
        /// <summary>
        /// Same four names as LockPrinterName and CutCMD_MPT725. IsbtnCP723 singles out PT723C, and
        /// IsbtnFWBOPWTest the MPT725 pair, within this group.
        /// </summary>
        public static string IsbtnMPT725ParaSet = ",KT312,PT723C,MPT725,MPT725-V,";
        /// <summary>
        /// Holds TP583 and DL-581PW but not TP582, TP582G or DL-581P, and adds TP585 and HM-T300PRO
        /// to the TP-series names. TP808-i is here, while TP808-Si and TP585i are not.
        /// </summary>
        public static string IsbtnSetTPBT = ",UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,BTP-301,Vline80,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,TP808-i,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,VT400,TP85,POS80D,WTP-300,FFSP6U01+,FFSP6X03+,TP583,DL-581PW,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,POS80A,POS80B,POS80C,TP80AB,POS80AB,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,MAX80X,HKA80,STEP-5,STEP-5e,TP585,HM-T300PRO,XPRT-085HF,";
        /// <summary>
        /// HM-A300S and bang-S1 also sit in BoardDesi, YivMox2, YivDFUMox2 and HaveFunSee. HM-A300,
        /// without the S, is a different entry and is not here.
        /// </summary>
        public static string DuteTrainA300S = ",HM-A300S,bang-S1,";
        /// <summary>
        /// Same thirteen names as IsbtnDLDefaultPrint, in the same order. KM-100HD is the one name
        /// here outside the HD, HT, TS-300, D31L and DL-x25T models.
        /// </summary>
        public static string IsbtnSetEthernetMAC = ",HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,KM-100HD,";
        /// <summary>
        /// Joins Briteto_LORVITEC_i8, Briteto_R9 and Briteto_TP80BE__QUADETEC but not
        /// Briteto_Printer1400, and holds neither HM-A400 nor HM-T300PRO, so none of those three
        /// models is matched here.
        /// </summary>
        public static string IsbtnCheckCRC = ",KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,Q31BT,EW300B,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,SATMR2,TM-58L,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L304,SM-L204,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MLP2,MPD2,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,AR5C,M81,MPT8,MT800,POS80A,POS80B,POS80C,L-2,L-3,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPT-III,MPS3,M-3,HM-Z3,HM-A300,HM-R300,HM-A300S,bang-S1,HM-T300,KM-300BU,KM-300S,POS80GL," + Briteto_LORVITEC_i8 + "," + Briteto_R9 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        /// <summary>
        /// Every name of IsbtnHeadLength_mm and IsbtnHeadLength_GDS is also in this list, so those
        /// two narrower lists mark models within it. It holds HLP106S-E but not plain HLP106S,
        /// HLP106S-UE or HLP106S-PBU.
        /// </summary>
        public static string IsbtnHeadLength = ",RIPACPRINT,CAPD347,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,LPQ58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,LPQ80,Q31,Q31BT,EW300B,N31,KM-218M,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,SATMR2,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S-E,LW-888,QR-580,KM-100,KM-100HD,HTP-108K,AR5C,M81,MPT8,POS80A,POS80B,POS80C,L-2,L-3,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,MPT-III,MPS3,M-3,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_R9 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM382-K,FFSP5000L+,N31BT,A3,RW80L,A5,TP80BL,POS80FL,N31R,XPRT-085HF,HM-T220C,";
        /// <summary>
        /// EW300B sits here and in IsbtnHeadLength_GDS, so it matches both sub-lists; R42P and
        /// CI250 match only this one.
        /// </summary>
        public static string IsbtnHeadLength_mm = ",R42P,CI250,EW300B,";
        /// <summary>
        /// All six names are also in IsbtnHeadLength. EW300B is the one name shared with
        /// IsbtnHeadLength_mm.
        /// </summary>
        public static string IsbtnHeadLength_GDS = ",EW300B,N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// PR-7120 is listed twice and ",," appears twice. A repeated name is still one match, and
        /// an empty entry matches none.
        /// </summary>
        public static string IsbtnTP_Wifi_Set = ",UNTP18,PT72A,WFE-300,RW873,P31,TP801,G91,JPOS873,POS80A,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,G80i,Vline80L,WL88S,BASIC 230,TP40,RTP-80,SAT23TUSE,BP-206,PP-82,AG85L,TP808-i,TP808-Si,TP585i,POS80B,SMP-R385,MAX80I,HKA80,DT-210,WT-810,TP80A,,HM-T300,HM-T300PRO,PR-7120,,WTP-300,TP-400,DL-801P,KP806PLUS,TP806,TP300 PRO,TP806BM,SAT38TUSE,TP-800,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,LORVITEC i9,MAX80II,WT-820,STEP-5,HM-A400,XPRT-085HF,";
        /// <summary>
        /// All three names are also in IsbtnTP_Wifi_Set, so each matches both Wi-Fi lists. HM-A400
        /// also has FTN_AdvancedS_WifiType1.
        /// </summary>
        public static string IsMobile_Wifi_Set = ",HM-T300,HM-T300PRO,HM-A400,";
        /// <summary>
        /// HM-A400 alone. It is in IsMobile_Wifi_Set and IsbtnTP_Wifi_Set as well, so all three of
        /// those lists match it.
        /// </summary>
        public static string FTN_AdvancedS_WifiType1 = ",HM-A400,";
        /// <summary>
        /// The TP808-i group; all three are also in IsbtnTP_Wifi_Set, so they match both lists.
        /// </summary>
        public static string Is808i_Wifi_Set = ",TP808-i,TP808-Si,TP585i,";
        /// <summary>
        /// K144HS0 alone, one of the one-name K144HS0 lists gathered at FJ_ParameterSetting.
        /// </summary>
        public static string IsbtnOpenUSB = ",K144HS0,";
        //部分打印机含有离前学习功能类机型
        public static string IsbtnFrontLearn = ",DL-888E,N51,N41,N41BT,N42S,N31,KM-218M,N31BT,A3,N31R,";
        //打印机设置指定的色标位置
        public static string IsbtnSetSit = ",DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80," + Briteto_R9 + ",";
        //USEFLAG以太网的打印机，解除会话模式和设置解除会话模式
        public static string IsbtnClearDataWhenError = ",K144HS0,";
        //选择程需要有转码功能的机型
        public static string IsbtnSelectProgramLanguage = ",HM-E200,HM-T220,HM-E300,HM-T220C,";
        //文件全选且不打钩的机型
        public static string ibCDP = ",KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,";
        //判断打印机标签间距是否相等
        public static string IsbtnOnly80 = ",LTP04347,PT483CB1,";
        //小标改纸宽的机型列表
        public static string FTN_cmbPaperWidthType1 = ",PM281-K,";
        //PCCC可开钱箱模式的机型列表
        public static string ibPCCC = ",PDAC-9100,K144HS0,PT72A,FFSP5U01+,RW973,P31,TP801,G91,JPOS873,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,MP-3310,WTP-800,PR-7120,SPRINT,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,FFKP6E01+,POS80B,SMP-R385,MAX80I,HKA80,DT-210,WT-810,WTP-300,FFSP6U01+,FFSP6X03+,DL-801P,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,POS80C,DT-230,ZUMA 310D,SMP-R386,LORVITEC i9,MAX80II,WT-820,STEP-5,MPRINT G80i,G80i,TP805L,Vline80L,WL88S,TP806L,BP-206,POS80CL,PP-82,AG85L,JZ-PT250,JZ-PT350,POS80A,FFSP5000L+,XPRT-085HF,";
        //紧缺位移非整数倍的机型 需要添加停止校准的动作
        public static string IsOnlyCover = ",JZ-PT250,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,P31,TP801,G91,JPOS873,POS80A,POS80B,TP-800,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U01+,FFSP6X03+,FFSP6U02+,P36,POS80C,";
        //紧缺位移非整数倍的机型 需要添加停止校准的动作
        public static string IsOnlyFullCover = ",PDAC-9100,LORVITEC i9,K144HS0,P35,";
        //sd64页面的机型列表
        public static string IsbtnSDPH = ",LPG4,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S," + Briteto_R9 + ",";
        //UseGDS下载32标识 添加延时 默认GDS下载
        public static string IsbtnSDPH_UseGDS = ",D31X,";
        //SD64设备参数配置 添加DPI选项
        public static string IsbtnDevicePara = ",E210_C,WTP-800,PR-7120,SPRINT,TP-6030,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,SATQ10USE,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,TP585,XPRT-085HF,";
        //出厂阿拉伯语言的机型列表
        public static string IsbtnAraric = ",,";
        //语言设置时需要保存字库
        public static string PairBarCodeMid = ",K144HS0,";
        //切换为中文模式
        public static string SetChineseMode = ",,";
        //设置语言操作的机型列表
        public static string IsbtnSetLanguageMode = ",RIPACPRINT,";
        //设置语言操作的机型列表
        public static string IsbtnChangeHead = ",N51,N41,N41BT,N42S," + Briteto_R9 + ",";
        //设置一体机参数
        public static string IsbtnBRPrinterSetting = ",PAT-120,";
        //设置连接域
        public static string IsbtnDomainSetting = ",TP582G,";
        //GDS方式下良品铺子切刀方式判断
        public static string D31SBuyCarden = ",D31S,D31X,";
        //GDS下中国农行黑色基准线控制开关机进纸
        public static string D31SBuyCarden_D31XCMD = ",D31X,";
        //部分打印机默认打印从左到右 可反向
        public static string IsbtnSetPrintDirection = ",TP85,";
        //通过蓝牙旧模式下载程序
        public static string IsbtnDFUByBT = ",SM-L200,SM-L204,SM-L300,SM-L304,";
        //通过蓝牙L200模式下载程序
        public static string IsbtnDFUByBT_L200Ver = ",SM-L200,SM-L204,";
        //得出打印机是惠朗或斌朗
        public static string IsbtnSetLineDot = ",PDAC-9100,";
        //通过停止域设置蓝牙MAC 8个字符
        public static string IsbtnSetBTMAC = ",HM-C400,Q21,Q21BT,Q31,Q31BT,EW300B,";
        //通过配置命令设置蓝牙MAC 8个字符
        public static string IsbtnSetBTMACUseGDS = ",Q21,Q21BT,Q31,Q31BT,EW300B,N31,KM-218M,N31BT,A3,N31R,";
        //蓝牙配置的机型列表
        public static string IsbtnSetBTFunction = ",N41BT,N42S,TP80AB,POS80AB,TP-6030,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,,D45BT,HM-A300,HM-R300,HM-A300S,KM-218M,HM-A400,DL-886AW,DL-886BW,,HT100,D31S,D31X,D31L,HT130,HT300,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,KM-218BT,HM-T300PRO,N31BT,A3,N31R,XPRT-085HF,";
        //蓝牙配置的机型列表
        public static string IsbtnSetBTFunctionUseGDS = ",Q21BT,Q31BT,EW300B,HM-A300,N41BT,N42S,TP80AB,POS80AB,TP-6030,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,,TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,,D31S,D31X,D45BT,DL-886AW,DL-886BW,,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,KM-218BT,XPRT-085HF,";
        //Ddle阵营的机型列表
        public static string IsbtnSetBTFunctionRS = ",HT100,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,D45BT,D31L,D31S,D31X,KM-218BT,";
        //蓝牙配置需要保存的机型列表
        public static string IsbtnSetBTFunctionSave = ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,";
        /// <summary>
        /// Same five names as IsbtnSetBTFunction_N31 and others. IsbtnFrontLearn holds all five
        /// plus DL-888E, N51, N41, N41BT and N42S, so an N31 model matches both lists.
        /// </summary>
        public static string FrontLearn_N31 = ",N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// All three names open IsbtnSetBTFunctionUseGDS, and none is in IsbtnSetBTFunction, so
        /// among the Bluetooth-setting lists they match only that one and this.
        /// </summary>
        public static string IsbtnSetBTFunction_Q21BT = ",Q21BT,Q31BT,EW300B,";
        //蓝牙类型2
        public static string FTN_AdvancedS_BtType1 = ",HM-A400,";
        //专用于N31蓝牙类型的机型列表
        public static string IsbtnSetBTFunction_N31 = ",N31,KM-218M,N31BT,A3,N31R,";
        //多连机型的蓝牙配置专用列表 HMP8.0.8版本更新
        public static string NIsbtnSetBT_MultiLink = ",HM-A400,";
        //WiFi蓝牙指示灯开关设置
        public static string IsbtnBTWifiSwitch = ",TP-900,TP809,PRO 260 STYLE,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,";
        /// <summary>
        /// Same two names as GetVal100ms.
        /// </summary>
        public static string SPL900_ParaSetting = ",SP-L900,SBP10,";
        /// <summary>
        /// Same two names as SPL900_ParameterSetting, kept separate.
        /// </summary>
        public static string GetVal100ms = ",SP-L900,SBP10,";
        /// <summary>
        /// TP808_Serial without SATQ10USE, kept separate from GetVal100ms.
        /// </summary>
        public static string GetVal200ms = ",TP-6030,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,XPRT-085HF,";
        /// <summary>
        /// HM-E300 and HM-E200 in reverse order, which does not affect matching.
        /// FTN_SetArabic_Type01 singles out HM-E300, and IsbtnAraric holds no model at all.
        /// </summary>
        public static string IsbtnSetArabic = ",HM-E300,HM-E200,";
        /// <summary>
        /// K144HS0 alone. Setting_PrintSpeed names the N31 group and PrintSpeed_TP585i names
        /// TP585i; the three speed lists share no model.
        /// </summary>
        public static string IsbtnSetPrintSpeed = ",K144HS0,";
        /// <summary>
        /// Two commas and no name, so no model is matched.
        /// </summary>
        public static string IsbtnRewindBeforeCut = ",,";
        /// <summary>
        /// Empty, so no model is matched by it.
        /// </summary>
        public static string IsbtnCloudServicesSetting = "";
        //4G wifi切换
        public static string Isbtn4GSwitch = ",TP808-i,TP808-Si,TP585i,";
        //文件系统格式化列表
        public static string IsbtnFormatFilesSystem = ",HT100,HT130,HT300,TS-300,TS-300M,HT330,HD100,HD130,HD300,HD330,HD2000,XT100,XT130,XT300,XT330,XD100,XD130,XD300,XD330,";
        //查询碳带容量使用率的机型名单
        public static string IsbtnQueryRibbon = ",MT800,";
        /// <summary>
        /// EII_ParameterSetting without M-6, written out rather than joined, so a change to the EII
        /// list does not reach this one.
        /// </summary>
        public static string BTMACAddress = ",MPTEII,SMP-M250,SM-L200,SM-L204,";
        /// <summary>
        /// Same four names as IsbtnMPT725ParaSet and CutCMD_MPT725, each a separate string.
        /// </summary>
        public static string LockPrinterName = ",KT312,PT723C,MPT725,MPT725-V,";
        //N41等编程开发的机型
        public static string IsProgramType = ",HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,";
        /// <summary>
        /// PPTII_Serial without TP582G, TP582, TP583 and POS58C. Those four still match
        /// PPTII_Serial but not this list.
        /// </summary>
        public static string PPTII_IDSN = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,DL-581P,DL-581PW,PICCO,MAX 58,MPT58-LV,HKA57,";
        /// <summary>
        /// Same names as HTHD_Serial and IsbtnFileManage, as separate strings.
        /// </summary>
        public static string IsbtnDLUserFile = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,HT2000,HD2000,XD2000,HY3000,";
        /// <summary>
        /// Same names as IsbtnDLUserFile. IsbtnVectorFonts below adds HM-T300PRO to the same set.
        /// </summary>
        public static string IsbtnFileManage = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,HT2000,HD2000,XD2000,HY3000,";
        /// <summary>
        /// The HTHD_Serial names plus HM-T300PRO.
        /// </summary>
        public static string IsbtnVectorFonts = ",HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HD100,HD130,HD300,HD330,HT2000,HD2000,XD2000,HY3000,HM-T300PRO,";
        //写入机器码后发里外学标专用机型列表 D45,108 118 没有学标功能
        public static string IsbtnWriteMachineCode = ",N51,N41,N41BT,N42S,G42S,HM-A300," + Briteto_R9 + ",";
        //MPT725专用的切纸命令机型
        public static string MPT725CutCMD = ",MPT725,MPT725-V,";
        /// <summary>
        /// TP808-family cut command. PM281-K is also here.
        /// </summary>
        public static string CutCMD_TP808 = ",TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,PM281-K,XPRT-085HF,";
        /// <summary>
        /// KT312, PT723C, MPT725 and MPT725-V. MPT725CutCMD, a separate field, holds only the
        /// MPT725 pair, so KT312 and PT723C match this list but not that one.
        /// </summary>
        public static string CutCMD_MPT725 = ",KT312,PT723C,MPT725,MPT725-V,";
        /// <summary>
        /// CutCMD_TP808, CutCMD_MPT725 and this list share no name, so a model matches at most one
        /// of the three CutCMD_ lists.
        /// </summary>
        public static string CutCMD_K144HSO = ",K144HS0,";
        /// <summary>
        /// The N31 group is listed first. The R9 field and N31BT, A3, N31R come last.
        /// </summary>
        public static string HaveTwoProtocol = ",EW300B,N31,KM-218M,DP-24,DP-34,AK760,LPQ58,HY58,LPQ80,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,LP58B,L-2,L-3,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,SMP-L258,SMP-L380,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000," + Briteto_R9 + ",N31BT,A3,N31R,";
        //DFU命令系统列表 YModem方式上传下载机过滤
        public static string TSPL_DFU_Command = ",DL-886A,DL-886AW,DL-886B,DL-886BW,HT300,TS-300,TS-300M,HT300R,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT330,DL-825T,DL-925T,HY880,Q56C,KM-100S,SP2430,L-5,ELP-108ES,ELP-168ES,HTP-108K,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S," + Briteto_R9 + ",";
        /// <summary>
        /// Built once, when the class is first set up, from HLP106_Serial and LPQ_Serial, both
        /// declared above. Static initialisers run in the order they appear in this file. A field
        /// read before its own initialiser has run is still null, and joining null into a string
        /// adds nothing. Moving either source list below this line would therefore drop its names
        /// from this one, with no error.
        /// </summary>
        public static string TSPL_GetJourney_Command = HLP106_Serial + LPQ_Serial;
        /// <summary>
        /// The literal starts with "KM-300BU" and has no comma of its own before it, because
        /// LPQ_Serial already ends with one. If LPQ_Serial lost its trailing comma, "SMP-L380" and
        /// "KM-300BU" would merge into one unusable entry.
        /// </summary>
        public static string TSPL_GetVersion_Command = HLP106_Serial + LPQ_Serial + "KM-300BU,KM-300S,KM-218M,";
        //打印机列表的查询
        public static string ESC_PrinterList = ",KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,CB5V,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,PICCO,MAX 58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,MLP2,MPD2,MPT-II,MPT-II(BT4.0),HM-E200,HM-T220,HM-E300,SMP-M240L,MPTII-LV,AR5C,M81,MPT8,MT800,POS80A,POS80B,POS80C,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,MPT-III,MPS3,M-3,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,HM-T220C,";
        /// <summary>
        /// YT102 is listed twice, which is still one match.
        /// </summary>
        public static string TSPL_PrinterList = ",Q21,Q21BT,Q31,Q31BT,DL-886A,DL-886AW,HD58,DL-886B,DL-886BW,HD80,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,KM-100HD,HTP-108K,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,KM-300BU,KM-300S," + Briteto_R9 + ",";
        /// <summary>
        /// ",HM-T3," does not match HM-T300 or HM-T300PRO, which are listed on their own; HM-T3
        /// also appears in NIsbtnCodePageSetting. D31X is in no other protocol printer list here.
        /// </summary>
        public static string CPCL_PrinterList = ",HM-T300,HM-T300PRO,ELP-M601,HM-Z3,HM-A300,HM-R300,HM-A300S,HM-A400,bang-S1,HM-T3,D31X,";
        /// <summary>
        /// Same set as HLP106S_UE_ParameterSetting.
        /// </summary>
        public static string ZPL_PrinterList = ",HLP106S-E,HLP106S-UE,HLP106S-PBU,KM-1100,";
        /// <summary>
        /// Leaves out D31L, HT300R, DL-825T, DL-925T and HY3000, which HTHD_Serial carries, and
        /// adds the XT and XD names. IsbtnFormatFilesSystem differs from it only by HD2000.
        /// </summary>
        public static string HaveEPL_PrinterList = ",HT100,HT130,HT300,TS-300,TS-300M,HT330,HD100,HD130,HD300,HD330,XT100,XT130,XT300,XT330,XD100,XD130,XD300,XD330,";
        /// <summary>
        /// HaveEPL_PrinterList plus HT2000, HD2000, XD2000 and XT2000.
        /// </summary>
        public static string GDSGetProtocol = ",HT100,HT130,HT300,TS-300,TS-300M,HT330,HD100,HD130,HD300,HD330,XT100,XT130,XT300,XT330,XD100,XD130,XD300,XD330,HT2000,HD2000,XD2000,XT2000,";
        //UHF新协议PDF417 QR code命令添加机型 超出标签大小或者显示不完整禁止打印 1883
        public static string CapPDF417 = ",KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,LTP04347,PT483CB1,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,TP585,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,FFSPB000,TP-400,TP80B,SAT23TUS,POS80F,DL-801P,KP806PLUS,P36,TP806,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,JZ-PT250,JZ-PT350,SMP-R381,SMP-R385,SMP-R386,MAX80X,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,POS80A,POS80B,POS80C,HKA80,STEP-5,STEP-5e,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,TP80BL,POS80FL,XPRT-085HF,";
        //Ncapqrcode机型判断 机型名单中的机型禁止打印不支持的型号 HM等型号比较通用
        public static string NCapQRCode = ",SATMR2,TM-58L,G58,PPTII-A(ETH),POS58A(ETH),PPTII-A(LPT),POS58A(LPT),PPTII-A(COM),POS58A(COM),SAT15TUS,PPTII-A,TP582G,TP582,TP583,POS58C,DL-581P,DL-581PW,MAX 58,MPTII-LV,AR5C,M81,MPT8,MT800,M-8,HKA57,";
        /// <summary>
        /// Holds ",," twice. Those empty entries match no model. The list joins four model fields
        /// and must be kept in step with every new firmware-capable model.
        /// </summary>
        public static string DFU_Command = ",EW300B,KM-218M,UNTP18,PT72A,WFE-300,FFSP1000+,FFSP1U01+,FFSP1U02+,RW873,P31,TP801,G91,JPOS873,FFSP5U01+,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,G80i,TP805L,Vline80L,WL88S,TP80BE,BASIC 230,TP40,RTP-80,SAT23TUSE,POS80FE,TP806L,BP-206,POS80CL,PP-82,AG85L,POS80BL,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,PR-7120,SPRINT,PDAC-9100,TP808,TP808-H,TP80CL,BP-260,TP808S,PRP 100,TP808-i,TP808-Si,TP585i,WTP-801,POS80H,TP 3260,BTP-300,CBX-POS808,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,POS80D,KP806,FFSP5000+,FFKP6E01+,WTP-300,FFSP6U01+,FFSP6X03+,KP806PLUS,P36,TP806,TP300 PRO,TP806BM,SAT38TUSE,FFSP6U02+,TP-800,TP-900,TP809,PRO 260 STYLE,SP-L900,SBP10,Endura RP32USE,TP90,FFSP9U01+,VER92,WIN92PT,BP-250,RP-809,POS80E,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,ZUMA 310D,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,LORVITEC i9,LORVITEC i7,TP80A,TP80AB,POS80AB,MAX80X,HKA80,STEP-5,STEP-5e,,PPTII-A(ETH),POS58A(ETH),G58,MPT-II,MPT-II(BT4.0),MPTII-LV,MPT-III,,CB5V,PT561,DP-24,DP-34,AK760,DL-886A,DL-886AW,HD58,Q21,Q21BT,HY58,DL-886B,DL-886BW,HD80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,LTP04347,PT483CB1,KT312,PT723C,MPT725,MPT725-V,K144HS0,RIPACPRINT,CAPD347,HM-Z3,HM-A300,HM-A300S,HM-A400,bang-S1,KM-300BU,KM-300S,HM-T300,LPQ118,Q41,HY118,JT888,KD-100,G42,KM-108,KM-118C,D45,D45BT,KM-108BT,G42S,D21,D31,D31S,D31X,KPOS HY80,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-920T,DL-888B,DL-888C,DL-888F,DL-730C,DL-740C,DL-888D,DL-999D,DL-888E,DL-888T,DL-999T,YT102,12080,12086,LPG4,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,HY880,Q56C,KM-118,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-118HD,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-E,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-1100,KM-100HD,HTP-108K,SATMR2,TM-58L,SAT15TUS,SMP-M250,SM-L200,SM-L300,SM-L304,SM-L204,MPTEII,M-6,HM-E200,HM-T220,HM-E300,MLP2,M-5,KM-200,KM-200SP,ELP-188SS,KM-218,KM-218BT,KM-218PRE,N51,N41,N41BT,N42S,R42,R42D,R42P,CI250,HD2000,HY3000,ELP-M601,POS80GL," + Briteto_Printer1400 + "," + Briteto_LORVITEC_i8 + "," + Briteto_R9 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,FFSP5000L+,RW80L,A5,POS80FL,XPRT-085HF,HM-T220C,";
        /// <summary>
        /// MPD2 alone. MPD2 is not in DFU_Command, so the two lists share no model.
        /// </summary>
        public static string DFU_Command_NoCall = ",MPD2,";
        //主打T100打印机的的判断 含有35KCOMM的机型
        public static string DFU_HT100Mode = ",TP808-Si,TP585i,HD100,HD300,HT100,D31L,HT130,HT300,TS-300,TS-300M,HT300R,HT330,DL-825T,DL-925T,KM-100HD,HD2000,HY3000,";
        //ymodem的更新机型列表
        public static string DFU_YModem = ",KT312,PT723C,K144HS0,";
        /// <summary>
        /// Joins LORVITEC i8, TP80BE(QUADETEC) and other model fields. A rename of those fields after
        /// set-up does not reach this list.
        /// </summary>
        public static string DFU_YModemUSB = ",PT566,PT567,HC-L388,WT567,PM251,PM271,PM381,RIPACPRINT,PDAC-9100,HM-R300,TP80C,TP30C,POS80G,TP-100,TP80BE,BASIC 230,TP40,RTP-80,SAT23TUSE,POS80FE,HM-A300S,HM-T300PRO,HM-A400,HM-C400,bang-S1,R42P,CI250,MT800,DL-X3," + Briteto_LORVITEC_i8 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,RW80L,A5,HM-T220C,";
        //USB的更新有机型
        public static string DFU_YModemUSB_TSPL = ",HC-L388,";
        //串口通知YMODEM更新的机型
        public static string DFU_YModemCOM = ",OS486,PM251,PM271,PM381,RIPACPRINT,PDAC-9100,HM-R300,TP80BE,BASIC 230,TP40,TP80C,TP30C,TP80CL,POS80G,TP-100,RTP-80,SAT23TUSE,POS80FE,HM-A300S,HM-C400,bang-S1,POS80GL," + Briteto_Printer1400 + "," + Briteto_TP80BE__QUADETEC + ",RP1000,RP950,PM281-K,PM382-K,";
        //只有TP80BL能选择df袁bin文件
        public static string FTN_DFU_Type1_DfuFile = ",TP80BL,POS80FL,";
        //MPT725的更新机型 设置奇怪的超时信息
        public static string DFU_MPT725 = ",MPT725,MPT725-V,";
        //R42P的协议变化含有新的ESC命令
        public static string DFU_R42P = ",R42P,CI250,";
        /// <summary>
        /// The same five N31 models as FTN_RestoreFactorySet_Type1 and others, each list as its own
        /// string.
        /// </summary>
        public static string Setting_PrintSpeed = ",N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// The N31 group without N31BT. N31BT is in FTN_Factory_default_Type2 instead.
        /// </summary>
        public static string FTN_Factory_default_Type1 = ",N31,KM-218M,A3,N31R,";
        /// <summary>
        /// Writes "LORVITEC i8" literally rather than joining Briteto_LORVITEC_i8.
        /// </summary>
        public static string FTN_Factory_default_Type2 = ",TP80C,LORVITEC i8,N31BT,";
        //恢复出厂的指令列表
        public static string FTN_RestoreFactorySet_Type1 = ",N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// Same five names as FTN_RestoreFactorySet_Type1, as a separate string. The DL-X3 and
        /// DL-X1 restore lists are separate again and share no model with it.
        /// </summary>
        public static string FTN_RestoreFactorySet_Visible = ",N31,KM-218M,N31BT,A3,N31R,";
        //送纸触发的条件
        public static string FTN_FeedAfterLocation_Type1 = ",N31,KM-218M,N31BT,A3,N31R,";
        //palm160 专门的配置
        public static string FTN_USBSet_Type1 = "," + Briteto_Printer1400 + ",";
        //通过串口获取一些信息
        public static string FTN_Handshaking_Type1 = "," + Briteto_Printer1400 + ",";
        //LORVITEC_i8不一样的打印模式
        public static string FTN_N_Set_LORVITEC_i8 = "," + Briteto_LORVITEC_i8 + ",";
        //通过ZPL命令打印
        public static string PrintTextByZPL = "," + Briteto_R9 + ",";
        /// <summary>
        /// Two commas and no name, so no model prints Chinese text through ZPL. PrintTextByZPL
        /// holds only the R9 field.
        /// </summary>
        public static string PrintCnTextByZPL = ",,";
        /// <summary>
        /// One of the PrintText lists. PrintText_TP585, FTN_PrintText_TP80BE, FTN_PrintText_N31BT
        /// and PrintText_N31 each name different models, so no model matches two of them.
        /// </summary>
        public static string PrintText_T300PRO = ",HM-T300PRO,";
        //类似Printer1400的指令方式 需要在printer1400基础上添加
        public static string FTN_N_UsbAuto_Printer1400 = ",BRITETO650," + Briteto_Printer1400 + ",";
        //新旧两种解锁和最长空行数的混合模式
        public static string FTN_SetingADTipType1 = ",P36,PM281-K,";
        //通过T300Pro称之
        public static string BlockPrint_T300PRO = ",HM-T300PRO,";
        /// <summary>
        /// HM-T300PRO alone, another of the separate one-name lists for this model.
        /// </summary>
        public static string SelfTest_T300PRO = ",HM-T300PRO,";
        /// <summary>
        /// HM-T300PRO alone. The model is also in IsbtnSetBTFunction, so a Bluetooth check can
        /// match both the general list and this one.
        /// </summary>
        public static string SetBTFunction_T300PRO = ",HM-T300PRO,";
        //译名最多13位
        public static string SetBTParam_T300PRO = ",HM-T300PRO,TP585,";
        /// <summary>
        /// HM-T300PRO alone. SetBTParam_T300PRO, a few lines above, differs by also naming TP585.
        /// </summary>
        public static string SetParam_Level = ",HM-T300PRO,";
        //N31私有的参数配置项目
        public static string PrintSelf_N31 = ",N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// Same five N31 names as PrintSelf_N31 and CheckIdsn_N31, each its own string.
        /// </summary>
        public static string LoadIdsn_N31 = ",N31,KM-218M,N31BT,A3,N31R,";
        /// <summary>
        /// The third copy of the five N31 names in this group; PrintMileage_N31, by contrast, holds
        /// KM-218M only.
        /// </summary>
        public static string CheckIdsn_N31 = ",N31,KM-218M,N31BT,A3,N31R,";
        //CPCL的文件模式
        public static string FTN_N_FDFUUpdata_Comm_PM281_K = ",PM281-K,PM382-K,";
        /// <summary>
        /// PM281-K only, while FTN_N_FDFUUpdata_Comm_PM281_K above pairs it with PM382-K, so
        /// PM382-K matches that list but not this one.
        /// </summary>
        public static string FTN_DownloadFonts_Comm_PM281_K = ",PM281-K,";
        //T300PRO的字库下载方式
        public static string FontDownload_T300PRO = ",HM-T300PRO,";
        //T300PRO 64字节之后载打印输出
        public static string FontPrint_T300PRO = ",HM-T300PRO,";
        //wifi设置蓝牙名字类机型
        public static string WifiSet_TP808 = ",TP808,BP-260,TP806,TP806BM,TP805,TP801,POS80A,POS80B,POS80C,POS80D,POS80H,LORVITEC i9,XPRT-085HF,";
        //蓝牙名字为译名
        public static string SetBT_TP585 = ",TP585,";
        /// <summary>
        /// TP585 alone, the same content as SetBT_TP585 and TP585_ParameterSetting. ",TP585," never
        /// matches TP585i.
        /// </summary>
        public static string PrintText_TP585 = ",TP585,";
        /// <summary>
        /// ",TP80BE," does not match "TP80BE(QUADETEC)", and this list does not join
        /// Briteto_TP80BE__QUADETEC, so that model is not matched here though it is in many other
        /// TP80BE lists.
        /// </summary>
        public static string FTN_PrintText_TP80BE = ",TP80BE,RP1000,RP950,";
        //N31BT 英文打印方法
        public static string FTN_PrintText_N31BT = ",N31BT,";
        //流控的指令方式
        public static string FlowControl_TP585 = ",TP585,TP80C,LORVITEC i8,POS80G,TP-100,TP30C,";
        /// <summary>
        /// TP585, TP80BL and POS80FL are kept off COM-port updates.
        /// </summary>
        public static string NotUpdateByCom = ",TP585,TP80BL,POS80FL,";
        //不支持缺纸热敏仪设置
        public static string NoPaperNearEnd_TP585i = ",TP585i,";
        //N31BT打印机的解锁指令的种类
        public static string FactoryUnlock_N31BT = ",N31BT,TP80BE,N31,N31R,A3,TP80C,HM-T300PRO,TP585,";
        /// <summary>
        /// TP585i alone; ",TP585i," and ",TP585," never match each other.
        /// </summary>
        public static string PrintSpeed_TP585i = ",TP585i,";
        //dlx3打印机一碳行打印 命令块和一行的区分的打印型号
        public static string ParameterSetting_X3 = ",DL-X3,";
        /// <summary>
        /// DL-X3 alone. DL-X1 has its own SelfPrint_X1 list, and the two are never combined.
        /// </summary>
        public static string SelfPrint_X3 = ",DL-X3,";
        /// <summary>
        /// Same content as IsBtnLabelPosition, as a separate field. No label-position list names
        /// DL-X1.
        /// </summary>
        public static string LabelPosition_X3 = ",DL-X3,";
        /// <summary>
        /// DL-X3 alone; RestoreFactory_X1 is its DL-X1 counterpart, and RestoreRestartTip names
        /// both.
        /// </summary>
        public static string RestoreFactory_X3 = ",DL-X3,";
        //没有打印机工作状态页的机型
        public static string NoPrintInfoPage_FunctionSimple = ",KM-1100,DL-X3,DL-X1,";
        //显示标志需要解码
        public static string ShowLogo_KM = ",CI250,";
        /// <summary>
        /// KM-218M only. N31 and the rest of the N31 group do not match here.
        /// </summary>
        public static string PrintMileage_N31 = ",KM-218M,";
        //主打一碳行打印机的机型列表
        public static string IsBtnLabelPosition = ",DL-X3,";
        /// <summary>
        /// DL-X1 alone. DL-X1 is absent from YivDFUMox2 and DFU_YModemUSB, which both name DL-X3.
        /// </summary>
        public static string ParameterSetting_X1 = ",DL-X1,";
        /// <summary>
        /// DL-X1 alone, mirroring SelfPrint_X3 for DL-X3.
        /// </summary>
        public static string SelfPrint_X1 = ",DL-X1,";
        /// <summary>
        /// DL-X1 alone. UpdateFirmware_X1 below also names only DL-X1, and no _X3 firmware list
        /// exists in this class.
        /// </summary>
        public static string RestoreFactory_X1 = ",DL-X1,";
        //固件更新时 重启打印机 恢复打印机
        public static string UpdateFirmware_X1 = ",DL-X1,";
        //选择多语言需要等待4秒
        public static string FTN_SelectProgramLanguage_HM_E300 = ",HM-E300,";
        //二进制的固件更新
        public static string UpdateFirmwareDfuBin = ",N31,N31BT,N31R,A3,KM-218M,";
        //高级设置的RFID读取
        public static string IsBtnRfidTest_Advanced = ",N31R,";
        //重新启动还原出厂前需要弹出的提示
        public static string RestoreRestartTip = ",DL-X3,DL-X1,";
        /// <summary>
        /// PM281-K alone, the fourth NotVisible list for this model.
        /// </summary>
        public static string FTN_Setting_AutoCutter_NotVisible = ",PM281-K,";
        /// <summary>
        /// POS80FL, which FTN_DFU_Type1_DfuFile and NotUpdateByCom pair with TP80BL, is not in this
        /// list. UpdateFirmwareDfuBin names the N31 group, and the two firmware-file lists share no
        /// model.
        /// </summary>
        public static string UpdateFirmwareBin = ",TP585,TP80BL,";
        /// <summary>
        /// HM-T300PRO alone, beside SetBTFunction_T300PRO and SetBTParam_T300PRO for the same
        /// model; of the three, only SetBTParam_T300PRO also names TP585.
        /// </summary>
        public static string SetBT_T300PRO = ",HM-T300PRO,";
        //除去某部打印机 其他都有半切指令
        public static string TsplExcept = ",N31,N31BT,N31R,A3,TP80C,HM-T300PRO,TP585,";
        //半切指令方法
        public static string HalfCutCmd_TP80C = ",TP80C,";
        /// <summary>
        /// Same single name as HalfCutCmd_TP80C. ",TP80C," does not match TP80CL.
        /// </summary>
        public static string FactoryRestart = ",TP80C,";
        //vectorFontLength==13也返回的机型
        public static string VectorFontLength_13 = ",HM-T300PRO,";
        //使用USB转串口专用机型
        public static string UsbComNeedRefreshPrinter = ",PDAC-9100,";
        /// <summary>
        /// Only HM-T220C, which the message code treats apart from other DFU models.
        /// </summary>
        public static string FTN_DFUUpdateCompletedMsgNoRestart = ",HM-T220C,";
        //设置HM-E300机型cmc硬件参数 20190426
        public static string FTN_Cmc_Form01 = ",HM-E300,";
        /// <summary>
        /// HM-E300 alone, the same content as FTN_Cmc_Form01 above; the two are separate fields.
        /// </summary>
        public static string FTN_Cmc_Type01 = ",HM-E300,";
        /// <summary>
        /// HM-E300 alone, another copy of this one-name list in the E300 group.
        /// </summary>
        public static string FTN_CutOpNum_Type01 = ",HM-E300,";
        /// <summary>
        /// HM-E300 alone, while IsbtnSetArabic holds both HM-E300 and HM-E200.
        /// </summary>
        public static string FTN_SetArabic_Type01 = ",HM-E300,";
        //各型号黒标检测范围
        public static string BlackMarkLimit_TP808 = ",TP808,BP-260,";

        //ESC指令查询
        public static string GetVersion_GetValue = ",KM-218M,";
        /// <summary>
        /// KM-218M alone, matching GetVersion_GetValue above.
        /// </summary>
        public static string PrintSelf_configguration_page = ",KM-218M,";
        //ESC指令查询
        public static string PrintText_N31 = ",KM-218M,";
        //HPRT添加的特殊阿拉伯编码页
        public static string FTN_N_CODEPAGE_DALNERIX_ABICOMP = ",HM-E300,";
        /// <summary>
        /// HM-E300 appears in IsbtnCodePageTest but not in NIsbtnCodePageSetting.
        /// </summary>
        public static string FTN_N_CODEPAGE_DALNERIX_MONGOLIAN = ",HM-E300,";
        /// <summary>
        /// All three FTN_N_CODEPAGE_DALNERIX lists hold only HM-E300.
        /// </summary>
        public static string FTN_N_CODEPAGE_DALNERIX_VISCII = ",HM-E300,";
        #endregion
    }
}
