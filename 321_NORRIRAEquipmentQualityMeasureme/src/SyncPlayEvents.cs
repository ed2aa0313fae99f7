using System;
using System.Runtime.InteropServices;


namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Controls whether a checksum was embedded into the audio file for the given frame, and if yes, if the checksum is valid or not.
    /// </summary>
    public enum SyncChecksum
    {
        /// <summary>
        /// None means no checksum was embedded, unlike Invalid (embedded but wrong); 0 is also the
        /// default.
        /// </summary>
        None = 0,
        Valid = 1,
        Invalid = 2,
        // Another name the quality measurement equipment (190) uses.
        Fail = Invalid,
        // The EMP/MIVOTO driver's (048) name for a checksum not (yet) known.
        Unknown = None
    }
    /// <summary>
    /// Representation of a sync frame.
    /// </summary>
    public class SyncAudioFrame : AudioFrame
    {
        /// <summary>
        /// FrameNumber is fixed once built, while Checksum has a public setter and can change after
        /// construction.
        /// </summary>
        public SyncAudioFrame(int frameNumber, int sampleRate, short[] samples, SyncChecksum checksum)
            : base(sampleRate, samples)
        {
            FrameNumber = frameNumber;
            Checksum = checksum;
        }
        /// <summary>
        /// Gets the sync frame number.
        /// </summary>
        public int FrameNumber { get; private set; }

        public SyncChecksum Checksum { get; set; }
    }

    /// <summary>
    /// Arguments for the SyncErrorFrame event, which is fired whenever a sync frame was dropped or a sentence could not be muted.
    /// </summary>
    public class SyncErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of the <see cref="SyncErrorEventArgs"/> class.
        /// </summary>
        /// <param name="frameNumber">A valid frame number that was lost or where muting for the utterance failed.</param>
        /// <param name="sampleIndex">Optional sample index, or -1 if not applicable.</param>
        /// <param name="sentenceIndex">The index of the sentence for which the error occurred.</param>
        public SyncErrorEventArgs(int frameNumber, int sampleIndex, int sentenceIndex)
        {
            // No range checks here: -1 for the sample or sentence index is stored as given to mean
            // not applicable.
            FrameNumber = frameNumber;
            SampleIndex = sampleIndex;
            SentenceIndex = sentenceIndex;
        }
        /// <summary>
        /// Gets the frame number.
        /// </summary>
        public int FrameNumber { get; set; }
        /// <summary>
        /// Gets the sample index, or -1 if not applicable.
        /// </summary>
        public int SampleIndex { get; set; }
        /// <summary>
        /// Gets the sentence index, or -1 if not applicable.
        /// </summary>
        public int SentenceIndex { get; set; }
    }
}
