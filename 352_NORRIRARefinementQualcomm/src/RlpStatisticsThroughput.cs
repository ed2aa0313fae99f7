/*
 * Holds RLP throughput bookkeeping for one flow, identified by a route number and a link flow id,
 * plus a direction. Time and the transmitted and received byte counts are each kept as a current
 * value and a last value, so a caller can hold two successive samples side by side. The class
 * itself computes no differences or rates and validates nothing. Every property is a plain
 * get/set, and the unchecked blocks have no effect because no arithmetic is done.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    public class RlpStatisticsThroughput
    {
        /// <summary>
        /// Invalid is the first member and so has value 0, which means a new instance reports
        /// Direction as Invalid until it is set.
        /// </summary>
        internal enum RlpDirection
        {
            Invalid,
            Uplink,
            Downlink,
            Both
        }

        /// <summary>
        /// The time fields and byte counts are signed 32-bit ints, so the full range of values,
        /// including negative ones, is accepted unchanged.
        /// </summary>
        private int currentTime;

        private int lastTime;

        private int routeNumber;

        private int linkFlowId;

        private RlpDirection direction;

        /// <summary>
        /// Current and last byte counts are stored independently; nothing copies current into last,
        /// so that shift is the caller's job.
        /// </summary>
        private int currentTxBytes;

        private int lastTxBytes;

        private int currentRxBytes;

        private int lastRxBytes;

        public int CurrentTime
        {
            get
            {
                unchecked
                {
                    return currentTime;
                }
            }
            set
            {
                unchecked
                {
                    currentTime = value;
                }
            }
        }

        public int LastTime
        {
            get
            {
                unchecked
                {
                    return lastTime;
                }
            }
            set
            {
                unchecked
                {
                    lastTime = value;
                }
            }
        }

        public int RouteNumber
        {
            get
            {
                unchecked
                {
                    return routeNumber;
                }
            }
            set
            {
                unchecked
                {
                    routeNumber = value;
                }
            }
        }

        public int LinkFlowId
        {
            get
            {
                unchecked
                {
                    return linkFlowId;
                }
            }
            set
            {
                unchecked
                {
                    linkFlowId = value;
                }
            }
        }

        /// <summary>
        /// Direction is internal because its enum type is internal, even though the rest of this
        /// public class is public.
        /// </summary>
        internal RlpDirection Direction
        {
            get
            {
                unchecked
                {
                    return direction;
                }
            }
            set
            {
                unchecked
                {
                    direction = value;
                }
            }
        }

        public int CurrentTxBytes
        {
            get
            {
                unchecked
                {
                    return currentTxBytes;
                }
            }
            set
            {
                unchecked
                {
                    currentTxBytes = value;
                }
            }
        }

        public int LastTxBytes
        {
            get
            {
                unchecked
                {
                    return lastTxBytes;
                }
            }
            set
            {
                unchecked
                {
                    lastTxBytes = value;
                }
            }
        }

        public int CurrentRxBytes
        {
            get
            {
                unchecked
                {
                    return currentRxBytes;
                }
            }
            set
            {
                unchecked
                {
                    currentRxBytes = value;
                }
            }
        }

        public int LastRxBytes
        {
            get
            {
                unchecked
                {
                    return lastRxBytes;
                }
            }
            set
            {
                unchecked
                {
                    lastRxBytes = value;
                }
            }
        }
    }
}
