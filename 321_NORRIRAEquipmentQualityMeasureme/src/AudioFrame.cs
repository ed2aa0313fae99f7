/*
 * Pairs a block of 16-bit samples with their sample rate; both are fixed after construction.
 */
namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    public class AudioFrame
    {
        public AudioFrame(int sampleRate, short[] samples)
        {
            SampleRate = sampleRate;
            // Stores the caller's array itself, not a copy.
            Samples = samples;
        }

        public int SampleRate { get; private set; }
        public short[] Samples { get; private set; }
    }
}
