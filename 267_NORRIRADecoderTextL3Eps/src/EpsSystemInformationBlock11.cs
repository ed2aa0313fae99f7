namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;

    /// <summary>
    /// A MessageFormatter for EpsSystemInformationBlock11.
    /// </summary>
    [DisplayName("System Information Block 11")]
    [MessageAttribute(IdentityRepository.MessageIdentity.EpsSib11)]
    public static class EpsSystemInformationBlock11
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

            Messages.L3Eps.EpsSystemInformationBlock11 messageL3 = message as Messages.L3Eps.EpsSystemInformationBlock11;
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
        /// <param name="message">EpsSystemInformationBlock11 to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this Messages.L3Eps.EpsSystemInformationBlock11 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Base our content on the Sib11
                IeSystemInformationBlockType11.FormatIE(message.Sib11, formatData, context);
            }
        }
    }
}
