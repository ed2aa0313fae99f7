/*
 * Writes the signal full-band request list as an array named DataList, each item holding its
 * StartFrequency and EndFrequency fields in that order; a null list writes nothing, and an empty
 * one writes an array with no items.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class SignalFullBandRequestDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.SignalFullBandRequestDataList ie, FormatData formatData)
        {
            if (ie.DataList == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.DataList), "");

            foreach (var data in ie.DataList)
            {
                formatData.BeginArrayItem("");
                formatData.AddField(nameof(SignalFullBandRequestData.StartFrequency), data.StartFrequency);
                formatData.AddField(nameof(SignalFullBandRequestData.EndFrequency), data.EndFrequency);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
