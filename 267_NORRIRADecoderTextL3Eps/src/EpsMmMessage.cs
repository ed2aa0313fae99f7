namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.DataModel;

    /// <summary>
    /// Static functions for formatting EpsMmMessage.
    /// </summary>
    public static class EpsMmMessage
    {
        /// <summary>
        /// Take a message and attempt to format it into the requested format.
        /// </summary>
        /// <param name="message">DataModel message to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        /// <returns>True if message was handled by this decoder; otherwise False.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handledMessage = false;

            Messages.L3Eps.EpsMmMessage emmMessage = message as Messages.L3Eps.EpsMmMessage;
            if (emmMessage != null)
            {
                FormatMessage(emmMessage, formatData, context);
                handledMessage = true;
            }

            return handledMessage;
        }

        /// <summary>
        /// Take a message and attempt to format it into the requested format.
        /// </summary>
        /// <param name="message">EpsMmMessage to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        public static void FormatMessage(this Messages.L3Eps.EpsMmMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                EpsLayer3Message.FormatMessage(message, formatData, context);

                string protocolDiscriminator = string.Format(CultureInfo.CurrentCulture, "0x{0:x} ({1})", message.ProtocolDiscriminator, ProtocolDiscriminatorTable.Lookup((uint)message.ProtocolDiscriminator));
                formatData.AddField("Protocol Discriminator", protocolDiscriminator);

                formatData.AddField("Security header type", message.SecurityHeaderType);
                formatData.AddField("Message Type", message.MessageType);
            }
        }
    }
}
