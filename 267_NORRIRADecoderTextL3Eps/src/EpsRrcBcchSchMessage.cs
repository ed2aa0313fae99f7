namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Diagnostics.CodeAnalysis;
    using Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.DataModel;

    /// <summary>
    /// Static functions for formatting BCCH-SCH messages
    /// </summary>
    public static class EpsRrcBcchSchMessage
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

            Messages.L3Eps.EpsRrcBcchSchMessage bcchbch = message as Messages.L3Eps.EpsRrcBcchSchMessage;
            if (bcchbch != null)
            {
                FormatMessage(bcchbch, formatData, context);
                handledMessage = true;
            }

            return handledMessage;
        }

        /// <summary>
        /// Take a message and attempt to format it into the requested format.
        /// </summary>
        /// <param name="message">EpsRrcBcchSchMessage to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this Messages.L3Eps.EpsRrcBcchSchMessage message, FormatData formatData, TextDecoderContext context)
        {
            // First, make sure we are allowed to decode message
            if (!message.TryDecodeMessage())
            {
                // Not allowed to decode message, return empty
                return;
            }

            Layer3Message.FormatMessage(message, formatData, context);
        }
    }
}
