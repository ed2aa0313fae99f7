using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for GsmSysInfoFromPctelMessage messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GsmSysInfoFromPctelMessage
    {
        /// <summary>
        /// Formats a GsmSysInfoFromPctelMessage message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False until the type check below succeeds.
            bool handled = false;

            // Spelled out because this class shares the message type's simple name. Other types
            // give null.
            NORRIRA.Decoder.Messages.L3.GsmSysInfoFromPctelMessage gsmSysInfoFromPctelMessage = message as NORRIRA.Decoder.Messages.L3.GsmSysInfoFromPctelMessage;

            if (gsmSysInfoFromPctelMessage != null)
            {
                gsmSysInfoFromPctelMessage.FormatMessage(formatData, context);
                // Marks a type match only. Decoding may still fail inside.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a GsmSysInfoFromPctelMessage message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GsmSysInfoFromPctelMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is added when decoding fails.
            if (message.TryDecodeMessage())
            {
                // The shared PC generated part comes before the BCCH header fields.
                PcGeneratedLayer3Message.FormatMessage(message, formatData, context);

                // generate the virtual header to the BCCH data
                if (message.Header != null)
                {
                    // Only formatted when the header exists. A null header leaves just the earlier
                    // fields.
                    IePcGeneratedBcchHeader.FormatIE(message.Header, formatData, context);
                }
            }
        }
    }
}
