namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoRrcNeighCellMeasResult message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.RrcNeighCellMeasResult)]
    public static class MelvovoRrcNeighCellMeasResult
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
            // False is kept when the cast fails, so a wrongly routed message reports failure
            // instead of producing empty text.
            bool success = false;

            // Written with the full namespace because the bare MelvovoRrcNeighCellMeasResult
            // resolves to this static formatter class within NORRIRA.Decoder.Text.Melvovo. A null or
            // differently typed message casts to null.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcNeighCellMeasResult melvovoRrcNeighCellMeasResult = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcNeighCellMeasResult;
            if (melvovoRrcNeighCellMeasResult != null)
            {
                // Only the message and formatData reach the private overload. context is ignored.
                // The arity difference keeps this call from binding to the public method.
                FormatMessage(melvovoRrcNeighCellMeasResult, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcNeighCellMeasResult message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
