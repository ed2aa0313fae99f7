/*
 * Writes one scan measurement as five flat fields in a fixed order, RSSI, received power, received
 * quality, timing and CINR, with no heading; a null item writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteScanMeasurementData
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteScanMeasurementData ie, FormatData formatData)
        {
            if (ie == null)
            {
                return;
            }

            formatData.AddField(nameof(ie.Rssi), ie.Rssi);
            formatData.AddField(nameof(ie.ReceivedPower), ie.ReceivedPower);
            formatData.AddField(nameof(ie.ReceivedQuality), ie.ReceivedQuality);
            formatData.AddField(nameof(ie.Timing), ie.Timing);
            formatData.AddField(nameof(ie.Cinr), ie.Cinr);
        }
    }
}
