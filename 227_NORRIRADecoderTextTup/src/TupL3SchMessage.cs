/*
 * Formats a decoded SCH layer-3 message as a channel-number group, plus optional UL frame offset
 * and TS0 offset fields. The group title depends on whether OptionalFrameOffset has a value, while
 * the channel number inside is formatted the same way in both cases. The bool overload filters by
 * runtime type, and CreateFormatMessageHandler returns the method group as a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Tup
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.TupL3SchMessage)]
    public static class TupL3SchMessage
    {
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Tup.TupL3SchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var nullable = message.OptionalFrameOffset;
                // With a frame offset the group is titled "Frame Offset", otherwise "Logical
                // Channel"; in both cases exactly one EndIE follows.
                if (nullable.HasValue)
                {
                    formatter.BeginIE("Frame Offset");
                }
                else
                {
                    formatter.BeginIE("Logical Channel");
                }

                IeTupChannelNumberWithoutDecoderState.FormatIE(message.ChannelNumber, formatter, context);

                formatter.EndIE();

                // The UL field is written after the group is closed, and only when the frame
                // offset exists. A missing TS0 offset likewise adds no field.
                if (message.OptionalFrameOffset.HasValue)
                {
                    formatter.AddField("UL", message.OptionalFrameOffset.Value);
                }

                var nullable1 = message.OptionalTS0Offset;
                if (nullable1.HasValue)
                {
                    formatter.AddField("TS0 Offset", message.OptionalTS0Offset.Value);
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            var tupL3SchMessage = message as NORRIRA.Decoder.Messages.Tup.TupL3SchMessage;
            if (tupL3SchMessage == null)
            {
                return false;
            }

            FormatMessage(tupL3SchMessage, formatter, context);
            return true;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
