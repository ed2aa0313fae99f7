using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Contains extension methods to convert FrequencyList IE instances to FormatData instances.
    /// </summary>
    public static class FrequencyList
    {
        /// <summary>
        /// Converts a FrequencyList instance to a FormatData.
        /// </summary>
        /// <param name="ie">IE instance to convert.</param>
        /// <param name="formatData">FormatData instance to populate.</param>
        public static void FormatIE(this global::NORRIRA.Equipment.Frames.PCTEL.Items.FrequencyList ie, FormatData formatData)
        {
            // The band code is written as the raw number, not through the band lookup table used
            // for channel lists.
            formatData.AddField("Band Code", ie.BandCode);
            // A null list leaves out the Frequencies array. Bandwidth code and frequency are
            // written as raw values.
            if(ie.Frequencies != null)
            {
                formatData.BeginArray("Frequencies", string.Empty);
                foreach(global::NORRIRA.Equipment.Frames.PCTEL.Items.Frequency current_frequency in ie.Frequencies)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Bandwidth Code", current_frequency.BandwidthCode);
                    formatData.AddField("Frequency", current_frequency.FrequencyValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    }
}
