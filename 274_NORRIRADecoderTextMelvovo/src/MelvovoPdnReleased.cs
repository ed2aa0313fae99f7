namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoPdnReleased message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.PdnReleased)]
    public static class MelvovoPdnReleased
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
            // Remains false unless the message casts to MelvovoPdnReleased. A null message gives
            // false as well.
            bool success = false;

            // The message type needs its namespace because, in this namespace, the simple name
            // refers to this static formatter class. A failed cast produces null, not an
            // exception.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoPdnReleased melvovoPdnReleased = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoPdnReleased;
            if (melvovoPdnReleased != null)
            {
                // The context argument is ignored. The whole message goes to the private overload,
                // which delegates everything to the shared formatter.
                FormatMessage(melvovoPdnReleased, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPdnReleased message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
