namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoAvailablePlmnList message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.AvailablePlmnList)]
    public static class MelvovoAvailablePlmnList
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
            // The default of false holds for a null message and for every message type other than
            // MelvovoAvailablePlmnList.
            bool success = false;

            // The message type is spelled with its namespace because the unqualified name resolves
            // to this static class. The as cast returns null rather than throwing on a mismatch.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoAvailablePlmnList melvovoAvailablePlmnList = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoAvailablePlmnList;
            if (melvovoAvailablePlmnList != null)
            {
                // The context argument is unused. The private overload has two parameters, so this
                // call cannot loop back into the public three-parameter method.
                FormatMessage(melvovoAvailablePlmnList, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoAvailablePlmnList message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
