namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoEpsBearerModified message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.EpsBearerModified)]
    public static class MelvovoEpsBearerModified
    {
        #region Public Methods

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if the formatting was successful</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // Remains false for a null message or for any type other than
            // MelvovoEpsBearerModified, so the caller sees that nothing was formatted.
            bool success = false;

            // The full namespace is required because the unqualified MelvovoEpsBearerModified
            // names this static formatter class here. The as cast turns a mismatch into null.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerModified melvovoEpsBearerModified = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerModified;
            if (melvovoEpsBearerModified != null)
            {
                // The context argument stops here. Only formatData is written, through the private
                // overload that hands the whole message to the shared formatter.
                FormatMessage(melvovoEpsBearerModified, formatData);
                success = true;
            }

            return success;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerModified message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
