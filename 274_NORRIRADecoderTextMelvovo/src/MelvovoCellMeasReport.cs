namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoCellMeasReport message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.CellMeasReport)]
    public static class MelvovoCellMeasReport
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
            // If the cast below fails, false is returned and formatData receives nothing from this
            // formatter.
            bool success = false;

            // Fully qualified because within NORRIRA.Decoder.Text.Melvovo the bare
            // MelvovoCellMeasReport is this static formatter class, not the message. A null
            // message or any other message type yields null.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoCellMeasReport melvovoCellMeasReport = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoCellMeasReport;
            if (melvovoCellMeasReport != null)
            {
                // Only the message and formatData are used, and context is ignored. All the text
                // comes from the shared formatter call in the private overload.
                FormatMessage(melvovoCellMeasReport, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoCellMeasReport message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
