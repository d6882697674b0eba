// Stand-in, not a printer: the state and the command parser of the printer that Program plays.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    /// <summary>
    /// One printer. What arrives is appended to the capture file and parsed: a known command is
    /// carried out and answered; any other byte is printed (kept in Printed). State lives as long
    /// as the stand-in, across connections.
    /// </summary>
    public partial class StandIn
    {
        /// <summary>
        /// Carries out the command at data[start] (count bytes are there) and returns how many
        /// bytes it took, or 0 when the command is not complete yet.
        /// </summary>
        private delegate int Handler(Session session, byte[] data, int start, int count);

        private class Command
        {
            public byte[] Prefix;
            public Handler Handler;
        }

        /// <summary>
        /// One connection, and the way to answer on it.
        /// </summary>
        private class Session
        {
            public Stream Stream;

            public void Reply(params byte[] bytes)
            {
                Stream.Write(bytes, 0, bytes.Length);
                Stream.Flush();
            }
        }

        private readonly TcpListener listener;
        private readonly string capturePath;
        private readonly List<Command> commands = new List<Command>();
        private readonly object gate = new object();
        // how long a connection may stay silent before what it left unfinished is taken as printed
        private const int ReadTimeout = 300;

        public byte Protocol;
        public bool PaperOut;
        public bool CoverOpen;
        public readonly List<byte> Printed = new List<byte>();

        public StandIn(int port, string capturePath)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.capturePath = capturePath;
            AddDownloadCommands();
            AddStatusCommands();
            AddKeyCommands();
            AddTestAndSettingCommands();
            AddParameterDefaults();
            AddFirmwareCommands();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            Thread accept = new Thread(() =>
            {
                Thread previous = null;
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = listener.AcceptTcpClient();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    // as a printer reads its one link in order, a connection waits until the one
                    // before it has ended, or has stayed idle for a read timeout
                    Thread before = previous;
                    Thread serve = new Thread(() =>
                    {
                        if (before != null)
                        {
                            before.Join(ReadTimeout);
                        }
                        Serve(client.GetStream());
                    });
                    serve.IsBackground = true;
                    serve.Start();
                    previous = serve;
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>
        /// Reads one connection (or device stream) until it ends.
        /// </summary>
        private void Serve(NetworkStream stream)
        {
            Session session = new Session { Stream = stream };
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[65536];
            stream.ReadTimeout = ReadTimeout;
            while (true)
            {
                int n;
                try
                {
                    n = stream.Read(buffer, 0, buffer.Length);
                }
                catch (IOException)
                {
                    // nothing more came: a command still waiting for its end is printed text
                    lock (gate)
                    {
                        Loader(session);
                        if (pending.Count > 0)
                        {
                            Printed.Add(pending[0]);
                            pending.RemoveAt(0);
                            Dispatch(session, pending);
                        }
                    }
                    if (!stream.CanRead)
                    {
                        return;
                    }
                    continue;
                }
                if (n <= 0)
                {
                    stream.Close();
                    return;
                }
                lock (gate)
                {
                    using (FileStream capture = new FileStream(capturePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                    {
                        capture.Write(buffer, 0, n);
                    }
                    for (int i = 0; i < n; i++)
                    {
                        pending.Add(buffer[i]);
                    }
                    Dispatch(session, pending);
                }
            }
        }

        private void Dispatch(Session session, List<byte> pending)
        {
            byte[] data = pending.ToArray();
            int pos = 0;
            while (pos < data.Length)
            {
                int taken = -1;
                foreach (Command command in commands)
                {
                    int matched = Match(command.Prefix, data, pos);
                    if (matched == command.Prefix.Length)
                    {
                        taken = command.Handler(session, data, pos, data.Length - pos);
                        break;
                    }
                    if (matched == data.Length - pos)
                    {
                        // the start of this command: wait for the rest
                        taken = 0;
                        break;
                    }
                }
                if (taken == 0)
                {
                    break;
                }
                if (taken < 0)
                {
                    Printed.Add(data[pos]);
                    taken = 1;
                }
                pos += taken;
            }
            pending.RemoveRange(0, pos);
        }

        private static int Match(byte[] prefix, byte[] data, int pos)
        {
            int i = 0;
            while (i < prefix.Length && pos + i < data.Length && data[pos + i] == prefix[i])
            {
                i++;
            }
            return i;
        }

        private void On(Handler handler, params byte[] prefix)
        {
            commands.Add(new Command { Prefix = prefix, Handler = handler });
        }

        /// <summary>
        /// The printed text, read as the given encoding.
        /// </summary>
        public string PrintedText(Encoding encoding)
        {
            lock (gate)
            {
                return encoding.GetString(Printed.ToArray());
            }
        }
    }
}
