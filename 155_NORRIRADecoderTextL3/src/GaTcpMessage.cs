using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gtp-U G-PDU message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GaTcpMessage
    {
        /// <summary>
        /// Formats a GTP-U G-PDU message message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False passes the message back to the caller.
            bool handled = false;

            // The full name is needed because the static class hides the same-named message type.
            // Null for other types.
            NORRIRA.Decoder.Messages.L3.GaTcpMessage gaTcpMessage = message as NORRIRA.Decoder.Messages.L3.GaTcpMessage;

            if (gaTcpMessage != null)
            {
                gaTcpMessage.FormatMessage(formatData, context);
                // Set on a type match even if decoding fails.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a GTP-U G-PDU message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GaTcpMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Output only after a successful decode.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields first.
                Layer3Message.FormatMessage(message, formatData, context);
                // The TCP header fields follow directly, with no BeginIE group opened here.
                IeGatGaTcpHeader.FormatIE(message.TcpHeader, formatData, context);
            }
        }
    }
}
