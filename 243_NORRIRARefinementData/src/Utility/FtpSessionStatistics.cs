using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Utility
{
    /// <summary>
    /// FTP Session Statistics
    /// </summary>
    class FtpSessionStatistics : SessionStatistics
    {
        /// <summary>
        /// Initial Transmitted bytes
        /// </summary>
        private FileSize initialTransmitted;

        /// <summary>
        /// Time for service start (FTP), dart time
        /// </summary>
        private UtcTime dartTime;            

        /// <summary>
        /// Aborted from automatical dectection
        /// </summary>
        private bool isAborted;

        /// <summary>
        /// Initializes a new instance of the FtpSessionStatistics class.
        /// </summary>
        public FtpSessionStatistics()
            : base()
        {
            // The starting count is zero bits, so a session whose initial transmitted size is
            // never set counts from nothing. The session is not aborted until abort detection sets
            // the flag.
            InitialTransmitted = new FileSize(0, Unit.Bit);
            IsAborted = false;
        }

        /// <summary>
        /// Gets or sets the initial transmitted payload
        /// </summary>
        public FileSize InitialTransmitted
        {
            get
            {
                return this.initialTransmitted;
            }
            set
            {
                this.initialTransmitted = value;
            }
        }

        /// <summary>
        /// Gets or sets the dart time
        /// </summary>
        public UtcTime DartTime
        {
            get
            {
                return this.dartTime;
            }
            set
            {
                this.dartTime = value;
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
    }
}
