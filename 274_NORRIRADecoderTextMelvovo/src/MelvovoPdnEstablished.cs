namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoPdnEstablished message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.PdnEstablished)]
    public static class MelvovoPdnEstablished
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
            // False signals to the caller that this formatter did nothing, which happens for a
            // null message or a wrong type.
            bool success = false;

            // Fully qualified because the bare MelvovoPdnEstablished resolves to this static class
            // within NORRIRA.Decoder.Text.Melvovo. The as operator returns null for a mismatch rather
            // than throwing.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoPdnEstablished melvovoPdnEstablished = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoPdnEstablished;
            if (melvovoPdnEstablished != null)
            {
                // context is not used. The two-argument overload accepts only the concrete message
                // type, so this call does not recurse.
                FormatMessage(melvovoPdnEstablished, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPdnEstablished message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
