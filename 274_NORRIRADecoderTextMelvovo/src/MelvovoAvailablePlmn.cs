namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoAvailablePlmn message
    /// </summary>
    [MessageAttribute((MessageIdentity)NORRIRA.Decoder.Messages.Melvovo.EID_Melvovo.AvailablePlmn)]
    public static class MelvovoAvailablePlmn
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
            // Reported back as false if the message cannot be cast. The caller gets a signal
            // instead of silently empty text.
            bool success = false;

            // MelvovoAvailablePlmn by itself would name this static formatter inside this
            // namespace, so the message type is fully qualified. Both a null message and a foreign
            // type produce null here.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoAvailablePlmn melvovoAvailablePlmn = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoAvailablePlmn;
            if (melvovoAvailablePlmn != null)
            {
                // context is not forwarded. Any formatting specific to this message would have to
                // replace the single shared-formatter call in the private overload.
                FormatMessage(melvovoAvailablePlmn, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoAvailablePlmn message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
