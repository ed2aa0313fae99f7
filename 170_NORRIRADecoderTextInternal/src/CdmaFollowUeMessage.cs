/*
 * Turns a CDMA follow-UE message into text fields with one pass: the public entry point narrows a
 * general Message to the internal CDMA follow-UE type and passes it to the extension overload.
 * That overload adds a single message-code field, and only when the message decodes.
 */
namespace NORRIRA.Decoder.Text.Internal
{
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Text.Internal.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    public static class CdmaFollowUeMessage
    {
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var messageFormatted = false;
            // The as-cast yields null for any other message type, so the method then returns false
            // and adds nothing.
            var msg = message as Messages.Internal.CdmaFollowUeMessage;
            if (msg != null)
            {
                // Since msg has the specific type, overload resolution picks the extension method
                // below instead of recursing into this one.
                FormatMessage(msg, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Internal.CdmaFollowUeMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The code is shown with its table name, so code 3 gives "3 (name)".
                formatData.AddField(Resources.MessageCode, string.Format("{0} ({1})", message.MessageCode, MsgCodeTblTable.Lookup(message.MessageCode)));
            }
        }
    }
}
