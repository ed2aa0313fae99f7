using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gtp-U Flow Control Ack Message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GaLlCsrMessage
    {
        /// <summary>
        /// Formats a GTP-U Flow Control Ack Message message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False lets the caller try other formatters on this message.
            bool handled = false;

            // Qualified because this static class shares the simple name. The as cast returns null
            // for other types.
            NORRIRA.Decoder.Messages.L3.GaLlCsrMessage gaLlCsrMessage = message as NORRIRA.Decoder.Messages.L3.GaLlCsrMessage;

            if (gaLlCsrMessage != null)
            {
                gaLlCsrMessage.FormatMessage(formatData, context);
                // Set on a type match alone.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a GTP-U Flow Control Ack Message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GaLlCsrMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields first.
                Layer3Message.FormatMessage(message, formatData, context);
                // The header fields follow straight after, with no BeginIE group opened here.
                IeGatGaLlHeader.FormatIE(message.LlHeader, formatData, context);
            }
        }
    }
}
