using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Utility
{
    /// <summary>
    /// Data Session Statistics
    /// </summary>
    class SessionStatistics
    {
        /// <summary>
        /// Time for the first FileSize update
        /// </summary>
        private UtcTime firstUpdatedTime;

        /// <summary>
        /// DataSession Id
        /// </summary>
        int sessionId;

        /// <summary>
        /// Time stamp for the last FileSize update
        /// </summary>
        private UtcTime lastUpdatedTime;              

        /// <summary>
        /// Transmitted byte
        /// </summary>
        private FileSize transmitted;       

        /// <summary>
        /// Throughput
        /// </summary>
        private Throughput throughput;      

        /// <summary>
        /// Average throughput
        /// </summary>
        private Throughput averageThroughput;      

        /// <summary>
        /// Initializes a new instance of the SessionStatistics class.
        /// </summary>
        public SessionStatistics()
        {
            // Transmitted is assigned first because both throughputs are built from it. Every
            // session therefore starts at zero bytes over zero seconds.
            Transmitted = new FileSize();
            Throughput = new Throughput(Transmitted, TimeSpan.FromSeconds(0));
            AverageThroughput = new Throughput(Transmitted, TimeSpan.FromSeconds(0));
        }

        /// <summary>
        /// Gets the session ID
        /// </summary>
        public int SessionIdentity
        {
            get { return sessionId; }
            internal set { sessionId = value; }
        }

        /// <summary>
        /// Gets Time of the first FileSize update
        /// </summary>
        public UtcTime FirstUpdatedTime 
        {
            get
            {
                return firstUpdatedTime;
            }
            set
            {
                // Setting the first update time also resets LastUpdatedTime to the same value. A
                // new session spans zero time until LastUpdatedTime is moved forward. Setting
                // LastUpdatedTime alone leaves FirstUpdatedTime unchanged.
                firstUpdatedTime = value;
                LastUpdatedTime = value;
            }
        }

        /// <summary>
        /// Gets the latest time stamp for FileSize updates
        /// </summary>
        public UtcTime LastUpdatedTime 
        { 
            get
            {
                return this.lastUpdatedTime;
            }
            set
            {
                this.lastUpdatedTime = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the data transmitted in bytes
        /// </summary>
        public FileSize Transmitted 
        { 
            get
            {
                return this.transmitted;
            } 
            set
            {
                this.transmitted = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the current throughput
        /// </summary>
        public Throughput Throughput { 
            get
            {
                return this.throughput;
            } 
            set
            {
                this.throughput = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the average throughput
        /// </summary>
        public Throughput AverageThroughput { 
            get
            {
                return this.averageThroughput;
            } 
            set
            {
                this.averageThroughput = value;
            }
        }

        /// <summary>
        /// Get the throughput summary from collection
        /// </summary>
        /// <param name="collection">The session statistics to summarize</param>
        /// <returns>The throughput summary from collection</returns>
        public static Throughput GetSummarizedThroughput(
            IEnumerable<SessionStatistics> collection)
        {
            // This sums the current throughput of every session in bits per second. For example,
            // sessions at 1,000,000 and 500,000 bps give 1,500,000 bps.
            return GetSummarizedThroughput(collection,
                ss => ss.Throughput.ToDouble(Unit.BitsPerSecond));
        }

        /// <summary>
        /// Get the average throughput summary from collection
        /// </summary>
        /// <param name="collection">The session statistics to summarize</param>
        /// <returns>The average throughput summary from collection</returns>
        public static Throughput GetSummarizedAverageThroughput(
            IEnumerable<SessionStatistics> collection)
        {
            // The same summation is applied to the average throughput of each session, not to the
            // current one.
            return GetSummarizedThroughput(collection,
                ss => ss.AverageThroughput.ToDouble(Unit.BitsPerSecond));
        }

        /// <summary>
        /// This is the shared worker for both public summaries. The accessor picks which throughput
        /// to add up, always expressed in bits per second.
        /// </summary>
        private static Throughput GetSummarizedThroughput(
            IEnumerable<SessionStatistics> collection,
            Func<SessionStatistics, double?> accessor)
        {
            // Sum over double? skips null values, and an empty collection gives 0, so no sessions
            // produce a zero throughput. A null collection throws ArgumentNullException.
            double? dSum = collection.Sum(accessor);

            double val = dSum.HasValue ? dSum.Value : 0.0;

            return new Throughput(val,
                Unit.BitsPerSecond);
        }
    }
}
