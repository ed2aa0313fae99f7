/*
 * Writes spectrum scan results as an array named SpectrumScanDataBlocks, with one item per block
 * holding its Frequency and Rssi fields; a null list writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class SpectrumScanDataBlockList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.SpectrumScanDataBlockList ie, FormatData formatData)
        {
            if (ie.SpectrumScanDataBlocks == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.SpectrumScanDataBlocks), "");

            foreach (var spectrumScanDataBlock in ie.SpectrumScanDataBlocks)
            {
                formatData.BeginArrayItem("");
                formatData.AddField(nameof(SpectrumScanDataBlock.Frequency), spectrumScanDataBlock.Frequency);
                // Rssi is written as stored, unlike the raw RSSI and resource-block formatters,
                // which cast each value to float first.
                formatData.AddField(nameof(SpectrumScanDataBlock.Rssi), spectrumScanDataBlock.Rssi);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
