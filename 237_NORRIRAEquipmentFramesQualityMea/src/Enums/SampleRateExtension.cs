/*
 * Converts between the SampleRate enum, its frequency in hertz and a display string, using three
 * dictionaries that the static constructor fills in. Lookups go through TryGetValue. A value with
 * no entry gives SampleRate.None, false or "unknown" instead of throwing.
 */
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    public static class SampleRateExtension
    {
        private static Dictionary<SampleRate, int> sampleRateToFrequency;
        private static Dictionary<int, SampleRate> frequencyToSampleRate;
        private static Dictionary<SampleRate, string> sampleRateToStringValue;

        static SampleRateExtension()
        {
            sampleRateToFrequency = new Dictionary<SampleRate, int>();
            frequencyToSampleRate = new Dictionary<int, SampleRate>();
            sampleRateToStringValue = new Dictionary<SampleRate, string>();

            // Each entry fills all three maps, so a new rate needs just one more AddItem line.
            AddItem(SampleRate.SampleRate8kHz, 8000, "8 kHz");
            AddItem(SampleRate.SampleRate16kHz, 16000, "16 kHz");
            AddItem(SampleRate.SampleRate44kHz, 44100, "44.1 kHz");
            AddItem(SampleRate.SampleRate48kHz, 48000, "48 kHz");
        }

        private static void AddItem(SampleRate sampleRate, int sampleRateInHertz, string stringValue)
        {
            sampleRateToFrequency[sampleRate] = sampleRateInHertz;
            // This is the reverse map, so two rates given the same frequency would leave only the
            // last one reachable by GetSampleRate.
            frequencyToSampleRate[sampleRateInHertz] = sampleRate;
            sampleRateToStringValue[sampleRate] = stringValue;
        }

        public static SampleRate GetSampleRate(this int sampleRate)
        {
            SampleRate sampleRateEnum;
            // An exact match is needed: 44100 gives SampleRate44kHz, but 44000 gives
            // SampleRate.None.
            return frequencyToSampleRate.TryGetValue(sampleRate, out sampleRateEnum) ? 
                sampleRateEnum : SampleRate.None;
        }
        
        /// <summary>
        /// For a rate with no entry, such as SampleRate.None, this returns false and sets frequency
        /// to 0.
        /// </summary>
        public static bool TryGetFrequency(this SampleRate sampleRate, out int frequency)
        {
            return sampleRateToFrequency.TryGetValue(sampleRate, out frequency);
        }

        public static string StringValue(this SampleRate sampleRate)
        {
            string stringValue;
            // For example, SampleRate44kHz gives "44.1 kHz", and any rate with no entry gives
            // "unknown".
            return sampleRateToStringValue.TryGetValue(sampleRate, out stringValue) ? 
                stringValue : "unknown";
        }
    }
}
