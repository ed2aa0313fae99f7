/*
 * Writes four header fields of a PelrebexMessage once it decodes: protocol version, extended frame
 * id, sequence number and content length, in that order. The context parameter is never read,
 * which the CA1801 suppression covers.
 */
namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;

    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.Pelrebex)]
    public static class PelrebexMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pelrebex.PelrebexMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // A failed decode adds no fields at all.
            if (message.TryDecodeMessage()) {
                formatter.AddField(gnga8s.qfuvok("", 61080), message.DtmProtocolVersion);
                formatter.AddField(gnga8s.qfuvok("", 27459), message.ExtendedFrameId);
                formatter.AddField(gnga8s.qfuvok("", 41441), message.SequenceNumber);
                formatter.AddField(gnga8s.qfuvok("", 35583), message.ContentLength);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            // A null message or any other message type makes the cast null, so false is returned
            // with formatter untouched.
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexMessage typedMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexMessage);
            if (typedMessage != null) {
                // Resolves to the typed overload above rather than recursing.
                FormatMessage(typedMessage, formatter, context);
                formatted = true;
            }
            return formatted;
        }
        
        public static FormatMessageHandler CreateFormatMessageHandler() {
            // The compiler picks the FormatMessage overload that matches the FormatMessageHandler
            // signature.
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
