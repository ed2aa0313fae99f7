/*
 * Writes the layer 3 message list as an array named Layer3MessageDatas, with each message wrapped
 * in an array item; a null list writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteLayer3MessageDataList
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteLayer3MessageDataList ie, FormatData formatData)
        {
            if (ie.Layer3MessageDatas == null)
            {
                return;
            }

            formatData.BeginArray(nameof(ie.Layer3MessageDatas), "");

            foreach (var lteLayer3MessageData in ie.Layer3MessageDatas)
            {
                formatData.BeginArrayItem("");
                // This resolves to the single-message formatter, which writes nothing for a null
                // element and so leaves an empty array item.
                lteLayer3MessageData.FormatIE(formatData);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }
}
