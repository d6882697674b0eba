// Stand-in for the OPOS cash drawer control object (see OposControl.cs), not the real thing: its
// drawer is a flag that OpenDrawer sets and a timer clears, and each change is written to the
// output file.
namespace OposCashDrawer_CCO
{
    using System.Threading;
    using OposStandIn;

    public delegate void StatusUpdateEventHandler(int data);

    /// <summary>
    /// The drawer "CashDrawer". Once opened it is closed again after OpenMilliseconds, as if pushed
    /// shut; StatusUpdateEvent reports 1 on opening and 0 on closing.
    /// </summary>
    public class OPOSCashDrawer : OposControl
    {
        private const int OpenMilliseconds = 5000;
        private readonly ManualResetEvent shut = new ManualResetEvent(true);
        private Timer closer;

        public OPOSCashDrawer() : base("CashDrawer")
        {
        }

        public event StatusUpdateEventHandler StatusUpdateEvent;

        public bool CapStatus
        {
            get { return true; }
        }

        public bool DrawerOpened
        {
            get { return !shut.WaitOne(0); }
        }

        /// <summary>
        /// No call of the stand-in ends with OPOS_E_EXTENDED, so there is never an extended code.
        /// </summary>
        public int ResultCodeExtended
        {
            get { return 0; }
        }

        public int CheckHealth(int level)
        {
            if (Ready() == Success)
            {
                CheckHealthText = "HCheck: Successful, drawer " + (DrawerOpened ? "open" : "closed");
            }
            return ResultCode;
        }

        public int OpenDrawer()
        {
            if (Ready() == Success && !DrawerOpened)
            {
                shut.Reset();
                Write("[drawer opened]\n");
                Raise(() => StatusUpdateEvent?.Invoke(1));
                closer = new Timer(state =>
                {
                    shut.Set();
                    Raise(() =>
                    {
                        Write("[drawer closed]\n");
                        StatusUpdateEvent?.Invoke(0);
                    });
                }, null, OpenMilliseconds, Timeout.Infinite);
            }
            return ResultCode;
        }

        /// <summary>
        /// Blocks until the drawer is closed. The stand-in has no beeper, so the beep arguments
        /// are not used.
        /// </summary>
        public int WaitForDrawerClose(int beepTimeout, int beepFrequency, int beepDuration, int beepDelay)
        {
            if (Ready() == Success)
            {
                shut.WaitOne();
            }
            return ResultCode;
        }
    }
}
