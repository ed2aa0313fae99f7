/*
 * Turns a decoded HTTP GET completion message into text fields: the session, the document size in
 * bytes and the download time in milliseconds. The Message-typed FormatMessage narrows the
 * incoming message to the data type and passes it to the extension overload.
 * CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler delegate.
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
    [Message(MessageIdentity.HttpGetCompletionMessageIdentity)]
    public static class HttpGetCompletionMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.HttpGetCompletionMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            formatter.AddField(Strings.Session, message.SessionIdentity);
            // The value and the unit name are combined through Strings.FormatNameDefinition under
            // the invariant culture, so the text is the same whatever the machine's locale.
            formatter.AddField(Strings.DocumentSize, string.Format(CultureInfo.InvariantCulture, Strings.FormatNameDefinition,
                message.DocumentSize.ToString(Unit.Byte), ExtendsUnit.Name(Unit.Byte)));

            formatter.AddField(Strings.DownloadTime, string.Format(CultureInfo.InvariantCulture, Strings.FormatNameDefinition,
                message.DownloadTime.ToString(Unit.Millisecond, 1), ExtendsUnit.Name(Unit.Millisecond)));
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // For any other message type the 'as' cast gives null, so nothing is written and false
            // is returned.
            Messages.Data.HttpGetCompletionMessage r = message as Messages.Data.HttpGetCompletionMessage;
            if (r != null)
            {
                // Because r has the derived static type, this call binds to the extension
                // overload, not back to this method.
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
