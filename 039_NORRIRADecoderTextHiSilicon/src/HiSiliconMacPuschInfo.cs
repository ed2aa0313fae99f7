namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Text decoder for MAC PUSCH Info
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconMacPuschInfo)]
    [DisplayName("MAC PUSCH Info")]
    public static class HiSiliconMacPuschInfo
    {
        #region Private methods
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.ZalleRa.ZalleRaMacPuschInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon", Assembly.GetExecutingAssembly());

                if (baseFormatMessageMethod != null)
                {
                    baseFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // KEY_WORD_SEND_ALL_SUC_PUSCH_NUMBER, SendPuschSuccessNumber
                formatData.AddField("KEY_WORD_SEND_ALL_SUC_PUSCH_NUMBER", message.SendPuschSuccessNumber);
                
                // KEY_WORD_PUSCH_DYNAMIC_NUMBER, PuschDynamicNumber
                formatData.AddField("KEY_WORD_PUSCH_DYNAMIC_NUMBER", message.PuschDynamicNumber);

                // KEY_WORD_PUSCH_SEMI_STATIC_NUMBER, PuschSemiStaticNumber
                formatData.AddField("KEY_WORD_PUSCH_SEMI_STATIC_NUMBER", message.PuschSemiStaticNumber);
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
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;

            NORRIRA.Decoder.Messages.ZalleRa.ZalleRaMacPuschInfo requestedMessage = message as NORRIRA.Decoder.Messages.ZalleRa.ZalleRaMacPuschInfo;
            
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
