// Stand-in for the OPOS control objects OposPOSPrinter_CCO.OPOSPOSPrinter and
// OposCashDrawer_CCO.OPOSCashDrawer, written for the OPOS sample on a machine without OPOS. It is
// not the real thing: no registry, no service object, no device. It keeps the OPOS open, claim and
// enable rules and result codes, and writes what the devices do to a text file.
namespace OposStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Threading;

    /// <summary>
    /// What both control objects share: Open, then ClaimDevice, then DeviceEnabled, and a
    /// ResultCode set by every call.
    /// </summary>
    public abstract class OposControl
    {
        protected const int Success = 0, Closed = 101, NotClaimed = 103, Disabled = 105, Illegal = 106, NoExist = 109, Failure = 111, TimedOut = 112;
        // The device names that a control object of this process has claimed; a claim is exclusive.
        private static readonly HashSet<string> claims = new HashSet<string>();
        private readonly string knownName;
        private readonly SynchronizationContext events;
        private bool opened, claimed, enabled;

        /// <summary>
        /// knownName is the one logical device name that Open accepts.
        /// </summary>
        protected OposControl(string knownName)
        {
            this.knownName = knownName;
            // Events reach the caller through the thread that created the object, as COM events do.
            events = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        public int ResultCode { get; private set; }

        public int OpenResult { get; private set; }

        public string CheckHealthText { get; protected set; }

        public bool DeviceEnabled
        {
            set
            {
                if (Result(!opened ? Closed : !claimed ? NotClaimed : Success) == Success)
                {
                    enabled = value;
                }
            }
        }

        public int Open(string deviceName)
        {
            if (opened)
            {
                OpenResult = 301;
                return Result(Illegal);
            }
            if (deviceName != knownName)
            {
                OpenResult = 302;
                return Result(NoExist);
            }
            opened = true;
            OpenResult = 0;
            return Result(Success);
        }

        public int ClaimDevice(int timeout)
        {
            // A claim that another control object holds fails at once; the timeout is not waited out.
            if (opened && !claimed && !claims.Add(knownName))
            {
                return Result(TimedOut);
            }
            claimed = opened;
            return Result(opened ? Success : Closed);
        }

        public int ReleaseDevice()
        {
            if (Result(!opened ? Closed : !claimed ? NotClaimed : Success) == Success)
            {
                claims.Remove(knownName);
                claimed = enabled = false;
            }
            return ResultCode;
        }

        public int Close()
        {
            Result(opened ? Success : Closed);
            if (claimed)
            {
                claims.Remove(knownName);
            }
            opened = claimed = enabled = false;
            return ResultCode;
        }

        /// <summary>
        /// Sets ResultCode for a call that needs the device open, claimed and enabled.
        /// </summary>
        protected int Ready()
        {
            return Result(!opened ? Closed : !claimed ? NotClaimed : !enabled ? Disabled : Success);
        }

        protected int Result(int code)
        {
            ResultCode = code;
            return code;
        }

        protected void Raise(Action raise)
        {
            events.Post(state => raise(), null);
        }

        /// <summary>
        /// Appends to the file named by the appSettings key OposOutputFile of the running program,
        /// relative to its folder; opos-output.txt beside it when the key is missing.
        /// </summary>
        protected static void Write(string text)
        {
            string file = ConfigurationManager.AppSettings["OposOutputFile"] ?? "opos-output.txt";
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), text);
        }
    }
}
