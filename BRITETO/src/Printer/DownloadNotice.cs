/*
 * Carries download progress as an event argument: a DownloadNoticeEvent handler gets one
 * DownloadNoticeEventArgs, which has no setters, and StringHelper renders it as either error text
 * or a packet count.
 */
using System;

namespace BRITETO.Printer
{
    public enum DownloadNoticeEventType
    {
        Begin,
        CompleteOnePacket,
        Error
    }

    /// <summary>
    /// Takes only the argument object, without the sender parameter of the usual EventHandler
    /// shape.
    /// </summary>
    public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);

    /// <summary>
    /// A notice of a download: its start with the packet count, each packet sent, or an error.
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
        private DownloadNoticeEventType eventType;
        private int totalPackageCount;
        private int totalDownloadedPackageCount;
        private string errorMessage;

        /// <summary>
        /// Stores the four values as given with no checks, so the counts can be any int and the
        /// message may be null.
        /// </summary>
        public DownloadNoticeEventArgs(DownloadNoticeEventType eventType, int totalPackageCount, int totalDownloadedPackageCount, string errorMessage)
        {
            this.eventType = eventType;
            this.totalPackageCount = totalPackageCount;
            this.totalDownloadedPackageCount = totalDownloadedPackageCount;
            this.errorMessage = errorMessage;
        }

        public DownloadNoticeEventType EventType
        {
            get { return eventType; }
        }

        public int TotalPackageCount
        {
            get { return totalPackageCount; }
        }

        public int TotalDownloadedPackageCount
        {
            get { return totalDownloadedPackageCount; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        /// <summary>
        /// The notice as a status line.
        /// </summary>
        public string StringHelper()
        {
            // Only Error returns the message, which is null if none was given; Begin and
            // CompleteOnePacket both fall through to the count.
            if (eventType == DownloadNoticeEventType.Error)
            {
                return errorMessage;
            }
            // Done count comes first: 3 packets sent out of 10 gives "3 / 10".
            return totalDownloadedPackageCount + " / " + totalPackageCount;
        }
    }
}
