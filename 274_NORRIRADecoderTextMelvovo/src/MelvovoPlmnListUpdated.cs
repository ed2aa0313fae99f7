namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoPlmnListUpdated message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.PlmnListUpdated)]
    public static class MelvovoPlmnListUpdated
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
            // The false default is returned when the message is null or of a type other than
            // MelvovoPlmnListUpdated, so the caller can detect the mismatch.
            bool success = false;

            // Written in full because the unqualified MelvovoPlmnListUpdated binds to this static
            // class inside this namespace. A mismatched message becomes null through the as cast.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoPlmnListUpdated melvovoPlmnListUpdated = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoPlmnListUpdated;
            if (melvovoPlmnListUpdated != null)
            {
                // context is not passed on. This two-parameter overload is distinct from the
                // public entry point, so the call cannot loop.
                FormatMessage(melvovoPlmnListUpdated, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPlmnListUpdated message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
