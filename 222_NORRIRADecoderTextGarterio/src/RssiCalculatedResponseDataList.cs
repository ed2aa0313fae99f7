/*
 * Writes calculated RSSI responses as an array named DataList, with one item per response holding
 * its Frequency and AverageRssi fields; a null list writes nothing, and an empty list writes an
 * array with no items.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class RssiCalculatedResponseDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.RssiCalculatedResponseDataList ie, FormatData formatData)
        {
            if (ie.DataList == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.DataList), "");

            foreach (var data in ie.DataList)
            {
                formatData.BeginArrayItem("");
                // Field names come from the item type through nameof, so renaming a property
                // renames the output field.
                formatData.AddField(nameof(RssiCalculatedResponseData.Frequency), data.Frequency);
                formatData.AddField(nameof(RssiCalculatedResponseData.AverageRssi), data.AverageRssi);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
