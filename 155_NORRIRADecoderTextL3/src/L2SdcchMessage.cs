using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for L2 SDCCH messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class L2SdcchMessage
    {
        /// <summary>
        /// Formats a L2 SDCCH message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False passes the message on to other formatters.
            bool handled = false;

            // Spelled out because this class's name hides the message type. Null for other types.
            NORRIRA.Decoder.Messages.L3.L2SdcchMessage l2SdcchMessage = message as NORRIRA.Decoder.Messages.L3.L2SdcchMessage;

            if (l2SdcchMessage != null)
            {
                l2SdcchMessage.FormatMessage(formatData, context);
                // Set on a type match, even when decoding fails.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a L2 SDCCH message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.L2SdcchMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields go before the L2 header group.
                Layer3Message.FormatMessage(message, formatData, context);

                // A fixed group title, unlike the CBCH formatter, which asks the header for its
                // name.
                formatData.BeginIE("L2 Header");
                IeLayer2Header_SDCCH_FACCH.FormatIE(message.L2Header, formatData, context);
                // Closes the group opened above. The two calls must stay paired.
                formatData.EndIE();
            }
        }
    }
}
