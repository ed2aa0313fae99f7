namespace NORRIRA.Refinement.Utility.EvdoDataRate
{
    /// <summary>
    /// Represents a value and the timestamp at which the profile sample was created. 
    /// </summary>
    public class RunningAverageData
    {
        /// <summary>
        /// Gets or sets the sample.
        /// </summary>
        public double Sample { get; set; }

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        public uint Time { get; set; }

        /// <summary>
        /// Initializes a new instance of the RunningAverageData class.
        /// </summary>
        public RunningAverageData()
        {
        }
    }
}
