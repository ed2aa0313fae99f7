namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;

    /// <summary>
    /// Static functions for formatting PcGeneratedLayer3EpsMessage.
    /// </summary>
    public static class PcGeneratedLayer3EpsMessage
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

            Messages.L3Eps.PcGeneratedLayer3EpsMessage messageL3 = message as Messages.L3Eps.PcGeneratedLayer3EpsMessage;
            if (messageL3 != null)
            {
                FormatMessage(messageL3, formatData, context);
                handledMessage = true;
            }

            return handledMessage;
        }

        /// <summary>
        /// Take a message and attempt to format it into the requested format.
        /// </summary>
        /// <param name="message">PcGeneratedLayer3EpsMessage to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "This function doesn't do anything right now, but the signature must be this way.")]
        public static void FormatMessage(this Messages.L3Eps.PcGeneratedLayer3EpsMessage message, FormatData formatData, TextDecoderContext context)
        {
        }
    }
}
