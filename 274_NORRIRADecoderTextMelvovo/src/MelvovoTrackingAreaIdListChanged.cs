namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoTrackingAreaIdListChanged message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.TrackingAreaIdListChanged)]
    public static class MelvovoTrackingAreaIdListChanged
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
            // False is kept when the cast below fails, which tells the caller that a misrouted or
            // null message produced no text from this formatter.
            bool success = false;

            // Within NORRIRA.Decoder.Text.Melvovo the bare MelvovoTrackingAreaIdListChanged names
            // this static class, so the message type is fully qualified. The as cast gives null
            // for a mismatch instead of throwing.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoTrackingAreaIdListChanged melvovoTrackingAreaIdListChanged = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoTrackingAreaIdListChanged;
            if (melvovoTrackingAreaIdListChanged != null)
            {
                // The context argument is dropped. This two-argument call binds to the private
                // overload and cannot re-enter the public method.
                FormatMessage(melvovoTrackingAreaIdListChanged, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoTrackingAreaIdListChanged message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
