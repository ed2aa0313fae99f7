namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Enhanced sync signal data mode.
    /// </summary>
    public enum EnhancedSyncSignalDataMode
    {
        /// <summary>
        /// No Enhanced sync signal data.
        /// </summary>
        None = 0,
        /// <summary>
        /// Sync Channel Decibels.
        /// </summary>
        SchDb = 13
    }
}
