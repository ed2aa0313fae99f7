/*
 * Writes the RSSI full-band request list as an array named DataList, each item giving a range by
 * start frequency, end frequency, spacing and measured bandwidth, in that order; a null list
 * writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class RssiFullBandRequestDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.RssiFullBandRequestDataList ie, FormatData formatData)
        {
            if (ie.DataList == null)
            {
                return;
            }

            // The array name comes from nameof(ie.DataList), so every RSSI and signal request or
            // response list here produces an array called DataList, and only the item fields tell
            // them apart.
            formatData.BeginArray(nameof(ie.DataList), "");

            foreach (var data in ie.DataList)
            {
                formatData.BeginArrayItem("");

                formatData.AddField(nameof(RssiFullBandRequestData.StartFrequency), data.StartFrequency);
                formatData.AddField(nameof(RssiFullBandRequestData.EndFrequency), data.EndFrequency);
                formatData.AddField(nameof(RssiFullBandRequestData.Spacing), data.Spacing);
                formatData.AddField(nameof(RssiFullBandRequestData.MeasuredBandwidth), data.MeasuredBandwidth);

                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
