namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoRbParamsChanged message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.RbParamsChanged)]
    public static class MelvovoRbParamsChanged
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
            // Stays false for any message that does not cast to MelvovoRbParamsChanged, including
            // null. formatData is then left as it was.
            bool success = false;

            // The namespace is spelled out because the simple name clashes with this static
            // formatter class. A null or differently typed message yields null, not an exception.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoRbParamsChanged melvovoRbParamsChanged = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoRbParamsChanged;
            if (melvovoRbParamsChanged != null)
            {
                // Only the message and formatData are used, and context is ignored. The private
                // overload accepts nothing but the concrete message type.
                FormatMessage(melvovoRbParamsChanged, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoRbParamsChanged message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
