namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoEpsBearerReleased message
    /// </summary>
    [MessageAttribute((MessageIdentity)NORRIRA.Decoder.Messages.Melvovo.EID_Melvovo.EpsBearerReleased)]
    public static class MelvovoEpsBearerReleased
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
            // Stays false unless the message is an EpsBearerReleasedMessage. Note that the message
            // type here does not follow the Melvovo-prefixed naming of this class or its identity.
            bool success = false;

            // No using directive brings in the messages namespace, so the type is qualified in
            // full. A null or differently typed message casts to null and the method returns
            // false.
            NORRIRA.Decoder.Messages.Melvovo.EpsBearerReleasedMessage melvovoEpsBearerReleased = message as NORRIRA.Decoder.Messages.Melvovo.EpsBearerReleasedMessage;
            if (melvovoEpsBearerReleased != null)
            {
                // context is ignored. The private overload takes EpsBearerReleasedMessage
                // directly, so only a successfully cast message can reach it.
                FormatMessage(melvovoEpsBearerReleased, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.EpsBearerReleasedMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
