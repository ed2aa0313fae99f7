namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Holds the RLP byte counters for one link flow, route and direction.
    /// </summary>
    internal class RLPStatistics_TotalBytes
    {
        /// <summary>
        /// Direction of the RLP statistics.
        /// </summary>
        public enum RLPDirection
        {
            /// <summary>
            /// The downlink composer only creates and matches Downlink. The other values are not
            /// used in this file.
            /// </summary>
            Invalid = 0,
            Uplink = 1,
            Downlink = 2,
            Both = 3
        }

        /// <summary>
        /// Times are time of day in milliseconds, not full timestamps, so a later sample can carry
        /// a smaller value after midnight.
        /// </summary>
        private double currentTime;
        private double lastTime;
        private long routeNumber;
        private long linkFlowId;
        private RLPDirection direction;
        /// <summary>
        /// The downlink composer fills only the Rx counters and times. The Tx fields keep their
        /// default of 0 there.
        /// </summary>
        private long currentTxBytes;
        private long lastTxBytes;
        private long currentRxBytes;
        private long lastRxBytes;

        /// <summary>
        /// Gets or sets the time of day in milliseconds of the current sample.
        /// </summary>
        public double CurrentTime
        {
            get { return currentTime; }
            set { currentTime = value; }
        }

        /// <summary>
        /// Gets or sets the time of day in milliseconds of the last sample.
        /// </summary>
        public double LastTime
        {
            get { return lastTime; }
            set { lastTime = value; }
        }

        /// <summary>
        /// Gets or sets the route number.
        /// </summary>
        public long RouteNumber
        {
            get { return routeNumber; }
            set { routeNumber = value; }
        }

        /// <summary>
        /// Gets or sets the link flow id.
        /// </summary>
        public long LinkFlowId
        {
            get { return linkFlowId; }
            set { linkFlowId = value; }
        }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        public RLPDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// Gets or sets the current number of transmitted bytes.
        /// </summary>
        public long CurrentTxBytes
        {
            get { return currentTxBytes; }
            set { currentTxBytes = value; }
        }

        /// <summary>
        /// Gets or sets the last number of transmitted bytes.
        /// </summary>
        public long LastTxBytes
        {
            get { return lastTxBytes; }
            set { lastTxBytes = value; }
        }

        /// <summary>
        /// Gets or sets the current number of received bytes.
        /// </summary>
        public long CurrentRxBytes
        {
            get { return currentRxBytes; }
            set { currentRxBytes = value; }
        }

        /// <summary>
        /// Gets or sets the last number of received bytes.
        /// </summary>
        public long LastRxBytes
        {
            get { return lastRxBytes; }
            set { lastRxBytes = value; }
        }
    }
}
