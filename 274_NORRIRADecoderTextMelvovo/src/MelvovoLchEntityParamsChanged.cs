namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoLchEntityParamsChanged message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.LchEntityParamsChanged)]
    public static class MelvovoLchEntityParamsChanged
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
            // The initial false is what the caller gets when the cast fails, including when the
            // message is null.
            bool success = false;

            // Inside this namespace the bare name MelvovoLchEntityParamsChanged refers to this
            // static class, so the message type needs its full namespace. A failed as cast gives
            // null instead of throwing.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoLchEntityParamsChanged melvovoLchEntityParamsChanged = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoLchEntityParamsChanged;
            if (melvovoLchEntityParamsChanged != null)
            {
                // The context parameter is not forwarded. Because this overload takes two
                // arguments, the call cannot re-enter the public three-argument method.
                FormatMessage(melvovoLchEntityParamsChanged, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoLchEntityParamsChanged message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
