/*
 * Formats the UDP upload end message as text. The extension overload writes the session identity
 * followed by the packet loss. The Message-typed FormatMessage casts the message, adds the packet
 * loss field itself, returns true, and does not call the extension overload.
 * CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler delegate.
 */
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [Message(MessageIdentity.UdpUploadEndMessageIdentity)]
    public static class UdpUploadEndMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.UdpUploadEndMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            formatter.AddField(Strings.Session, message.SessionIdentity);

            formatter.AddField(Strings.PacketLoss,
                message.PacketLoss);
        }

        [Obfuscation(Feature = "Renaming", Exclude = true)]
        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // A message of any other type leaves r null, so no field is added and false is
            // returned.
            Messages.Data.UdpUploadEndMessage r = message as Messages.Data.UdpUploadEndMessage;
            if (r != null)
            {
                // Only packet loss is written on this path; the session field comes from the
                // extension overload alone.
                formatter.AddField(Strings.PacketLoss, r.PacketLoss);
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
