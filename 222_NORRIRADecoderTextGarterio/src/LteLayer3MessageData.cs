/*
 * Writes one layer 3 message item as four flat fields with no heading: message type, SFN, slot
 * number and the message. A null item writes nothing.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Garterio.Items;

namespace NORRIRA.Decoder.Text.Garterio
{
    public static class LteLayer3MessageData
    {
        public static void FormatIE(this Equipment.Frames.Garterio.Items.LteLayer3MessageData ie, FormatData formatData)
        {
            if (ie == null)
            {
                return;
            }

            formatData.AddField(nameof(ie.MessageType), ie.MessageType);
            formatData.AddField(nameof(ie.Sfn), ie.Sfn);
            formatData.AddField(nameof(ie.SlotNumber), ie.SlotNumber);
            formatData.AddField(nameof(ie.Layer3Message), ie.Layer3Message);
        }
    }
}
