/*
 * Registers a text formatter for the end-of-data IP sniffer message that produces no output. The
 * extension overload writes nothing, yet the Message-typed FormatMessage returns true for a
 * matching message, so it counts as handled. CreateFormatMessageHandler exposes FormatMessage as a
 * FormatMessageHandler delegate.
 */
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data.IPSniffer
{
    [Message(MessageIdentity.EndOfDataIPSnifferMessageIdentity)]
    public static class EndOfDataIPSnifferMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.EndOfDataIPSnifferMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            //intentionally blank, this message is not displayed.
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // Any other message type leaves r null, and the method returns false.
            Messages.Data.EndOfDataIPSnifferMessage r = message as Messages.Data.EndOfDataIPSnifferMessage;
            if (r != null)
            {
                // This binds to the empty extension overload because r has the derived static
                // type.
                FormatMessage(r, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
