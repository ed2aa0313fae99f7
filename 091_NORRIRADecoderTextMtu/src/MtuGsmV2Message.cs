/*
 * Formats an MtuGsmV2Message as text. The bool overload type-checks a generic message and forwards
 * it to the extension overload, which adds a single MessageType field after a successful decode.
 * CreateFormatMessageHandler wraps this formatting as a delegate.
 */
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtu;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Mtu
{
    [Message(MessageIdentity.Undefined)]
    public static class MtuGsmV2Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not used right now, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Mtu.MtuGsmV2Message message, FormatData formatter, TextDecoderContext context)
        {
            // If decoding fails, no field is added, yet the bool overload still returns true.
            if (message.TryDecodeMessage())
            {
                formatter.AddField("MessageType", message.MessageType);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retVal = false;

            NORRIRA.Decoder.Messages.Mtu.MtuGsmV2Message decodedMessage = message as NORRIRA.Decoder.Messages.Mtu.MtuGsmV2Message;
            // A null or differently typed message makes the cast yield null, so false is returned
            // and the formatter stays untouched.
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
