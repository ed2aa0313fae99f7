using System;

namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Arguments of the SyncPlayEvent event, provided to notify the sync play layer that a block of audio was played for the given frame.
    /// </summary>
    public class SyncPlayEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of the <see cref="SyncPlayEventArgs"/> class.
        /// </summary>
        /// <param name="frameNumber">Number of the frame for which a block of audio was played (start).</param>
        /// <param name="sampleIndex">Starting index of the first sample that was played for the given frame.</param>
        /// <param name="sentenceIndex">Index of the sentence for which the block of audio had been played.</param>
        public SyncPlayEventArgs(int frameNumber, int sampleIndex, int sentenceIndex)
        {
            FrameNumber = frameNumber;
            SampleIndex = sampleIndex;
            SentenceIndex = sentenceIndex;
        }
        /// <summary>
        /// Gets or sets the frame number.
        /// </summary>
        public int FrameNumber { get; set; }
        /// <summary>
        /// Sample offset where playback of this block started within the frame.
        /// </summary>
        public int SampleIndex { get; set; }
        /// <summary>
        /// Public setters let any handler that receives this instance change these values.
        /// </summary>
        public int SentenceIndex { get; set; }
    }
}
