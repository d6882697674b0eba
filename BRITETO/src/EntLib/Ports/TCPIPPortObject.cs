using System;
using System.Net.Sockets;

namespace BRITETO.EntLib.Ports
{
    public class TCPIPSettings : IPortSettings
    {
        public string IPAddress = "";
        public int Port = 9100;
    }

    /// <summary>
    /// A printer on the network, reached by a TCP connection to its address and port.
    /// </summary>
    public class TCPIPPortObject : PortObject
    {
        private TCPIPSettings settings;
        private Socket socket;

        public TCPIPPortObject(TCPIPSettings settings)
        {
            this.settings = settings;
            ReadTimeout = 2000;
        }

        public override string PortType
        {
            get { return "TCPIP"; }
        }

        public override bool IsOpen
        {
            get { return socket != null; }
        }

        protected override void Open()
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult connecting = s.BeginConnect(settings.IPAddress, settings.Port, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(3000))
                {
                    throw new TimeoutException();
                }
                s.EndConnect(connecting);
            }
            catch
            {
                s.Close();
                throw;
            }
            s.NoDelay = true;
            socket = s;
        }

        protected override void Close()
        {
            Socket s = socket;
            socket = null;
            s.Close();
        }

        protected override void Write(byte[] buffer, int offset, int count)
        {
            socket.Send(buffer, offset, count, SocketFlags.None);
        }

        protected override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            if (!socket.Poll(timeout * 1000, SelectMode.SelectRead))
            {
                return 0;
            }
            int n = socket.Receive(buffer, offset, count, SocketFlags.None);
            if (n == 0)
            {
                throw new SocketException((int)SocketError.ConnectionReset);
            }
            return n;
        }
    }
}
