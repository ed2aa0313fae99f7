/*
 * Formats a decoded GSM I-frame message as an IMSI built from two halves and a TmsiOrPtmsi value,
 * both in uppercase hex. The bool overload filters by runtime type and calls the extension
 * overload, which writes fields only after TryDecodeMessage succeeds. CreateFormatMessageHandler
 * exposes the method group as a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Tup
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.GsmIFrame)]
    public static class GsmIframe
    {
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011",
            Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Tup.GsmIframe message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Id1High and Id1Low are printed back to back after one "0x", with no padding or
                // separator, so a high part of 0x1A and a low part of 0x2B give "0x1A2B".
                formatter.AddField("IMSI", string.Format(CultureInfo.InvariantCulture, "0x{0:X}{1:X}", message.Id1High, message.Id1Low));
                formatter.AddField(
                    "TmsiOrPtmsi", string.Format(CultureInfo.InvariantCulture, "0x{0:X}", message.Id2));
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatter, TextDecoderContext context)
        {
            var isMessageDecoded = false;

            var decodedMessage = message as NORRIRA.Decoder.Messages.Tup.GsmIframe;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatter, context);
                isMessageDecoded = true;
            }

            // True means only that the type matched; it is returned even when decoding failed and
            // no field was written.
            return isMessageDecoded;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
