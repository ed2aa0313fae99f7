using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gtp-U Path Ack Message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GaLlPsrMessage
    {
        /// <summary>
        /// Formats a GTP-U Path Ack Message message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Stays false for any other message type.
            bool handled = false;

            // The full name avoids the same-named static class. A mismatch gives null.
            NORRIRA.Decoder.Messages.L3.GaLlPsrMessage gaLlPsrMessage = message as NORRIRA.Decoder.Messages.L3.GaLlPsrMessage;

            if (gaLlPsrMessage != null)
            {
                gaLlPsrMessage.FormatMessage(formatData, context);
                // True once the type matches, whatever the decode result.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a GTP-U Path Ack Message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GaLlPsrMessage message, FormatData formatData, TextDecoderContext context)
        {
            // No output unless decoding succeeds.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields precede the header.
                Layer3Message.FormatMessage(message, formatData, context);
                // Written directly after the common fields, with no BeginIE group opened here.
                IeGatGaLlHeader.FormatIE(message.LlHeader, formatData, context);
            }
        }
    }
}
