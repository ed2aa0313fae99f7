/*
 * Formats a TvpGsmPacketControlAckMessage. After a successful decode it runs the
 * reflection-resolved FormatMessage, then appends the uplink MAC header as a nested IE if the
 * message has one. The DataModel.Message overload filters by type and reports whether it handled
 * the message. CreateFormatMessageHandler wraps FormatMessage as a FormatMessageHandler.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpGsmPacketControlAckMessage
    {
        #region Public extension methods
        public static void FormatMessage(this Messages.BraneNia.TvpGsmPacketControlAckMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                // The uplink header is optional here: when it is null, no IE group is opened, so
                // BeginIE and EndIE stay paired.
                if (message.MacHeaderUL != null)
                {
                    formatter.BeginIE(StringDecryptor.Decrypt("", 60958));
                    // IeMacHeaderUL writes its fields inside the group opened above, before EndIE
                    // closes it.
                    IeMacHeaderUL.FormatIE(message.MacHeaderUL, formatter, context);
                    formatter.EndIE();
                }
            }
        }
        #endregion

        #region Public static methods
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpGsmPacketControlAckMessage;

            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                // The message counts as handled once the cast succeeds, whether or not decoding
                // produced any output.
                formatted = true;
            }

            return formatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
        #endregion

    }
}
