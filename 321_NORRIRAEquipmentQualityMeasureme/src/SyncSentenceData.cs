namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Synchronisation package between speed quality calculation and MSR for one speech sentence.
    /// </summary>
    public class SyncSentenceData
    {
        /// <summary>
        /// Pairs one sentence with its sync report; neither argument is checked for null.
        /// </summary>
        public SyncSentenceData(SentenceData sentenceData, SyncStateReport syncStatus)
        {
            SentenceData = sentenceData;
            SyncState = syncStatus;
        }

        public SentenceData SentenceData { get; set; }
        public SyncStateReport SyncState { get; set; }
    }
}
