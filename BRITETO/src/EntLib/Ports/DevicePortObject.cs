using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// A printer behind a device file (a parallel port or a USB printer). Reads wait with poll, so
    /// a read ends after its timeout even when the device sends nothing. A device that opens only
    /// for writing is one-way.
    /// </summary>
    public abstract class DevicePortObject : PortObject
    {
        private const int O_WRONLY = 1;
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;
        private int fd = -1;
        private bool oneWay;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll(PollFd[] fds, uint nfds, int timeout);

        /// <summary>
        /// The device file to open.
        /// </summary>
        protected abstract string DevicePath { get; }

        protected bool OneWay
        {
            get { return oneWay; }
        }

        public override bool IsOpen
        {
            get { return fd >= 0; }
        }

        protected override void Open()
        {
            string path = DevicePath;
            oneWay = false;
            int f = open(path, O_RDWR | O_NOCTTY);
            if (f < 0)
            {
                f = open(path, O_WRONLY | O_NOCTTY);
                oneWay = true;
            }
            if (f < 0)
            {
                throw new IOException(path + ": " + new Win32Exception(Marshal.GetLastWin32Error()).Message);
            }
            fd = f;
        }

        protected override void Close()
        {
            close(fd);
            fd = -1;
        }

        protected override void Write(byte[] buffer, int offset, int count)
        {
            int done = 0;
            while (done < count)
            {
                byte[] rest = new byte[count - done];
                Array.Copy(buffer, offset + done, rest, 0, rest.Length);
                int n = (int)write(fd, rest, (IntPtr)rest.Length);
                if (n < 0)
                {
                    throw new IOException(new Win32Exception(Marshal.GetLastWin32Error()).Message);
                }
                done += n;
            }
        }

        protected override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            if (oneWay)
            {
                return 0;
            }
            PollFd[] fds = { new PollFd { fd = fd, events = POLLIN } };
            if (poll(fds, 1, timeout) <= 0 || (fds[0].revents & POLLIN) == 0)
            {
                return 0;
            }
            byte[] data = new byte[count];
            int n = (int)read(fd, data, (IntPtr)count);
            if (n < 0)
            {
                throw new IOException(new Win32Exception(Marshal.GetLastWin32Error()).Message);
            }
            Array.Copy(data, 0, buffer, offset, n);
            return n;
        }
    }

    public class ParallelPortSettings : IPortSettings
    {
        /// <summary>
        /// The device file of the port, such as /dev/lp0.
        /// </summary>
        public string PortName = "";
    }

    public class ParallelPortObject : DevicePortObject
    {
        private ParallelPortSettings settings;

        public ParallelPortObject(ParallelPortSettings settings)
        {
            this.settings = settings;
        }

        public override string PortType
        {
            get { return "LPT"; }
        }

        protected override string DevicePath
        {
            get { return settings.PortName; }
        }
    }
}
