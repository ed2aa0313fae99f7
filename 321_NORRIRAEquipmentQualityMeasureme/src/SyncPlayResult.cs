namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Represents the play result of a corresponding speed quality layer.
    /// </summary>
    public enum SyncPlayResult : byte
    {
        /// <summary>
        /// Default value: No play result available for this sentence.
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Layer where played successfully.
        /// </summary>
        PlayedOk = 1,
        /// <summary>
        /// Layer was not reached because previous layer's sync failed.
        /// </summary>
        MissingSync = 2,
        /// <summary>
        /// Layer reached, but playing not successful (inject failure of pattern).
        /// </summary>
        InjectFailure = 3
    }
}
