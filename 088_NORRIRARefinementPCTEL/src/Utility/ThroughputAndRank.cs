namespace NORRIRA.Refinement.PCTEL.Utility
{
    /// <summary>
    /// Class for returning Throughput and Rank
    /// </summary>
    public class ThroughputAndRank
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ThroughputAndRank"/> class
        /// </summary>
        /// <param name="bestThroughput">The Best Throughput</param>
        /// <param name="rank">The Rank</param>
        public ThroughputAndRank(double bestThroughput, byte rank)
        {
            // Plain value pair. Both properties stay settable after construction, and Rank is
            // limited to 0–255 by its byte type.
            this.BestThroughput = bestThroughput;
            this.Rank = rank;
        }

        /// <summary>
        /// Gets or sets the best throughput value
        /// </summary>
        public double BestThroughput { get; set; }

        /// <summary>
        /// Gets or sets the rank
        /// </summary>
        public byte Rank { get; set; }
    }
}
