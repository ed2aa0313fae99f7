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
    /// This class decodes a Pritatro GSM AMR Codec Rate Report message.
    /// </summary>
    [Message(MessageIdentity.PritatroGsmAmrCodecReports)]
    [DisplayName("GSM AMR Codec Rate Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGsmAmrCodecRateReport
    {
        #region Private Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmAmrCodecRateReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appendDataInfo = TextUtility.GetFormatMessageMethod("FormatMessageL3Header", Assembly.GetExecutingAssembly());
                if (null != appendDataInfo)
                {
                    appendDataInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("TxDataType", string.Format("{0} ({1})", message.TxDataType, PritatroTxDataTypeTable.Lookup(message.TxDataType)));
                formatData.AddField("RxDataType", string.Format("{0} ({1})", message.RxDataType, PritatroRxDataTypeTable.Lookup(message.RxDataType)));
                formatData.AddField("BFI", string.Format("{0} ({1})", message.BFI, PritatroGsmBfiTable.Lookup(message.BFI)));
                formatData.AddField("C_Over_I", string.Format("{0} ({1} dB)", message.C_Over_I, message.C_Over_I / 2d));
                formatData.AddField("CodecModeCommand", message.CodecModeCommand);
                formatData.AddField("CodecModeIndication_Ul", message.CodecModeIndication_Ul);
                formatData.AddField("CodecModeRequest", message.CodecModeRequest);
                formatData.AddField("CodecModeIndication_Dl", message.CodecModeIndication_Dl);

                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Formats a "Pritatro GSM AMR Codec Rate Report" message.
        /// </summary>
        /// <param name="message">The received data to format.</param>
        /// <param name="formatData">The <see cref="FormatData"/> where the formatted message should be saved.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> holding the context for this formatting session.</param>
        /// <returns>A <see cref="bool"/> indicating if the message was recognized and formatted.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroGsmAmrCodecRateReport mGsmAmrCodecInfo = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmAmrCodecRateReport;

            if (null != mGsmAmrCodecInfo)
            {
                FormatMessage(mGsmAmrCodecInfo, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
        #endregion
    }
}
