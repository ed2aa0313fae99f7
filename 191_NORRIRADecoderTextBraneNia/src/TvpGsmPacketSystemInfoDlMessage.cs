/*
 * Formats a TvpGsmPacketSystemInfoDlMessage in the same two stages as the paging formatter. First
 * the reflection-resolved FormatMessage writes its part, then the downlink MAC header is nested in
 * an IE group. Output is produced only after TryDecodeMessage returns true. The DataModel.Message
 * overload type-checks and forwards, and CreateFormatMessageHandler supplies FormatMessage as a
 * FormatMessageHandler.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpGsmPacketSystemInfoDlMessage
    {
        public static void FormatMessage(this Messages.BraneNia.TvpGsmPacketSystemInfoDlMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                // If no method is found, only the reflective step is skipped; the MAC header group
                // is still written.
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.BeginIE(StringDecryptor.Decrypt("", 60958));
                IeMacHeaderDL.FormatIE(message.MacHeaderDL, formatter, context);
                // EndIE must follow every BeginIE so that later fields land at the outer level.
                formatter.EndIE();
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpGsmPacketSystemInfoDlMessage;

            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                formatted = true;
            }

            // False tells the caller that the message was of another type and that no formatting
            // was attempted.
            return formatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
