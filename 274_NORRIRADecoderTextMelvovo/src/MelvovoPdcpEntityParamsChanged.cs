namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoPdcpEntityParamsChanged message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.PdcpEntityParamsChanged)]
    public static class MelvovoPdcpEntityParamsChanged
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
            // Left false for a null message or for any message that is not a
            // MelvovoPdcpEntityParamsChanged. formatData then stays unchanged.
            bool success = false;

            // The full qualification keeps the name from resolving to this static formatter class,
            // which shares the simple name inside this namespace. A mismatched type yields null.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoPdcpEntityParamsChanged melvovoPdcpEntityParamsChanged = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoPdcpEntityParamsChanged;
            if (melvovoPdcpEntityParamsChanged != null)
            {
                // Only the message and formatData are passed on, and context is dropped.
                // Field-specific output would require replacing the shared-formatter call in the
                // private overload.
                FormatMessage(melvovoPdcpEntityParamsChanged, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPdcpEntityParamsChanged message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
