namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoRrcAsnMsg message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.RrcAsnMessage)]
    public static class MelvovoRrcAsnMsg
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
            // The false default is what the caller sees when the message does not match the type
            // that the MessageAttribute identity implies.
            bool success = false;

            // The message class shares its simple name with this formatter class, so the full
            // namespace is needed. A mismatched or null message becomes null and is not formatted.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcAsnMsg rrcAsnMsg = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcAsnMsg;
            if (rrcAsnMsg != null)
            {
                // The context argument is not passed on. No field-specific layout is done here;
                // the whole message goes to the shared formatter.
                FormatMessage(rrcAsnMsg, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcAsnMsg message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
