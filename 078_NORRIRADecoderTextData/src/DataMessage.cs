/*
 * Formats data messages as text. The general FormatMessage overload takes any framework Message
 * and narrows it to the data message type with a safe cast. On a match it passes the message to
 * the typed extension overload and returns true. CreateFormatMessageHandler wraps the general
 * overload in a FormatMessageHandler delegate.
 */
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Data
{
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.DataMessage)]
    public static class DataMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.DataMessage message, FormatData formatter, TextDecoderContext context)
        {
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            // The as cast yields null instead of throwing for any other message type, so a
            // mismatch simply returns false.
            Messages.Data.DataMessage msg = message as Messages.Data.DataMessage;

            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                retval = true;
            }
            return retval;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group binds to whichever FormatMessage overload matches the delegate's
            // signature.
            return new FormatMessageHandler(FormatMessage);

        }
    }
}
