using System;
using System.Threading;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// What every port shares: the read timeout, the timeout rule of ReadData, the background
    /// reader behind ReceiveDataAsync and the Error event. A port supplies Write and a Read that
    /// waits at most the given time and returns 0 when nothing came.
    /// </summary>
    public abstract class PortObject : IPort
    {
        private int readTimeout = 1000;
        private bool receiveDataAsync;
        private Thread receiver;

        public event EventHandler Error;
        public event DataReceivedEventHandler DataReceived;

        public abstract string PortType { get; }
        public abstract bool IsOpen { get; }
        protected abstract void Open();
        protected abstract void Close();
        protected abstract void Write(byte[] buffer, int offset, int count);
        protected abstract int Read(byte[] buffer, int offset, int count, int timeout);

        public int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }

        public bool ReceiveDataAsync
        {
            get { return receiveDataAsync; }
            set
            {
                receiveDataAsync = value;
                if (value && IsOpen && receiver == null)
                {
                    StartReceiver();
                }
            }
        }

        public void OpenPort()
        {
            if (IsOpen)
            {
                return;
            }
            Guard(Open);
            if (receiveDataAsync)
            {
                StartReceiver();
            }
        }

        public void ClosePort()
        {
            if (IsOpen)
            {
                Close();
            }
        }

        public void WriteData(byte[] buffer, int offset, int count)
        {
            Guard(() => Write(buffer, offset, count));
        }

        public int ReadData(byte[] buffer, int offset, int count)
        {
            int n = 0;
            Guard(() => n = Read(buffer, offset, count, readTimeout));
            if (n == 0)
            {
                throw new TimeoutException();
            }
            return n;
        }

        private void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                if (!(ex is TimeoutException) && Error != null)
                {
                    Error(this, EventArgs.Empty);
                }
                throw;
            }
        }

        private void StartReceiver()
        {
            receiver = new Thread(Receive);
            receiver.IsBackground = true;
            receiver.Start();
        }

        private void Receive()
        {
            byte[] buffer = new byte[1024];
            try
            {
                while (receiveDataAsync && IsOpen)
                {
                    int n = Read(buffer, 0, buffer.Length, 100);
                    if (n > 0 && DataReceived != null)
                    {
                        byte[] bytes = new byte[n];
                        Array.Copy(buffer, bytes, n);
                        DataReceived(new DataReceivedEventArgs(bytes));
                    }
                }
            }
            catch (Exception)
            {
                if (IsOpen && Error != null)
                {
                    Error(this, EventArgs.Empty);
                }
            }
            finally
            {
                receiver = null;
            }
        }
    }
}
