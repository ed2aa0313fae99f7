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
    public static class GprsPrachMessage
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
            // False lets the caller offer the message to another formatter.
            bool handled = false;

            // Qualified because the enclosing class name hides the message type. Null for other
            // types.
            NORRIRA.Decoder.Messages.L3.GprsPrachMessage gprsPrachMessage = message as NORRIRA.Decoder.Messages.L3.GprsPrachMessage;

            if (gprsPrachMessage != null)
            {
                gprsPrachMessage.FormatMessage(formatData, context);
                // True for a type match, whatever the decode gives.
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
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter could be more generic but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GprsPrachMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Bound to the subclass on purpose. Nothing is output if decoding fails.
            if (message.TryDecodeMessage())
            {
                // Only the common layer 3 fields. No fields specific to this message are added.
                Layer3Message.FormatMessage(message, formatData, context);
            }
        }
    }
}
