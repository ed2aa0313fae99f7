namespace NORRIRA.Decoder.Text.Pritatro
{
    #region Using Directives
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Pritatro.Tables;
    #endregion


    /// <summary>
    /// This class decodes a Pritatro GSM AMR RATSCCH Report message.
    /// </summary>
    [Message(MessageIdentity.PritatroGsmAmrRatscchReport)]
    [DisplayName("GSM AMR Ratssch Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGsmAmrRatscchReport
    {
        #region Private Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmAmrRatscchReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appendDataInfo = TextUtility.GetFormatMessageMethod("FormatMessageL3Header", Assembly.GetExecutingAssembly());
                if (null != appendDataInfo)
                {
                    appendDataInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("DL_Data_Req", message.DLDataReq);
                formatData.AddField("UL_Data_Resp", string.Format("{0} ({1})", message.ULDataResp, UlDataRespTypeTable.Lookup(message.ULDataResp)));

                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Formats a "Pritatro GSM AMR RATSCCH Report" message.
        /// </summary>
        /// <param name="message">The received data to format.</param>
        /// <param name="formatData">The <see cref="FormatData"/> where the formatted message should be saved.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> holding the context for this formatting session.</param>
        /// <returns>A <see cref="bool"/> indicating if the message was recognized and formatted.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroGsmAmrRatscchReport mGsmAmrRatscchInfo = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmAmrRatscchReport;

            if (null != mGsmAmrRatscchInfo)
            {
                FormatMessage(mGsmAmrRatscchInfo, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
        #endregion
    }
}
