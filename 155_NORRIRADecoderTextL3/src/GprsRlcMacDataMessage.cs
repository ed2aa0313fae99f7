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
    public static class GprsRlcMacDataMessage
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
            // Remains false for other message types.
            bool handled = false;

            // The full name avoids the same-named static class. A mismatch gives null.
            NORRIRA.Decoder.Messages.L3.GprsRlcMacDataMessage gprsRlcMacDataMessage = message as NORRIRA.Decoder.Messages.L3.GprsRlcMacDataMessage;

            if (gprsRlcMacDataMessage != null)
            {
                gprsRlcMacDataMessage.FormatMessage(formatData, context);
                // Set once the type matches, regardless of the decode.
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
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GprsRlcMacDataMessage message, FormatData formatData, TextDecoderContext context)
        {
            // The subclass parameter keeps this extension on this type only. Nothing is written
            // unless decoding succeeds.
            if (message.TryDecodeMessage())
            {
                // The output is just the common layer 3 fields.
                Layer3Message.FormatMessage(message, formatData, context);
            }
        }
    }
}
