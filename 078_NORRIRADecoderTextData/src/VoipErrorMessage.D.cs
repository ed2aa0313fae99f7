/*
 * Formats the VoIP error message as text: the session identity, then the error rendered by
 * DataUtility.FormatDataErrorMessage. The Message-typed FormatMessage casts to the VoIP error type
 * and delegates to the extension overload. CreateFormatMessageHandler exposes FormatMessage as a
 * FormatMessageHandler delegate.
 */
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [Message(MessageIdentity.VoipErrorMessageIdentity)]
    public static class VoipErrorMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.VoipErrorMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            formatter.AddField(Strings.Session, message.SessionIdentity);

            // The error fields are laid out by the same DataUtility routine the UDP upload error
            // formatter uses, and come after the session field.
            DataUtility.FormatDataErrorMessage(message.Error, formatter);
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // A non-matching message casts to null; the formatter stays untouched and false is
            // returned.
            Messages.Data.VoipErrorMessage r = message as Messages.Data.VoipErrorMessage;
            if (r != null)
            {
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
