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
    /// Text decoder for GPRS Status Gas Meas Request
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconGPRSStatusGASMEASReq)]
    [DisplayName("GPRS Status Gas Meas Request")]
    public static class HiSiliconGPRSStatusGASMEASReq
    {
        #region Private methods
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGPRSStatusGASMEASReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon", Assembly.GetExecutingAssembly());

                if (baseFormatMessageMethod != null)
                {
                    baseFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string gu_swtich = string.Empty;                               
                gu_swtich = string.Format("KEY_WORD_ERROR_CODE_IN_DOCIMAL", GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField("KEY_WORD_GU_SWITCH", gu_swtich);
                
                // KEY_WORD_REPORT_PERIOD, ReportPeriod
                formatData.AddField("KEY_WORD_REPORT_PERIOD", message.ReportPeriod);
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

            NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGPRSStatusGASMEASReq requestedMessage = message as NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGPRSStatusGASMEASReq;
            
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
