using System;

namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Synchronisation package between speed quality calculation and MSR of scheduling information.
    /// </summary>
    public partial class SentenceSyncInformation
    {
        public int Index { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// One pattern start per sync layer, numbered 1 to 3.
        /// </summary>
        public int PatternStartLayer1 { get; set; }
        public int PatternStartLayer2 { get; set; }
        public int PatternStartLayer3 { get; set; }
    }

    /// <summary>
    /// Synchronisation package between speed quality calculation and MSR, with scheduling info and the corresponding audio sentence / utterance.
    /// </summary>
    public class SentenceAudioAndSyncInformation : SentenceSyncInformation
    {
        /// <summary>
        /// The three pattern starts go to the base constructor in layer order L1, L2, L3.
        /// </summary>
        public SentenceAudioAndSyncInformation(int index, string name, AudioFrame audio, int patternStartL1, int patternStartL2, int patternStartL3)
            : base(index, name, patternStartL1, patternStartL2, patternStartL3)
        {
            // Keeps the reference to the frame, so its samples are shared with the caller.
            Audio = audio;
        }
        public AudioFrame Audio { get; set; }
    }


}
