namespace NORRIRA.Refinement.Utility.Data
{
    using System;

    /// <summary>
    /// Wrapper class that simplifies the usage of <see cref="SlidingWindowLostPacket16BitCalculator"/>
    /// </summary>
   public class LostPacketCalculator
    {
        #region Fields

        /// <summary>
        /// The actual calculator logic
        /// </summary>
       private readonly SlidingWindowLostPacket16BitCalculator lostPacketCalculator;

        /// <summary>
        /// Backup field of $MediaType$.
        /// </summary>
        private NORRIRA.Business.MediaType mediaType;

        /// <summary>
        /// Backup field of $LostPacketCount$.
        /// </summary>
        private int lostPacketCount;

        /// <summary>
        /// Backup field of $SamplesCount$.
        /// </summary>
        private int samplesCount;

        /// <summary>
        /// Backup field of $FirstDateTime$.
        /// </summary>
        private System.Nullable<System.DateTime> firstDateTime;

        /// <summary>
        /// Backup field of $SecondsSincefirstDateTime$.
        /// </summary>
        private int secondsSinceFirstDateTime;

        #endregion // Fields

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="LostPacketCalculator"/> class.
        /// </summary>
        /// <param name="mediaType">The media type</param>
        /// <param name="slidingWindowSize">The size of the sliding window</param>
        public LostPacketCalculator(NORRIRA.Business.MediaType mediaType, int slidingWindowSize)
        {
            this.MediaType = mediaType;
            this.lostPacketCalculator = new SlidingWindowLostPacket16BitCalculator(slidingWindowSize);
        }

        #endregion // Public Methods

        #region Public Properties

        /// <summary>
        /// Gets the media type (RTP/UDP).
        /// </summary>
        public NORRIRA.Business.MediaType MediaType
        {
            get
            {
                return this.mediaType;
            }

            private set
            {
                this.mediaType = value;
            }
        }

        /// <summary>
        /// Gets the count of lost packages
        /// </summary>
        public int LostPacketCount
        {
            get
            {
                return this.lostPacketCount;
            }

            private set
            {
                this.lostPacketCount = value;
            }
        }

        /// <summary>
        /// Count of all packets till now.
        /// </summary>
        public int SamplesCount
        {
            get
            {
                return this.samplesCount;
            }

            private set
            {
                this.samplesCount = value;
            }
        }

        /// <summary>
        /// The date and time of the first sample.
        /// </summary>
        public DateTime? FirstDateTime
        {
            get
            {
                return this.firstDateTime;
            }

            set
            {
                this.firstDateTime = value;
            }
        }

        /// <summary>
        /// The number of seconds since the first sample.
        /// </summary>
        public int SecondsSincefirstDateTime
        {
            get
            {
                return this.secondsSinceFirstDateTime;
            }

            set
            {
                this.secondsSinceFirstDateTime = value;
            }
        }

        /// <summary>
        /// Clear the counters.
        /// </summary>
        public void ClearCounters()
        {
            this.SamplesCount = 0;
            this.LostPacketCount = 0;
        }

        /// <summary>
        /// Adds a sequence number
        /// </summary>
        /// <param name="sequenceNumber">The sequence number calculated from the received data.</param>
        public void AddSequenceNumber(ushort sequenceNumber)
        {
            int lostPackets;

            int samples = this.lostPacketCalculator.AddSequenceNumber(sequenceNumber, out lostPackets);
            if (samples > 0)
            {
                this.SamplesCount += samples;
                this.LostPacketCount += lostPackets;
            }
        }

        #endregion // Public Methods
    }
}
