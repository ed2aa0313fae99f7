namespace NORRIRA.Equipment.QualityMeasurement.Configuration
{
    /// <summary>
    /// The AudioReferenceFileType enum.
    /// </summary>
    public enum AudioReferenceFileType
    {
        /// <summary>
        /// The Play enum.
        /// </summary>
        Play,

        /// <summary>
        /// The Mos enum.
        /// </summary>
        Mos,

        /// <summary>
        /// The Sync 1 enum.
        /// </summary>
        Sync1,

        /// <summary>
        /// The sync 2 enum.
        /// </summary>
        Sync2
    }
}
