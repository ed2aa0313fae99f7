namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class decodes DL RLC AMD PDU log.
    /// </summary>
    [Message(MessageIdentity.QualcommRlcDlPdu)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("RLC DL AM PDU log")]
    public static class QualcommRlcDlAmPduLog
    {
        #region Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcDlAmPduLog message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("NumEntDlAm", message.NumEntDlAm);
                if (message.DlRlcAmPdu_LogicChanArray != null)
                {
                    string arrayItemIndex = string.Empty;
                    formatData.BeginArray("DlRlcAmPdu_LogicChanArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeDlRlcAmPdu_LogicChannel value in message.DlRlcAmPdu_LogicChanArray)
                    {
                        formatData.BeginArrayItem(arrayItemIndex);
                        IeDlRlcAmPdu_LogicChannel.FormatIE(value, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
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
            NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcDlAmPduLog rawMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcDlAmPduLog;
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
