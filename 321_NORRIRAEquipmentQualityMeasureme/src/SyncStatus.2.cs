namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    public enum SyncStatus : byte
    {
        /// <summary>
        /// Zero, so any SyncStatus left unassigned defaults to None.
        /// </summary>
        None = 0,
        L1Synced = 1,
        L2L3Synced = 2,
        DeadReckoning = 3,
        SyncLost = 4,
        OutOfRecordingWindow = 5,
        AudioCorrupted = 6
    }
}
