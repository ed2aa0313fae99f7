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
        AudioCorrupted = 6,
        // Used by the TVP voice quality session (048) and the AQM event composer (277); numbered after the above.
        GotSync,
        PossibleSync,
        SyncFound,
        ClockUpdateReportedToEsOk,
        ClockUpdateReportedToEsLost,
        ClockValidPercentageReportedToEsOk,
        ClockValidPercentageReportedToEsLost,
        ClockValidTakeOverPercentageReportedToEsLost
    }
}
