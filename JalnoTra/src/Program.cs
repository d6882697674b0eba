using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public static class Program
    {
        /// <summary>
        /// Set when the main window closes to be opened again (after a language switch).
        /// </summary>
        public static bool isRun;
        public static bool isBRITETOPrinterTest;
        /// <summary>
        /// The start mode from the first argument: -Factory, -DQA, -RAD, -Technical or -Dealer;
        /// empty for customers.
        /// </summary>
        public static string ProgramType = "";

        [STAThread]
        public static void Main(string[] args)
        {
            GlobalUtilityVar.DoCreate();
            GlobalCmnVar.DoCreate();
            GlobalDalnerixVar.DoCreate();
            GlobalCmnDalnerixVar.DoCreate();
            ProgramType = args.Length > 0 ? args[0] : "";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // errors that leave an event handler, such as the connection test's, are shown here
            Application.ThreadException += (sender, e) => CurrentError.ExceptionHandler.ProcessException(sender, e.Exception);
            do
            {
                Application.Run(new FormFunctionTest(args));
            }
            while (isRun);
        }
    }
}
