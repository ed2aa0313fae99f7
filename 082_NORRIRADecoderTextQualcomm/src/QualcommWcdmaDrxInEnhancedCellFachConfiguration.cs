namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class decodes DRX In Enhanced Cell-FACH Configuration.
    /// </summary>
    [Message(MessageIdentity.QualcommWcdmaDrxInEnhancedCellFachConfiguration)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("DRX In Enhanced Cell-FACH Configuration")]
    public static class QualcommWcdmaDrxInEnhancedCellFachConfiguration
    {
        #region Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaDrxInEnhancedCellFachConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Templated code to format message for text decoder for decoded message.
        /// </summary>
        /// <param name="message">Decoded message to be formatted.</param>
        /// <param name="formatData">Data to be formatted.</param>
        /// <param name="context">Context of the decoder instance.</param>
        /// <returns>A value indicating whether the message could be formatted.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaDrxInEnhancedCellFachConfiguration rawMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaDrxInEnhancedCellFachConfiguration;
            if (rawMessage != null)
            {
                FormatMessage(rawMessage, formatData, context);
                handled = true;
            }

            return handled;
        }

        #endregion Methods
    }
}
