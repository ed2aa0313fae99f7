/*
 * Formats a decoded AGCH layer-2 message as two fields. The first is the directedToThisMs header
 * value with its text from TupMessageTargetTable, and the second is the L2 pseudo length as the
 * message size. The bool overload checks the runtime type and calls the extension overload, and
 * CreateFormatMessageHandler returns the method group as a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Tup
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Text.Tup.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.TupL2AgchMessage)]
    public static class TupL2AgchMessage
    {
        [SuppressMessage("Microsoft.Design", "CA1011",
            Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Tup.TupL2AgchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The raw value comes first and the table text follows in parentheses, so a header
                // value of 1 is shown as "1(", then the text Lookup returns for 1, then ")".
                formatter.AddField(
                    "Directed to this MS",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}({1})",
                        message.Header.directedToThisMs,
                        TupMessageTargetTable.Lookup(message.Header.directedToThisMs)));

                formatter.AddField("L2 Message Size", message.Header.L2PseudoLength);
            }
        }

        public static bool FormatMessage(
            Message message, FormatData formatter, TextDecoderContext context)
        {
            var isMessageDecoded = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.Tup.TupL2AgchMessage;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatter, context);
                isMessageDecoded = true;
            }

            // False is returned when message is null or of another type, since the as cast then
            // yields null.
            return isMessageDecoded;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
