/*
 * Holds process-wide logger, profile and exception-handler instances in static fields, and
 * supplies the handler that CurrentError.ExceptionHandler starts with. ErrorExceptionHandler sends
 * an ExceptionData through its own ExceptionAction flags, drops out-of-memory and access-violation
 * exceptions without showing or logging them, and shows then logs any other exception. Messages go
 * to the sender when it implements IShowMessage and to a message box otherwise. A failure to show
 * is logged, and a failure to log at that point is swallowed.
 */
using System;
using System.Windows.Forms;
using BRITETO.ProvideBase;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.Printer
{
    public static class CurrentError
    {
        public static ILogger Logger = new BaseLogger();
        public static IProfile Profile = new BaseProfile();
        public static IExceptionHandler ExceptionHandler = new ErrorExceptionHandler();
    }

    public class ErrorExceptionHandler : IExceptionHandler
    {
        private ILogger logger;

        public ErrorExceptionHandler()
        {
            logger = new BaseLogger(BaseLogger.CombineLogFileFullName
                ("", "Error", "log", true, 0));
        }

        #region IExceptionHandler 成员

        public void ProcessException(object sender, Exception ex)
        {
            if (ex is ExceptionData)
            {
                string msg = MessageOf(ex);
                // The ExceptionData's own flags decide whether it is shown, logged, both or
                // neither; the text comes from MessageOf.
                this.ProcessException(sender, ex, msg, ((ExceptionData)ex).ExceptionAction);
                return;
            }

            // These are matched by type name only and return before any message or log entry.
            if (ex.GetType().Name == "OutOfMemoryException" || ex.GetType().Name == "AccessViolationException")
            {
                return;
            }

            ShowMessage(sender, ex.Message);

            //write log
            try
            {
                logger.WriteExceptionInfo(ex);
            }
            catch (Exception e)
            {
                // A logging failure is reported to the user instead of being thrown to the caller.
                ShowMessage(sender, ResourceMine.WriteErrorLog + e.Message);
            }
        }

        public void ProcessException(object sender, Exception ex, string message, ExceptionAction exceptionAction)
        {
            //show message
            if ((exceptionAction & ExceptionAction.Prompt) == ExceptionAction.Prompt)
            {
                ShowMessage(sender, message);
            }

            //write log
            if ((exceptionAction & ExceptionAction.BackGround) == ExceptionAction.BackGround)
            {
                try
                {
                    logger.WriteExceptionInfo(ex);  //写入该异常的原信息，ex中
                }
                catch (Exception e)
                {
                    ShowMessage(sender, ResourceMine.WriteErrorLog + e.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// The text an exception is told with: an ExceptionData without a message of its own is a
        /// USB printer that was not found.
        /// </summary>
        public static string MessageOf(Exception ex)
        {
            // An exception built without a message gets .NET's default text, which names its type;
            // the Contains check looks for that text.
            return ex is ExceptionData && ex.Message.Contains("BRITETO.ProvideBase.ExceptionData") ? ResourceMine.cannotFindUSBPrinter : ex.Message;
        }

        private void ShowMessage(object sender, string message)
        {
            try
            {
                if (sender is IShowMessage)
                {
                    ((IShowMessage)sender).ShowMessage(message);
                }
                else
                {
                    MessageBox.Show(message);
                }
            }
            catch (Exception ex)
            {
                // Logging errors are swallowed here so ShowMessage itself never throws.
                try
                {
                    logger.WriteExceptionInfo(ex);
                }
                catch
                {
                }
            }
        }
    }
}
