namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Text decoder for RRC LTE To GERAN Handover Fail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconRrcL2GHandoverFail)]
    [DisplayName("RRC LTE To GERAN Handover Fail")]
    public static class HiSiliconRrcL2GHandoverFail
    {
        #region Private methods
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GHandoverFail message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon", Assembly.GetExecutingAssembly());

                if (baseFormatMessageMethod != null)
                {
                    baseFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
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
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GHandoverFail requestedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GHandoverFail;
            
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
