/*
 * Writes spectrum scan requests as an array named SpectrumScanRequestDataBlocks, one item per
 * requested block holding its StartFrequency, EndFrequency and Bandwidth fields in that order; a
 * null list writes nothing, and an empty list writes an array with no items.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class SpectrumScanRequestDataBlockList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.SpectrumScanRequestDataBlockList ie, FormatData formatData)
        {
            if (ie.SpectrumScanRequestDataBlocks == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.SpectrumScanRequestDataBlocks), "");

            foreach (var spectrumScanRequestDataBlock in ie.SpectrumScanRequestDataBlocks)
            {
                formatData.BeginArrayItem("");

                // Field names come from nameof on the item type, so they follow property renames
                // and appear as bare names such as StartFrequency.
                formatData.AddField(nameof(SpectrumScanRequestDataBlock.StartFrequency), spectrumScanRequestDataBlock.StartFrequency);
                formatData.AddField(nameof(SpectrumScanRequestDataBlock.EndFrequency), spectrumScanRequestDataBlock.EndFrequency);
                formatData.AddField(nameof(SpectrumScanRequestDataBlock.Bandwidth), spectrumScanRequestDataBlock.Bandwidth);

                formatData.EndArrayItem();
            }
            
            formatData.EndArray();
        }
    }
}
