/*
 * Writes a broadcast-channel item into the FormatData: first a BroadcastChannel heading field with
 * an empty value, then its bandwidth, antenna count, BLER and EVM fields, and finally the EVM
 * point list through that list's own formatter.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteBchData
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteBchData ie, FormatData formatData)
        {
            if (ie == null)
            {
                return;
            }

            // nameof keeps only the last identifier, so the heading field is named
            // BroadcastChannel with no type prefix.
            formatData.AddField(nameof(LteScanResponseData.BroadcastChannel), "");
            formatData.AddField(nameof(ie.Bandwidth), ie.Bandwidth);
            formatData.AddField(nameof(ie.AntennaCount), ie.AntennaCount);
            
            formatData.AddField(nameof(ie.Bler), ie.Bler);
            
            formatData.AddField(nameof(ie.Evm), ie.Evm);
            ie.EvmPoints.FormatIE(formatData);
        }
    }
}
