using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gtp-U Error Indication Message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GaLlRcMessage
    {
        /// <summary>
        /// Formats a GTP-U Error Indication Message message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False when the message belongs to another formatter.
            bool handled = false;

            // Qualified to get past this static class of the same name. Null on a mismatch.
            NORRIRA.Decoder.Messages.L3.GaLlRcMessage gaLlRcMessage = message as NORRIRA.Decoder.Messages.L3.GaLlRcMessage;

            if (gaLlRcMessage != null)
            {
                gaLlRcMessage.FormatMessage(formatData, context);
                // Means the type matched, not that decoding worked.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a GTP-U Error Indication Message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GaLlRcMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is written if decoding fails.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields go first.
                Layer3Message.FormatMessage(message, formatData, context);
                // The header follows at once, with no BeginIE group opened here.
                IeGatGaLlHeader.FormatIE(message.LlHeader, formatData, context);
            }
        }
    }
}
