using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// What a handler does with an exception: show it, log it, or both.
    /// </summary>
    [Flags]
    public enum ExceptionAction
    {
        Prompt = 1,
        BackGround = 2,
        FailAction = 4
    }

    /// <summary>
    /// The library's user-facing error: an exception that carries what should be done with it.
    /// Without a message, Message names this type.
    /// </summary>
    public class ExceptionData : Exception
    {
        private ExceptionAction exceptionAction;

        public ExceptionData(Exception innerException, string message, ExceptionAction exceptionAction)
            : base(message, innerException)
        {
            this.exceptionAction = exceptionAction;
        }

        public ExceptionAction ExceptionAction
        {
            get { return exceptionAction; }
        }
    }

    public interface IExceptionHandler
    {
        void ProcessException(object sender, Exception ex);
        void ProcessException(object sender, Exception ex, string message, ExceptionAction exceptionAction);
    }

    public delegate void ExceptionEventHandle(object sender, Exception ex);
}
