namespace NORRIRA.Decoder.Text.Melvovo
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generate formated text for the MelvovoRrcServingCellMeasResult message
    /// </summary>
    [MessageAttribute((MessageIdentity)EID_Melvovo.RrcServingCellMeasResult)]
    public static class MelvovoRrcServingCellMeasResult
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
            // Left false whenever the message is not a MelvovoRrcServingCellMeasResult, including
            // when it is null. Nothing is written to formatData in that case.
            bool success = false;

            // The full qualification avoids binding to this static class of the same name, which
            // is what the simple name means inside this namespace. A failed as cast gives null,
            // not an exception.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcServingCellMeasResult melvovoRrcServingCellMeasResult = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcServingCellMeasResult;
            if (melvovoRrcServingCellMeasResult != null)
            {
                // The context parameter is dropped. The two-argument overload takes the concrete
                // type, so only a successfully cast message reaches it.
                FormatMessage(melvovoRrcServingCellMeasResult, formatData);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoRrcServingCellMeasResult message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }

        #endregion
    }
}
