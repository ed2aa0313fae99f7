namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Represents the result of a sync action, containing the sync status and output volume of the sync speed quality loop.
    /// </summary>
    public class SyncStateReport
    {
        /// <summary>
        /// Status of the current pass; LastSyncStatus keeps the one before it.
        /// </summary>
        public SyncStatus CurrentSyncStatus { get; set; }
        public SyncStatus LastSyncStatus { get; set; }
        /// <summary>
        /// Output volume, a percentage between 0 and 1.
        /// </summary>
        public double? Volume { get; set; }
        /// <summary>
        /// Continuous muting, by how much time the output volume is lowered (to be transmitted to the gain control generator, if supported)
        /// </summary>
        public double? ContinuousMuting { get; set; }
        /// <summary>
        /// Voice activity value, a correction value between 0 and 1.
        /// </summary>
        public double? VoiceActivity { get; set; }
        /// <summary>
        /// Delay jitter correction value, an integer offset correction to the ideal playback position within a sync frame in a fractionary of a sample.
        /// </summary>
        public double? DelayJitter { get; set; }

        /// <summary>
        /// Nullable, so null (no result set) is a separate state from Invalid, which is 0 and the
        /// enum default.
        /// </summary>
        public SyncPlayResult? SyncPlayResult { get; set; }
    }

}
