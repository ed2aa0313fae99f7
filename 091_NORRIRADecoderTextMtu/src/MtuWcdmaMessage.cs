/*
 * Formats an MtuWcdmaMessage as text. The bool overload checks the runtime type of a generic
 * message and delegates to the extension overload, which writes only the MessageType field once
 * TryDecodeMessage succeeds. CreateFormatMessageHandler exposes this as a FormatMessageHandler
 * delegate.
 */
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtu;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Mtu
{
    [Message(MessageIdentity.MTU_WCDMA_PROTOCOL)]
    public static class MtuWcdmaMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not used right now, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Mtu.MtuWcdmaMessage message, FormatData formatter, TextDecoderContext context)
        {
            // A failed decode adds nothing, but success is still reported to the caller.
            if (message.TryDecodeMessage())
            {
                formatter.AddField("MessageType", message.MessageType);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retVal = false;

            // Using "as" instead of a cast means a null or non-WCDMA message returns false rather
            // than throwing.
            NORRIRA.Decoder.Messages.Mtu.MtuWcdmaMessage decodedMessage = message as NORRIRA.Decoder.Messages.Mtu.MtuWcdmaMessage;
            if (decodedMessage != null)
            {
                // Do the trace message formatting here
                FormatMessage(decodedMessage, formatter, context);

                retVal = true;
            }

            return retVal;
        }
        
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
