namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoPhySrs message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.MelvovoPhySrs)]
    public static class MelvovoPhySrs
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
            // Remains false for a null message or a message of another type. In that case
            // formatData is left untouched.
            bool success = false;

            // Inside this namespace the simple name MelvovoPhySrs binds to this static class, so
            // the message type has to be spelled out in full. The as operator yields null instead
            // of throwing.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoPhySrs melvovoPhySrs = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoPhySrs;
            if (melvovoPhySrs != null)
            {
                // context is not used here. This two-argument overload is a different method from
                // the public three-argument entry point, so the call does not recurse.
                FormatMessage(melvovoPhySrs, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPhySrs message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
