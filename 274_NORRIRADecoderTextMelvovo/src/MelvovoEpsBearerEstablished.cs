namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoEpsBearerEstablished message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.EpsBearerEstablished)]
    public static class MelvovoEpsBearerEstablished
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
            // False survives unless the message really is a MelvovoEpsBearerEstablished. Routing
            // by identity alone is therefore not enough to report success.
            bool success = false;

            // The namespace is written out because the simple name of the message type clashes
            // with this static class. A null or unrelated message casts to null, not to an
            // exception.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerEstablished melvovoEpsBearerEstablished = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerEstablished;
            if (melvovoEpsBearerEstablished != null)
            {
                // context is not used. This call binds to the two-argument private overload, which
                // accepts only the concrete message type, so there is no recursion.
                FormatMessage(melvovoEpsBearerEstablished, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerEstablished message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
