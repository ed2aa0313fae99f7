/*
 * Pairs a sentence index with its audio frame; both stay settable after construction.
 */
using System;


namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    public class SentenceData
    {
        public SentenceData(int index, AudioFrame audio)
        {
            Index = index;
            Audio = audio;
        }
        public int Index { get; set; }

        public AudioFrame Audio { get; set; }
    }
}
