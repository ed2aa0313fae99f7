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
    public static class GsmGprsMessage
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
            // False when the message is not this type.
            bool handled = false;

            // A qualified name is needed because the static class has the same simple name. The as
            // cast gives null on a mismatch.
            NORRIRA.Decoder.Messages.L3.GsmGprsMessage gsmGprsMessage = message as NORRIRA.Decoder.Messages.L3.GsmGprsMessage;

            if (gsmGprsMessage != null)
            {
                gsmGprsMessage.FormatMessage(formatData, context);
                // True on a type match regardless of the decode result.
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
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GsmGprsMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Typed to the subclass so the extension stays on it. Nothing is written without a
            // successful decode.
            if (message.TryDecodeMessage())
            {
                // Only the common layer 3 fields. No other fields are added.
                Layer3Message.FormatMessage(message, formatData, context);
            }
        }
    }
}
