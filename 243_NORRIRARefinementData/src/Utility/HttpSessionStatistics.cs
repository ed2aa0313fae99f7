using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Utility
{
    /// <summary>
    /// Data Session Statistics for HTTP service
    /// </summary>
    class HttpSessionStatistics : SessionStatistics
    {
        /// <summary>
        /// Current client state
        /// </summary>
        private IPServiceClientState state;

        /// <summary>
        /// Keep track of latest FileSize update
        /// </summary>
        private FileSize lastKnownFileSize;

        /// <summary>
        /// Keep track of latest time update
        /// </summary>
        private UtcTime lastKnownTime;        

        /// <summary>
        /// Aborted from automatical dectection
        /// </summary>
        private bool isAborted;

        /// <summary>
        /// Indicate if the latest received time stamp was ok (>=)
        /// </summary>
        private bool lastTimeStampOk;

        /// <summary>
        /// Initializes a new instance of the HttpSessionStatistics class.
        /// </summary>
        public HttpSessionStatistics()
            : base()
        {
            // A new HTTP session starts idle, with no time or file size seen yet.
            State = IPServiceClientState.Idle;
            // MinValue is used so that any real timestamp compares as later than the last known
            // time.
            LastKnownTime = UtcTime.MinValue;
            IsAborted = false;
            // InvalidValue marks that no file size update has been received yet, which is distinct
            // from a genuine size of zero.
            LastKnownFileSize = FileSize.InvalidValue;
            // This stays false until a received timestamp has been checked and found to agree.
            LastTimeStampOk = false;
        }

        /// <summary>
        /// Gets or sets the current client state
        /// </summary>
        public IPServiceClientState State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

        /// <summary>
        /// Gets the last known update of FileSize
        /// </summary>
        public FileSize LastKnownFileSize
        {
            get
            {
                return this.lastKnownFileSize;
            }
            set
            {
                this.lastKnownFileSize = value;
            }
        }

        /// <summary>
        /// Gets the last know time update
        /// </summary>
        public UtcTime LastKnownTime
        {
            get
            {
                return this.lastKnownTime;
            }
            set
            {
                this.lastKnownTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the value if this data session has aborted
        /// </summary>
        public bool IsAborted
        {
            get
            {
                return this.isAborted;
            }
            set
            {
                this.isAborted = value;
            }
        }

        /// <summary>
        /// Gets or sets if the last time stamp received was ok, i.e. the same 
        /// among all capturelocations.
        /// </summary>
        public bool LastTimeStampOk
        {
            get
            {
                return lastTimeStampOk;
            }
            set
            {
                lastTimeStampOk = value;
            }
        }
    }
}
