using System;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// The settings of one port; PortUtility makes the port from them.
    /// </summary>
    public interface IPortSettings
    {
    }

    /// <summary>
    /// A connection to a printer. ReadData waits up to ReadTimeout ms and throws TimeoutException
    /// when nothing arrives. While ReceiveDataAsync is set, what arrives is raised as DataReceived
    /// instead. Error is raised when the port fails.
    /// </summary>
    public interface IPort
    {
        bool ReceiveDataAsync { get; set; }
        bool IsOpen { get; }
        string PortType { get; }
        int ReadTimeout { get; set; }
        void OpenPort();
        void ClosePort();
        void WriteData(byte[] buffer, int offset, int count);
        int ReadData(byte[] buffer, int offset, int count);
        event EventHandler Error;
        event DataReceivedEventHandler DataReceived;
    }

    public delegate void DataReceivedEventHandler(DataReceivedEventArgs e);

    public class DataReceivedEventArgs : EventArgs
    {
        private byte[] bytesReceived;

        public DataReceivedEventArgs(byte[] bytesReceived)
        {
            this.bytesReceived = bytesReceived;
        }

        public byte[] BytesReceived
        {
            get { return bytesReceived; }
        }
    }

    public static class PortUtility
    {
        public static IPort CreatePortObjectFromPortSettins(IPortSettings settings)
        {
            if (settings is SerialPortSettings)
            {
                return new SerialPortObject((SerialPortSettings)settings);
            }
            if (settings is TCPIPSettings)
            {
                return new TCPIPPortObject((TCPIPSettings)settings);
            }
            if (settings is ParallelPortSettings)
            {
                return new ParallelPortObject((ParallelPortSettings)settings);
            }
            if (settings is USBSettings)
            {
                return new USBObject((USBSettings)settings);
            }
            throw new ArgumentException("settings");
        }
    }
}
