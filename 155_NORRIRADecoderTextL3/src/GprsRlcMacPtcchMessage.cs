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
    public static class GprsRlcMacPtcchMessage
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
            // False unless the message is this type or a type derived from it.
            bool handled = false;

            // Qualified because this static class shares the simple name. The as cast returns null
            // otherwise.
            NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage gprsRlcMacPtcchMessage = message as NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage;

            if (gprsRlcMacPtcchMessage != null)
            {
                gprsRlcMacPtcchMessage.FormatMessage(formatData, context);
                // True on a type match, even if decoding then fails.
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
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Typed to the subclass so the extension binds only here. A failed decode writes
            // nothing.
            if (message.TryDecodeMessage())
            {
                // Only the common layer 3 fields are shown. This type adds none of its own.
                Layer3Message.FormatMessage(message, formatData, context);
            }
        }
    }
}
