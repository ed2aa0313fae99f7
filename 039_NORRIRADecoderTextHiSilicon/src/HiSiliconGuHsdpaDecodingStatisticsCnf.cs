namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Text decoder for HSDPA Decoding Statistics Response
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconGuHsdpaDecodingStatisticsCnf)]
    [DisplayName("HSDPA Decoding Statistics Response")]
    public static class HiSiliconGuHsdpaDecodingStatisticsCnf
    {
        #region Private methods
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGuHsdpaDecodingStatisticsCnf message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon", Assembly.GetExecutingAssembly());

                if (baseFormatMessageMethod != null)
                {
                    baseFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                else
                {
                    string errorCodeString = string.Empty;
                    errorCodeString = string.Format("KEY_WORD_ERROR_CODE_IN_DOCIMAL", ErrorCodeTable.Lookup(message.ErrorCode));
                    formatData.AddField("KEY_WORD_RETURN_ERROR", errorCodeString);
                }
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Formats the message in to string.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>The formatted message as string.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;

            NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGuHsdpaDecodingStatisticsCnf requestedMessage = message as NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGuHsdpaDecodingStatisticsCnf;
            
            if (requestedMessage != null)
            {
                FormatMessage(requestedMessage, formatData, context);
                isMessageFormatted = true;
            }
                        
            return isMessageFormatted;
        }
        #endregion
    }
}
