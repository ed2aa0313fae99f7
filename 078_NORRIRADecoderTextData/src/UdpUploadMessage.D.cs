/*
 * Formats the UDP upload message as text: the session identity, then the sent amount in bytes with
 * its unit name. The Message-typed FormatMessage casts the message and delegates to the extension
 * overload. CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler delegate.
 */
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
using System.Globalization;

namespace NORRIRA.Decoder.Text.Data
{
    [Message(MessageIdentity.UdpUploadMessageIdentity)]
    public static class UdpUploadMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.UdpUploadMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            formatter.AddField(Strings.Session, message.SessionIdentity);

            // Sent is rendered with Unit.Byte and paired with that unit's name through
            // Strings.FormatNameDefinition. The invariant culture keeps the text independent of
            // locale.
            formatter.AddField(Strings.Sent, string.Format(CultureInfo.InvariantCulture, Strings.FormatNameDefinition,
                message.Sent.ToString(Unit.Byte), ExtendsUnit.Name(Unit.Byte)));
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // For another message type the cast yields null, so nothing is written and false is
            // returned.
            Messages.Data.UdpUploadMessage r = message as Messages.Data.UdpUploadMessage;
            if (r != null)
            {
                // This binds to the extension overload because r has the derived static type.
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
