using System;
using System.IO.Ports;

namespace BRITETO.EntLib.Ports
{
    public class SerialPortSettings : IPortSettings
    {
        public string PortName = "";
        public int BaudRate = 9600;
        public int DataBits = 8;
        public Parity Parity = Parity.None;
        public StopBits StopBits = StopBits.One;
        /// <summary>
        /// The index of the flow control in GlobalDalnerixVar's handshaking table: 1 is XON/XOFF,
        /// 4 is RTS/CTS with XON/XOFF, the others are hardware flow control.
        /// </summary>
        public int Handshake;
    }

    /// <summary>
    /// A printer on a serial (COM) port.
    /// </summary>
    public class SerialPortObject : PortObject
    {
        private SerialPortSettings settings;
        private SerialPort port;

        public SerialPortObject(SerialPortSettings settings)
        {
            this.settings = settings;
        }

        public override string PortType
        {
            get { return "COM"; }
        }

        public override bool IsOpen
        {
            get { return port != null && port.IsOpen; }
        }

        protected override void Open()
        {
            port = new SerialPort(settings.PortName, settings.BaudRate, settings.Parity, settings.DataBits, settings.StopBits);
            port.Handshake = settings.Handshake == 1 ? Handshake.XOnXOff : settings.Handshake == 4 ? Handshake.RequestToSendXOnXOff : Handshake.RequestToSend;
            port.DtrEnable = true;
            port.Open();
        }

        protected override void Close()
        {
            port.Close();
        }

        protected override void Write(byte[] buffer, int offset, int count)
        {
            port.Write(buffer, offset, count);
        }

        protected override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            port.ReadTimeout = timeout;
            try
            {
                return port.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }
    }
}
