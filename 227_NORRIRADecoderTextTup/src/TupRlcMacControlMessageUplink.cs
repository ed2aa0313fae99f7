/*
 * Formats a decoded uplink RLC/MAC control message as a "MAC Header" group whose contents come
 * from IeMacHeaderUL.FormatIE applied to the message header. The bool overload checks the runtime
 * type and calls the extension overload, which writes nothing when TryDecodeMessage fails.
 * CreateFormatMessageHandler returns the method group as a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Tup
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    [Message(MessageIdentity.TupRlcMacControlMessageUplink)]
    public static class TupRlcMacControlMessageUplink
    {
        [SuppressMessage("Microsoft.Design", "CA1011",
            Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Tup.TupRlcMacControlMessageUplink message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The group title matches the downlink formatter, so only the header formatter
                // called inside distinguishes uplink output from downlink output.
                formatter.BeginIE("MAC Header");
                IeMacHeaderUL.FormatIE(message.Header, formatter, context);
                formatter.EndIE();
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatter, TextDecoderContext context)
        {
            var decodedMessage = message as NORRIRA.Decoder.Messages.Tup.TupRlcMacControlMessageUplink;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatter, context);
                return true;
            }

            // A null message or a different message type returns false without touching the
            // formatter.
            return false;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
