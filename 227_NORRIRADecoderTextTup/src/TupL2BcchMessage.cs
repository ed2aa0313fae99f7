/*
 * Formats a decoded BCCH layer-2 message as a "Logical Channel" group filled in from the header
 * channel number, followed by the L2 pseudo length as the message size. The bool overload filters
 * by runtime type and delegates to the extension overload, and CreateFormatMessageHandler returns
 * the method group as a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Tup
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.TupL2BcchMessage)]
    public static class TupL2BcchMessage
    {
        [SuppressMessage("Microsoft.Design", "CA1011",
            Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Tup.TupL2BcchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // BeginIE and EndIE must stay paired around the channel number output; the size
                // field is added only after EndIE has been called.
                formatter.BeginIE("Logical Channel");
                IeTupChannelNumberWithoutDecoderState.FormatIE(message.Header.channelNumber, formatter, context);
                formatter.EndIE();
                formatter.AddField("L2 Message Size", message.Header.L2PseudoLength);
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatter, TextDecoderContext context)
        {
            var isMessageDecoded = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.Tup.TupL2BcchMessage;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatter, context);
                isMessageDecoded = true;
            }

            // The result reports a type match, not a successful decode.
            return isMessageDecoded;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
