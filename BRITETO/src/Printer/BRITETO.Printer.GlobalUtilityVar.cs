/*
 * Process-wide environment and debug-logging state. DoCreate must run first: it works out the
 * executable's folder, its bare file name and the platform path separator. It then calls
 * CheckRunMode, which switches on debug mode only when a fixed marker file exists. In debug mode,
 * log lines go to one file per day under GBaseDbgPath, and writes are serialized through a named
 * mutex. Outside debug mode, WriteALineToLogFile and Test_MyInputBox return at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BRITETO.Printer
{
    public class GlobalUtilityVar
    {
        //系统设置环境
        public static string GBasePath = "";//主程序所在目录，暂时无法替换路径分割字符串，需要人工处理成"/"最尾字符
        public static string GExeFileNameWithoutExt = "";//主程序文件名，不带后缀名
        public static string GDirectorySeparator = "";//路径分割字符串
        //-----------------------
        //测试用变量
        public static bool GIsDebug = false;//测试用程序
        public static bool GIsDebug_01 = false;//测试用程序
        public static string GDbgUUID = "20191114_115201";
        public static string GDbgPath1 = "";
        public static string GBaseDbgPath = "";//基本路径1

        //线程锁对象,临时记录日志用
        private static string MutexNameA = "Mutex20190830124501";
        /// <summary>
        /// Because the mutex is named, any process that opens the same name shares the lock, not
        /// only threads in this one. With initiallyOwned false, no thread holds it at the start.
        /// </summary>
        static Mutex MutexA = new Mutex(false,MutexNameA);


        public static void DoCreate()
        {
            //设置系统环境
            String exepath = Application.ExecutablePath;   //获得完整路径
            // Cutting after the last backslash keeps the trailing separator; for example,
            // D:\app\run.exe gives D:\app\ here and run for GExeFileNameWithoutExt. If the path
            // has no backslash, the index is 0 and GBasePath is empty.
            int fileindex = exepath.LastIndexOf(@"\") + 1;
            GBasePath = exepath.Substring(0, fileindex);  //获得主程序所在路径
            GExeFileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            GDirectorySeparator =  System.IO.Path.DirectorySeparatorChar.ToString(); 
            
            //判断是否处于 临时修改状态
            CheckRunMode();
        }
        public static void DoDestory()
        {
        }
        //返回日志文件目录
        public static string GetLogPath()
        {
            string tmpfPath = "";
            // The path is built on GBaseDbgPath, which stays empty until debug mode sets it, so
            // before that the folder is relative to the current directory.
            tmpfPath = GBaseDbgPath + "Log" + GDirectorySeparator + "DebugLog"
                                         + GDirectorySeparator;

            // CreateDirectory also creates any missing parent folders, so Log and DebugLog can be
            // created in one call.
            if (!System.IO.Directory.Exists(tmpfPath))
            {
                System.IO.Directory.CreateDirectory(tmpfPath);
            }
            return tmpfPath;
        }
        public static string GetLogFile()
        {
            // The name is stamped with the local date, so every line written on the same day goes
            // to one file and a new file starts after midnight.
            return GetLogPath() + "logfile" + System.DateTime.Now.ToString("yyyyMMdd") + ".log";
        }
        //检查当前运行模式--------------
        public static void CheckRunMode()
        {
            //程序开启时，初始化判断是否需要进入临时调试状态
                string tmpfDbgMarkerFile = @"C:\xx20190807083000\dfile20190807083000.txt";
                // Whether the marker file exists is the only switch into debug mode; its content
                // is never read.
                if (File.Exists(tmpfDbgMarkerFile) == true)
                {
                    GIsDebug = true;//开启测试模式
                    GIsDebug_01 = true;
                    GDbgPath1 = @"C:" + GDirectorySeparator + "xx20190807083000" + GDirectorySeparator;
                    // GBaseDbgPath ends with a separator, so GetLogPath can append Log to it
                    // directly.
                    GBaseDbgPath = GDbgPath1 + "Base_Pos_"+GDbgUUID + GDirectorySeparator;//基本路径1
                    // These calls come after GIsDebug is set because WriteALineToLogFile returns
                    // early otherwise. The empty string produces a line that holds only the
                    // timestamp prefix.
                    WriteALineToLogFile("");
                    WriteALineToLogFile( GetLangDStr("运行时间:" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                    
        		PortSettingsPosIs = true;
                }
        }
//写日志
        public static void WriteALineToLogFile(String strALine)
        {
            string tmpLogFile = "";
            FileStream fs = null;//假设在本机上面写文件
            StreamWriter sw = null;//假设在本机上面写文件
            // Returning before any file access means runs outside debug mode never create the log
            // folder.
            if (GIsDebug == false)
            {
                return;
            }

            tmpLogFile = GetLogFile();

            // Each line gets a millisecond timestamp and a colon in front of it.
            strALine = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + ":" + strALine;
            // FileMode.Append also creates the file when it does not exist yet. Each call opens
            // the file, writes one line and closes it, so no handle stays open between calls.
            try//try..catch语句写在前面比较好
            {
                //因为是有多个线程并发调用写日志函数的，所以在此加锁
                MutexA.WaitOne();
                //FileMode.Append <==> 文件存在时，继续在后面追加写入。
                fs = new FileStream(tmpLogFile, FileMode.Append, FileAccess.Write);//获取指定的文件，并进行写操作
                sw = new StreamWriter(fs);//以文件流创建一个StreamWriter对象
                sw.WriteLine(strALine);//在末尾创建新行的方式将字符串写入文件，重复执行多次，就会在文件中有好多行（记录）；
            }
            finally
            {
                // Closing the writer flushes the line and also closes fs, so the fs close that
                // follows has nothing left to do. Both happen before the mutex is released, so the
                // next writer finds the file free.
                if (sw != null) { sw.Close(); sw.Dispose(); }
                if (fs != null) { fs.Close(); fs.Dispose(); }
                MutexA.ReleaseMutex();//不管写文件是否成功，最终执行这儿
            }
        }
        public static void TempLog(string tmpf_Log)
        {
        }
        public static string Test_MyInputBox(string Prompt
                        , string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
        {
            // Outside debug mode no dialog appears and an empty string is returned. In debug mode
            // the result of the Visual Basic InputBox is returned, which is also empty when the
            // user cancels.
            if (GIsDebug == false) { return ""; }
            else
            {
                return Microsoft.VisualBasic.Interaction.InputBox(Prompt
                                        , Title, DefaultResponse, XPos, YPos);
            }
        }
        /// <summary>
        /// Returns its argument unchanged, so text passed through it, as in CheckRunMode, is logged
        /// exactly as given.
        /// </summary>
        public static string GetLangDStr(string tmpf_LangNo)
        {
            return tmpf_LangNo;
        }
        public static void GDbgReadme()
        {
            if (GIsDebug != true) { return; }
        }
        public static void GDbgTest()
        {
            if (GIsDebug != true) { return; }
            if (GIsDebug_01 != true)
            {
                return;
            }
        }
        //仅用于调试模式====================
        public static string GDbgModelName = "PM281-K";
        /// <summary>
        /// The debug model name wrapped in commas, the form that ModelName2ModelName strips back to
        /// the bare name.
        /// </summary>
        public static string GDbgFTN_01 = ",PM281-K,";


        //临时切换成 串口输入 模式，用于确定 cutter 命令
        public static bool PortSettingsPosIs=true;

    }
}
