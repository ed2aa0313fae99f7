using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for Umts layer 3 Gmm messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmMessage
    {
        /// <summary>
        /// Formats a Gmm message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False lets other formatters be tried.
            bool handled = false;

            // Fully qualified because this static class hides the message type of the same name.
            // Other types give null.
            NORRIRA.Decoder.Messages.L3.GmmMessage gmmMessage = message as NORRIRA.Decoder.Messages.L3.GmmMessage;

            if (gmmMessage != null)
            {
                gmmMessage.FormatMessage(formatData, context);
                // Set on a type match, even if the decode below fails.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a Gmm message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GmmMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is written when decoding fails.
            if (message.TryDecodeMessage())
            {
                // The common UMTS layer 3 fields come first.
                UmtsLayer3Message.FormatMessage(message, formatData, context);

                // Zero shows the bare value. Any other value is flagged, for example 5 shows (5)
                // Message Ignored.
                if (message.SkipIndicator == 0)
                {
                    formatData.AddField("Skip Indicator", message.SkipIndicator);
                }
                else
                {
                    formatData.AddField("Skip Indicator", string.Format(System.Globalization.CultureInfo.CurrentCulture, "({0}) Message Ignored", message.SkipIndicator));
                }

                // The raw value in brackets, then its table name. For example, 8 with name Y gives
                // (8) Y.
                formatData.AddField("Protocol Discriminator", string.Format(System.Globalization.CultureInfo.CurrentCulture, "({0}) {1}", message.ProtocolDiscriminator, Tables.ProtocolDiscriminatorTable.Lookup(message.ProtocolDiscriminator)));
                formatData.AddField("Message Type", message.MessageType);
            }
        }
    }
}
