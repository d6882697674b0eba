using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// A form that shows the library's messages itself instead of a message box.
    /// </summary>
    public interface IShowMessage
    {
        void ShowMessage(string message);
    }

    public delegate void ShowMessageEvent(object sender, ShowMessageEventArgs e);

    public class ShowMessageEventArgs : EventArgs
    {
        private string message;

        public ShowMessageEventArgs(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return message; }
        }
    }
}
