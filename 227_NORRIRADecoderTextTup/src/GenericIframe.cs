/*
 * Turns a decoded generic I-frame message into two uppercase hex fields: IMSI from Id1 and
 * TmsiOrPtmsi from Id2. The bool overload checks the runtime type and calls the extension
 * overload, which writes the fields. CreateFormatMessageHandler returns the method group as a
 * FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Tup
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.GenericIframeTup)]
    public static class GenericIframe
    {
        [SuppressMessage("Microsoft.Usage", "CA1801",
             Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011",
             Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Tup.GenericIframe message, FormatData formatter, TextDecoderContext context)
        {
            // Fields are added only when TryDecodeMessage returns true. A message whose Identity
            // is GsmIFrame adds nothing here, and the GsmIframe class below is tagged with that
            // identity.
            if (message.TryDecodeMessage() && message.Identity != MessageIdentity.GsmIFrame)
            {
                // The hex has no padding, so an Id1 of 255 is written "0xFF".
                formatter.AddField("IMSI", string.Format(CultureInfo.InvariantCulture, "0x{0:X}", message.Id1));
                formatter.AddField(
                    "TmsiOrPtmsi", string.Format(CultureInfo.InvariantCulture, "0x{0:X}", message.Id2));
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatter, TextDecoderContext context)
        {
            var isMessageDecoded = false;

            var decodedMessage = message as NORRIRA.Decoder.Messages.Tup.GenericIframe;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatter, context);
                isMessageDecoded = true;
            }

            // True only means the type matched; it is returned even when decoding failed.
            return isMessageDecoded;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
