namespace NORRIRA.ZalleRa.Shared
{
    #region

    #endregion

    /// <summary>
    /// Provides helper methods for device interaction
    /// </summary>
    [System.CLSCompliant(false)]
    public static class HardwareTimestampCalculator
    {
        #region Constants and Fields

        /// <summary>
        /// The hardware-derived ticks per millisecond.
        /// </summary>
        private const double TicksPerMillisecond = 32.768;

        #endregion

        #region Methods

        /// <summary>
        /// Converts hardware timestamp into milliseconds.
        /// </summary>
        /// <param name="timestamp">
        /// The timestamp.
        /// </param>
        /// <returns>
        /// The milliseconds.
        /// </returns>
        public static double ConvertHardwareTimestampToMilliseconds(ulong timestamp)
        {
            return timestamp / TicksPerMillisecond;
        }

        #endregion
    }
}
