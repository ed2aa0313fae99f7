/*
 * Writes the EVM point list as an array named EvmPointDatas, with one item per point holding its
 * IValue and QValue fields; a null list writes nothing, so no empty array appears.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteEvmPointDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteEvmPointDataList ie, FormatData formatData)
        {
            if (ie.EvmPointDatas == null)
            {
                return;
            }

            // Each BeginArrayItem is closed by EndArrayItem, and the array by EndArray, which
            // keeps the output nesting balanced.
            formatData.BeginArray(nameof(ie.EvmPointDatas), "");

            foreach (var lteEvmPointData in ie.EvmPointDatas)
            {
                formatData.BeginArrayItem("");
                formatData.AddField(nameof(LteEvmPointData.IValue), lteEvmPointData.IValue);
                formatData.AddField(nameof(LteEvmPointData.QValue), lteEvmPointData.QValue);                  
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
