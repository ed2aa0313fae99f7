using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Gprs Rlc/Mac downlink message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GprsRlcMacDownlinkMessage
    {
        /// <summary>
        /// Formats a Gprs Rlc/Mac downlink message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Stays false for any other message type.
            bool handled = false;

            // The qualified name is needed because this static class shares the simple name. A
            // mismatch yields null.
            NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage gprsRlcMacDownlinkMessage = message as NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage;

            if (gprsRlcMacDownlinkMessage != null)
            {
                gprsRlcMacDownlinkMessage.FormatMessage(formatData, context);
                // True as soon as the type matches.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a Gprs Rlc/Mac downlink message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            // No fields are added unless decoding succeeds.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields first.
                Layer3Message.FormatMessage(message, formatData, context);

                // Only the message type is added. Unlike Cc and Gmm, no protocol discriminator
                // line is shown.
                formatData.AddField("Message Type", message.MessageType);

            }
        }
    }
}
