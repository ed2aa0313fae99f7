using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Umts layer 3 Cc messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class CcMessage
    {
        /// <summary>
        /// Formats a Cc message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Stays false unless the message is a Cc message, so the caller can offer it to other
            // formatters.
            bool handled = false;

            // Fully qualified because this static class has the same simple name and would hide
            // the message type. The as cast gives null for any other type.
            NORRIRA.Decoder.Messages.L3.CcMessage ccMessage = message as NORRIRA.Decoder.Messages.L3.CcMessage;

            if (ccMessage != null)
            {
                ccMessage.FormatMessage(formatData, context);
                // Set even if decoding fails later, so true means the type matched, not that
                // fields were written.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a Cc message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.CcMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing.
            if (message.TryDecodeMessage())
            {
                // The common UMTS layer 3 fields go first, above the Cc fields.
                UmtsLayer3Message.FormatMessage(message, formatData, context);

                formatData.AddField("Transaction Identifier", message.TransactionIdentifier);
                
                // Shows the raw value in brackets, then its table name. For example, 3 with table
                // name X gives (3) X.
                formatData.AddField("Protocol Discriminator", string.Format(System.Globalization.CultureInfo.CurrentCulture, "({0}) {1}", message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
                formatData.AddField("Message Type", message.MessageType);
            }
        }
    }
}
