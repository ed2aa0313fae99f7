/*
 * Formats H.245 data messages as text. The general overload checks the runtime type and passes a
 * matching message to the typed extension overload. That overload writes Direction and Length
 * fields, but only when the message decodes.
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
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.H245Message)]
    public static class H245Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.H245Message message, FormatData formatter, TextDecoderContext context)
        {
            // When TryDecodeMessage returns false nothing is written. The general overload still
            // returns true, because its result reflects only the type match.
            if (message.TryDecodeMessage())
            {
                formatter.AddField("Direction", message.DirectionFromHeader);
                formatter.AddField("Length", message.Length);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.H245Message msg = message as Messages.Data.H245Message;

            // A null or differently typed message writes nothing and yields false.
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                retval = true;
            }
            return retval;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);

        }
    }
}
