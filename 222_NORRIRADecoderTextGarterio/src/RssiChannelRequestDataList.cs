/*
 * Writes the RSSI channel request list as an array named DataList, each item giving a frequency
 * and the measured bandwidth; a null list writes nothing, while an empty one yields an array with
 * no items.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class RssiChannelRequestDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.RssiChannelRequestDataList ie, FormatData formatData)
        {
            if (ie.DataList == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.DataList), "");

            foreach (var data in ie.DataList)
            {
                formatData.BeginArrayItem("");
                formatData.AddField(nameof(RssiChannelRequestData.Frequency), data.Frequency);
                formatData.AddField(nameof(RssiChannelRequestData.MeasuredBandwidth), data.MeasuredBandwidth);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
