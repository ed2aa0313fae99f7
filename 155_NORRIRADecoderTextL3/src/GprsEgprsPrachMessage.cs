using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gprs Rlc/Mac uplink message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GprsEgprsPrachMessage
    {
        /// <summary>
        /// Formats a Gprs Rlc/Mac uplink message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Stays false unless the cast succeeds.
            bool handled = false;

            // Fully qualified because this static class shares the simple name. Other types yield
            // null.
            NORRIRA.Decoder.Messages.L3.GprsEgprsPrachMessage gprsEgprsPrachMessage = message as NORRIRA.Decoder.Messages.L3.GprsEgprsPrachMessage;

            if (gprsEgprsPrachMessage != null)
            {
                gprsEgprsPrachMessage.FormatMessage(formatData, context);
                // Marks the type match, even if decoding fails later.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a Gprs Rlc/Mac uplink message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GprsEgprsPrachMessage message, FormatData formatData, TextDecoderContext context)
        {
            // The extension is limited to this subclass. A failed decode writes nothing.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields are the whole output here.
                Layer3Message.FormatMessage(message, formatData, context);
            }
        }
    }
}
