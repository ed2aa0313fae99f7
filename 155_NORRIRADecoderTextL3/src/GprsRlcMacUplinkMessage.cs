using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gprs Rlc/Mac uplink message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GprsRlcMacUplinkMessage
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
            // False tells the caller to look elsewhere.
            bool handled = false;

            // Spelled out because the enclosing class hides the message type of the same name.
            // Null for other types.
            NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage gprsRlcMacUplinkMessage = message as NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage;

            if (gprsRlcMacUplinkMessage != null)
            {
                gprsRlcMacUplinkMessage.FormatMessage(formatData, context);
                // Reports the type match, not decode success.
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
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode leaves formatData unchanged.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields first.
                Layer3Message.FormatMessage(message, formatData, context);

                // The message type is the only field this formatter adds itself.
                formatData.AddField("Message Type", message.MessageType);

            }
        }
    }
}
