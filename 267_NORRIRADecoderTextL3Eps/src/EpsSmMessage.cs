namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.DataModel;

    /// <summary>
    /// Static functions for formatting EpsSmMessage.
    /// </summary>
    public static class EpsSmMessage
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

            Messages.L3Eps.EpsSmMessage smMessage = message as Messages.L3Eps.EpsSmMessage;
            if (smMessage != null)
            {
                FormatMessage(smMessage, formatData, context);
                handledMessage = true;
            }

            return handledMessage;
        }

        /// <summary>
        /// Take a message and attempt to format it into the requested format.
        /// </summary>
        /// <param name="message">EpsSmMessage to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        public static void FormatMessage(this Messages.L3Eps.EpsSmMessage message, FormatData formatData, TextDecoderContext context)
        {
            // First, make sure we are allowed to decode message
            if (message.TryDecodeMessage())
            {
                EpsLayer3Message.FormatMessage(message, formatData, context);

                string protocolDiscriminator = string.Format(CultureInfo.CurrentCulture, "0x{0:x} ({1})", message.ProtocolDiscriminator, ProtocolDiscriminatorTable.Lookup((uint)message.ProtocolDiscriminator));
                formatData.AddField("Protocol Discriminator", protocolDiscriminator);

                formatData.AddField("EPS Bearer Identity", message.EpsBearerIdentity);
                formatData.AddField("Procedure Transaction Identity", message.ProcedureTransactionIdentity);
                formatData.AddField("Message Type", message.MessageType);
            }
        }
    }
}
