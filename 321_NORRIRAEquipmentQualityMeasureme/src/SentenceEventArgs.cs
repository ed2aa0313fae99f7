using System;

namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Arguments of the SentenceFramePreviewReady event. Notifies the sync play layer about the current sentence to be played.
    /// </summary>
    public class SentenceEventArgs : EventArgs
    {
        /// <summary>
        /// Frame and report are passed by reference, so handlers and sender share them and see each
        /// other's changes.
        /// </summary>
        public SentenceEventArgs(AudioFrame audioFrame, int sentenceIndex, SyncStateReport syncState)
        {
            AudioFrame = audioFrame;
            SentenceIndex = sentenceIndex;
            SyncState = syncState;
        }

        public AudioFrame AudioFrame { get; set; }
        public int SentenceIndex { get; set; }
        public SyncStateReport SyncState { get; set; }
    }
}
