/*
 * Formats the intermediate IP sniffer message as text, writing its sent and received values in
 * nanoseconds. The Message-typed FormatMessage casts the message and delegates to the extension
 * overload. CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler delegate.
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
    [Message(MessageIdentity.IntermediateIPSnifferMessageIdentity)]
    public static class IntermediateIPSnifferMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.IntermediateIPSnifferMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            // Fields are added only when TryDecodeMessage succeeds. On failure no fields appear,
            // but the Message-typed overload still reports the message as handled.
            if (message.TryDecodeMessage())
            {
                formatter.AddField(Strings.Sent, message.Sent.ToString(Unit.NanoSecond));
                formatter.AddField(Strings.Received, message.Received.ToString(Unit.NanoSecond));
            }
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // A message of another type casts to null, which leaves the formatter untouched and
            // returns false.
            Messages.Data.IntermediateIPSnifferMessage r = message as Messages.Data.IntermediateIPSnifferMessage;
            if (r != null)
            {
                // The derived static type of r makes this call bind to the extension overload
                // rather than recursing.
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
