namespace NORRIRA.Decoder.Text.Quavilor
{
    using System;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Quavilor;
    using NORRIRA.IdentityRepository;
    using NORRIRA.IdentityRepository.Identities;
    using DataModel = NORRIRA.DataModel;

    /// <summary>
    /// Decodes Quavilor LTE RRC RACH Message Info messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.LteRrcRachMessageInfo)]
    [System.ComponentModel.DisplayName("LTE RRC RACH Message Info Message")]
    public static class QuavilorLrrcRachMessageInfoMessage
    {

        #region Private Methods

        /// <summary>
        /// Format the contents of the message for the simple output.
        /// </summary>
        /// <param name="context">
        /// Context in which the format is performed.
        /// </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcRachMessageInfoMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData,
                          NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatUcs",
                                              Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp),
                                   IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();

                string rrcRachMessageTypeString = string.Empty;
                rrcRachMessageTypeString = string.Format("0x{0:X2}", Tables.RrcRachMessageTypeTable.Lookup(message.RrcRachMessageType));
                formatData.AddField("RRC RACH Message Type", rrcRachMessageTypeString);

                if (message.OptionalRachPreambleUlInfo != null)
                {
                    formatData.BeginIE(IeRachPreambleUlInfo.GetName(message.OptionalRachPreambleUlInfo),
                                       IeRachPreambleUlInfo.GetValueText(message.OptionalRachPreambleUlInfo));
                    IeRachPreambleUlInfo.FormatIE(message.OptionalRachPreambleUlInfo, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalRachResponseMessageDlInfo != null)
                {
                    formatData.BeginIE(IeRachResponseMessageDlInfo.GetName(message.OptionalRachResponseMessageDlInfo),
                                       IeRachResponseMessageDlInfo.GetValueText(message.OptionalRachResponseMessageDlInfo));
                    IeRachResponseMessageDlInfo.FormatIE(message.OptionalRachResponseMessageDlInfo, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        #endregion Private Methods


        #region Public Methods

        /// <summary>
        /// Format the contents of the message for the simple output.
        /// </summary>
        /// <param name="message">
        /// Message to format.
        /// </param>
        /// <param name="formatData">
        /// The FormatData to output to.
        /// </param>
        /// <param name="context">
        /// Context in which the format is performed.
        /// </param>
        /// <returns>True if message identity matches</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool matchedIdentity = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcRachMessageInfoMessage;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                matchedIdentity = true;
            }

            return matchedIdentity;
        }

        #endregion Public Methods
    }
}
