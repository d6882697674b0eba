using System;
using System.IO;

namespace BRITETO.ProvideBase
{
    public interface ILogger
    {
        void WriteExceptionInfo(Exception ex);
    }

    /// <summary>
    /// Appends exception details to a log file in the per-user data folder.
    /// </summary>
    public class BaseLogger : ILogger
    {
        private string logFileFullName;

        public BaseLogger()
            : this(CombineLogFileFullName("", "Exception", "log", true, 0))
        {
        }

        public BaseLogger(string logFileFullName)
        {
            this.logFileFullName = logFileFullName;
        }

        /// <summary>
        /// A writable per-user folder for the program's files, ending in a separator.
        /// </summary>
        public static string GetWriteableAppDataPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRITETO") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// path (the per-user folder when empty) + name, with the date when withDate, and a
        /// number when index is above 0, + "." + extension.
        /// </summary>
        public static string CombineLogFileFullName(string path, string name, string extension, bool withDate, int index)
        {
            if (path == "")
            {
                path = GetWriteableAppDataPath();
            }
            if (withDate)
            {
                name += DateTime.Now.ToString("yyyyMMdd");
            }
            if (index > 0)
            {
                name += "_" + index;
            }
            return Path.Combine(path, name + "." + extension);
        }

        public void WriteExceptionInfo(Exception ex)
        {
            File.AppendAllText(logFileFullName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + ex.ToString() + Environment.NewLine);
        }
    }
}
