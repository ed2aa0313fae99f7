/*
 * Formats internal messages in two steps: the Message-based overload narrows its input to the
 * internal message type and calls the extension overload, and a factory wraps FormatMessage in a
 * handler delegate.
 */
namespace NORRIRA.Decoder.Text.Internal
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Internal;

    [MessageAttribute(MessageIdentity.InternalMessage)]
    public static class InternalMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Internal.InternalMessage message, FormatData formatter, TextDecoderContext context)
        {
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageFormatted = false;

            // Any other message type, or a null message, gives null here, and the method returns
            // false without calling the extension overload.
            Messages.Internal.InternalMessage internalMessage = message as Messages.Internal.InternalMessage;
            
            if (internalMessage != null)
            {
                FormatMessage(internalMessage, formatter, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
