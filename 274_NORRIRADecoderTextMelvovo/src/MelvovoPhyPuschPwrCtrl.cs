namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoPhyPuschPwrCtrl message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.MelvovoPhyPuschPwrCtrl)]
    public static class MelvovoPhyPuschPwrCtrl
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
            // Stays false unless the message is a MelvovoPhyPuschPwrCtrl, so the caller can tell
            // that this formatter wrote nothing.
            bool success = false;

            // The name is fully qualified because, inside this namespace, the bare name refers to
            // this static formatter class rather than the message type. The cast gives null for a
            // null message or any other type.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyPuschPwrCtrl melvovoPhyPuschPwrCtrl = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyPuschPwrCtrl;
            if (melvovoPhyPuschPwrCtrl != null)
            {
                // The context argument is not passed on, so the output depends only on the message
                // and formatData.
                FormatMessage(melvovoPhyPuschPwrCtrl, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyPuschPwrCtrl message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
