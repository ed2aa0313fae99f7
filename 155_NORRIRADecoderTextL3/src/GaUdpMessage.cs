using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gtp-U G-PDU message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GaUdpMessage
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
            // Remains false unless the type check passes.
            bool handled = false;

            // Qualified because the enclosing class has the same simple name. The as cast gives
            // null on a mismatch.
            NORRIRA.Decoder.Messages.L3.GaUdpMessage gaUdpMessage = message as NORRIRA.Decoder.Messages.L3.GaUdpMessage;

            if (gaUdpMessage != null)
            {
                gaUdpMessage.FormatMessage(formatData, context);
                // True for a type match, whatever the decode result.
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
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GaUdpMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode adds nothing.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields come before the UDP header.
                Layer3Message.FormatMessage(message, formatData, context);
                // Added straight after, with no BeginIE group opened here.
                IeGatGaUdpHeader.FormatIE(message.UdpHeader, formatData, context);
            }
        }
    }
}
